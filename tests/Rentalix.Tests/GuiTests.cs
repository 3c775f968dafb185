/*
 * Drives the main window through its controls, on the live application singleton. Each test opens
 * the Workbench with Gui.Open and waits with Gui.PumpUntil, so that timers and cross-thread
 * updates run. Handlers are reached by name, through PerformClick, through UiControlsTests.Raise,
 * or through Gui.Call on non-public handlers. The phone tests use Gui.SipPeer as the far end of
 * the call.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using Cyteria.Rentalix.ApplicationEngine;
using Cyteria.Rentalix.ApplicationEngine.Data;
using Cyteria.Rentalix.Gui;
using Cyteria.Rentalix.Gui.Controls;
using Cyteria.Rentalix.Gui.Frames;
using Xunit;

namespace Rentalix.Tests
{
    public class GuiTests
    {
        private static TrackDetailsPanelUserControl[] Rows(AcceuilUserControl home)
        {
            return Gui.Find<Panel>(home, "ContentPanel").Controls.OfType<TrackDetailsPanelUserControl>().ToArray();
        }

        [Fact]
        public void HomePageListsDroppedFilesAndPlaysADoubleClickedRow()
        {
            Workbench workbench = Gui.Open();
            // Loads an empty playlist first, so the page starts with no rows.
            RentalixApplication.Instance.PlayListManager.LoadPlayList(new PlayList());
            AcceuilUserControl home = Gui.Page<AcceuilUserControl>(workbench);
            Assert.Empty(Rows(home));
            Assert.True(home.AllowDrop);
            DataObject files = new DataObject(DataFormats.FileDrop, new[] { Audio.Tone(8, 440, "un"), Audio.Tone(9, 660, "deux") });
            // Calls the drop handler directly with a file-drop payload of two tones, 8 s and 9 s
            // long, in place of a real drag.
            Gui.Call(home, "AcceuilUserControl_DragDrop", home, new DragEventArgs(files, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
            TrackDetailsPanelUserControl[] rows = Rows(home);
            Assert.Equal(2, rows.Length);
            // Rows are matched by their title label, which shows the name passed to Tone.
            TrackDetailsPanelUserControl second = rows.Single(r => Gui.Find<Label>(r, "TitleLabelLabel").Text == "deux");
            Assert.Equal("00:00:09", Gui.Find<Label>(second, "DurationLabel").Text);

            UiControlsTests.Raise(second, "OnClick", EventArgs.Empty);
            // A single click selects the row, which shows as pink.
            Assert.Equal(Color.Pink, second.BackColor);
            UiControlsTests.Raise(second, "OnDoubleClick", EventArgs.Empty);
            // After one second of the 9 s tone has played, 8 s remain, so the remaining label
            // shows 00:00:08.
            Assert.True(Gui.PumpUntil(() => Gui.Find<Label>(workbench, "SpentValueLabel").Text == "00:00:01"));
            Assert.Equal("00:00:08", Gui.Find<Label>(workbench, "RemainingValueLabel").Text);
            Assert.Equal("deux", Gui.Find<Label>(workbench, "FileNameLabel").Text);
            // The playing row takes this colour in place of the selection colour.
            Assert.Equal(Color.FromArgb(139, 196, 232), second.BackColor);
            Obvilia.Multimedia.UI.MediaScroll bar = Gui.Find<Obvilia.Multimedia.UI.MediaScroll>(workbench, "mediaScroll1");
            // A click at three quarters of the bar seeks to about 0.75 × 9 = 6.75 s; the range
            // allows for rounding and for play between the click and the read.
            UiControlsTests.Raise(bar, "OnClick", new MouseEventArgs(MouseButtons.Left, 1, bar.Width * 3 / 4, 1, 0));
            Assert.InRange(RentalixApplication.Instance.PlayListManager.GetPosition(), 6, 7.5);
            RentalixApplication.Instance.PlayListManager.StopTrack();

            AudioFilePlayManager player = RentalixApplication.Instance.PlayListManager;
            // Advance moves the row up one place, ahead of "un"; Minus then removes it from both
            // the player and the page.
            Gui.Call(second, "AdvanceButton_Click", second, EventArgs.Empty);
            Assert.Equal(new[] { "deux", "un" }, player.AudioFiles.Select(f => f.FileName));
            Gui.Call(second, "MinusButton_Click", second, EventArgs.Empty);
            Assert.Equal("un", player.AudioFiles.Single().FileName);
            Assert.Single(Rows(home));
        }

        [Fact]
        public void ConfiguredCartPlaysCountsDownAndStops()
        {
            Workbench workbench = Gui.Open();
            // Slot 0 gets a 2 s tone, so the countdown can be seen with one second left.
            RentalixApplication.Instance.JingleManager.JinglList[0] = new JingleInfo(Audio.Tone(2, 880, "pub"), "Pub");
            JingleButton cart = Gui.Find<JingleButton>(workbench, "jingleButton1");
            Button main = Gui.Find<Button>(cart, "MainButton");
            main.PerformClick();
            // While the jingle plays, the button shows the name with the remaining time on a
            // second line, and its colour differs from the cart's.
            Assert.True(Gui.PumpUntil(() => main.Text == "Pub\n00:00:01"));
            Assert.NotEqual(cart.BackColor, main.BackColor);
            Assert.True(Gui.PumpUntil(() => main.Text == "Pub"));
            Assert.Equal(cart.BackColor, main.BackColor);

            // An empty slot makes the click open the configuration dialog.
            RentalixApplication.Instance.JingleManager.JinglList[1] = null;
            // The dialog is answered from a Forms timer whose ticks run on the window thread while
            // the dialog is open. The timer stops itself once it has found the dialog, then fills
            // in the name and presses OK.
            using (Timer answer = new Timer { Interval = 100 })
            {
                answer.Tick += (s, e) =>
                {
                    JingleConfigurator dialog = Application.OpenForms.OfType<JingleConfigurator>().FirstOrDefault();
                    if (dialog != null)
                    {
                        answer.Stop();
                        Gui.Find<TextBox>(dialog, "NameTextBox").Text = "Météo";
                        Gui.Find<Button>(dialog, "OkButton").PerformClick();
                    }
                };
                answer.Start();
                Button second = Gui.Find<Button>(Gui.Find<JingleButton>(workbench, "jingleButton2"), "MainButton");
                second.PerformClick();
                Assert.Equal("Météo", second.Text);
            }
        }

        [Fact]
        public void KeypadTypesDigitsAndCallsTheNumber()
        {
            Workbench workbench = Gui.Open();
            Control keypad = Gui.Find<Control>(workbench, "phoneUserControl1");
            Assert.True(keypad.Enabled);
            Gui.Find<Button>(keypad, "radButton_4").PerformClick();
            Gui.Find<Button>(keypad, "radButton_2").PerformClick();
            Assert.Equal("42", Gui.Find<TextBox>(keypad, "displayTextBox").Text);
            // button1 places the call to the typed number at the account's host, which is
            // Gui.SipPeer.
            Gui.Find<Button>(keypad, "button1").PerformClick();
            string invite = Gui.SipReceive();
            Assert.StartsWith("INVITE sip:42@127.0.0.1:" + Gui.SipPeerPort, invite);
            // The keypad is hidden while a call is in progress and comes back once the call ends.
            Assert.False(Gui.Find<Panel>(keypad, "KeyBoardPanel").Visible);
            RentalixApplication.Instance.Phone.EndCall();
            // No answer was sent, so ending the call cancels the INVITE.
            Assert.StartsWith("CANCEL sip:42@", Gui.SipReceive());
            Assert.True(Gui.PumpUntil(() => Gui.Find<Panel>(keypad, "KeyBoardPanel").Visible));
        }
    
        [Fact]
        public void IncomingCallShowsTheNumberAndAClickTakesIt()
        {
            Workbench workbench = Gui.Open();
            Control keypad = Gui.Find<Control>(workbench, "phoneUserControl1");
            // The phone listens on Gui.PhonePort.
            IPEndPoint phone = new IPEndPoint(IPAddress.Loopback, Gui.PhonePort);
            string dialog = "Via: SIP/2.0/UDP 127.0.0.1:" + Gui.SipPeerPort + ";branch=z9hG4bK9\r\nFrom: <sip:0611223344@127.0.0.1>;tag=auditeur\r\nTo: <sip:studio@127.0.0.1>\r\nCall-ID: auditeur-1\r\n";
            Gui.SipSend(phone, "INVITE sip:studio@127.0.0.1 SIP/2.0\r\n" + dialog + "CSeq: 1 INVITE\r\nContact: <sip:0611223344@127.0.0.1:" + Gui.SipPeerPort + ">\r\nContent-Length: 0\r\n\r\n");
            Assert.StartsWith("SIP/2.0 180", Gui.SipReceive());
            Label number = Gui.Find<Label>(keypad, "NumberLabel");
            // The label shows the caller's number from the From URI, and clicking it answers the
            // call.
            Assert.True(Gui.PumpUntil(() => number.Visible && number.Text == "0611223344"));
            UiControlsTests.Raise(number, "OnClick", EventArgs.Empty);
            string ok = Gui.SipReceive();
            Assert.StartsWith("SIP/2.0 200 OK", ok);
            // Here the whole To line, with the phone's tag and the "To:" prefix, replaces the
            // original line.
            string tagged = ok.Split(new[] { "\r\n" }, StringSplitOptions.None).First(l => l.StartsWith("To:"));
            Gui.SipSend(phone, "ACK sip:studio@127.0.0.1 SIP/2.0\r\n" + dialog.Replace("To: <sip:studio@127.0.0.1>", tagged) + "CSeq: 1 ACK\r\nContent-Length: 0\r\n\r\n");
            Label duration = Gui.Find<Label>(keypad, "DurationLabel");
            // The duration label counts up from the moment of the ACK.
            Assert.True(Gui.PumpUntil(() => duration.Visible && duration.Text == "00:00:01"));
            Gui.Find<Button>(keypad, "EndCallButton").PerformClick();
            // The BYE goes to the address and port in the caller's Contact header.
            Assert.StartsWith("BYE sip:0611223344@127.0.0.1:" + Gui.SipPeerPort, Gui.SipReceive());
            Assert.True(Gui.PumpUntil(() => Gui.Find<Panel>(keypad, "KeyBoardPanel").Visible));
        }
    
        [Fact]
        public void LoopAndRandomAreKeptInTheSettings()
        {
            Workbench workbench = Gui.Open();
            AudioFilePlayManager player = RentalixApplication.Instance.PlayListManager;
            bool loop = player.Loop;
            Gui.Find<Button>(workbench, "LoopButton").PerformClick();
            Gui.Find<Button>(workbench, "RandomButton").PerformClick();
            Assert.Equal(!loop, player.Loop);
            // The settings object is reached by reflection. Reload reads the stored values, so the
            // checks show the clicks saved them rather than only changing them in memory.
            System.Configuration.ApplicationSettingsBase settings = (System.Configuration.ApplicationSettingsBase)typeof(Workbench).Assembly.GetType("Cyteria.Rentalix.Gui.Properties.Settings").GetProperty("Default").GetValue(null);
            settings.Reload();
            Assert.Equal(player.Loop, settings["isLoopPlay"]);
            Assert.Equal(player.Random, settings["isRandomPlay"]);
            Assert.Equal("fr", settings["culture"]);
            // Clicking both buttons again restores the starting state for later tests.
            Gui.Find<Button>(workbench, "LoopButton").PerformClick();
            Gui.Find<Button>(workbench, "RandomButton").PerformClick();
        }
    }
}
