using System;
using System.Windows.Forms;
using Cyteria.Rentalix.ApplicationEngine;
using Cyteria.Rentalix.Gui.Frames;

namespace Cyteria.Rentalix.Gui
{
    /// <summary>
    /// The main window: the player bar on top, the current page below.
    /// </summary>
    public partial class Workbench : Form
    {
        private static Workbench instance;
        private AcceuilUserControl homePage;

        private Workbench()
        {
            this.InitializeComponent();
            this.PlayerBar.Init(RentalixApplication.Instance.PlayListManager, RentalixApplication.Instance.ServerDiffusionManager);
            this.NavigateToHomePage();
        }

        public static Workbench Instance
        {
            get
            {
                if (instance == null || instance.IsDisposed)
                {
                    instance = new Workbench();
                }
                return instance;
            }
        }

        /// <summary>
        /// The managers are saved and disposed while the player bar can still take the events
        /// that their stop raises.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            RentalixApplication.Instance.Dispose();
            base.OnFormClosed(e);
        }

        /// <summary>
        /// Shows a page in the page area; the page it replaces is disposed. The home page stays in
        /// the page area, hidden under the others, so that its track list keeps following the
        /// player.
        /// </summary>
        private void ShowPage(Control page)
        {
            Control[] shown = new Control[this.PagePanel.Controls.Count];
            this.PagePanel.Controls.CopyTo(shown, 0);
            foreach (Control old in shown)
            {
                if (old != this.homePage && old != page)
                {
                    old.Dispose();
                }
            }
            if (!this.PagePanel.Controls.Contains(page))
            {
                page.Dock = DockStyle.Fill;
                this.PagePanel.Controls.Add(page);
            }
            page.BringToFront();
            this.homePage.Visible = page == this.homePage;
        }

        /// <summary>
        /// The phone panel follows the phone's configuration, which the phone page may have
        /// changed since the home page was made, by the same rule as the home page's own.
        /// </summary>
        public void NavigateToHomePage()
        {
            if (this.homePage == null)
            {
                this.homePage = new AcceuilUserControl(RentalixApplication.Instance);
            }
            PhoneManager phone = RentalixApplication.Instance.Phone;
            this.homePage.Controls.Find("phoneUserControl1", false)[0].Enabled = phone.Configuration != null && phone.Configuration.IsEnaled;
            this.ShowPage(this.homePage);
        }

        public void NavigateToManageListPlayList()
        {
            this.ShowPage(new ManageListPlayListUserControl(RentalixApplication.Instance.ListPlayListManager));
        }

        /// <summary>
        /// Reached from the player bar's playlist button: the playlists page.
        /// </summary>
        public void NavigateToConfigurePanel()
        {
            this.NavigateToManageListPlayList();
        }

        public void NavigateToEditPlayList(PlayList playList)
        {
            this.ShowPage(new EditPlayListUserControl(RentalixApplication.Instance.ListPlayListManager, playList));
        }

        public void NavigateToConfigureConnexion()
        {
            this.ShowPage(new ConfigureConnexionUserControl(RentalixApplication.Instance.ServerDiffusionManager));
        }

        public void NavigateToConfigureInputDevice(InputDeviceManager manager)
        {
            this.ShowPage(new ConfigureInputDeviceUserControl(manager));
        }

        public void NavigateToConfigureRecord()
        {
            this.ShowPage(new ConfigureRecordUserControl());
        }

        public void NavigateToConfigurePhone()
        {
            this.ShowPage(new ConfigurePhoneUserControl(RentalixApplication.Instance.Phone));
        }
    }
}
