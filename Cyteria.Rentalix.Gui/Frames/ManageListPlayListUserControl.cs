/*
 * Shows each playlist of the manager as a docked row and leaves navigation to the Workbench. A new
 * list is created in the manager at once and opened in the editor.
 */
using System;
using System.Windows.Forms;
using Cyteria.Rentalix.ApplicationEngine;
using Cyteria.Rentalix.Gui.Controls;

namespace Cyteria.Rentalix.Gui.Frames
{
    /// <summary>
    /// Playlists page: one row per saved list, and a button that makes a new list.
    /// </summary>
    public partial class ManageListPlayListUserControl : UserControl
    {
        private readonly ListPlayListManager lists;

        public ManageListPlayListUserControl(ListPlayListManager lists)
        {
            this.InitializeComponent();
            this.lists = lists;
            foreach (PlayList list in lists.PlayLists)
            {
                PlayListDetailsPanelUserControl row = new PlayListDetailsPanelUserControl(list);
                row.Dock = DockStyle.Top;
                this.ListsPanel.Controls.Add(row);
                // Top-docked controls are laid out in reverse child order, so moving each new row
                // to index 0 keeps the manager's order from top to bottom.
                this.ListsPanel.Controls.SetChildIndex(row, 0);
            }
        }

        private void NewListButton_Click(object sender, EventArgs e)
        {
            Workbench.Instance.NavigateToEditPlayList(this.lists.CreatePlayList());
        }

        private void BackButton_Click(object sender, EventArgs e)
        {
            Workbench.Instance.NavigateToHomePage();
        }
    }
}
