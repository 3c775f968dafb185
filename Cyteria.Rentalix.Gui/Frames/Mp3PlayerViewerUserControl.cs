/*
 * Runs the audio player strip: playback buttons, seek bar, elapsed and remaining times, a ten-bar
 * spectrum display, a clock, and toggles for the microphone, the broadcast server, recording,
 * mute, random and loop. The constructor connects to application-wide managers taken from
 * RentalixApplication.Instance. Init must be called next with the track player and the diffusion
 * manager, because most click and timer handlers use those two fields. Manager events update the
 * controls, a 100 ms timer polls the playback position, and clicks call the managers and save each
 * toggle to the user settings so that Init can restore it at the next start.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Cyteria.Rentalix.ApplicationEngine;
using System.Globalization;

namespace Cyteria.Rentalix.Gui.Frames
{
    public partial class Mp3PlayerViewerUserControl : UserControl
    {
        Panel p1 =new Panel();  
        private System.Windows.Forms.Label namelabel;
        private System.Windows.Forms.Timer myTimer;
        /// <summary>
        /// Refreshes the time and date labels once per second; it is started in the constructor and
        /// runs for the life of the control.
        /// </summary>
        private System.Windows.Forms.Timer horlogeTimer = new System.Windows.Forms.Timer();
        /// <summary>
        /// Counts recording time once per second; it runs only between a successful StartRecorder
        /// and a successful StopRecorder.
        /// </summary>
        private System.Windows.Forms.Timer recorderTimer = new System.Windows.Forms.Timer();
        /// <summary>
        /// Seconds elapsed in the current recording, incremented by recorderTimer_Tick and reset to
        /// zero when a recording starts.
        /// </summary>
        private UInt64 recordTime = 0;
        private System.Windows.Forms.Timer Time;
        /// <summary>
        /// Backing field of VestaApplication; both names refer to the same application object
        /// throughout the class.
        /// </summary>
        private RentalixApplication application;
        private AudioFilePlayManager playerManager;
        private DiffusionManager diffusionManager;
        /// <summary>
        /// Written by playerManager_OutputChanged and read by updateData on the UI thread; the two
        /// fields carry the new track details between them.
        /// </summary>
        private string currentArtist;
        private string currentTrackName;

        /// <summary>
        /// Used to read the designer's default recordingLabel text back after a recording stops.
        /// </summary>
        private System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Mp3PlayerViewerUserControl));

        private delegate void SetLabelHandler(string text);
        private delegate void updateDelegate();

        /// <summary>
        /// Wraps updateData so that playerManager_OutputChanged can run it through Invoke.
        /// </summary>
        private updateDelegate updateMethod;
        private SetLabelHandler setLabelMethod;
        private delegate void SetMessageDelegate();
        #region Constructeur

        /// <summary>
        /// Builds the controls, creates the timers and subscribes to the diffusion server and input
        /// device events; it does not touch the player or diffusion managers, which stay null until
        /// Init.
        /// </summary>
        public Mp3PlayerViewerUserControl()
        {
            //
            // Requis pour la prise en charge du concepteur Windows Forms
            //
            InitializeComponent();

            // Polls playback position every 100 ms; it is started when a track plays and stopped
            // on pause or stop.
            myTimer = new System.Windows.Forms.Timer();
            myTimer.Interval = 100;
            myTimer.Tick += new EventHandler(myTimer_Tick);
            updateMethod = new updateDelegate(updateData);
            // Must come before the subscriptions below, since they dereference the application
            // through both VestaApplication and the application field.
            VestaApplication = RentalixApplication.Instance;

            horlogeTimer.Interval = 1000;
            horlogeTimer.Tick += new EventHandler(horlogeTimer_Tick);
            horlogeTimer.Start();

            recorderTimer.Interval = 1000;
            recorderTimer.Tick += new EventHandler(recorderTimer_Tick);

            VestaApplication.ServerDiffusionManager.RunningChanged += new EventHandler<DiffusionServerRunningArgs>(ServerDiffusionManager_RunningChanged);

            VestaApplication.InputDeviceManager.OnRunningStatusChanged += new EventHandler(InputDeviceManager_OnRunningStatusChanged);

            this.application.ServerDiffusionManager.VolumeChanged += new EventHandler<VolumeChangesArgs>(ServerDiffusionManager_VolumeChanged);
            this.application.InputDeviceManager.VolumeChanged += new EventHandler<VolumeChangesArgs>(InputDeviceManager_VolumeChanged);
            // Starts the trackbar at the input device's current volume.
            MicrophoneVolumeTrackBar.Value = this.application.InputDeviceManager.Volume;

            // Fills the clock labels right away rather than leaving them empty until the first
            // one-second tick.
            TimeLabel.Text = DateTime.Now.ToString("HH:mm:ss");
            // The month name in the date follows the saved culture setting, so the same date can
            // print its month in a different language once that setting changes.
            CultureInfo cult = new CultureInfo(Properties.Settings.Default.culture);
            DateLabel.Text = DateTime.Now.ToString("dd MMMM yyyy",cult);

            volumeMeter1.VolumeChanged += new EventHandler(volumeMeter1_VolumeChanged);
            // Picks the microphone image from the device's running state at creation;
            // InputDeviceManager_OnRunningStatusChanged keeps it current afterwards.
            if (VestaApplication.InputDeviceManager.IsRunning)
                MicroPanel.BackgroundImage = Properties.Resources.micro_b;
            else
                MicroPanel.BackgroundImage = Properties.Resources.micro_a;
        }
        /// <summary>
        /// Shows the elapsed recording time; for example, after 75 ticks TimeSpan.FromSeconds(75)
        /// prints as 00:01:15.
        /// </summary>
        private void recorderTimer_Tick(object sender, EventArgs e)
        {
            recordTime ++;

            this.recordingLabel.Text = TimeSpan.FromSeconds(recordTime).ToString();
        }
        /// <summary>
        /// Sends the user's volume meter setting to the broadcast server;
        /// ServerDiffusionManager_VolumeChanged carries server-side changes back to the meter.
        /// </summary>
        private void volumeMeter1_VolumeChanged(object sender, EventArgs e)
        {
            application.ServerDiffusionManager.Volume = this.volumeMeter1.Volume;
        }
        /// <summary>
        /// Rebuilds the culture for each tick, so a change to the culture setting shows up in the
        /// date within a second.
        /// </summary>
        private void horlogeTimer_Tick(object sender, EventArgs e)
        {
            this.TimeLabel.Text = DateTime.Now.ToString("HH:mm:ss");
            CultureInfo cult = new CultureInfo(Properties.Settings.Default.culture);
            this.DateLabel.Text = DateTime.Now.ToString("dd MMMM yyyy", cult);
        }
        /// <summary>
        /// Stores the two managers, subscribes to their track, volume and spectrum events, and
        /// restores the saved mute, random, loop and volume settings. Call it once, after
        /// construction and before the user can click, because the play, stop, seek and toggle
        /// handlers dereference playerManager and diffusionManager.
        /// </summary>
        public void Init(AudioFilePlayManager playerManager, DiffusionManager diffusionManager)
        {
            this.playerManager = playerManager;
            this.diffusionManager = diffusionManager;

            RentalixApplication.Instance.InputDeviceManager.OnRunningStatusChanged += new EventHandler(InputDeviceManager_OnRunningStatusChanged);
            RentalixApplication.Instance.InputDeviceManager.VolumeChanged += new EventHandler<VolumeChangesArgs>(InputDeviceManager_VolumeChanged);
            this.playerManager.VolumeChanged += new EventHandler<VolumeChangesArgs>(playerManager_VolumeChanged);
            playerManager.OutputChanged += new EventHandler<TrackEventArgs>(playerManager_OutputChanged);

            playerManager.AudioFileAdded += new EventHandler<TrackEventArgs>(PlayerManager_AudioFilesChanged);
            playerManager.AudioFileRemoved += new EventHandler<TrackEventArgs>(PlayerManager_AudioFilesChanged);
            playerManager.AudioTrackPlaying += new EventHandler<TrackEventArgs>(playerManager_AudioTrackPlaying);
            playerManager.AudioTrackStopped += new EventHandler<TrackEventArgs>(playerManager_AudioTrackStopped);
            diffusionManager.NewSpectrogram += new OnSpectrogramCalculatedEventHandler(diffusionManager_NewSpectrogram);

            // Starts the volume meter at the diffusion manager's current volume.
            volumeMeter1.Volume = this.diffusionManager.Volume;

            // Play and Next follow the manager's state; Stop and the seek bar stay off until
            // playerManager_AudioTrackPlaying enables them.
            PlayButton.Enabled = playerManager.CanPlay;
            NextButton.Enabled = playerManager.CanNext;
            StopButton.Enabled = false;
            mediaScroll1.Activated = false;


            // The saved isNotPlayBack flag is always passed straight to SetPlayBack, here and in
            // MuteButton_Click, so the mute state and its button image come back as they were
            // left.
            if (Cyteria.Rentalix.Gui.Properties.Settings.Default.isNotPlayBack) 
            {
                this.diffusionManager.SetPlayBack(true);
                MuteButton.BackgroundImage = Properties.Resources.muteActive;
            }
            else
            {
                this.diffusionManager.SetPlayBack(false);
                MuteButton.BackgroundImage = Properties.Resources.mute;
            }
            
            if (Cyteria.Rentalix.Gui.Properties.Settings.Default.isRandomPlay) {
                RandomButton.BackgroundImage = Properties.Resources.randomActive;
            }
            else
            {
                RandomButton.BackgroundImage = Properties.Resources.random;
            }

            if (Cyteria.Rentalix.Gui.Properties.Settings.Default.isLoopPlay)
            {
                LoopButton.BackgroundImage = Properties.Resources.repeatActive;
            }
            else
            {
                LoopButton.BackgroundImage = Properties.Resources.repeat;
            }

            // Setting the trackbar here raises MicrophoneVolumeTrackBar_ValueChanged_1, which
            // forwards the value to the input device manager when it differs from that device's
            // volume.
            MicrophoneVolumeTrackBar.Value = Cyteria.Rentalix.Gui.Properties.Settings.Default.playerVolume;
            this.playerManager.Volume = Cyteria.Rentalix.Gui.Properties.Settings.Default.playerVolume;
        }

        /// <summary>
        /// Mirrors an input device volume change onto the trackbar; the trackbar's handler then
        /// finds the values equal and writes nothing back.
        /// </summary>
        private void InputDeviceManager_VolumeChanged(object sender, VolumeChangesArgs e)
        {
            MicrophoneVolumeTrackBar.Value = RentalixApplication.Instance.InputDeviceManager.Volume;
        }

        /// <summary>
        /// Feeds ten chosen spectrum bins, spaced more widely toward the high indices, into the ten
        /// meters. Each bin is scaled by 256, so a value of 0.25 in fft[0] gives levelMeter1 a
        /// level of 64 against its LevelMax of 100. The array needs at least 46 entries, since
        /// fft[45] is read.
        /// </summary>
        private void diffusionManager_NewSpectrogram(float[] fft)
        {
                levelMeter1.Level = (int)(256f * fft[0]);
                levelMeter2.Level = (int)(256f * fft[3]);
                levelMeter3.Level = (int)(256f * fft[6]);
                levelMeter4.Level = (int)(256f * fft[9]);
                levelMeter5.Level = (int)(256f * fft[12]);
                levelMeter6.Level = (int)(256f * fft[15]);
                levelMeter7.Level = (int)(256f * fft[20]);
                levelMeter8.Level = (int)(256f * fft[25]);
                levelMeter9.Level = (int)(256f * fft[35]);
                levelMeter10.Level = (int)(256f * fft[45]);
        }
        /// <summary>
        /// The running application, taken from RentalixApplication.Instance in the constructor.
        /// </summary>
        public RentalixApplication VestaApplication
        {
            get
            {
                return this.application;
            }

            set
            {
                this.application = value;
            }
        }
         
        #endregion
        /// <summary>
        /// Resets the transport controls when a track stops: the stop image lights up, and Stop and
        /// the seek bar are disabled.
        /// </summary>
        private void playerManager_AudioTrackStopped(object sender, TrackEventArgs e)
        {
            PlayButton.BackgroundImage = Properties.Resources.playInactif;
            StopButton.BackgroundImage = Properties.Resources.stopActive;

            StopButton.Enabled = false;
            mediaScroll1.Activated = false;
        }

        /// <summary>
        /// Enables Stop and seeking and starts position polling whenever the manager reports a
        /// track playing, including playback started by Next.
        /// </summary>
        private void playerManager_AudioTrackPlaying(object sender, TrackEventArgs e)
        {
            StopButton.Enabled = true;
            mediaScroll1.Activated = true;

            myTimer.Start();

            PlayButton.BackgroundImage = Properties.Resources.playActive;
            StopButton.BackgroundImage = Properties.Resources.stopInactif;
        }

        /// <summary>
        /// A file added to or removed from the list can change whether Play and Next are possible,
        /// so both buttons are re-evaluated.
        /// </summary>
        private void PlayerManager_AudioFilesChanged(object sender, TrackEventArgs e)
        {
            PlayButton.Enabled = playerManager.CanPlay;
            NextButton.Enabled = playerManager.CanNext;
        }

        internal void setImage(Image img)
        {
        }

        /// <summary>
        /// Copies the track details into fields and then updates the labels through Invoke, which
        /// runs updateData on the UI thread and waits for it to finish before returning.
        /// </summary>
        private void playerManager_OutputChanged(object sender, TrackEventArgs e)
        {
            currentArtist = e.FileInfo.Artist.Name;
            currentTrackName = e.FileInfo.FileName;

            this.Invoke(updateMethod);
        }

        /// <summary>
        /// Reads the values set just before by playerManager_OutputChanged.
        /// </summary>
        private void updateData()
        { 
            this.ArtistLabel.Text = currentArtist;
            this.FileNameLabel.Text = currentTrackName;
        }

        /// <summary>
        /// Saves the player volume to the user settings on every change, so Init can restore it.
        /// </summary>
        private void playerManager_VolumeChanged(object sender, VolumeChangesArgs e)
        {
            Cyteria.Rentalix.Gui.Properties.Settings.Default.playerVolume = this.playerManager.Volume;
            Cyteria.Rentalix.Gui.Properties.Settings.Default.Save();
        }
        /// <summary>
        /// Copies the player's length and position onto the seek bar and time labels, treating both
        /// values as seconds. For example, a length of 200 and a position of 75 show 00:01:15 spent
        /// and 00:02:05 remaining. The hh format drops whole days from the display.
        /// </summary>
        private void myTimer_Tick(object sender, EventArgs e)
        {
            long maxPos = (long)playerManager.GetMaxPosition();
            long position = (long)playerManager.GetPosition();

            this.mediaScroll1.MaxPosition = maxPos;
            this.mediaScroll1.Position    = position;

            this.RemainingValueLabel.Text = TimeSpan.FromSeconds(maxPos - position).ToString(@"hh\:mm\:ss");
            this.SpentValueLabel.Text = TimeSpan.FromSeconds(position).ToString(@"hh\:mm\:ss");
        }
        #region Déclaration de méthodes évènementielles Windows Forms
        private void PlayToolStripButton_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs SetDiffusionMessage on the UI thread through Invoke, because it changes controls.
        /// </summary>
        private void ServerDiffusionManager_RunningChanged(object sender, DiffusionServerRunningArgs e)
        {
            // Create a new delegate.
            SetMessageDelegate del = new SetMessageDelegate(this.SetDiffusionMessage); 
            // Execute the delegate on the UI thread.
            this.Invoke(del); 
        }

        /// <summary>
        /// Mirrors the server volume onto the meter, the reverse of volumeMeter1_VolumeChanged.
        /// </summary>
        private void ServerDiffusionManager_VolumeChanged(object sender, VolumeChangesArgs e)
        {
            volumeMeter1.Volume = this.application.ServerDiffusionManager.Volume;
        }

        /// <summary>
        /// Reads the server state when it runs, instead of using the event arguments, and switches
        /// both the panel image and its label.
        /// </summary>
        private void SetDiffusionMessage()
        {
            if (VestaApplication.ServerDiffusionManager.Running)
            {
                DiffusionPanel.BackgroundImage = Properties.Resources.diffusion_b;
                this.DiffusionLabel.Text = "OnAIR";
            }
            else
            {
                this.DiffusionLabel.Text = "DIFFUSION";
                DiffusionPanel.BackgroundImage = Properties.Resources.diffusion_a;
            }
        }

        /// <summary>
        /// Runs the image switch through Invoke so the change always happens on the UI thread.
        /// </summary>
        private void InputDeviceManager_OnRunningStatusChanged(object sender, EventArgs e)
        {
            MethodInvoker method = delegate
            {
                if (VestaApplication.InputDeviceManager.IsRunning)
                {
                    MicroPanel.BackgroundImage = Properties.Resources.micro_b;
                }

                else
                {
                    MicroPanel.BackgroundImage = Properties.Resources.micro_a;
                }
            };
            this.Invoke(method);
        }

        #endregion



        /// <summary>
        /// Saves the trackbar value as the player volume and applies it to the player manager.
        /// </summary>
        private void MicrophoneVolumeTrackBar_ValueChanged(object sender, EventArgs e)
        {
            Cyteria.Rentalix.Gui.Properties.Settings.Default.playerVolume = MicrophoneVolumeTrackBar.Value;
            Cyteria.Rentalix.Gui.Properties.Settings.Default.Save();

            playerManager.Volume = MicrophoneVolumeTrackBar.Value;
        }

        /// <summary>
        /// Any state other than Playing, paused or stopped, starts playback; a second click while
        /// playing pauses it and freezes the position display.
        /// </summary>
        private void PlayButton_Click(object sender, EventArgs e)
        {
            if (playerManager.State != PlayingStateEnum.Playing)
            {
                playerManager.PlayTrack();
                this.myTimer.Start();
            }
            else
            {
                playerManager.PauseTrack();
                this.myTimer.Stop();
            }
        }

        /// <summary>
        /// Stopping the poll timer keeps the last position on screen until
        /// playerManager_AudioTrackStopped disables the seek bar.
        /// </summary>
        private void StopButton_Click(object sender, EventArgs e)
        {
            playerManager.StopTrack();
            this.myTimer.Stop();
        }

        private void NextButton_Click(object sender, EventArgs e)
        {
            playerManager.Next();
        }

        /// <summary>
        /// Moving the seek bar seeks the player to the new position.
        /// </summary>
        private void mediaScroll1_PositionChanged(object sender, Obvilia.Multimedia.UI.MediaPositionEventArgs e)
        {
            playerManager.SetPosition(e.Position);
        }

        private void Mp3PlayerViewerUserControl_Load(object sender, EventArgs e)
        {
        }

        private void PlayListButton_Click(object sender, EventArgs e)
        {
            Workbench.Instance.NavigateToConfigurePanel();
        }
        /// <summary>
        /// The logo click passes the saved back-office address to Shell.Open.
        /// </summary>
        private void RentalixButton_Click(object sender, EventArgs e)
        {
            Shell.Open(Cyteria.Rentalix.Gui.Properties.Settings.Default.BackOfficeUrl);
        }

        /// <summary>
        /// Does nothing unless the input device is activated; otherwise each click flips the device
        /// between running and stopped.
        /// </summary>
        private void MicroButton_Click(object sender, EventArgs e)
        {
            if (RentalixApplication.Instance.InputDeviceManager.IsActivated)
            {
                if (VestaApplication.InputDeviceManager.IsRunning)
                {
                    VestaApplication.StopInputDevice();
                }
                else
                {
                    VestaApplication.StartInputDevice();
                }
            }
        }

        private void ConfigMicrophonePanel_Click(object sender, EventArgs e)
        {
            Workbench.Instance.NavigateToConfigureInputDevice(RentalixApplication.Instance.InputDeviceManager);
        }

        /// <summary>
        /// A running server is stopped, an initialised one is started, and a server that is not
        /// initialised only shows a message asking the user to configure it.
        /// </summary>
        private void DiffusionButton_Click(object sender, EventArgs e)
        {
            if (VestaApplication.ServerDiffusionManager.Running)
            {
                VestaApplication.StopServerDiffusion();
            }
            else if (VestaApplication.ServerDiffusionManager.Initialised)
            {
                VestaApplication.StartServerDiffusion();
            }
            else
            {
                MessageBox.Show("Le serveur de diffusion n'est pas intialisé, Veuillez le configurer.");
            }
        }

        private void ConfigDiffusionPanel_Click(object sender, EventArgs e)
        {
            Workbench.Instance.NavigateToConfigureConnexion();
        }

        /// <summary>
        /// One click starts a recording and the next stops it, based on the server's IsRecording
        /// flag.
        /// </summary>
        private void RecButton_Click(object sender, EventArgs e)
        {
            String fileName;
            Boolean result;

            if (!application.ServerDiffusionManager.IsRecording)
            {
                // The file goes into the configured record folder and is named after the current
                // date and time down to the second.
                fileName = string.Format("{0}/{1}.mp3", Cyteria.Rentalix.Gui.Properties.Settings.Default.RecordFolder, DateTime.Now.ToString("yyyy_MM_dd_HH_mm_ss"));

                result = application.ServerDiffusionManager.StartRecorder(fileName);

                if (result)
                {
                    // The counter restarts only when the recorder actually started; a failed start
                    // leaves the timer and label unchanged.
                    recordTime = 0;
                    recorderTimer.Start();
                }
            }
            else 
            {
                result = application.ServerDiffusionManager.StopRecorder();

                if (result)
                {
                    recorderTimer.Stop();
                    // Restores the label's designer text and opens the record folder so the new
                    // file can be found.
                    this.recordingLabel.Text = resources.GetString("recordingLabel.Text");

                    Shell.Open(Cyteria.Rentalix.Gui.Properties.Settings.Default.RecordFolder);
                }
            }
        }

        private void ConfigRecordPanel_Click(object sender, EventArgs e)
        {
            Workbench.Instance.NavigateToConfigureRecord();
        }


        /// <summary>
        /// Flips playback through SetPlayBack and saves the new flag, keeping the setting, the
        /// manager and the button image in step.
        /// </summary>
        private void MuteButton_Click(object sender, EventArgs e)
        {
            if (diffusionManager.Ismute)
            {
                this.diffusionManager.SetPlayBack(false);
                Cyteria.Rentalix.Gui.Properties.Settings.Default.isNotPlayBack = false;

                MuteButton.BackgroundImage = Properties.Resources.mute;
            }
            else
            {
                this.diffusionManager.SetPlayBack(true);
                Cyteria.Rentalix.Gui.Properties.Settings.Default.isNotPlayBack = true;

                MuteButton.BackgroundImage = Properties.Resources.muteActive;
            }

            Cyteria.Rentalix.Gui.Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Toggles random play on the manager, saves the manager's resulting value, and then picks
        /// the button image from the saved value.
        /// </summary>
        private void RandomButton_Click(object sender, EventArgs e)
        {
            playerManager.Random = !playerManager.Random;

            Cyteria.Rentalix.Gui.Properties.Settings.Default.isRandomPlay = playerManager.Random;
            Cyteria.Rentalix.Gui.Properties.Settings.Default.Save();

            if (Cyteria.Rentalix.Gui.Properties.Settings.Default.isRandomPlay)
            {
                RandomButton.BackgroundImage = Properties.Resources.randomActive;
            }
            else
            {
                RandomButton.BackgroundImage = Properties.Resources.random;
            }
        }

        /// <summary>
        /// Toggles loop play in the same way as RandomButton_Click: manager first, then the
        /// setting, then the image.
        /// </summary>
        private void LoopButton_Click(object sender, EventArgs e)
        {
            playerManager.Loop = !playerManager.Loop;

            Cyteria.Rentalix.Gui.Properties.Settings.Default.isLoopPlay = playerManager.Loop;
            Cyteria.Rentalix.Gui.Properties.Settings.Default.Save();

            if (Cyteria.Rentalix.Gui.Properties.Settings.Default.isLoopPlay)
            {
                LoopButton.BackgroundImage = Properties.Resources.repeatActive;
            }
            else
            {
                LoopButton.BackgroundImage = Properties.Resources.repeat;
            }
        }

        /// <summary>
        /// Writes only when the values differ, which stops the trackbar and
        /// InputDeviceManager_VolumeChanged from feeding each other.
        /// </summary>
        private void MicrophoneVolumeTrackBar_ValueChanged_1(object sender, EventArgs e)
        {
            if (application.InputDeviceManager.Volume != MicrophoneVolumeTrackBar.Value)
            {
                application.InputDeviceManager.Volume = MicrophoneVolumeTrackBar.Value;
            }
        }

        /// <summary>
        /// Hides the trackbar while hovering and shows a hover image for the current running state
        /// in the language of the culture setting; "en" and "es" get their own image, and any other
        /// value uses the _fr image.
        /// </summary>
        private void MicroButton_MouseHover(object sender, EventArgs e)
        {
            MicrophoneVolumeTrackBar.Visible = false;
            if (VestaApplication.InputDeviceManager.IsRunning)
            {
                switch (Cyteria.Rentalix.Gui.Properties.Settings.Default.culture)
                {
                    case "en": MicroPanel.BackgroundImage = Properties.Resources.micro_bd_en;
                        break;
                    case "es": MicroPanel.BackgroundImage = Properties.Resources.micro_bd_es;
                        break;
                    default: MicroPanel.BackgroundImage = Properties.Resources.micro_bd_fr;
                        break;
                }
            }
            else
            {
                switch (Cyteria.Rentalix.Gui.Properties.Settings.Default.culture)
                {
                    case "en": MicroPanel.BackgroundImage = Properties.Resources.micro_aa_en;
                        break;
                    case "es": MicroPanel.BackgroundImage = Properties.Resources.micro_aa_es;
                        break;
                    default: MicroPanel.BackgroundImage = Properties.Resources.micro_aa_fr;
                        break;
                }
            }
        }

        /// <summary>
        /// Brings the trackbar back and restores the plain image for the current running state.
        /// </summary>
        private void ActiveMicroPanel_MouseLeave(object sender, EventArgs e)
        {
            MicrophoneVolumeTrackBar.Visible = true;
            if (VestaApplication.InputDeviceManager.IsRunning)
                MicroPanel.BackgroundImage = Properties.Resources.micro_b;
            else
                MicroPanel.BackgroundImage = Properties.Resources.micro_a;
        }

        /// <summary>
        /// Picks the hover image by server running state and culture, with the same fallback to the
        /// _fr image as the microphone panel.
        /// </summary>
        private void DiffusionButton_MouseHover(object sender, EventArgs e)
        {
            if (VestaApplication.ServerDiffusionManager.Running)
            {
                switch (Cyteria.Rentalix.Gui.Properties.Settings.Default.culture)
                {
                    case "en": DiffusionPanel.BackgroundImage = Properties.Resources.diffusion_bd_en;
                        break;
                    case "es": DiffusionPanel.BackgroundImage = Properties.Resources.diffusion_bd_es;
                        break;
                    default: DiffusionPanel.BackgroundImage = Properties.Resources.diffusion_bd_fr;
                        break;
                }
            }
            else
            {
                switch (Cyteria.Rentalix.Gui.Properties.Settings.Default.culture)
                {
                    case "en": DiffusionPanel.BackgroundImage = Properties.Resources.diffusion_aa_en;
                        break;
                    case "es": DiffusionPanel.BackgroundImage = Properties.Resources.diffusion_aa_es;
                        break;
                    default: DiffusionPanel.BackgroundImage = Properties.Resources.diffusion_aa_fr;
                        break;
                }
            }
        }

        /// <summary>
        /// Restores the plain image for the current server state, matching SetDiffusionMessage.
        /// </summary>
        private void ActiveDiffusionPanel_MouseLeave(object sender, EventArgs e)
        {
            if (VestaApplication.ServerDiffusionManager.Running)
                DiffusionPanel.BackgroundImage = Properties.Resources.diffusion_b;
            else
                DiffusionPanel.BackgroundImage = Properties.Resources.diffusion_a;
        }

        /// <summary>
        /// Picks the hover image by recording state and culture, falling back to the _fr image for
        /// unknown cultures.
        /// </summary>
        private void RecPanel_MouseHover(object sender, EventArgs e)
        {
            if (VestaApplication.ServerDiffusionManager.IsRecording)
            {
                switch (Cyteria.Rentalix.Gui.Properties.Settings.Default.culture)
                {
                    case "en": RecordPanel.BackgroundImage = Properties.Resources.enregistrer_bd_en;
                        break;
                    case "es": RecordPanel.BackgroundImage = Properties.Resources.enregistrer_bd_es;
                        break;
                    default: RecordPanel.BackgroundImage = Properties.Resources.enregistrer_bd_fr;
                        break;
                }
            }
            else 
            {
                switch (Cyteria.Rentalix.Gui.Properties.Settings.Default.culture)
                {
                    case "en": RecordPanel.BackgroundImage = Properties.Resources.enregistrer_aa_en;
                        break;
                    case "es": RecordPanel.BackgroundImage = Properties.Resources.enregistrer_aa_es;
                        break;
                    default: RecordPanel.BackgroundImage = Properties.Resources.enregistrer_aa_fr;
                        break;
                }
            }
        }

        /// <summary>
        /// Restores the plain record image for the current recording state.
        /// </summary>
        private void RecPanel_MouseLeave(object sender, EventArgs e)
        {
            if (VestaApplication.ServerDiffusionManager.IsRecording)
                RecordPanel.BackgroundImage = Properties.Resources.enregistrer_b;
            else
                RecordPanel.BackgroundImage = Properties.Resources.enregistrer_a;
        }
    }
}
