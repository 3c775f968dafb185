namespace Cyteria.Rentalix.Gui.Properties
{
    using System.ComponentModel;
    using System.Configuration;

    /// <summary>
    /// Mono writes the settings that still hold their default value as empty values, which read
    /// back as empty: every setting is set to its own value before a save.
    /// </summary>
    internal sealed partial class Settings
    {
        public Settings()
        {
            this.SettingsSaving += new SettingsSavingEventHandler(this.Settings_SettingsSaving);
        }

        private void Settings_SettingsSaving(object sender, CancelEventArgs e)
        {
            foreach (SettingsProperty property in this.Properties)
            {
                this[property.Name] = this[property.Name];
            }
        }
    }
}
