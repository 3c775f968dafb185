/*
 * Drives the Rentalix workbench pages end to end. Each test opens the workbench through Gui.Open,
 * navigates with one of its Navigate methods, takes the current page and finds child controls by
 * name, then clicks or types. It checks the page's controls and the managers reached through
 * RentalixApplication.Instance. Several tests reload a configuration file through a Load call to
 * see what the page saved. The connexion test runs a local back office over HTTP, and the phone
 * test speaks SIP over UDP to the configured port.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using Cyteria.Rentalix.ApplicationEngine;
using Cyteria.Rentalix.Gui;
using Cyteria.Rentalix.Gui.Controls;
using Cyteria.Rentalix.Gui.Frames;
using Cyteria.Rentalix.ServerConfiguration;
using Xunit;

namespace Rentalix.Tests
{
    public class PageTests
    {
        /// <summary>
        /// Builds a playlist through the application's own list manager, so it is a list the pages
        /// can show. It names the list and loads each path as an AudioFileInfo passed by reference;
        /// with no paths, as in the editor test, the list starts empty.
        /// </summary>
        private static PlayList List(string name, params string[] files)
        {
            PlayList list = RentalixApplication.Instance.ListPlayListManager.CreatePlayList();
            list.ListName = name;
            foreach (string file in files)
            {
                AudioFileInfo info = new AudioFileInfo { FilePath = file };
                list.LoadFile(ref info);
            }
            return list;
        }

        [Fact]
        public void PlaylistsPageListsTheListsAndLectureLoadsOne()
        {
            Workbench workbench = Gui.Open();
            List("Matinale", Audio.Tone(6, 440, "reveil"));
            workbench.NavigateToConfigurePanel();
            ManageListPlayListUserControl page = Gui.Page<ManageListPlayListUserControl>(workbench);
            // Picks the row whose name label reads Matinale; Single throws if the page shows no
            // such row or more than one.
            PlayListDetailsPanelUserControl row = Gui.Find<Panel>(page, "ListsPanel").Controls.OfType<PlayListDetailsPanelUserControl>().Single(r => Gui.Find<Label>(r, "PlayListNameLabel").Text == "Matinale");
            Assert.Equal("00:00:06", Gui.Find<Label>(row, "DurationLabel").Text);
            // Clicking the read link, by raising its protected handler, is expected to load the
            // list into the play manager and start it. It should also leave the workbench on an
            // AcceuilUserControl page, which the next lines check.
            UiControlsTests.Raise(Gui.Find<LinkLabel>(row, "ReadLinkLabel"), "OnLinkClicked", new LinkLabelLinkClickedEventArgs(null));
            AudioFilePlayManager player = RentalixApplication.Instance.PlayListManager;
            Assert.Equal("reveil", player.AudioFiles.Single().FileName);
            Assert.Equal(PlayingStateEnum.Playing, player.State);
            Gui.Page<AcceuilUserControl>(workbench);
            player.StopTrack();

            workbench.NavigateToManageListPlayList();
            Gui.Find<Button>(Gui.Page<ManageListPlayListUserControl>(workbench), "NewListButton").PerformClick();
            Assert.Equal("New List", Gui.Find<TextBox>(Gui.Page<EditPlayListUserControl>(workbench), "NameTextBox").Text);
        }

        [Fact]
        public void EditorAddsMovesAndRemovesTracks()
        {
            Workbench workbench = Gui.Open();
            PlayList list = List("Soir");
            workbench.NavigateToEditPlayList(list);
            EditPlayListUserControl page = Gui.Page<EditPlayListUserControl>(workbench);
            // The cast to object hands the whole array to AddFiles as one argument. The list box
            // item for c is its name, four spaces and its two-second duration.
            Gui.Call(page, "AddFiles", (object)new[] { Audio.Tone(1, 440, "a"), Audio.Tone(1, 440, "b"), Audio.Tone(2, 440, "c") });
            ListBox tracks = Gui.Find<ListBox>(page, "TracksListBox");
            Assert.Equal("c    00:00:02", tracks.Items[2]);
            // Up moves the selected track, c at index 2, one place up, giving a, c, b, and the
            // selection follows it to 1. Down moves it back to index 2, so Remove drops c and
            // leaves a and b.
            Gui.Find<Button>(page, "UpButton").PerformClick();
            Assert.Equal(new[] { "a", "c", "b" }, list.AudioFiles.Select(f => f.FileName));
            Assert.Equal(1, tracks.SelectedIndex);
            Gui.Find<Button>(page, "DownButton").PerformClick();
            Gui.Find<Button>(page, "RemoveButton").PerformClick();
            Assert.Equal(new[] { "a", "b" }, list.AudioFiles.Select(f => f.FileName));
            Gui.Find<TextBox>(page, "NameTextBox").Text = "Soirée";
            Assert.Equal("Soirée", list.ListName);
        }

        [Fact]
        public void ConnexionPageConfiguresTheDiffusionFromTheBackOffice()
        {
            Workbench workbench = Gui.Open();
            string accounts = Path.Combine(Audio.Folder(), "accounts.txt");
            // One account line for the back office; the page is expected to accept user radio only
            // with password secret, and to take port 8123 from it.
            File.WriteAllText(accounts, "radio;secret;ok;127.0.0.1;8123;hackme;shoutcast1;/\n");
            HttpListener backOffice = BackOffice.Program.Start(8765, accounts);
            // The finally block stops the listener even when an assertion fails, so port 8765 is
            // free for later runs.
            try
            {
                workbench.NavigateToConfigureConnexion();
                ConfigureConnexionUserControl page = Gui.Page<ConfigureConnexionUserControl>(workbench);
                Label status = Gui.Find<Label>(page, "StatusLabel");
                Gui.Find<TextBox>(page, "UserTextBox").Text = "radio";
                Gui.Find<TextBox>(page, "PasswordTextBox").Text = "faux";
                Gui.Find<Button>(page, "ConnectButton").PerformClick();
                // The status is polled through Gui.PumpUntil rather than read right after the
                // click; the assertion needs PumpUntil to return true.
                Assert.True(Gui.PumpUntil(() => status.Text.StartsWith("Connexion refusée")));

                Gui.Find<TextBox>(page, "PasswordTextBox").Text = "secret";
                Gui.Find<Button>(page, "ConnectButton").PerformClick();
                DiffusionManager diffusion = RentalixApplication.Instance.ServerDiffusionManager;
                Assert.True(Gui.PumpUntil(() => status.Text.StartsWith("Connecté")));
                // A successful login must leave the diffusion manager initialised with a ShoutCast
                // configuration on port 8123 and bitrate 128. It must also have saved the password
                // in the connexion file, which is reloaded here.
                Assert.True(diffusion.Initialised);
                Assert.IsType<ShoutCastConfiguration>(diffusion.DiffusionServerConfiguration);
                Assert.Equal(8123, diffusion.DiffusionServerConfiguration.Port);
                Assert.Equal(128, diffusion.DiffusionServerConfiguration.BitRate);
                Assert.Equal("secret", ConnexionManager.Load(ApplicationPaths.connexionFilePath).Password);
            }
            finally
            {
                backOffice.Stop();
            }
        }

        [Fact]
        public void RecordPageSetsTheFolderThatTheRecordPanelFills()
        {
            Workbench workbench = Gui.Open();
            string folder = Audio.Folder();
            workbench.NavigateToConfigureRecord();
            Gui.Find<TextBox>(Gui.Page<ConfigureRecordUserControl>(workbench), "FolderTextBox").Text = folder;
            Gui.Find<Button>(Gui.Page<ConfigureRecordUserControl>(workbench), "SaveButton").PerformClick();
            workbench.NavigateToConfigureRecord();
            Assert.Equal(folder, Gui.Find<TextBox>(Gui.Page<ConfigureRecordUserControl>(workbench), "FolderTextBox").Text);

            Panel record = Gui.Find<Panel>(workbench, "RecordPanel");
            Label counter = Gui.Find<Label>(workbench, "recordingLabel");
            // The first click on the record panel starts recording, which must tick the counter to
            // 00:00:01; the second click stops it and restores the ENREGISTRER caption.
            UiControlsTests.Raise(record, "OnClick", EventArgs.Empty);
            Assert.True(Gui.PumpUntil(() => counter.Text == "00:00:01"));
            UiControlsTests.Raise(record, "OnClick", EventArgs.Empty);
            Assert.Equal("ENREGISTRER", counter.Text);
            // Exactly one file must land in the folder, named as four digits and five two-digit
            // groups joined by underscores, with the mp3 extension.
            Assert.Matches(@"^\d{4}_\d\d_\d\d_\d\d_\d\d_\d\d\.mp3$", Path.GetFileName(Directory.GetFiles(folder).Single()));
        }

        [Fact]
        public void InputDevicePageKeepsTheChosenFormat()
        {
            Workbench workbench = Gui.Open();
            InputDeviceManager manager = RentalixApplication.Instance.InputDeviceManager;
            workbench.NavigateToConfigureInputDevice(manager);
            ConfigureInputDeviceUserControl page = Gui.Page<ConfigureInputDeviceUserControl>(workbench);
            // The device list must hold exactly one entry. Combo items match by value, so
            // assigning the int 22050 selects the equal boxed item.
            Assert.Single(Gui.Find<ComboBox>(page, "DeviceComboBox").Items);
            Gui.Find<ComboBox>(page, "RateComboBox").SelectedItem = 22050;
            Gui.Find<ComboBox>(page, "ChannelsComboBox").SelectedItem = 1;
            Gui.Find<Button>(page, "SaveButton").PerformClick();
            Assert.Equal(22050, manager.SampleRate);
            Assert.Equal(1, manager.ChanelsNumber);
            Assert.Equal(22050, InputDeviceManager.Load(ApplicationPaths.inputDevicesConfigurationFilePath1).SampleRate);
        }

        [Fact]
        public void PhonePageEnablesThePhoneOnItsPort()
        {
            Workbench workbench = Gui.Open();
            int port = Gui.PhonePort;
            workbench.NavigateToConfigurePhone();
            ConfigurePhoneUserControl page = Gui.Page<ConfigurePhoneUserControl>(workbench);
            Gui.Find<TextBox>(page, "HostTextBox").Text = "127.0.0.1:" + Gui.SipPeerPort;
            Gui.Find<TextBox>(page, "UserTextBox").Text = "studio";
            Gui.Find<NumericUpDown>(page, "PortNumericUpDown").Value = port;
            // Saving with the box cleared must disable the phone control in the workbench; the
            // page is then reopened and saved with the box checked to enable it again.
            Gui.Find<CheckBox>(page, "EnabledCheckBox").Checked = false;
            Gui.Find<Button>(page, "SaveButton").PerformClick();
            Assert.False(Gui.Find<Control>(workbench, "phoneUserControl1").Enabled);
            workbench.NavigateToConfigurePhone();
            page = Gui.Page<ConfigurePhoneUserControl>(workbench);
            Gui.Find<CheckBox>(page, "EnabledCheckBox").Checked = true;
            Gui.Find<Button>(page, "SaveButton").PerformClick();
            Assert.True(Gui.Find<Control>(workbench, "phoneUserControl1").Enabled);
            PhoneConfiguration configuration = RentalixApplication.Instance.Phone.Configuration;
            Assert.True(configuration.IsEnaled);
            Assert.Equal(port, PhoneManager.Load(ApplicationPaths.phoneFilePath).Configuration.Port);
            // Port 0 takes a free local port. The 5000 ms timeout makes Receive throw instead of
            // blocking if nothing answers.
            using (UdpClient peer = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                peer.Client.ReceiveTimeout = 5000;
                // A minimal SIP OPTIONS request for user studio; the phone on the configured port
                // must answer with a 200 OK status line.
                byte[] options = Encoding.UTF8.GetBytes("OPTIONS sip:studio@127.0.0.1 SIP/2.0\r\nVia: SIP/2.0/UDP 127.0.0.1;branch=z9hG4bK2\r\nFrom: <sip:test@127.0.0.1>;tag=t\r\nTo: <sip:studio@127.0.0.1>\r\nCall-ID: options-1\r\nCSeq: 1 OPTIONS\r\nContent-Length: 0\r\n\r\n");
                peer.Send(options, options.Length, new IPEndPoint(IPAddress.Loopback, port));
                IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
                Assert.StartsWith("SIP/2.0 200 OK", Encoding.UTF8.GetString(peer.Receive(ref from)));
            }
        }
    }
}
