namespace Cyteria.Rentalix.Gui.Controls.Phone
{
    partial class CallConferenceUserControl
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
            this.components = new System.ComponentModel.Container();
            this.TitleLabel = new System.Windows.Forms.Label();
            this.DurationLabel = new System.Windows.Forms.Label();
            this.EndCallButton = new System.Windows.Forms.Button();
            this.CallTimer = new System.Windows.Forms.Timer(this.components);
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
            this.TitleLabel.Text = "En communication";
            this.TitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // DurationLabel
            // 
            this.DurationLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold);
            this.DurationLabel.ForeColor = System.Drawing.Color.White;
            this.DurationLabel.Location = new System.Drawing.Point(10, 90);
            this.DurationLabel.Name = "DurationLabel";
            this.DurationLabel.Size = new System.Drawing.Size(270, 40);
            this.DurationLabel.TabIndex = 1;
            this.DurationLabel.Text = "00:00:00";
            this.DurationLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // EndCallButton
            // 
            this.EndCallButton.BackColor = System.Drawing.Color.Crimson;
            this.EndCallButton.ForeColor = System.Drawing.Color.White;
            this.EndCallButton.Location = new System.Drawing.Point(45, 180);
            this.EndCallButton.Name = "EndCallButton";
            this.EndCallButton.Size = new System.Drawing.Size(200, 38);
            this.EndCallButton.TabIndex = 2;
            this.EndCallButton.Text = "Raccrocher";
            this.EndCallButton.UseVisualStyleBackColor = false;
            this.EndCallButton.Click += new System.EventHandler(this.EndCallButton_Click);
            // 
            // CallTimer
            // 
            this.CallTimer.Interval = 1000;
            this.CallTimer.Tick += new System.EventHandler(this.CallTimer_Tick);
            // 
            // CallConferenceUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(41)))));
            this.Controls.Add(this.TitleLabel);
            this.Controls.Add(this.DurationLabel);
            this.Controls.Add(this.EndCallButton);
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Name = "CallConferenceUserControl";
            this.Size = new System.Drawing.Size(292, 330);
            this.VisibleChanged += new System.EventHandler(this.CallConferenceUserControl_VisibleChanged);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label TitleLabel;
        private System.Windows.Forms.Label DurationLabel;
        private System.Windows.Forms.Button EndCallButton;
        private System.Windows.Forms.Timer CallTimer;
    }
}
