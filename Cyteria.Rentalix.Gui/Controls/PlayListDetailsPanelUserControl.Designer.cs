namespace Cyteria.Rentalix.Gui.Controls
{
    partial class PlayListDetailsPanelUserControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.PlayListNameLabel = new System.Windows.Forms.Label();
            this.DurationLabel = new System.Windows.Forms.Label();
            this.DeleteLinkLabel = new System.Windows.Forms.LinkLabel();
            this.EditLinkLabel = new System.Windows.Forms.LinkLabel();
            this.ReadLinkLabel = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // PlayListNameLabel
            // 
            this.PlayListNameLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PlayListNameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PlayListNameLabel.Location = new System.Drawing.Point(2, 2);
            this.PlayListNameLabel.Name = "PlayListNameLabel";
            this.PlayListNameLabel.Size = new System.Drawing.Size(336, 23);
            this.PlayListNameLabel.TabIndex = 0;
            this.PlayListNameLabel.Text = "..............................";
            // 
            // DurationLabel
            // 
            this.DurationLabel.AutoSize = true;
            this.DurationLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DurationLabel.Location = new System.Drawing.Point(365, 1);
            this.DurationLabel.Name = "DurationLabel";
            this.DurationLabel.Size = new System.Drawing.Size(55, 20);
            this.DurationLabel.TabIndex = 0;
            this.DurationLabel.Text = "--:--:--";
            // 
            // DeleteLinkLabel
            // 
            this.DeleteLinkLabel.ActiveLinkColor = System.Drawing.Color.Black;
            this.DeleteLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DeleteLinkLabel.AutoSize = true;
            this.DeleteLinkLabel.LinkColor = System.Drawing.Color.Black;
            this.DeleteLinkLabel.Location = new System.Drawing.Point(464, 6);
            this.DeleteLinkLabel.Name = "DeleteLinkLabel";
            this.DeleteLinkLabel.Size = new System.Drawing.Size(54, 13);
            this.DeleteLinkLabel.TabIndex = 1;
            this.DeleteLinkLabel.TabStop = true;
            this.DeleteLinkLabel.Text = "Supprimer";
            this.DeleteLinkLabel.VisitedLinkColor = System.Drawing.Color.Black;
            this.DeleteLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.DeleteLinkLabel_LinkClicked);
            // 
            // EditLinkLabel
            // 
            this.EditLinkLabel.ActiveLinkColor = System.Drawing.Color.Black;
            this.EditLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.EditLinkLabel.AutoSize = true;
            this.EditLinkLabel.LinkColor = System.Drawing.Color.Black;
            this.EditLinkLabel.Location = new System.Drawing.Point(524, 6);
            this.EditLinkLabel.Name = "EditLinkLabel";
            this.EditLinkLabel.Size = new System.Drawing.Size(34, 13);
            this.EditLinkLabel.TabIndex = 1;
            this.EditLinkLabel.TabStop = true;
            this.EditLinkLabel.Text = "Editer";
            this.EditLinkLabel.VisitedLinkColor = System.Drawing.Color.Black;
            this.EditLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.EditLinkLabel_LinkClicked);
            // 
            // ReadLinkLabel
            // 
            this.ReadLinkLabel.ActiveLinkColor = System.Drawing.Color.Black;
            this.ReadLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ReadLinkLabel.AutoSize = true;
            this.ReadLinkLabel.LinkColor = System.Drawing.Color.Black;
            this.ReadLinkLabel.Location = new System.Drawing.Point(589, 6);
            this.ReadLinkLabel.Name = "ReadLinkLabel";
            this.ReadLinkLabel.Size = new System.Drawing.Size(43, 13);
            this.ReadLinkLabel.TabIndex = 1;
            this.ReadLinkLabel.TabStop = true;
            this.ReadLinkLabel.Text = "Lecture";
            this.ReadLinkLabel.VisitedLinkColor = System.Drawing.Color.Black;
            this.ReadLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ReadLinkLabel_LinkClicked);
            // 
            // PlayListDetailsPanelUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.ReadLinkLabel);
            this.Controls.Add(this.EditLinkLabel);
            this.Controls.Add(this.DeleteLinkLabel);
            this.Controls.Add(this.DurationLabel);
            this.Controls.Add(this.PlayListNameLabel);
            this.Name = "PlayListDetailsPanelUserControl";
            this.Size = new System.Drawing.Size(635, 25);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label PlayListNameLabel;
        private System.Windows.Forms.Label DurationLabel;
        private System.Windows.Forms.LinkLabel DeleteLinkLabel;
        private System.Windows.Forms.LinkLabel EditLinkLabel;
        private System.Windows.Forms.LinkLabel ReadLinkLabel;
    }
}
