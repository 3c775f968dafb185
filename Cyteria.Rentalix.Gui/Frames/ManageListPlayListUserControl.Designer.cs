namespace Cyteria.Rentalix.Gui.Frames
{
    partial class ManageListPlayListUserControl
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
            this.ListsPanel = new System.Windows.Forms.Panel();
            this.NewListButton = new System.Windows.Forms.Button();
            this.BackButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // TitleLabel
            // 
            this.TitleLabel.Location = new System.Drawing.Point(10, 8);
            this.TitleLabel.Size = new System.Drawing.Size(400, 26);
            this.TitleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            this.TitleLabel.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.TitleLabel.Text = "Listes de lecture";
            this.TitleLabel.Name = "TitleLabel";
            this.TitleLabel.TabIndex = 0;
            // 
            // ListsPanel
            // 
            this.ListsPanel.Location = new System.Drawing.Point(10, 40);
            this.ListsPanel.Size = new System.Drawing.Size(700, 345);
            this.ListsPanel.AutoScroll = true;
            this.ListsPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ListsPanel.Name = "ListsPanel";
            this.ListsPanel.TabIndex = 1;
            // 
            // NewListButton
            // 
            this.NewListButton.Location = new System.Drawing.Point(600, 395);
            this.NewListButton.Size = new System.Drawing.Size(110, 28);
            this.NewListButton.Text = "Nouvelle liste";
            this.NewListButton.Name = "NewListButton";
            this.NewListButton.TabIndex = 2;
            this.NewListButton.Click += new System.EventHandler(this.NewListButton_Click);
            // 
            // BackButton
            // 
            this.BackButton.Location = new System.Drawing.Point(10, 395);
            this.BackButton.Size = new System.Drawing.Size(110, 28);
            this.BackButton.Text = "Retour";
            this.BackButton.Name = "BackButton";
            this.BackButton.TabIndex = 3;
            this.BackButton.Click += new System.EventHandler(this.BackButton_Click);
            // 
            // ManageListPlayListUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.TitleLabel);
            this.Controls.Add(this.ListsPanel);
            this.Controls.Add(this.NewListButton);
            this.Controls.Add(this.BackButton);
            this.Name = "ManageListPlayListUserControl";
            this.Size = new System.Drawing.Size(1007, 430);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label TitleLabel;
        private System.Windows.Forms.Panel ListsPanel;
        private System.Windows.Forms.Button NewListButton;
        private System.Windows.Forms.Button BackButton;
    }
}
