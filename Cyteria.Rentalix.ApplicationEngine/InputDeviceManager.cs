/*
 * Holds the microphone settings that are written to XML and drives a capture processor from them.
 * Load gives a manager with the constructor defaults when there is no file. Start passes DeviceId
 * and the format to the processor, then starts it. Start and Stop return early when the processor
 * is already in the wanted state, so repeated calls raise no events. IsActivated, IsRunning and
 * Output are marked XmlIgnore and are never saved.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using Cyteria.Rentalix.ApplicationEngine.Exceptions;
using Cyteria.Rentalix.StreamProcessors;
using Obvilia.Multimedia.Framework;

namespace Cyteria.Rentalix.ApplicationEngine
{
    /// <summary>
    /// The microphone: the chosen capture device and format, kept as XML, and the capture
    /// processor whose Output feeds the mix while it runs.
    /// </summary>
    public class InputDeviceManager : GeneralAudioManager
    {
        /// <summary>
        /// The field initializer runs before any constructor body, so the processor exists even if
        /// the constructor's Volume assignment reaches OnVolumeChanged.
        /// </summary>
        private readonly AudioDeviceInputBassStreamProcessor processor = new AudioDeviceInputBassStreamProcessor();

        public event EventHandler Started;
        public event EventHandler Stopped;
        public event EventHandler OnRunningStatusChanged;

        /// <summary>
        /// XmlSerializer runs this constructor before it reads the file, so any element missing
        /// from a saved file keeps these defaults: 2 channels, 16 bits, 44100 Hz and volume 80.
        /// </summary>
        public InputDeviceManager()
        {
            this.IsActivated = true;
            this.ChanelsNumber = 2;
            this.BitsPerSample = 16;
            this.SampleRate = 44100;
            this.Volume = 80;
        }

        public int DeviceId { get; set; }

        public int ChanelsNumber { get; set; }

        public int BitsPerSample { get; set; }

        public int SampleRate { get; set; }

        /// <summary>
        /// False while a phone call holds the microphone.
        /// </summary>
        [XmlIgnore]
        public bool IsActivated { get; set; }

        [XmlIgnore]
        public bool IsRunning
        {
            get { return this.processor.Running; }
        }

        [XmlIgnore]
        public int Output
        {
            get { return this.processor.Output; }
        }

        /// <summary>
        /// A missing file gives a fresh manager; a file that cannot be read throws.
        /// </summary>
        public static InputDeviceManager Load(string file)
        {
            if (!File.Exists(file))
            {
                return new InputDeviceManager();
            }
            try
            {
                using (StreamReader reader = new StreamReader(file))
                {
                    // Any read or parse error, including a malformed file, is turned into
                    // LoadingInputDevicesConfigurationException, which drops the original
                    // exception.
                    return (InputDeviceManager)new XmlSerializer(typeof(InputDeviceManager)).Deserialize(reader);
                }
            }
            catch (Exception)
            {
                throw new LoadingInputDevicesConfigurationException();
            }
        }

        public void Save(string file)
        {
            using (TextWriter writer = new StreamWriter(file))
            {
                new XmlSerializer(typeof(InputDeviceManager)).Serialize(writer, this);
            }
        }

        public void Start()
        {
            if (this.IsRunning)
            {
                return;
            }
            this.processor.Init(this.DeviceId, new AudioFrameParameters(this.ChanelsNumber, this.BitsPerSample, this.SampleRate, 0));
            this.processor.StartDiffusion();
            // Running is read again after StartDiffusion, so Started and OnRunningStatusChanged
            // are raised only if the processor actually reports running.
            if (this.IsRunning)
            {
                Raise(this.Started);
                Raise(this.OnRunningStatusChanged);
            }
        }

        public void Stop()
        {
            if (!this.IsRunning)
            {
                return;
            }
            this.processor.StopDiffusion();
            Raise(this.Stopped);
            Raise(this.OnRunningStatusChanged);
        }

        /// <summary>
        /// On a device that is not running, Stop returns early, so this raises no events.
        /// </summary>
        public override void Dispose()
        {
            this.Stop();
        }

        protected override void OnVolumeChanged()
        {
            this.processor.Volume = this.Volume;
        }

        private void Raise(EventHandler handler)
        {
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
    }
}
