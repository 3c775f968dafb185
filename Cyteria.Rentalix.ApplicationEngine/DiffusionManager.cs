using System;
using Obvilia.Multimedia.Framework;
using Cyteria.Rentalix.ApplicationEngine.Exceptions;
using Cyteria.Rentalix.EncoderConfiguration;
using Cyteria.Rentalix.ServerConfiguration;
using log4net;
using Cyteria.Rentalix.StreamProcessors;
using System.Xml.Serialization;
using System.IO;
using System.Threading;
using System.Net;

namespace Cyteria.Rentalix.ApplicationEngine
{
    /// <summary>
    /// This class cover the whole set of actions to manage the diffusion
    /// It's contain the encoder conig, the server config
    /// </summary>
    public sealed class DiffusionManager : GeneralAudioManager
    {
        #region Variables

        protected static readonly ILog log = LogManager.GetLogger(typeof(DiffusionManager));
        #region Events

        /// <summary>
        /// Notification of spectrogram
        /// </summary>
        public event OnSpectrogramCalculatedEventHandler NewSpectrogram;

        /// <summary>
        /// Notification of decibel audio level
        /// </summary>
        public event AudioLevelDecibelCalculationEventHandler AudioLevelCalculated;

        /// <summary>
        /// Notifing enable property 
        /// </summary>
        public event EventHandler EnableChanged;

        /// <summary>
        /// Event to notify connection changed
        /// </summary>
        public event EventHandler<DiffusionServerConnectionArgs> ConnetionChanged;

        /// <summary>
        /// Event to notify login changed
        /// </summary>
        public event EventHandler<DiffusionServerLoginArgs> LoginChanged;

        /// <summary>
        /// Event to notify running chnaged 
        /// </summary>
        public event EventHandler<DiffusionServerRunningArgs> RunningChanged;
        #endregion

        private ServerAudioStreamProcessor serverProcessor;
        private AudioEncoderStreamProcessor encoderProcessor;
        private MixerAudioStreamProcessor mixerProcessor;
        private SpectrogramProcessor spectrogrameProcessor;
        private AudioDeviceOutputBassStreamProcessor outputProcessor;
        private OutputFileStreamProcessor recorderProcessor;
        private bool isConnected;
        private bool isRunning;


        private bool initialised = false;
        private bool isRecording;
        #endregion

        #region Properties
        /// <summary>
        /// Indicates if the playback is muted
        /// </summary>
        [XmlIgnore]
        public bool Ismute { private set; get; }

        private DiffusionManager()
        {
        }

        [XmlIgnore]
        public bool Connected
        {
            get { return isConnected; }
            private set {

                if (value != isConnected)
                {
                    isConnected = value;
                    if (this.ConnetionChanged != null)
                    {
                        ConnetionChanged(this, new DiffusionServerConnectionArgs(value, DateTime.Now));
                    }
                }
            }
        }

        /// <summary>
        /// Geter setter to indicate if the application is listening or not 
        /// </summary>
        [XmlIgnore]
        public bool Running
        {
            get
            {
                return isRunning;
            }
            private set
            {
                if (isRunning != value)
                {
                    isRunning = value;

                    if (this.RunningChanged != null)
                    {
                        RunningChanged(this, new DiffusionServerRunningArgs(value, DateTime.Now));
                    }
                }
            }
        }

        public bool IsRecording { get { return isRecording; } }

        /// <summary>
        /// Get and set if the dispatcher is valid are not for stream
        /// </summary>
        public bool Initialised
        {
            get { return initialised; }
            set { initialised = value; }
        }

        public AudioEncoderConfiguration EncoderConfiguration
        {
            get;
            set;
        }

        public DiffusionServerConfiguration DiffusionServerConfiguration
        {
            get;
            set;
        }

        [XmlIgnore]
        public LogginStatusEnum LogginStatus
        {
            get;
            private set;
        }
        #endregion

        #region Audio Stream Manager Methods

        #region Loading and saving to xml files
        public static DiffusionManager Load(string file)
        {
            DiffusionManager dm = null;
            // A missing file is not an error: it yields an empty manager with both configurations
            // null, which Init rejects.
            if (!File.Exists(file))
            {
                dm = new DiffusionManager();
                return dm;
            }
            try
            {
                // Every concrete encoder and server configuration type must be listed here, or the
                // serializer cannot read an XML file holding that derived type; Save uses the same
                // list.
                Type[] extraTypes = { typeof(AACEncoderConfiguration), typeof(LameEncoderConfiguration), typeof(OGGEncoderConfiguration), typeof(IceCast2Configuration), typeof(ShoutCastConfiguration), typeof(ShoutCast2Configuration), typeof(PhoneConfiguration) };
                XmlSerializer serializer = new XmlSerializer(typeof(DiffusionManager), extraTypes);
                using (StreamReader stream = new StreamReader(file))
                {
                    dm = (DiffusionManager)serializer.Deserialize(stream);
                }
            }
            catch (Exception e)
            {
                log.Error("Loading Diffusion Manager error", e);
                dm = new DiffusionManager();
            }


            return dm;
        }

