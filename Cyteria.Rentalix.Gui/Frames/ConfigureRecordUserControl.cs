/*
 * Edits the recording folder kept in the application settings. Browse fills the box from a folder
 * dialog, and Save stores the text, persists the settings and returns home.
 */
using System;
using System.Windows.Forms;

namespace Cyteria.Rentalix.Gui.Frames
{
    /// <summary>
    /// Record page: the folder where recordings are written.
    /// </summary>
    public partial class ConfigureRecordUserControl : UserControl
    {
        public ConfigureRecordUserControl()
        {
            this.InitializeComponent();
            this.FolderTextBox.Text = Properties.Settings.Default.RecordFolder;
        }

        private void BrowseButton_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dlg = new FolderBrowserDialog();
            // The dialog opens at the typed path, and on cancel the text box keeps its value.
            dlg.SelectedPath = this.FolderTextBox.Text;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                this.FolderTextBox.Text = dlg.SelectedPath;
            }
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.RecordFolder = this.FolderTextBox.Text;
            // Assigning the property only changes the value in memory, and Save persists it.
            Properties.Settings.Default.Save();
            Workbench.Instance.NavigateToHomePage();
        }

        private void BackButton_Click(object sender, EventArgs e)
        {
            Workbench.Instance.NavigateToHomePage();
        }
    }
}
