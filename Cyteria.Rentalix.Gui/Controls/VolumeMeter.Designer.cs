namespace Cyteria.Rentalix.Gui.Controls
{
    partial class VolumeMeter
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VolumeMeter));
            this.VolumeCursor = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // VolumeCursor
            // 
            this.VolumeCursor.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("VolumeCursor.BackgroundImage")));
            this.VolumeCursor.Location = new System.Drawing.Point(3, 19);
            this.VolumeCursor.Name = "VolumeCursor";
            this.VolumeCursor.Size = new System.Drawing.Size(58, 22);
            this.VolumeCursor.TabIndex = 0;
            this.VolumeCursor.MouseDown += new System.Windows.Forms.MouseEventHandler(this.VolumeCursor_MouseDown);
            this.VolumeCursor.MouseLeave += new System.EventHandler(this.VolumeCursor_MouseLeave);
            this.VolumeCursor.MouseUp += new System.Windows.Forms.MouseEventHandler(this.VolumeCursor_MouseUp);
            // 
            // VolumeMeter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::Cyteria.Rentalix.Gui.Properties.Resources.volumeBackground;
            this.Controls.Add(this.VolumeCursor);
            this.MaximumSize = new System.Drawing.Size(280, 60);
            this.MinimumSize = new System.Drawing.Size(280, 60);
            this.Name = "VolumeMeter";
            this.Size = new System.Drawing.Size(280, 60);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel VolumeCursor;
    }
}