        public void Save(string file)
        {
            // Must match the type list in Load, so a saved file can be read back.
            Type[] extraTypes = { typeof(AACEncoderConfiguration), typeof(LameEncoderConfiguration), typeof(OGGEncoderConfiguration), typeof(IceCast2Configuration), typeof(ShoutCastConfiguration), typeof(ShoutCast2Configuration), typeof(PhoneConfiguration) };
            XmlSerializer serializer = new XmlSerializer(typeof(DiffusionManager), extraTypes);

            File.Delete(file);
            using (TextWriter textWriter = new StreamWriter(file))
            {
                serializer.Serialize(textWriter, this);
            }
        }

        public static void Initialize(string file)
        {
        }

        /// <summary>
        /// This methode indicates if the serverManager is ready to start
        /// </summary>
        /// <param name="file"></param>
        /// <returns></returns>
        public static bool IsManagerReady(string file)
        {
            if (!File.Exists(file))
            {
                return false;
            }

            DiffusionManager Dispatcher = null;
            try
            {
                Dispatcher = Load(file);
            }
            catch (Exception)
            {
                return false;
            }


            if (Dispatcher == null)
            {
                return false;
            }

            if (Dispatcher.DiffusionServerConfiguration == null)
            {
                return false;
            }

            if (Dispatcher.EncoderConfiguration == null)
            {
                return false;
            }

            return true;
        }
        #endregion

        /// <summary>
        /// Disconnects on the calling thread, so the server processor is disposed only after the
        /// disconnect; a running recording is stopped and the processors are released.
        /// </summary>
        public override void Dispose()
        {
            Stop();
            ServerDiscConnect();
            if (this.serverProcessor != null)
            {
                this.serverProcessor.Dispose();
            }
            if (this.mixerProcessor != null)
            {
                this.recorderProcessor.StopRecord();
                this.recorderProcessor.Dispose();
                this.outputProcessor.Dispose();
                this.spectrogrameProcessor.Dispose();
                this.mixerProcessor.Dispose();
            }
        }

        /// <summary>
        /// This methode initialises the disptacher with the mixer, the encoder and the server processors
        /// </summary>
        public void Init()
        {
            // Cleared first so that a failed re-initialisation leaves the manager marked unusable.
            this.initialised = false;

            // A second Init replaces the processors: the running ones are stopped first.
            if (mixerProcessor != null)
            {
                mixerProcessor.Dispose();
                spectrogrameProcessor.Dispose();
            }

            // We intialise the mixer 
            mixerProcessor = new MixerAudioStreamProcessor();
            // New spetrogram base spectrogram
            spectrogrameProcessor = new SpectrogramProcessor();

            // Init recorder
            recorderProcessor = new OutputFileStreamProcessor();

            // Init the monitor output
            this.outputProcessor = new AudioDeviceOutputBassStreamProcessor();

            // We attach to the output devices the processor
            if (spectrogrameProcessor != null)
            {
                spectrogrameProcessor.AttachInput(mixerProcessor.Output);
            }

            if (outputProcessor != null)
            {
                outputProcessor.AttachInput(mixerProcessor.Output);
            }

            if (recorderProcessor != null)
            {
                recorderProcessor.AttachInput(mixerProcessor.Output);
            }



            //// Check exceptions
            if (DiffusionServerConfiguration == null)
            {
                throw new DiffusionServerConfigurationException();
            }

            // The default chosen here is replaced by GeEncoderConfiguration below, so the encoder
            // always ends up as LAME at the server's bit rate.
            if (this.EncoderConfiguration == null)
            {
                this.EncoderConfiguration = new LameEncoderConfiguration();
                this.EncoderConfiguration.BitRate = 128;

            }

            if (DiffusionServerConfiguration != null && this.EncoderConfiguration != null)
            {
                // Overwrites any loaded encoder configuration.
                GeEncoderConfiguration();
                try
                {

                    this.encoderProcessor = AudioEncoderStreamProcessorFactory.GetEncoder(this.EncoderConfiguration);
                }
                catch (Exception ex)
                {
                    log.Error("Erreur lors du chargement de la configuration de l'encodeur", ex);
                    // The original exception is logged but not chained into this one.
                    throw new EncoderConfigurationException();
                }

                this.encoderProcessor.AttachInput(mixerProcessor.Output);

                try
                {
                    this.serverProcessor = ServerAudioStreamProcessorFactory.GetServer(DiffusionServerConfiguration);
                }
                catch (Exception ex)
                {
                    log.Error("Erreur lors du chargement de la configuration du serveur", ex);
                    throw new DiffusionServerConfigurationException();
                }

                this.initialised = true;

                // The handler is attached to this Init's new spectrogram processor.
                this.spectrogrameProcessor.OnFFTCalculated += new OnFFTCalculatedEventHandler(spectrogrameProcessor_OnFFTCalculated);
                // Copies the mixer's initial volume into the base class; OnVolumeChanged then
                // writes it back to the mixer.
                this.Volume = mixerProcessor.Volume;

                this.mixerProcessor.Start();
                this.spectrogrameProcessor.Start();
            }
        }

