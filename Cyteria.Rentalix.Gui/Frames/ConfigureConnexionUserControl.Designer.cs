namespace Cyteria.Rentalix.Gui.Frames
{
    partial class ConfigureConnexionUserControl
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
            this.UserLabel = new System.Windows.Forms.Label();
            this.UserTextBox = new System.Windows.Forms.TextBox();
            this.PasswordLabel = new System.Windows.Forms.Label();
            this.PasswordTextBox = new System.Windows.Forms.TextBox();
            this.ConnectButton = new System.Windows.Forms.Button();
            this.StatusLabel = new System.Windows.Forms.Label();
            this.BackButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // TitleLabel
            // 
            this.TitleLabel.Location = new System.Drawing.Point(10, 8);
            this.TitleLabel.Size = new System.Drawing.Size(400, 26);
            this.TitleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            this.TitleLabel.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.TitleLabel.Text = "Connexion";
            this.TitleLabel.Name = "TitleLabel";
            this.TitleLabel.TabIndex = 0;
            // 
            // UserLabel
            // 
            this.UserLabel.Location = new System.Drawing.Point(10, 53);
            this.UserLabel.Size = new System.Drawing.Size(110, 20);
            this.UserLabel.Text = "Identifiant :";
            this.UserLabel.Name = "UserLabel";
            this.UserLabel.TabIndex = 1;
            // 
            // UserTextBox
            // 
            this.UserTextBox.Location = new System.Drawing.Point(125, 50);
            this.UserTextBox.Size = new System.Drawing.Size(250, 20);
            this.UserTextBox.Name = "UserTextBox";
            this.UserTextBox.TabIndex = 2;
            // 
            // PasswordLabel
            // 
            this.PasswordLabel.Location = new System.Drawing.Point(10, 83);
            this.PasswordLabel.Size = new System.Drawing.Size(110, 20);
            this.PasswordLabel.Text = "Mot de passe :";
            this.PasswordLabel.Name = "PasswordLabel";
            this.PasswordLabel.TabIndex = 3;
            // 
            // PasswordTextBox
            // 
            this.PasswordTextBox.Location = new System.Drawing.Point(125, 80);
            this.PasswordTextBox.Size = new System.Drawing.Size(250, 20);
            this.PasswordTextBox.UseSystemPasswordChar = true;
            this.PasswordTextBox.Name = "PasswordTextBox";
            this.PasswordTextBox.TabIndex = 4;
            // 
            // ConnectButton
            // 
            this.ConnectButton.Location = new System.Drawing.Point(125, 115);
            this.ConnectButton.Size = new System.Drawing.Size(130, 28);
            this.ConnectButton.Text = "Se connecter";
            this.ConnectButton.Name = "ConnectButton";
            this.ConnectButton.TabIndex = 5;
            this.ConnectButton.Click += new System.EventHandler(this.ConnectButton_Click);
            // 
            // StatusLabel
            // 
            this.StatusLabel.Location = new System.Drawing.Point(10, 155);
            this.StatusLabel.Size = new System.Drawing.Size(600, 20);
            this.StatusLabel.Text = "";
            this.StatusLabel.Name = "StatusLabel";
            this.StatusLabel.TabIndex = 6;
            // 
            // BackButton
            // 
            this.BackButton.Location = new System.Drawing.Point(10, 395);
            this.BackButton.Size = new System.Drawing.Size(110, 28);
            this.BackButton.Text = "Retour";
            this.BackButton.Name = "BackButton";
            this.BackButton.TabIndex = 7;
            this.BackButton.Click += new System.EventHandler(this.BackButton_Click);
            // 
            // ConfigureConnexionUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.TitleLabel);
            this.Controls.Add(this.UserLabel);
            this.Controls.Add(this.UserTextBox);
            this.Controls.Add(this.PasswordLabel);
            this.Controls.Add(this.PasswordTextBox);
            this.Controls.Add(this.ConnectButton);
            this.Controls.Add(this.StatusLabel);
            this.Controls.Add(this.BackButton);
            this.Name = "ConfigureConnexionUserControl";
            this.Size = new System.Drawing.Size(1007, 430);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label TitleLabel;
        private System.Windows.Forms.Label UserLabel;
        private System.Windows.Forms.TextBox UserTextBox;
        private System.Windows.Forms.Label PasswordLabel;
        private System.Windows.Forms.TextBox PasswordTextBox;
        private System.Windows.Forms.Button ConnectButton;
        private System.Windows.Forms.Label StatusLabel;
        private System.Windows.Forms.Button BackButton;
    }
}
