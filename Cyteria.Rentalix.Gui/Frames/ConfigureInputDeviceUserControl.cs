/*
 * Shows the capture device and audio format held by the InputDeviceManager and lets the user
 * change them. The constructor asks a BassInputAudioDeviceUtility for the input devices and keeps
 * each device id in deviceIds at the same index as its name in DeviceComboBox. It then fills the
 * channel, bit and rate lists through Fill, preselecting the manager's current values. Save copies
 * the choices into the manager, writes its file and goes home, while Back leaves without changes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Cyteria.Rentalix.ApplicationEngine;
using Cyteria.Rentalix.StreamProcessors;
using Obvilia.Multimedia.Framework;

namespace Cyteria.Rentalix.Gui.Frames
{
    /// <summary>
    /// Input device page: the capture device and its format, kept by the manager.
    /// </summary>
    public partial class ConfigureInputDeviceUserControl : UserControl
    {
        private readonly InputDeviceManager manager;
        /// <summary>
        /// Device ids in the same order as the names in DeviceComboBox, so a selected index maps
        /// straight back to an id.
        /// </summary>
        private readonly List<int> deviceIds = new List<int>();

        public ConfigureInputDeviceUserControl(InputDeviceManager manager)
        {
            this.InitializeComponent();
            this.manager = manager;
            IInputAudioDeviceUtility utility = new BassInputAudioDeviceUtility();
            foreach (KeyValuePair<int, string> device in utility.GetAudioInputs())
            {
                this.deviceIds.Add(device.Key);
                this.DeviceComboBox.Items.Add(device.Value);
            }
            // IndexOf returns -1 when the stored id is no longer listed, and Math.Max turns that
            // into 0. For example, a missing id 7 selects the first device.
            this.DeviceComboBox.SelectedIndex = Math.Max(0, this.deviceIds.IndexOf(manager.DeviceId));
            Fill(this.ChannelsComboBox, utility.GetAvailableChannelsNumber(), manager.ChanelsNumber);
            Fill(this.BitsComboBox, utility.GetAvailableBitsPerSample(), manager.BitsPerSample);
            Fill(this.RateComboBox, utility.GetAvailableSampleRate(), manager.SampleRate);
        }

        /// <summary>
        /// Adds each value as a boxed int, which SaveButton_Click casts back, and selects current,
        /// or the first entry when current is absent.
        /// </summary>
        private static void Fill(ComboBox box, List<int> values, int current)
        {
            foreach (int value in values)
            {
                box.Items.Add(value);
            }
            box.SelectedIndex = Math.Max(0, values.IndexOf(current));
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            // With no devices listed there is no index to map, so the manager keeps its DeviceId.
            if (this.deviceIds.Count > 0)
            {
                this.manager.DeviceId = this.deviceIds[this.DeviceComboBox.SelectedIndex];
            }
            this.manager.ChanelsNumber = (int)this.ChannelsComboBox.SelectedItem;
            this.manager.BitsPerSample = (int)this.BitsComboBox.SelectedItem;
            this.manager.SampleRate = (int)this.RateComboBox.SelectedItem;
            this.manager.Save(ApplicationPaths.inputDevicesConfigurationFilePath1);
            Workbench.Instance.NavigateToHomePage();
        }

        private void BackButton_Click(object sender, EventArgs e)
        {
            Workbench.Instance.NavigateToHomePage();
        }
    }
}