        protected override void OnVolumeChanged()
        {
            if (mixerProcessor != null)
            {
                this.mixerProcessor.Volume = Volume;
            }
        }

        /// <summary>
        /// This methide start the diffusion 
        /// It gonna connect to the server if the dispatche is well initialized
        /// </summary>
        public void StartDiffusion()
        {
            
            
            // A failure on the connect thread is logged; uncaught, it would end the program.
            ThreadStart ts = new ThreadStart(delegate
            {
                try
                {
                    ServerConnect();
                }
                catch (Exception ex)
                {
                    log.Error(ex);
                }
            });
            Thread t = new Thread(ts);
            t.Start();
        }


        /// <summary>
        /// Also asynchronous: the disconnect and the Running/Connected reset happen later, on
        /// another thread.
        /// </summary>
        public void StopDiffusion()
        {
            ThreadStart ts = new ThreadStart(ServerDiscConnect);
            Thread t = new Thread(ts);
            t.Start();
        }


        void ServerDiscConnect()
        {
            if (encoderProcessor != null)
            {
                // Setting the encoder input to 0 cuts it off from the mix before the server
                // connection is closed.
                this.encoderProcessor.Input = 0;
            }
            if (this.serverProcessor != null)
            {
                serverProcessor.Disconnect();
            }
            Stop();
        }


        /// <summary>
        /// This methode starts the diffusion
        /// </summary>
        void ServerConnect()
        {
            if (this.serverProcessor == null)
            {
                log.Fatal("Le prcesseur de diffusion n'est pas valide");
                throw new ArgumentNullException("Le prcesseur de diffusion n'est pas valide");
            }

            if (!Initialised)
            {
                log.Fatal("Le prcesseur de diffusion n'est pas valide");
                throw new Exception("Le manager de diffusion n'est pas initialisé");
            }

            //Start the diffusion if there is a connection to a server

            if (this.serverProcessor != null && Initialised)
            {
                this.encoderProcessor.AttachInput(mixerProcessor.Output);
                this.serverProcessor.AttachEncoder(this.encoderProcessor);
                // Must come before Connect. Its failures are only logged, so a connection attempt
                // is made anyway.
                StopDistantDifusion();

                // The setter raises ConnetionChanged only when the value actually changes.
                Connected = this.serverProcessor.Connect();
                if (Connected)
                {
                    Start();
                 
                }
                else
                {
                    log.Error("Diffusion Server Connexion failed!!!");
                }
            }
        }


        /// <summary>
        /// Sends a GET to the configured kick URL with the stored connexion user name and password
        /// as query parameters. The response is closed unread, which frees its connection.
        /// </summary>
        void StopDistantDifusion()
        {
            #region Stop Distant Diffusion

            try
            {
                WebClient webc = new WebClient();

                webc.Headers.Add("user-agent", "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.2; .NET CLR 1.0.3705;)");

                ConnexionManager connexionManager = ConnexionManager.Load(ApplicationPaths.connexionFilePath);
                // The format string assumes the configured URL already contains a query string,
                // since parameters are appended with '&'.
                string szUrlAddress = string.Format("{0}&{1}={2}&{3}={4}", Properties.Settings.Default.CyteRiaKickUrl, Properties.Settings.Default.CyteRiaConnexionUserParameterName, Uri.EscapeDataString(connexionManager.UserName ?? ""), Properties.Settings.Default.CyteRiaConnexionPasswordParameterName   , Uri.EscapeDataString(connexionManager.Password ?? ""));
                if (!string.IsNullOrEmpty(szUrlAddress))
                {
                    Uri address = new Uri(szUrlAddress);
                    webc.OpenRead(address).Close();
                }
                webc.Dispose();

            }
            catch (Exception ex)
            {
                log.Error(ex);
            }

            #endregion
        }

        /// <summary>
        /// The encoder bit rate follows the server configuration, e.g. a server at 64 gives a 64
        /// kbps LAME encoder.
        /// </summary>
        void GeEncoderConfiguration()
        {
            this.EncoderConfiguration = new LameEncoderConfiguration();
            this.EncoderConfiguration.BitRate = DiffusionServerConfiguration.BitRate;
        }

