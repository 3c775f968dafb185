/*
 * Shows one playlist as a bordered row with its name and total duration, and turns three links
 * into actions: delete removes it from the list-playlist manager and returns to the
 * list-management page, edit opens the editor on it, and read loads it into the play-list manager
 * and goes to the home page.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Cyteria.Rentalix.ApplicationEngine;

namespace Cyteria.Rentalix.Gui.Controls
{
    public partial class PlayListDetailsPanelUserControl : UserControl
    {
        private PlayList playList;

        private PlayListDetailsPanelUserControl()
        {
            InitializeComponent();
        }

        public PlayListDetailsPanelUserControl(PlayList list)
        {
            InitializeComponent();
            this.playList = list;
            this.PlayListNameLabel.Text = playList.ListName;
            // The TimeSpan "hh" specifier is the hours component only, so 1 h 2 min 3 s shows
            // 01:02:03 but 25 hours shows 01:00:00.
            this.DurationLabel.Text = playList.Duration.ToString(@"hh\:mm\:ss");

        }

        private void DeleteLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            RentalixApplication.Instance.ListPlayListManager.PlayLists.Remove(playList);

            Workbench.Instance.NavigateToManageListPlayList();
        }

        private void EditLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Workbench.Instance.NavigateToEditPlayList(playList);
        }

        private void ReadLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            RentalixApplication.Instance.PlayListManager.LoadPlayList(playList);

            Workbench.Instance.NavigateToHomePage();
        }
    }
}
