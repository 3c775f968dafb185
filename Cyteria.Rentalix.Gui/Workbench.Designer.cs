namespace Cyteria.Rentalix.Gui
{
    partial class Workbench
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

        #region Code généré par le Concepteur Windows Form

        private void InitializeComponent()
        {
            this.PlayerBar = new Cyteria.Rentalix.Gui.Frames.Mp3PlayerViewerUserControl();
            this.PagePanel = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // PlayerBar
            // 
            this.PlayerBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.PlayerBar.Location = new System.Drawing.Point(0, 0);
            this.PlayerBar.Name = "PlayerBar";
            this.PlayerBar.TabIndex = 0;
            // 
            // PagePanel
            // 
            this.PagePanel.BackColor = System.Drawing.Color.White;
            this.PagePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PagePanel.Location = new System.Drawing.Point(0, 256);
            this.PagePanel.Name = "PagePanel";
            this.PagePanel.TabIndex = 1;
            // 
            // Workbench
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1007, 690);
            this.Controls.Add(this.PagePanel);
            this.Controls.Add(this.PlayerBar);
            this.MinimumSize = new System.Drawing.Size(1023, 728);
            this.Name = "Workbench";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Rentalix";
            this.ResumeLayout(false);

        }

        #endregion

        private Cyteria.Rentalix.Gui.Frames.Mp3PlayerViewerUserControl PlayerBar;
        private System.Windows.Forms.Panel PagePanel;
    }
}
