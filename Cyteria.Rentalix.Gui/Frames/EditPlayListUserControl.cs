/*
 * Edits one playlist in place. The name box writes straight into ListName, and each add, remove or
 * move changes the playlist first. ShowTracks then rebuilds the whole list box from the playlist
 * and selects the row it is given. Removal goes through the list manager, while loads and moves go
 * to the playlist itself.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Cyteria.Rentalix.ApplicationEngine;

namespace Cyteria.Rentalix.Gui.Frames
{
    /// <summary>
    /// Playlist editor: the list's name and its tracks in order, which can be added, removed and
    /// moved.
    /// </summary>
    public partial class EditPlayListUserControl : UserControl
    {
        private readonly ListPlayListManager lists;
        private readonly PlayList playList;

        public EditPlayListUserControl(ListPlayListManager lists, PlayList playList)
        {
            this.InitializeComponent();
            this.lists = lists;
            this.playList = playList;
            this.NameTextBox.Text = playList.ListName;
            this.ShowTracks(-1);
        }

        /// <summary>
        /// Rebuilding every row keeps list box indices equal to AudioFiles indices, which the
        /// button handlers rely on. A selected value outside 0..count-1, such as -1 on first
        /// display, leaves nothing selected.
        /// </summary>
        private void ShowTracks(int selected)
        {
            this.TracksListBox.Items.Clear();
            foreach (AudioFileInfo info in this.playList.AudioFiles)
            {
                // The colons are escaped because they are literal text in a custom TimeSpan
                // format, so 1 h 2 min 5 s shows as 01:02:05.
                this.TracksListBox.Items.Add(string.Format("{0}    {1}", info.FileName, info.Duration.ToString(@"hh\:mm\:ss")));
            }
            if (selected >= 0 && selected < this.TracksListBox.Items.Count)
            {
                this.TracksListBox.SelectedIndex = selected;
            }
        }

        private void AddFiles(IEnumerable<string> files)
        {
            foreach (string file in files)
            {
                AudioFileInfo info = new AudioFileInfo();
                info.FilePath = file;
                this.playList.LoadFile(ref info);
            }
            // The last row is selected after adding; if the list stays empty this is -1, so
            // nothing is selected.
            this.ShowTracks(this.playList.AudioFiles.Count - 1);
        }

        private void NameTextBox_TextChanged(object sender, EventArgs e)
        {
            this.playList.ListName = this.NameTextBox.Text;
        }

        private void AddButton_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Multiselect = true;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                this.AddFiles(dlg.FileNames);
            }
        }

        private void RemoveButton_Click(object sender, EventArgs e)
        {
            int index = this.TracksListBox.SelectedIndex;
            if (index >= 0)
            {
                this.lists.RemoveTrackFromPlayList(this.playList, this.playList.AudioFiles[index]);
                // The same row stays selected, or the new last row when the last track was
                // removed: removing index 2 of 3 tracks leaves 2, so 2 is clamped to 1.
                this.ShowTracks(Math.Min(index, this.playList.AudioFiles.Count - 1));
            }
        }

        private void UpButton_Click(object sender, EventArgs e)
        {
            int index = this.TracksListBox.SelectedIndex;
            // The first row cannot move up, and -1 (no selection) fails this test too.
            if (index > 0)
            {
                this.playList.AudioFiles.Up(this.playList.AudioFiles[index]);
                this.ShowTracks(index - 1);
            }
        }

        private void DownButton_Click(object sender, EventArgs e)
        {
            int index = this.TracksListBox.SelectedIndex;
            // The last row cannot move down: with 4 tracks, only indices 0 to 2 pass.
            if (index >= 0 && index < this.playList.AudioFiles.Count - 1)
            {
                this.playList.AudioFiles.Down(this.playList.AudioFiles[index]);
                this.ShowTracks(index + 1);
            }
        }

        private void BackButton_Click(object sender, EventArgs e)
        {
            Workbench.Instance.NavigateToManageListPlayList();
        }
    }
}
