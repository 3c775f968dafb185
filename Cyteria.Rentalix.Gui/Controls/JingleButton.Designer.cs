namespace Cyteria.Rentalix.Gui.Controls
{
    partial class JingleButton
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
            this.MainButton = new System.Windows.Forms.Button();
            this.ConfigButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // MainButton
            // 
            this.MainButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.MainButton.Location = new System.Drawing.Point(0, 0);
            this.MainButton.Name = "MainButton";
            this.MainButton.Size = new System.Drawing.Size(88, 60);
            this.MainButton.TabIndex = 0;
            this.MainButton.Text = "Cartoucher";
            this.MainButton.UseVisualStyleBackColor = false;
            this.MainButton.Click += new System.EventHandler(this.MainButton_Click);
            // 
            // ConfigButton
            // 
            this.ConfigButton.BackgroundImage = global::Cyteria.Rentalix.Gui.Properties.Resources.configurationLittle;
            this.ConfigButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ConfigButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ConfigButton.Location = new System.Drawing.Point(70, 2);
            this.ConfigButton.Name = "ConfigButton";
            this.ConfigButton.Size = new System.Drawing.Size(16, 16);
            this.ConfigButton.TabIndex = 1;
            this.ConfigButton.UseVisualStyleBackColor = true;
            this.ConfigButton.Click += new System.EventHandler(this.ConfigButton_Click);
            // 
            // JingleButton
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ConfigButton);
            this.Controls.Add(this.MainButton);
            this.Name = "JingleButton";
            this.Size = new System.Drawing.Size(88, 60);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button MainButton;
        private System.Windows.Forms.Button ConfigButton;
    }
}
