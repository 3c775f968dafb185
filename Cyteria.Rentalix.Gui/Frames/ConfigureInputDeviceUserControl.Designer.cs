namespace Cyteria.Rentalix.Gui.Frames
{
    partial class ConfigureInputDeviceUserControl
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
            this.DeviceLabel = new System.Windows.Forms.Label();
            this.DeviceComboBox = new System.Windows.Forms.ComboBox();
            this.ChannelsLabel = new System.Windows.Forms.Label();
            this.ChannelsComboBox = new System.Windows.Forms.ComboBox();
            this.BitsLabel = new System.Windows.Forms.Label();
            this.BitsComboBox = new System.Windows.Forms.ComboBox();
            this.RateLabel = new System.Windows.Forms.Label();
            this.RateComboBox = new System.Windows.Forms.ComboBox();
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
            this.TitleLabel.Text = "Entrée audio";
            this.TitleLabel.Name = "TitleLabel";
            this.TitleLabel.TabIndex = 0;
            // 
            // DeviceLabel
            // 
            this.DeviceLabel.Location = new System.Drawing.Point(10, 53);
            this.DeviceLabel.Size = new System.Drawing.Size(110, 20);
            this.DeviceLabel.Text = "Périphérique :";
            this.DeviceLabel.Name = "DeviceLabel";
            this.DeviceLabel.TabIndex = 1;
            // 
            // DeviceComboBox
            // 
            this.DeviceComboBox.Location = new System.Drawing.Point(125, 50);
            this.DeviceComboBox.Size = new System.Drawing.Size(300, 21);
            this.DeviceComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DeviceComboBox.Name = "DeviceComboBox";
            this.DeviceComboBox.TabIndex = 2;
            // 
            // ChannelsLabel
            // 
            this.ChannelsLabel.Location = new System.Drawing.Point(10, 83);
            this.ChannelsLabel.Size = new System.Drawing.Size(110, 20);
            this.ChannelsLabel.Text = "Canaux :";
            this.ChannelsLabel.Name = "ChannelsLabel";
            this.ChannelsLabel.TabIndex = 3;
            // 
            // ChannelsComboBox
            // 
            this.ChannelsComboBox.Location = new System.Drawing.Point(125, 80);
            this.ChannelsComboBox.Size = new System.Drawing.Size(120, 21);
            this.ChannelsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ChannelsComboBox.Name = "ChannelsComboBox";
            this.ChannelsComboBox.TabIndex = 4;
            // 
            // BitsLabel
            // 
            this.BitsLabel.Location = new System.Drawing.Point(10, 113);
            this.BitsLabel.Size = new System.Drawing.Size(110, 20);
            this.BitsLabel.Text = "Bits :";
            this.BitsLabel.Name = "BitsLabel";
            this.BitsLabel.TabIndex = 5;
            // 
            // BitsComboBox
            // 
            this.BitsComboBox.Location = new System.Drawing.Point(125, 110);
            this.BitsComboBox.Size = new System.Drawing.Size(120, 21);
            this.BitsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BitsComboBox.Name = "BitsComboBox";
            this.BitsComboBox.TabIndex = 6;
            // 
            // RateLabel
            // 
            this.RateLabel.Location = new System.Drawing.Point(10, 143);
            this.RateLabel.Size = new System.Drawing.Size(110, 20);
            this.RateLabel.Text = "Fréquence :";
            this.RateLabel.Name = "RateLabel";
            this.RateLabel.TabIndex = 7;
            // 
            // RateComboBox
            // 
            this.RateComboBox.Location = new System.Drawing.Point(125, 140);
            this.RateComboBox.Size = new System.Drawing.Size(120, 21);
            this.RateComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RateComboBox.Name = "RateComboBox";
            this.RateComboBox.TabIndex = 8;
            // 
            // SaveButton
            // 
            this.SaveButton.Location = new System.Drawing.Point(125, 180);
            this.SaveButton.Size = new System.Drawing.Size(120, 28);
            this.SaveButton.Text = "Enregistrer";
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.TabIndex = 9;
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // BackButton
            // 
            this.BackButton.Location = new System.Drawing.Point(10, 395);
            this.BackButton.Size = new System.Drawing.Size(110, 28);
            this.BackButton.Text = "Retour";
            this.BackButton.Name = "BackButton";
            this.BackButton.TabIndex = 10;
            this.BackButton.Click += new System.EventHandler(this.BackButton_Click);
            // 
            // ConfigureInputDeviceUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.TitleLabel);
            this.Controls.Add(this.DeviceLabel);
            this.Controls.Add(this.DeviceComboBox);
            this.Controls.Add(this.ChannelsLabel);
            this.Controls.Add(this.ChannelsComboBox);
            this.Controls.Add(this.BitsLabel);
            this.Controls.Add(this.BitsComboBox);
            this.Controls.Add(this.RateLabel);
            this.Controls.Add(this.RateComboBox);
            this.Controls.Add(this.SaveButton);
            this.Controls.Add(this.BackButton);
            this.Name = "ConfigureInputDeviceUserControl";
            this.Size = new System.Drawing.Size(1007, 430);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label TitleLabel;
        private System.Windows.Forms.Label DeviceLabel;
        private System.Windows.Forms.ComboBox DeviceComboBox;
        private System.Windows.Forms.Label ChannelsLabel;
        private System.Windows.Forms.ComboBox ChannelsComboBox;
        private System.Windows.Forms.Label BitsLabel;
        private System.Windows.Forms.ComboBox BitsComboBox;
        private System.Windows.Forms.Label RateLabel;
        private System.Windows.Forms.ComboBox RateComboBox;
        private System.Windows.Forms.Button SaveButton;
        private System.Windows.Forms.Button BackButton;
    }
}
