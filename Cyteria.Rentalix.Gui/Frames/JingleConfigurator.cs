/*
 * A dialog that edits a cart's name and audio file path, starting from the given JingleInfo. On OK
 * it builds a new JingleInfo from the two boxes rather than changing the given one. Cancel closes
 * through the form's CancelButton and leaves Info as it was passed in.
 */
using System;
using System.Windows.Forms;
using Cyteria.Rentalix.ApplicationEngine.Data;

namespace Cyteria.Rentalix.Gui.Frames
{
    /// <summary>
    /// Edits a cart's name and file. Info is the edited cart after OK, the given one otherwise.
    /// </summary>
    public partial class JingleConfigurator : Form
    {
        public JingleConfigurator(JingleInfo info)
        {
            this.InitializeComponent();
            this.Info = info;
            this.NameTextBox.Text = info.Name;
            this.FileTextBox.Text = info.Path;
        }

        public JingleInfo Info { get; private set; }

        private void BrowseButton_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "Fichiers audio (*.mp3;*.wav)|*.mp3;*.wav|Tous les fichiers (*.*)|*.*";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                this.FileTextBox.Text = dlg.FileName;
                // A picked file names the cart only when the name box is empty, so picking
                // intro.mp3 with no name sets "intro".
                if (string.IsNullOrEmpty(this.NameTextBox.Text))
                {
                    this.NameTextBox.Text = System.IO.Path.GetFileNameWithoutExtension(dlg.FileName);
                }
            }
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            this.Info = new JingleInfo(this.FileTextBox.Text, this.NameTextBox.Text);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
