namespace Cyteria.Rentalix.Gui.Frames
{
    partial class ConfigureRecordUserControl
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
            this.FolderLabel = new System.Windows.Forms.Label();
            this.FolderTextBox = new System.Windows.Forms.TextBox();
            this.BrowseButton = new System.Windows.Forms.Button();
            this.SaveButton = new System.Windows.Forms.Button();
            this.BackButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // TitleLabel
            // 
            this.TitleLabel.Location = new System.Drawing.Point(10, 8);
            this.TitleLabel.Size = new System.Drawing.Size(400, 26);
            this.TitleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            this.TitleLabel.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.TitleLabel.Text = "Enregistrement";
            this.TitleLabel.Name = "TitleLabel";
            this.TitleLabel.TabIndex = 0;
            // 
            // FolderLabel
            // 
            this.FolderLabel.Location = new System.Drawing.Point(10, 53);
            this.FolderLabel.Size = new System.Drawing.Size(110, 20);
            this.FolderLabel.Text = "Dossier :";
            this.FolderLabel.Name = "FolderLabel";
            this.FolderLabel.TabIndex = 1;
            // 
            // FolderTextBox
            // 
            this.FolderTextBox.Location = new System.Drawing.Point(125, 50);
            this.FolderTextBox.Size = new System.Drawing.Size(400, 20);
            this.FolderTextBox.Name = "FolderTextBox";
            this.FolderTextBox.TabIndex = 2;
            // 
            // BrowseButton
            // 
            this.BrowseButton.Location = new System.Drawing.Point(535, 48);
            this.BrowseButton.Size = new System.Drawing.Size(100, 24);
            this.BrowseButton.Text = "Parcourir...";
            this.BrowseButton.Name = "BrowseButton";
            this.BrowseButton.TabIndex = 3;
            this.BrowseButton.Click += new System.EventHandler(this.BrowseButton_Click);
            // 
            // SaveButton
            // 
            this.SaveButton.Location = new System.Drawing.Point(125, 85);
            this.SaveButton.Size = new System.Drawing.Size(120, 28);
            this.SaveButton.Text = "Enregistrer";
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.TabIndex = 4;
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // BackButton
            // 
            this.BackButton.Location = new System.Drawing.Point(10, 395);
            this.BackButton.Size = new System.Drawing.Size(110, 28);
            this.BackButton.Text = "Retour";
            this.BackButton.Name = "BackButton";
            this.BackButton.TabIndex = 5;
            this.BackButton.Click += new System.EventHandler(this.BackButton_Click);
            // 
            // ConfigureRecordUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.TitleLabel);
            this.Controls.Add(this.FolderLabel);
            this.Controls.Add(this.FolderTextBox);
            this.Controls.Add(this.BrowseButton);
            this.Controls.Add(this.SaveButton);
            this.Controls.Add(this.BackButton);
            this.Name = "ConfigureRecordUserControl";
            this.Size = new System.Drawing.Size(1007, 430);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label TitleLabel;
        private System.Windows.Forms.Label FolderLabel;
        private System.Windows.Forms.TextBox FolderTextBox;
        private System.Windows.Forms.Button BrowseButton;
        private System.Windows.Forms.Button SaveButton;
        private System.Windows.Forms.Button BackButton;
    }
}
