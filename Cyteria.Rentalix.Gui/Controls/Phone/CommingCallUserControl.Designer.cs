namespace Cyteria.Rentalix.Gui.Controls.Phone
{
    partial class CommingCallUserControl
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
            this.NumberLabel = new System.Windows.Forms.Label();
            this.HintLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // TitleLabel
            // 
            this.TitleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            this.TitleLabel.ForeColor = System.Drawing.Color.White;
            this.TitleLabel.Location = new System.Drawing.Point(10, 40);
            this.TitleLabel.Name = "TitleLabel";
            this.TitleLabel.Size = new System.Drawing.Size(270, 30);
            this.TitleLabel.TabIndex = 0;
            this.TitleLabel.Text = "Appel entrant";
            this.TitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // NumberLabel
            // 
            this.NumberLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold);
            this.NumberLabel.ForeColor = System.Drawing.Color.White;
            this.NumberLabel.Location = new System.Drawing.Point(10, 90);
            this.NumberLabel.Name = "NumberLabel";
            this.NumberLabel.Size = new System.Drawing.Size(270, 40);
            this.NumberLabel.TabIndex = 1;
            this.NumberLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // HintLabel
            // 
            this.HintLabel.ForeColor = System.Drawing.Color.White;
            this.HintLabel.Location = new System.Drawing.Point(10, 160);
            this.HintLabel.Name = "HintLabel";
            this.HintLabel.Size = new System.Drawing.Size(270, 20);
            this.HintLabel.TabIndex = 2;
            this.HintLabel.Text = "Cliquez pour décrocher";
            this.HintLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CommingCallUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(135)))), ((int)(((byte)(199)))));
            this.Controls.Add(this.TitleLabel);
            this.Controls.Add(this.NumberLabel);
            this.Controls.Add(this.HintLabel);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Name = "CommingCallUserControl";
            this.Size = new System.Drawing.Size(292, 330);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label TitleLabel;
        private System.Windows.Forms.Label NumberLabel;
        private System.Windows.Forms.Label HintLabel;
    }
}
