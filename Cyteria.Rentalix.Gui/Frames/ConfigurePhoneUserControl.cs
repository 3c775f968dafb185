/*
 * Edits the phone account held by a PhoneManager. The constructor copies any existing
 * configuration into the fields. Save builds a new PhoneConfiguration from them, hands it to the
 * manager, writes it to the phone file and calls Init before going home.
 */
using System;
using System.Windows.Forms;
using Cyteria.Rentalix.ApplicationEngine;
using Cyteria.Rentalix.ServerConfiguration;

namespace Cyteria.Rentalix.Gui.Frames
{
    /// <summary>
    /// Phone page: the SIP account and local port, saved and applied at once.
    /// </summary>
    public partial class ConfigurePhoneUserControl : UserControl
    {
        private readonly PhoneManager phone;

        public ConfigurePhoneUserControl(PhoneManager phone)
        {
            this.InitializeComponent();
            this.phone = phone;
            // With no configuration yet, the controls keep their designer defaults, such as an
            // unchecked box and port 0.
            if (phone.Configuration != null)
            {
                this.EnabledCheckBox.Checked = phone.Configuration.IsEnaled;
                this.HostTextBox.Text = phone.Configuration.Host;
                this.UserTextBox.Text = phone.Configuration.User;
                this.PasswordTextBox.Text = phone.Configuration.Password;
                // PortNumericUpDown accepts 0 to 65535, and NumericUpDown throws on a value
                // outside its range.
                this.PortNumericUpDown.Value = phone.Configuration.Port;
            }
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            PhoneConfiguration configuration = new PhoneConfiguration();
            configuration.IsEnaled = this.EnabledCheckBox.Checked;
            configuration.Host = this.HostTextBox.Text;
            configuration.User = this.UserTextBox.Text;
            configuration.Password = this.PasswordTextBox.Text;
            configuration.Port = (int)this.PortNumericUpDown.Value;
            this.phone.Configuration = configuration;
            this.phone.Save(ApplicationPaths.phoneFilePath);
            // Init runs after the new configuration is set and saved, so it works from the values
            // just entered.
            this.phone.Init();
            Workbench.Instance.NavigateToHomePage();
        }

        private void BackButton_Click(object sender, EventArgs e)
        {
            Workbench.Instance.NavigateToHomePage();
        }
    }
}