        /// <summary>
        /// This event indicate that the spectrogram has been calculabted
        /// </summary>
        /// <param name="fft"></param>
        void spectrogrameProcessor_OnFFTCalculated(float[] fft)
        {
            if (NewSpectrogram != null)
            {
                NewSpectrogram(fft);
            }
        }

        /// <summary>
        /// Attach an input to the mixer
        /// </summary>
        /// <param name="input">input number</param>
        internal void AttachInput(int input)
        {
            if (this.initialised)
            {
                this.mixerProcessor.AttachInput(input);
            }
        }


        /// <summary>
        /// Attach an input to the mixer
        /// </summary>
        /// <param name="input">input number</param>
        internal void AttachPhoneInput(int input)
        {
            if (this.initialised)
            {
                this.mixerProcessor.AttachPhoneInput(input);
            }
        }

        /// <summary>
        /// Unlike AttachInput, this has no Initialised guard; it throws before Init because
        /// mixerProcessor is null.
        /// </summary>
        internal void AttachRecordInput(int input)
        {
            this.mixerProcessor.AttachRecordInput(input);
        }

        /// <summary>
        /// Dettach an inpe
        /// </summary>
        /// <param name="input">input number</param>
        internal void DetachInput(int input)
        {
            this.mixerProcessor.DetachInput(input);
        }
        #endregion

        /// <summary>
        /// Methode for start the diffusion
        /// /// </summary>
        /// <returns></returns>
        bool Start()
        {
            // We start processor if any
            if (Initialised)
            {

                this.mixerProcessor.Start();
                this.spectrogrameProcessor.Start();
                this.encoderProcessor.Start();
                this.serverProcessor.Start();
                Running = true;
            }
            return Running;
        }

        /// <summary>
        /// This methode stop the diffusion 
        /// </summary>
        void Stop()
        {
            // We stop processor if any
            if (this.serverProcessor != null)
            {
                this.serverProcessor.Stop();
            }
            if (this.encoderProcessor != null)
            {
                this.encoderProcessor.Stop();
            }
            // Each setter fires its event only on an actual change.
            Running = false;
            Connected = false;
        }

        /// <summary>
        /// This method start the recorder for output file
        /// </summary>
        /// <returns></returns>
        public bool StartRecorder(string file)
        {
            bool isStarted = false;
            if (recorderProcessor != null)
            {
                isStarted = recorderProcessor.StartRecord(file);
            }
            // A failed start records false even if a recording was already running.
            isRecording = isStarted;
            return isStarted;
        }

        /// <summary>
        /// This method stops the recorder for output file
        /// </summary>
        /// <returns></returns>
        public bool StopRecorder()
        {
            bool isSuccess = false;
            if (recorderProcessor != null)
            {
                isSuccess = recorderProcessor.StopRecord();
            }
            // Only a failed stop of a running recording leaves the flag set.
            isRecording = isRecording && !isSuccess;
            return isSuccess;

        }




        /// <summary>
        /// This method update the diffusion title
        /// </summary>
        /// <param name="title"></param>
        public void SetDiffusionTitle(string title)
        {
            // No server processor before Init has made one: there is no broadcast to title.
            if (this.serverProcessor != null)
            {
                this.serverProcessor.SetDiffusionTitle(title);
            }
        }

        public void SetPlayBack(bool mute)
        {
            this.Ismute = mute;
            mixerProcessor.SetPlayBack(mute);
            
        }
    }



    /// <summary>
    /// EventArgument used to notify connexion
    /// </summary>
    public class DiffusionServerConnectionArgs : EventArgs
    {
        public DiffusionServerConnectionArgs(bool isConnected, DateTime time) : base() {
            IsConnected = isConnected;
            Time = time;
        }
        /// <summary>
        /// Connection Status
        /// </summary>
        public bool IsConnected { get; set; }

        /// <summary>
        /// Time of event
        /// </summary>
        public DateTime Time { get; set; }
    }

    /// <summary>
    /// EventArgument used to notify login
    /// </summary>
    public class DiffusionServerLoginArgs : EventArgs {
        public DiffusionServerLoginArgs(bool isLogged, DateTime time) : base(){
            IsLogged = isLogged;
            Time = time;
        }

        public bool IsLogged { get; set; }

        public DateTime Time { get; set; }
    }

    /// <summary>
    /// EventArgument used to notify running 
    /// </summary>
    public class DiffusionServerRunningArgs : EventArgs {
        public DiffusionServerRunningArgs(bool isLogged, DateTime time) : base() {
            IsRunning = isLogged;
            Time = time;
        }

        public bool IsRunning { get; set; }

        public DateTime Time { get; set; }
    }
}
