namespace Cyteria.Rentalix.Gui.Frames
{
    partial class ConfigurePhoneUserControl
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
            this.EnabledCheckBox = new System.Windows.Forms.CheckBox();
            this.HostLabel = new System.Windows.Forms.Label();
            this.HostTextBox = new System.Windows.Forms.TextBox();
            this.UserLabel = new System.Windows.Forms.Label();
            this.UserTextBox = new System.Windows.Forms.TextBox();
            this.PasswordLabel = new System.Windows.Forms.Label();
            this.PasswordTextBox = new System.Windows.Forms.TextBox();
            this.PortLabel = new System.Windows.Forms.Label();
            this.PortNumericUpDown = new System.Windows.Forms.NumericUpDown();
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
            this.TitleLabel.Text = "Téléphone";
            this.TitleLabel.Name = "TitleLabel";
            this.TitleLabel.TabIndex = 0;
            // 
            // EnabledCheckBox
            // 
            this.EnabledCheckBox.Location = new System.Drawing.Point(125, 45);
            this.EnabledCheckBox.Size = new System.Drawing.Size(250, 22);
            this.EnabledCheckBox.Text = "Téléphone activé";
            this.EnabledCheckBox.Name = "EnabledCheckBox";
            this.EnabledCheckBox.TabIndex = 1;
            // 
            // HostLabel
            // 
            this.HostLabel.Location = new System.Drawing.Point(10, 78);
            this.HostLabel.Size = new System.Drawing.Size(110, 20);
            this.HostLabel.Text = "Serveur :";
            this.HostLabel.Name = "HostLabel";
            this.HostLabel.TabIndex = 2;
            // 
            // HostTextBox
            // 
            this.HostTextBox.Location = new System.Drawing.Point(125, 75);
            this.HostTextBox.Size = new System.Drawing.Size(250, 20);
            this.HostTextBox.Name = "HostTextBox";
            this.HostTextBox.TabIndex = 3;
            // 
            // UserLabel
            // 
            this.UserLabel.Location = new System.Drawing.Point(10, 108);
            this.UserLabel.Size = new System.Drawing.Size(110, 20);
            this.UserLabel.Text = "Utilisateur :";
            this.UserLabel.Name = "UserLabel";
            this.UserLabel.TabIndex = 4;
            // 
            // UserTextBox
            // 
            this.UserTextBox.Location = new System.Drawing.Point(125, 105);
            this.UserTextBox.Size = new System.Drawing.Size(250, 20);
            this.UserTextBox.Name = "UserTextBox";
            this.UserTextBox.TabIndex = 5;
            // 
            // PasswordLabel
            // 
            this.PasswordLabel.Location = new System.Drawing.Point(10, 138);
            this.PasswordLabel.Size = new System.Drawing.Size(110, 20);
            this.PasswordLabel.Text = "Mot de passe :";
            this.PasswordLabel.Name = "PasswordLabel";
            this.PasswordLabel.TabIndex = 6;
            // 
            // PasswordTextBox
            // 
            this.PasswordTextBox.Location = new System.Drawing.Point(125, 135);
            this.PasswordTextBox.Size = new System.Drawing.Size(250, 20);
            this.PasswordTextBox.UseSystemPasswordChar = true;
            this.PasswordTextBox.Name = "PasswordTextBox";
            this.PasswordTextBox.TabIndex = 7;
            // 
            // PortLabel
            // 
            this.PortLabel.Location = new System.Drawing.Point(10, 168);
            this.PortLabel.Size = new System.Drawing.Size(110, 20);
            this.PortLabel.Text = "Port local :";
            this.PortLabel.Name = "PortLabel";
            this.PortLabel.TabIndex = 8;
            // 
            // PortNumericUpDown
            // 
            this.PortNumericUpDown.Location = new System.Drawing.Point(125, 165);
            this.PortNumericUpDown.Size = new System.Drawing.Size(100, 20);
            this.PortNumericUpDown.Maximum = 65535;
            this.PortNumericUpDown.Name = "PortNumericUpDown";
            this.PortNumericUpDown.TabIndex = 9;
            // 
            // SaveButton
            // 
            this.SaveButton.Location = new System.Drawing.Point(125, 200);
            this.SaveButton.Size = new System.Drawing.Size(120, 28);
            this.SaveButton.Text = "Enregistrer";
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.TabIndex = 10;
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // BackButton
            // 
            this.BackButton.Location = new System.Drawing.Point(10, 395);
            this.BackButton.Size = new System.Drawing.Size(110, 28);
            this.BackButton.Text = "Retour";
            this.BackButton.Name = "BackButton";
            this.BackButton.TabIndex = 11;
            this.BackButton.Click += new System.EventHandler(this.BackButton_Click);
            // 
            // ConfigurePhoneUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.TitleLabel);
            this.Controls.Add(this.EnabledCheckBox);
            this.Controls.Add(this.HostLabel);
            this.Controls.Add(this.HostTextBox);
            this.Controls.Add(this.UserLabel);
            this.Controls.Add(this.UserTextBox);
            this.Controls.Add(this.PasswordLabel);
            this.Controls.Add(this.PasswordTextBox);
            this.Controls.Add(this.PortLabel);
            this.Controls.Add(this.PortNumericUpDown);
            this.Controls.Add(this.SaveButton);
            this.Controls.Add(this.BackButton);
            this.Name = "ConfigurePhoneUserControl";
            this.Size = new System.Drawing.Size(1007, 430);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label TitleLabel;
        private System.Windows.Forms.CheckBox EnabledCheckBox;
        private System.Windows.Forms.Label HostLabel;
        private System.Windows.Forms.TextBox HostTextBox;
        private System.Windows.Forms.Label UserLabel;
        private System.Windows.Forms.TextBox UserTextBox;
        private System.Windows.Forms.Label PasswordLabel;
        private System.Windows.Forms.TextBox PasswordTextBox;
        private System.Windows.Forms.Label PortLabel;
        private System.Windows.Forms.NumericUpDown PortNumericUpDown;
        private System.Windows.Forms.Button SaveButton;
        private System.Windows.Forms.Button BackButton;
    }
}
