/*
 * Builds one shared application object that, on first access, loads each subsystem from its saved
 * file: connections, broadcast diffusion, phone, playlists, jingles and audio input. It then
 * creates the file player and subscribes to the events of the player and the other managers. Those
 * handlers attach player channels and the input device to the diffusion manager when output starts
 * and detach them when it ends, pause the input device during a phone call, and swap the player
 * volume while input runs. Dispose writes each loaded manager back to its file, and static helpers
 * prepare the folder, audio system and phone file without the instance.
 */
using System;
using System.IO;
using Obvilia.Multimedia.Framework.Audio;
using log4net;
using Cyteria.Rentalix.ApplicationEngine.Exceptions;
using Cyteria.Rentalix.ApplicationEngine.Properties;
using Cyteria.Rentalix.StreamProcessors;
using System.Xml.Serialization;

namespace Cyteria.Rentalix.ApplicationEngine
{
    public class RentalixApplication : IDisposable
    {
        /// <summary>
        /// Local application-data folder joined to a fixed subfolder path with a forward slash;
        /// InitializeVetaliveApplication creates it and ReinitFolder deletes it.
        /// </summary>
        internal static readonly string ApplicationFolderPAth = string.Format("{0}/{1}", Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Cyteria/BC46FC08-A3F2-4624-87EB-748040E6A68F");
        private static readonly ILog log = LogManager.GetLogger(typeof(RentalixApplication));
        /// <summary>
        /// Lazily built singleton, guarded by syncRoot in Instance.
        /// </summary>
        private static RentalixApplication instance;
        private static readonly object syncRoot = new Object();

        /// <summary>
        /// Set when a call starts: true only if the input device was running then, so
        /// phone_CallEnded restarts and reattaches it only in that case.
        /// </summary>
        private bool microStatewhilePhoneChanging;
        /// <summary>
        /// Player volume captured when the input device starts and restored when it stops.
        /// </summary>
        private int savedPlayerVolume;


        /// <summary>
        /// Private, so only Instance builds it. The saved connections are loaded first because the
        /// diffusion and phone steps take configuration objects from them. Exceptions from that
        /// load and from the playlist, jingle and input steps propagate and abort construction,
        /// while most diffusion and phone errors are only logged.
        /// </summary>
        private RentalixApplication()
        {
            //------------------------------------------------------------------
            //  Chargement des connexions sauvegardées si le fichier existe
            //------------------------------------------------------------------

            ConnexionManager connectionManager = ConnexionManager.Load(ApplicationPaths.connexionFilePath);

            try
            {
                //------------------------------------------------------------------
                //  Chargement du gestionnaire serveur de diffusion
                //------------------------------------------------------------------

                this.ServerDiffusionManager = DiffusionManager.Load(ApplicationPaths.diffusionFilePath);

                // Defaults used when the diffusion file has no server configuration: empty strings
                // and a bitrate of 128.
                string stationName = "";
                string url = "";
                string genre = "";
                int bitrate = 128;

                // The four values are read before the configuration object is replaced below, so
                // the diffusion file keeps control over them.
                if (this.ServerDiffusionManager != null && this.ServerDiffusionManager.DiffusionServerConfiguration != null)
                {
                    stationName = this.ServerDiffusionManager.DiffusionServerConfiguration.StationName;
                    url = this.ServerDiffusionManager.DiffusionServerConfiguration.Url;
                    genre = this.ServerDiffusionManager.DiffusionServerConfiguration.Genre;
                    bitrate = this.ServerDiffusionManager.DiffusionServerConfiguration.BitRate;
                }
                
                //------------------------------------------------------------------
                //  On remet à jour les configurations si on a des connexions sauvegardées.
                //------------------------------------------------------------------
                if (connectionManager.ServerConfiguration.DiffusionServer != null)
                {
                    // The saved connection's server object replaces the diffusion one, and the
                    // four captured values are then written onto it; a diffusion file with bitrate
                    // 192 keeps 192. If ServerDiffusionManager is null here, the exception falls
                    // into the general catch and is only logged.
                    this.ServerDiffusionManager.DiffusionServerConfiguration = connectionManager.ServerConfiguration.DiffusionServer;
                    this.ServerDiffusionManager.DiffusionServerConfiguration.StationName = stationName;
                    this.ServerDiffusionManager.DiffusionServerConfiguration.Url = url;
                    this.ServerDiffusionManager.DiffusionServerConfiguration.Genre = genre;
                    this.ServerDiffusionManager.DiffusionServerConfiguration.BitRate = bitrate;
                }                

            }
            catch (LoadingDiffusionConfigurationException loadingEx)
            {
                // This error is fatal: it is rethrown as a plain Exception that carries only the
                // message, so Instance keeps its field null and the next access retries. Other
                // exceptions are only logged and construction continues.
                log.Fatal("Erreur de chargement du manager de diffusion", loadingEx);
                throw new Exception(loadingEx.Message);
            }
            catch (Exception ex)
            {
                log.Fatal("Erreur de chargement du manager de diffusion", ex);
            }
            //------- Fin Chargement du gestionnaire serveur de diffusion ----
            //------------------------------------------------------------------


            //------------------------------------------------------------------
            //  demarrage du gestionnaire serveur de diffusion
            //------------------------------------------------------------------

            try
            {
                // An invalid server or encoder configuration is logged and startup goes on; other
                // exception types from Init propagate and abort construction.
                this.ServerDiffusionManager.Init();
            }
            catch (DiffusionServerConfigurationException diffusionServerConfigException)
            {
                log.Error("Configuration du serveur de diffusion n'est pas valide", diffusionServerConfigException);
            }
            catch (EncoderConfigurationException encoderConfigException)
            {
                log.Error("Configuration de l'encodeur de diffusion n'est pas valide", encoderConfigException);
            }            
            //------- fin démarrage du gestionnaire serveur de diffusion -----
            //------------------------------------------------------------------


            //------------------------------------------------------------------
            //  chargement du gestionnaire de téléphone
            //------------------------------------------------------------------
            try
            {
                this.Phone = PhoneManager.Load(ApplicationPaths.phoneFilePath);

                // The port comes from the phone file, or 0 when that file has no configuration,
                // and the rest of the configuration comes from the saved connections; a phone-file
                // port of 4000 ends up on the connection's configuration.
                int port = 0;
                if (this.Phone.Configuration != null)
                {
                    port = this.Phone.Configuration.Port;
                }

                this.Phone.Configuration = connectionManager.ServerConfiguration.PhoneConfiguration;
                this.Phone.Configuration.Port = port;

                this.Phone.Init();

                // Handlers are attached only after Init succeeds; if anything earlier in this
                // block throws, the error is logged, the phone events stay unsubscribed, and Phone
                // may already be set.
                this.Phone.CallActivating += new EventHandler(phone_CallActivating);
                this.Phone.CallEnded += new EventHandler(phone_CallEnded);

            }           
            catch (Exception ex)
            {
                log.Error("Erreur de chargement du manager de téléphone", ex);
            }
            //-------- fin chargement du gestionnaire de téléphone -----------
            //----------------------------------------------------------------


            //------------------------------------------------------------------
            //  Chargement des playlists
            //------------------------------------------------------------------
            try
            {
                this.ListPlayListManager = ListPlayListManager.Load(ApplicationEngine.ApplicationPaths.listsFilePath);
            }
            catch (LoadingListPlayListException ex)
            {
                // Playlist, jingle and input-device load errors are logged and rethrown, ending
                // construction; exception types not caught here propagate as well.
                log.Fatal("Erreur de Chargement du manager des Playlist ", ex);
                throw ex;
            }
            //------- Fin Chargement des playlists -------------------------
            //--------------------------------------------------------------


            //----------------------------------------------------------
            //  Chargement du gestionnaire des jingles
            //----------------------------------------------------------
            try
            {
                this.JingleManager = JinglesManager.Load(ApplicationPaths.jinglesFilePath);
            }
            catch (LoadingListJingleException ex)
            {
                log.Error("Erreur de Chargement du manager des jingles ", ex);
                throw ex;
            }
            //-------- Fin Chargement du gestionnaire des jingles ---------
            //-------------------------------------------------------------


            //------------------------------------------------------------------
            //  Chargement du gestionnaire d'entrée audio
            //------------------------------------------------------------------
            try
            {
                this.InputDeviceManager = InputDeviceManager.Load(ApplicationEngine.ApplicationPaths.inputDevicesConfigurationFilePath1);
                // Started and Stopped drive the player-volume swap in the handlers below.
                this.InputDeviceManager.Started += new EventHandler(InputDeviceManager_Started);
                this.InputDeviceManager.Stopped +=new EventHandler(InputDeviceManager_Stopped);
            }
            catch (LoadingInputDevicesConfigurationException loadingEx)
            {
                log.Fatal("Erreur de Chargement du manager de l'entrée audio", loadingEx);
                throw loadingEx;
            }
            //-------- Fin chargement du gestionnaire d'entrée audio -----------
            //-------------------------------------------------------------------

            PlayListManager = new AudioFilePlayManager();
            // The file player is built unconditionally, after the diffusion manager its handlers
            // use; its channel events feed the attach and detach handlers further down.
            PlayListManager.TrackEnded +=
               new EventHandler<TrackEndEneventArgs>(playListManager_TrackEnded);
            PlayListManager.OutputChanged +=
                new EventHandler<TrackEventArgs>(playListManager_OutputChanged);

            PlayListManager.JingleOutputChanged +=
               new EventHandler<TrackEventArgs>(playListManager_JingleOutputChanged);

            PlayListManager.JingleFinished +=
           new EventHandler<TrackEventArgs>(playListManager_JingleFinished);

            PlayListManager.AudioTrackPlaying +=
               new EventHandler<TrackEventArgs>(playListManager_AudioTrackPlaying);


        }

        /// <summary>
        /// Restores the volume saved when the input device started.
        /// </summary>
        private void InputDeviceManager_Stopped(object sender, EventArgs e)
        {
            PlayListManager.Volume = savedPlayerVolume;
        }

        /// <summary>
        /// Saves the player's current volume and applies the stored PlayerVolume setting; with the
        /// player at 80 and the setting at 30, the volume stays 30 until Stopped restores 80.
        /// </summary>
        private void InputDeviceManager_Started(object sender, EventArgs e)
        {
            savedPlayerVolume = PlayListManager.Volume;
            PlayListManager.Volume = Settings.Default.PlayerVolume;
        }

        /// <summary>
        /// Double-checked locking: the outer test skips the lock once the instance is built, and
        /// the inner test stops a second thread that also saw null from building another. If the
        /// constructor throws, the field stays null.
        /// </summary>
        public static RentalixApplication Instance
        {
            get
            {
                if (instance == null)
                {
                    lock (syncRoot)
                    {
                        if (instance == null)
                            instance = new RentalixApplication();
                    }
                }

                return instance;
            }
        }

        /// <summary>
        /// Reads and writes the persisted setting, not the live player volume. Values are clamped
        /// to 0–100 and saved at once, so 150 becomes 100 and -5 becomes 0. In this class the
        /// setting reaches the player only when the input device starts.
        /// </summary>
        public int PlayerVolume
        {
            get
            {
                return Settings.Default.PlayerVolume;
            }

            set
            {
                if (value > 100)
                {
                    value = 100;
                }

                if (value < 0)
                {
                    value = 0;
                }

                Settings.Default.PlayerVolume = value;
                Settings.Default.Save();
            }
        }

        public ListPlayListManager ListPlayListManager { get;  private set; }

        public PhoneManager Phone { get; private set; }

        public InputDeviceManager InputDeviceManager { get; private set; }

        public OutputDeviceManager OutputDeviceManager { get; private set; }

        public DiffusionManager ServerDiffusionManager { get; private set; }

        public AudioFilePlayManager PlayListManager { get; private set; }

        public DiffusionStatusEnum DiffusionStatus
        {
            get;
            set;
        }

        public JinglesManager JingleManager
        {
            get;
            private set;
        }

        /// <summary>
        /// Static: passes the playlist file path and deleteOldFile to ListPlayListManager.Init, so
        /// it works without the instance.
        /// </summary>
        public static void InitPlayLisManager(bool deleteOldFile)
        {
            ListPlayListManager.Init(ApplicationEngine.ApplicationPaths.listsFilePath, deleteOldFile);
        }

        /// <summary>
        /// Readiness depends only on the diffusion file, which DiffusionManager.IsManagerReady
        /// checks without building the instance.
        /// </summary>
        public static bool IsReady()
        {
            bool isReady = false;

            isReady = DiffusionManager.IsManagerReady(ApplicationPaths.diffusionFilePath);
            
            return isReady;
        }

        /// <summary>
        /// Initialises the audio system, creates the application folder when it is missing
        /// (CreateDirectory also makes any missing parent folders), and then initialises the phone
        /// file.
        /// </summary>
        public static void InitializeVetaliveApplication()
        {
            RentalixAudioSystem.Init();

            if (!Directory.Exists(ApplicationFolderPAth))
            {
                Directory.CreateDirectory(ApplicationFolderPAth);
            }

            PhoneManager.Initialize(ApplicationPaths.phoneFilePath);
        }

        /// <summary>
        /// Each non-null manager is saved to its file and then disposed, in the order output,
        /// diffusion, input, playlists, jingles, phone; the jingle and phone managers are saved but
        /// not disposed.
        /// </summary>
        public void Dispose()
        {
            if (OutputDeviceManager != null)
            {
                this.OutputDeviceManager.Save(ApplicationPaths.outputDevicesConfigurationFilePath);
                this.OutputDeviceManager.Dispose();
            }

            if (ServerDiffusionManager != null)
            {
                ServerDiffusionManager.Save(ApplicationPaths.diffusionFilePath);
                ServerDiffusionManager.Dispose();
            }

            if (InputDeviceManager != null)
            {
                InputDeviceManager.Save(ApplicationPaths.inputDevicesConfigurationFilePath1);
                InputDeviceManager.Dispose();
            }

            if (ListPlayListManager != null)
            {
                ListPlayListManager.Save(ApplicationPaths.listsFilePath);
                ListPlayListManager.Dispose();
            }

            if (JingleManager != null)
            {
                JingleManager.Save(ApplicationPaths.jinglesFilePath);
            }

            if (Phone != null)
            {
                Phone.Save(ApplicationPaths.phoneFilePath);
            }
        }

        public void StartServerDiffusion()
        {
            ServerDiffusionManager.StartDiffusion();
        }
        public void StopServerDiffusion()
        {
            ServerDiffusionManager.StopDiffusion();
        }

        /// <summary>
        /// Starts the device and then attaches its output to diffusion as a recording input; the
        /// result is IsRunning, read after both calls.
        /// </summary>
        public bool StartInputDevice()
        {
            bool started = false;

            this.InputDeviceManager.Start();
            ServerDiffusionManager.AttachRecordInput(this.InputDeviceManager.Output);
            started = InputDeviceManager.IsRunning;

            return started;
        }

        /// <summary>
        /// Reverse order of StartInputDevice: detaches the output from diffusion before stopping
        /// the device, and always returns true.
        /// </summary>
        public bool StopInputDevice()
        {
            bool stopped = true;

            ServerDiffusionManager.DetachInput(this.InputDeviceManager.Output);
            this.InputDeviceManager.Stop();

            return stopped;
        }

        /// <summary>
        /// Always returns true, whatever PlayTrack does.
        /// </summary>
        public bool StartAudioFilePlayer()
        {
            PlayListManager.PlayTrack();

            return true;
        }

        public void StopAudioFilePlayer()
        {
        }

        #region "phone device"
        /// <summary>
        /// Reactivates the input device, and restarts and reattaches it only if it was running when
        /// the call began.
        /// </summary>
        private void phone_CallEnded(object sender, EventArgs e)
        {
            InputDeviceManager.IsActivated = true;

            if (microStatewhilePhoneChanging)
            {
                InputDeviceManager.Start();
                ServerDiffusionManager.AttachRecordInput(InputDeviceManager.Output);
            }
        }

        /// <summary>
        /// If the input device is running, records that, detaches it from diffusion and stops it;
        /// otherwise records false. Either way the device stays deactivated until phone_CallEnded.
        /// </summary>
        private void phone_CallActivating(object sender, EventArgs e)
        {
            if (InputDeviceManager.IsRunning)
            {
                microStatewhilePhoneChanging = true;

                ServerDiffusionManager.DetachInput(InputDeviceManager.Output);

                InputDeviceManager.Stop();
            }

            else
            {
                microStatewhilePhoneChanging = false;

            }
            InputDeviceManager.IsActivated = false;
        }
        #endregion

        #region "PlayList Manager"
        /// <summary>
        /// The broadcast title is "Artist - FileName" when the artist has a non-empty name and just
        /// the file name otherwise; artist A and file B give "A - B".
        /// </summary>
        private void playListManager_AudioTrackPlaying(object sender, TrackEventArgs e)
        {
            if (e.FileInfo.Artist != null && !string.IsNullOrEmpty(e.FileInfo.Artist.Name))
            {
                ServerDiffusionManager.SetDiffusionTitle(string.Format("{0} - {1}", e.FileInfo.Artist.Name,  e.FileInfo.FileName));
                return;
            }
            ServerDiffusionManager.SetDiffusionTitle(e.FileInfo.FileName);
        }

        /// <summary>
        /// The four player handlers work in pairs: OutputChanged and JingleOutputChanged attach the
        /// event's channel to diffusion, while TrackEnded and JingleFinished detach it.
        /// </summary>
        private void playListManager_JingleFinished(object sender, TrackEventArgs e)
        {
            ServerDiffusionManager.DetachInput(e.Chanel);
        }

        private void playListManager_JingleOutputChanged(object sender, TrackEventArgs e)
        {
            ServerDiffusionManager.AttachInput(e.Chanel);
        }

        private void playListManager_TrackEnded(object sender, TrackEndEneventArgs e)
        {
            ServerDiffusionManager.DetachInput(e.Chanel);
        }

        private void playListManager_OutputChanged(object sender, TrackEventArgs e)
        {
            ServerDiffusionManager.AttachInput(e.Chanel);
        }
        #endregion

        /// <summary>
        /// Deletes the application folder and everything in it; Directory.Delete throws if the
        /// folder does not exist.
        /// </summary>
        public void ReinitFolder()
        {
            Directory.Delete(ApplicationFolderPAth, true);
        }
    }
}
