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
            RentalixApplication.Instance.PlayListManager.LoadPlayList(new PlayList());
            AcceuilUserControl home = Gui.Page<AcceuilUserControl>(workbench);
            Assert.Empty(Rows(home));
            DataObject files = new DataObject(DataFormats.FileDrop, new[] { Audio.Tone(8, 440, "un"), Audio.Tone(9, 660, "deux") });
            Gui.Call(home, "AcceuilUserControl_DragDrop", home, new DragEventArgs(files, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
            TrackDetailsPanelUserControl[] rows = Rows(home);
            Assert.Equal(2, rows.Length);
            TrackDetailsPanelUserControl second = rows.Single(r => Gui.Find<Label>(r, "TitleLabelLabel").Text == "deux");
            Assert.Equal("00:00:09", Gui.Find<Label>(second, "DurationLabel").Text);

            UiControlsTests.Raise(second, "OnClick", EventArgs.Empty);
            Assert.Equal(Color.Pink, second.BackColor);
            UiControlsTests.Raise(second, "OnDoubleClick", EventArgs.Empty);
            Assert.True(Gui.PumpUntil(() => Gui.Find<Label>(workbench, "SpentValueLabel").Text == "00:00:01"));
            Assert.Equal("00:00:08", Gui.Find<Label>(workbench, "RemainingValueLabel").Text);
            Assert.Equal("deux", Gui.Find<Label>(workbench, "FileNameLabel").Text);
            Assert.Equal(Color.FromArgb(139, 196, 232), second.BackColor);
            RentalixApplication.Instance.PlayListManager.StopTrack();
        }

        [Fact]
        public void ConfiguredCartPlaysCountsDownAndStops()
        {
            Workbench workbench = Gui.Open();
            RentalixApplication.Instance.JingleManager.JinglList[0] = new JingleInfo(Audio.Tone(2, 880, "pub"), "Pub");
            JingleButton cart = Gui.Find<JingleButton>(workbench, "jingleButton1");
            Button main = Gui.Find<Button>(cart, "MainButton");
            main.PerformClick();
            Assert.True(Gui.PumpUntil(() => main.Text == "Pub\n00:00:01"));
            Assert.NotEqual(cart.BackColor, main.BackColor);
            Assert.True(Gui.PumpUntil(() => main.Text == "Pub"));
            Assert.Equal(cart.BackColor, main.BackColor);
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
            Gui.Find<Button>(keypad, "button1").PerformClick();
            Gui.SipPeer.Client.ReceiveTimeout = 5000;
            IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
            string invite = Encoding.UTF8.GetString(Gui.SipPeer.Receive(ref from));
            Assert.StartsWith("INVITE sip:42@127.0.0.1:" + Gui.SipPeerPort, invite);
            Assert.False(Gui.Find<Panel>(keypad, "KeyBoardPanel").Visible);
            RentalixApplication.Instance.Phone.EndCall();
            Assert.True(Gui.PumpUntil(() => Gui.Find<Panel>(keypad, "KeyBoardPanel").Visible));
        }
    }
}
