namespace Cyteria.Rentalix.Gui.Controls.Phone
{
    partial class PhoneUserControl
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PhoneUserControl));
            this.KeyBoardPanel = new System.Windows.Forms.Panel();
            this.displayTextBox = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radButton_0 = new Telerik.WinControls.UI.RadButton();
            this.radButton_9 = new Telerik.WinControls.UI.RadButton();
            this.radButton_8 = new Telerik.WinControls.UI.RadButton();
            this.radButton_7 = new Telerik.WinControls.UI.RadButton();
            this.radButton_5 = new Telerik.WinControls.UI.RadButton();
            this.radButton_6 = new Telerik.WinControls.UI.RadButton();
            this.radButton_4 = new Telerik.WinControls.UI.RadButton();
            this.radButton_2 = new Telerik.WinControls.UI.RadButton();
            this.radButton_3 = new Telerik.WinControls.UI.RadButton();
            this.radButton_1 = new Telerik.WinControls.UI.RadButton();
            this.conf1Button = new Obvilia.Multimedia.UI.Button1state(this.components);
            this.telerikMetroBlueTheme1 = new Telerik.WinControls.Themes.TelerikMetroBlueTheme();
            this.PhoneConfigurationButton = new System.Windows.Forms.Button();
            this.KeyBoardPanel.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radButton_0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton_9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton_8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton_7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton_6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton_1)).BeginInit();
            this.SuspendLayout();
            // 
            // KeyBoardPanel
            // 
            this.KeyBoardPanel.Controls.Add(this.displayTextBox);
            this.KeyBoardPanel.Controls.Add(this.button1);
            this.KeyBoardPanel.Controls.Add(this.panel1);
            resources.ApplyResources(this.KeyBoardPanel, "KeyBoardPanel");
            this.KeyBoardPanel.Name = "KeyBoardPanel";
            // 
            // displayTextBox
            // 
            resources.ApplyResources(this.displayTextBox, "displayTextBox");
            this.displayTextBox.Name = "displayTextBox";
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(135)))), ((int)(((byte)(199)))));
            this.button1.BackgroundImage = global::Cyteria.Rentalix.Gui.Properties.Resources.u_i;
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.Call_button_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.PhoneConfigurationButton);
            this.panel1.Controls.Add(this.radButton_0);
            this.panel1.Controls.Add(this.radButton_9);
            this.panel1.Controls.Add(this.radButton_8);
            this.panel1.Controls.Add(this.radButton_7);
            this.panel1.Controls.Add(this.radButton_5);
            this.panel1.Controls.Add(this.radButton_6);
            this.panel1.Controls.Add(this.radButton_4);
            this.panel1.Controls.Add(this.radButton_2);
            this.panel1.Controls.Add(this.radButton_3);
            this.panel1.Controls.Add(this.radButton_1);
            this.panel1.Controls.Add(this.conf1Button);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // radButton_0
            // 
            resources.ApplyResources(this.radButton_0, "radButton_0");
            this.radButton_0.ForeColor = System.Drawing.Color.DimGray;
            this.radButton_0.Name = "radButton_0";
            this.radButton_0.RootElement.AccessibleDescription = resources.GetString("radButton_0.RootElement.AccessibleDescription");
            this.radButton_0.RootElement.AccessibleName = resources.GetString("radButton_0.RootElement.AccessibleName");
            this.radButton_0.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radButton_0.RootElement.Alignment")));
            this.radButton_0.RootElement.AngleTransform = ((float)(resources.GetObject("radButton_0.RootElement.AngleTransform")));
            this.radButton_0.RootElement.FlipText = ((bool)(resources.GetObject("radButton_0.RootElement.FlipText")));
            this.radButton_0.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radButton_0.RootElement.Margin")));
            this.radButton_0.RootElement.Padding = ((System.Windows.Forms.Padding)(resources.GetObject("radButton_0.RootElement.Padding")));
            this.radButton_0.RootElement.Text = resources.GetString("radButton_0.RootElement.Text");
            this.radButton_0.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radButton_0.RootElement.TextOrientation")));
            this.radButton_0.ThemeName = "TelerikMetroBlue";
            this.radButton_0.Click += new System.EventHandler(this.button_num_Click);
            // 
            // radButton_9
            // 
            resources.ApplyResources(this.radButton_9, "radButton_9");
            this.radButton_9.ForeColor = System.Drawing.Color.DimGray;
            this.radButton_9.Name = "radButton_9";
            this.radButton_9.RootElement.AccessibleDescription = resources.GetString("radButton_9.RootElement.AccessibleDescription");
            this.radButton_9.RootElement.AccessibleName = resources.GetString("radButton_9.RootElement.AccessibleName");
            this.radButton_9.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radButton_9.RootElement.Alignment")));
            this.radButton_9.RootElement.AngleTransform = ((float)(resources.GetObject("radButton_9.RootElement.AngleTransform")));
            this.radButton_9.RootElement.FlipText = ((bool)(resources.GetObject("radButton_9.RootElement.FlipText")));
            this.radButton_9.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radButton_9.RootElement.Margin")));
            this.radButton_9.RootElement.Padding = ((System.Windows.Forms.Padding)(resources.GetObject("radButton_9.RootElement.Padding")));
            this.radButton_9.RootElement.Text = resources.GetString("radButton_9.RootElement.Text");
            this.radButton_9.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radButton_9.RootElement.TextOrientation")));
            this.radButton_9.ThemeName = "TelerikMetroBlue";
            this.radButton_9.Click += new System.EventHandler(this.button_num_Click);
            // 
            // radButton_8
            // 
            resources.ApplyResources(this.radButton_8, "radButton_8");
            this.radButton_8.ForeColor = System.Drawing.Color.DimGray;
            this.radButton_8.Name = "radButton_8";
            this.radButton_8.RootElement.AccessibleDescription = resources.GetString("radButton_8.RootElement.AccessibleDescription");
            this.radButton_8.RootElement.AccessibleName = resources.GetString("radButton_8.RootElement.AccessibleName");
            this.radButton_8.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radButton_8.RootElement.Alignment")));
            this.radButton_8.RootElement.AngleTransform = ((float)(resources.GetObject("radButton_8.RootElement.AngleTransform")));
            this.radButton_8.RootElement.FlipText = ((bool)(resources.GetObject("radButton_8.RootElement.FlipText")));
            this.radButton_8.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radButton_8.RootElement.Margin")));
            this.radButton_8.RootElement.Padding = ((System.Windows.Forms.Padding)(resources.GetObject("radButton_8.RootElement.Padding")));
            this.radButton_8.RootElement.Text = resources.GetString("radButton_8.RootElement.Text");
            this.radButton_8.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radButton_8.RootElement.TextOrientation")));
            this.radButton_8.ThemeName = "TelerikMetroBlue";
            this.radButton_8.Click += new System.EventHandler(this.button_num_Click);
            // 
            // radButton_7
            // 
            resources.ApplyResources(this.radButton_7, "radButton_7");
            this.radButton_7.ForeColor = System.Drawing.Color.DimGray;
            this.radButton_7.Name = "radButton_7";
            this.radButton_7.RootElement.AccessibleDescription = resources.GetString("radButton_7.RootElement.AccessibleDescription");
            this.radButton_7.RootElement.AccessibleName = resources.GetString("radButton_7.RootElement.AccessibleName");
            this.radButton_7.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radButton_7.RootElement.Alignment")));
            this.radButton_7.RootElement.AngleTransform = ((float)(resources.GetObject("radButton_7.RootElement.AngleTransform")));
            this.radButton_7.RootElement.FlipText = ((bool)(resources.GetObject("radButton_7.RootElement.FlipText")));
            this.radButton_7.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radButton_7.RootElement.Margin")));
            this.radButton_7.RootElement.Padding = ((System.Windows.Forms.Padding)(resources.GetObject("radButton_7.RootElement.Padding")));
            this.radButton_7.RootElement.Text = resources.GetString("radButton_7.RootElement.Text");
            this.radButton_7.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radButton_7.RootElement.TextOrientation")));
            this.radButton_7.ThemeName = "TelerikMetroBlue";
            this.radButton_7.Click += new System.EventHandler(this.button_num_Click);
            // 
            // radButton_5
            // 
            resources.ApplyResources(this.radButton_5, "radButton_5");
            this.radButton_5.ForeColor = System.Drawing.Color.DimGray;
            this.radButton_5.Name = "radButton_5";
            this.radButton_5.RootElement.AccessibleDescription = resources.GetString("radButton_5.RootElement.AccessibleDescription");
            this.radButton_5.RootElement.AccessibleName = resources.GetString("radButton_5.RootElement.AccessibleName");
            this.radButton_5.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radButton_5.RootElement.Alignment")));
            this.radButton_5.RootElement.AngleTransform = ((float)(resources.GetObject("radButton_5.RootElement.AngleTransform")));
            this.radButton_5.RootElement.FlipText = ((bool)(resources.GetObject("radButton_5.RootElement.FlipText")));
            this.radButton_5.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radButton_5.RootElement.Margin")));
            this.radButton_5.RootElement.Padding = ((System.Windows.Forms.Padding)(resources.GetObject("radButton_5.RootElement.Padding")));
            this.radButton_5.RootElement.Text = resources.GetString("radButton_5.RootElement.Text");
            this.radButton_5.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radButton_5.RootElement.TextOrientation")));
            this.radButton_5.ThemeName = "TelerikMetroBlue";
            this.radButton_5.Click += new System.EventHandler(this.button_num_Click);
            // 
            // radButton_6
            // 
            resources.ApplyResources(this.radButton_6, "radButton_6");
            this.radButton_6.ForeColor = System.Drawing.Color.DimGray;
            this.radButton_6.Name = "radButton_6";
            this.radButton_6.RootElement.AccessibleDescription = resources.GetString("radButton_6.RootElement.AccessibleDescription");
            this.radButton_6.RootElement.AccessibleName = resources.GetString("radButton_6.RootElement.AccessibleName");
            this.radButton_6.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radButton_6.RootElement.Alignment")));
            this.radButton_6.RootElement.AngleTransform = ((float)(resources.GetObject("radButton_6.RootElement.AngleTransform")));
            this.radButton_6.RootElement.FlipText = ((bool)(resources.GetObject("radButton_6.RootElement.FlipText")));
            this.radButton_6.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radButton_6.RootElement.Margin")));
            this.radButton_6.RootElement.Padding = ((System.Windows.Forms.Padding)(resources.GetObject("radButton_6.RootElement.Padding")));
            this.radButton_6.RootElement.Text = resources.GetString("radButton_6.RootElement.Text");
            this.radButton_6.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radButton_6.RootElement.TextOrientation")));
            this.radButton_6.ThemeName = "TelerikMetroBlue";
            this.radButton_6.Click += new System.EventHandler(this.button_num_Click);
            // 
            // radButton_4
            // 
            resources.ApplyResources(this.radButton_4, "radButton_4");
            this.radButton_4.ForeColor = System.Drawing.Color.DimGray;
            this.radButton_4.Name = "radButton_4";
            this.radButton_4.RootElement.AccessibleDescription = resources.GetString("radButton_4.RootElement.AccessibleDescription");
            this.radButton_4.RootElement.AccessibleName = resources.GetString("radButton_4.RootElement.AccessibleName");
            this.radButton_4.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radButton_4.RootElement.Alignment")));
            this.radButton_4.RootElement.AngleTransform = ((float)(resources.GetObject("radButton_4.RootElement.AngleTransform")));
            this.radButton_4.RootElement.FlipText = ((bool)(resources.GetObject("radButton_4.RootElement.FlipText")));
            this.radButton_4.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radButton_4.RootElement.Margin")));
            this.radButton_4.RootElement.Padding = ((System.Windows.Forms.Padding)(resources.GetObject("radButton_4.RootElement.Padding")));
            this.radButton_4.RootElement.Text = resources.GetString("radButton_4.RootElement.Text");
            this.radButton_4.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radButton_4.RootElement.TextOrientation")));
            this.radButton_4.ThemeName = "TelerikMetroBlue";
            this.radButton_4.Click += new System.EventHandler(this.button_num_Click);
            // 
            // radButton_2
            // 
            resources.ApplyResources(this.radButton_2, "radButton_2");
            this.radButton_2.ForeColor = System.Drawing.Color.DimGray;
            this.radButton_2.Name = "radButton_2";
            this.radButton_2.RootElement.AccessibleDescription = resources.GetString("radButton_2.RootElement.AccessibleDescription");
            this.radButton_2.RootElement.AccessibleName = resources.GetString("radButton_2.RootElement.AccessibleName");
            this.radButton_2.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radButton_2.RootElement.Alignment")));
            this.radButton_2.RootElement.AngleTransform = ((float)(resources.GetObject("radButton_2.RootElement.AngleTransform")));
            this.radButton_2.RootElement.FlipText = ((bool)(resources.GetObject("radButton_2.RootElement.FlipText")));
            this.radButton_2.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radButton_2.RootElement.Margin")));
            this.radButton_2.RootElement.Padding = ((System.Windows.Forms.Padding)(resources.GetObject("radButton_2.RootElement.Padding")));
            this.radButton_2.RootElement.Text = resources.GetString("radButton_2.RootElement.Text");
            this.radButton_2.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radButton_2.RootElement.TextOrientation")));
            this.radButton_2.ThemeName = "TelerikMetroBlue";
            this.radButton_2.Click += new System.EventHandler(this.button_num_Click);
            // 
            // radButton_3
            // 
            resources.ApplyResources(this.radButton_3, "radButton_3");
            this.radButton_3.ForeColor = System.Drawing.Color.DimGray;
            this.radButton_3.Name = "radButton_3";
            this.radButton_3.RootElement.AccessibleDescription = resources.GetString("radButton_3.RootElement.AccessibleDescription");
            this.radButton_3.RootElement.AccessibleName = resources.GetString("radButton_3.RootElement.AccessibleName");
            this.radButton_3.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radButton_3.RootElement.Alignment")));
            this.radButton_3.RootElement.AngleTransform = ((float)(resources.GetObject("radButton_3.RootElement.AngleTransform")));
            this.radButton_3.RootElement.FlipText = ((bool)(resources.GetObject("radButton_3.RootElement.FlipText")));
            this.radButton_3.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radButton_3.RootElement.Margin")));
            this.radButton_3.RootElement.Padding = ((System.Windows.Forms.Padding)(resources.GetObject("radButton_3.RootElement.Padding")));
            this.radButton_3.RootElement.Text = resources.GetString("radButton_3.RootElement.Text");
            this.radButton_3.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radButton_3.RootElement.TextOrientation")));
            this.radButton_3.ThemeName = "TelerikMetroBlue";
            this.radButton_3.Click += new System.EventHandler(this.button_num_Click);
            // 
            // radButton_1
            // 
            this.radButton_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            resources.ApplyResources(this.radButton_1, "radButton_1");
            this.radButton_1.ForeColor = System.Drawing.Color.DimGray;
            this.radButton_1.Name = "radButton_1";
            this.radButton_1.RootElement.AccessibleDescription = resources.GetString("radButton_1.RootElement.AccessibleDescription");
            this.radButton_1.RootElement.AccessibleName = resources.GetString("radButton_1.RootElement.AccessibleName");
            this.radButton_1.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radButton_1.RootElement.Alignment")));
            this.radButton_1.RootElement.AngleTransform = ((float)(resources.GetObject("radButton_1.RootElement.AngleTransform")));
            this.radButton_1.RootElement.FlipText = ((bool)(resources.GetObject("radButton_1.RootElement.FlipText")));
            this.radButton_1.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radButton_1.RootElement.Margin")));
            this.radButton_1.RootElement.Padding = ((System.Windows.Forms.Padding)(resources.GetObject("radButton_1.RootElement.Padding")));
            this.radButton_1.RootElement.Text = resources.GetString("radButton_1.RootElement.Text");
            this.radButton_1.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radButton_1.RootElement.TextOrientation")));
            this.radButton_1.ThemeName = "TelerikMetroBlue";
            this.radButton_1.Click += new System.EventHandler(this.button_num_Click);
            // 
            // conf1Button
            // 
            this.conf1Button.Activated = false;
            this.conf1Button.BackColor = System.Drawing.SystemColors.Control;
            this.conf1Button.BackgroundImage = global::Cyteria.Rentalix.Gui.Properties.Resources.backspace1;
            resources.ApplyResources(this.conf1Button, "conf1Button");
            this.conf1Button.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.conf1Button.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.conf1Button.Name = "conf1Button";
            this.conf1Button.OffBackground = global::Cyteria.Rentalix.Gui.Properties.Resources.backspace1;
            this.conf1Button.On2Background = global::Cyteria.Rentalix.Gui.Properties.Resources.backspace1;
            this.conf1Button.OnBackground = global::Cyteria.Rentalix.Gui.Properties.Resources.backspace1;
            this.conf1Button.OverBackground = global::Cyteria.Rentalix.Gui.Properties.Resources.backspace1;
            this.conf1Button.Click += new System.EventHandler(this.conf1Button_Click_1);
            // 
            // PhoneConfigurationButton
            // 
            this.PhoneConfigurationButton.BackColor = System.Drawing.Color.Black;
            this.PhoneConfigurationButton.BackgroundImage = global::Cyteria.Rentalix.Gui.Properties.Resources.configurationLittle;
            resources.ApplyResources(this.PhoneConfigurationButton, "PhoneConfigurationButton");
            this.PhoneConfigurationButton.Name = "PhoneConfigurationButton";
            this.PhoneConfigurationButton.UseVisualStyleBackColor = false;
            this.PhoneConfigurationButton.Click += new System.EventHandler(this.PhoneConfigurationButton_Click);
            // 
            // PhoneUserControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.KeyBoardPanel);
            this.Name = "PhoneUserControl";
            this.KeyBoardPanel.ResumeLayout(false);
            this.KeyBoardPanel.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radButton_0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton_9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton_8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton_7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton_6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton_1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel KeyBoardPanel;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Panel panel1;
        private Obvilia.Multimedia.UI.Button1state conf1Button;
        private Telerik.WinControls.UI.RadButton radButton_1;
        private Telerik.WinControls.UI.RadButton radButton_0;
        private Telerik.WinControls.UI.RadButton radButton_9;
        private Telerik.WinControls.UI.RadButton radButton_8;
        private Telerik.WinControls.UI.RadButton radButton_7;
        private Telerik.WinControls.UI.RadButton radButton_5;
        private Telerik.WinControls.UI.RadButton radButton_6;
        private Telerik.WinControls.UI.RadButton radButton_4;
        private Telerik.WinControls.UI.RadButton radButton_2;
        private Telerik.WinControls.UI.RadButton radButton_3;
        private System.Windows.Forms.TextBox displayTextBox;
        private Telerik.WinControls.Themes.TelerikMetroBlueTheme telerikMetroBlueTheme1;
        private System.Windows.Forms.Button PhoneConfigurationButton;
    }
}
