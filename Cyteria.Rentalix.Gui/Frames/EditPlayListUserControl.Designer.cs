namespace Cyteria.Rentalix.Gui.Frames
{
    partial class EditPlayListUserControl
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants

        private void InitializeComponent()
        {
            this.TitleLabel = new System.Windows.Forms.Label();
            this.NameLabel = new System.Windows.Forms.Label();
            this.NameTextBox = new System.Windows.Forms.TextBox();
            this.TracksListBox = new System.Windows.Forms.ListBox();
            this.AddButton = new System.Windows.Forms.Button();
            this.RemoveButton = new System.Windows.Forms.Button();
            this.UpButton = new System.Windows.Forms.Button();
            this.DownButton = new System.Windows.Forms.Button();
            this.BackButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // TitleLabel
            // 
            this.TitleLabel.Location = new System.Drawing.Point(10, 8);
            this.TitleLabel.Size = new System.Drawing.Size(400, 26);
            this.TitleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            this.TitleLabel.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.TitleLabel.Text = "Edition de la liste";
            this.TitleLabel.Name = "TitleLabel";
            this.TitleLabel.TabIndex = 0;
            // 
            // NameLabel
            // 
            this.NameLabel.Location = new System.Drawing.Point(10, 48);
            this.NameLabel.Size = new System.Drawing.Size(60, 20);
            this.NameLabel.Text = "Nom :";
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.TabIndex = 1;
            // 
            // NameTextBox
            // 
            this.NameTextBox.Location = new System.Drawing.Point(75, 45);
            this.NameTextBox.Size = new System.Drawing.Size(400, 20);
            this.NameTextBox.Name = "NameTextBox";
            this.NameTextBox.TabIndex = 2;
            this.NameTextBox.TextChanged += new System.EventHandler(this.NameTextBox_TextChanged);
            // 
            // TracksListBox
            // 
            this.TracksListBox.Location = new System.Drawing.Point(10, 75);
            this.TracksListBox.Size = new System.Drawing.Size(600, 310);
            this.TracksListBox.Name = "TracksListBox";
            this.TracksListBox.TabIndex = 3;
            // 
            // AddButton
            // 
            this.AddButton.Location = new System.Drawing.Point(620, 75);
            this.AddButton.Size = new System.Drawing.Size(110, 28);
            this.AddButton.Text = "Ajouter...";
            this.AddButton.Name = "AddButton";
            this.AddButton.TabIndex = 4;
            this.AddButton.Click += new System.EventHandler(this.AddButton_Click);
            // 
            // RemoveButton
            // 
            this.RemoveButton.Location = new System.Drawing.Point(620, 110);
            this.RemoveButton.Size = new System.Drawing.Size(110, 28);
            this.RemoveButton.Text = "Supprimer";
            this.RemoveButton.Name = "RemoveButton";
            this.RemoveButton.TabIndex = 5;
            this.RemoveButton.Click += new System.EventHandler(this.RemoveButton_Click);
            // 
            // UpButton
            // 
            this.UpButton.Location = new System.Drawing.Point(620, 145);
            this.UpButton.Size = new System.Drawing.Size(110, 28);
            this.UpButton.Text = "Monter";
            this.UpButton.Name = "UpButton";
            this.UpButton.TabIndex = 6;
            this.UpButton.Click += new System.EventHandler(this.UpButton_Click);
            // 
            // DownButton
            // 
            this.DownButton.Location = new System.Drawing.Point(620, 180);
            this.DownButton.Size = new System.Drawing.Size(110, 28);
            this.DownButton.Text = "Descendre";
            this.DownButton.Name = "DownButton";
            this.DownButton.TabIndex = 7;
            this.DownButton.Click += new System.EventHandler(this.DownButton_Click);
            // 
            // BackButton
            // 
            this.BackButton.Location = new System.Drawing.Point(10, 395);
            this.BackButton.Size = new System.Drawing.Size(110, 28);
            this.BackButton.Text = "Retour";
            this.BackButton.Name = "BackButton";
            this.BackButton.TabIndex = 8;
            this.BackButton.Click += new System.EventHandler(this.BackButton_Click);
            // 
            // EditPlayListUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.TitleLabel);
            this.Controls.Add(this.NameLabel);
            this.Controls.Add(this.NameTextBox);
            this.Controls.Add(this.TracksListBox);
            this.Controls.Add(this.AddButton);
            this.Controls.Add(this.RemoveButton);
            this.Controls.Add(this.UpButton);
            this.Controls.Add(this.DownButton);
            this.Controls.Add(this.BackButton);
            this.Name = "EditPlayListUserControl";
            this.Size = new System.Drawing.Size(1007, 430);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label TitleLabel;
        private System.Windows.Forms.Label NameLabel;
        private System.Windows.Forms.TextBox NameTextBox;
        private System.Windows.Forms.ListBox TracksListBox;
        private System.Windows.Forms.Button AddButton;
        private System.Windows.Forms.Button RemoveButton;
        private System.Windows.Forms.Button UpButton;
        private System.Windows.Forms.Button DownButton;
        private System.Windows.Forms.Button BackButton;
    }
}
