/*
 * Plays a playlist through two alternating decks, A and B, plus a separate jingle deck, and also
 * saves and loads a library of track, album and artist lists as XML. currentTrack names the live
 * deck. Each deck has a 500 ms timer that, near the end of its file, switches decks, advances
 * currentIndex, loads and plays the next file, and fades the old deck out. Next, PlayTrack(info)
 * and LoadPlayList run the same load-and-play sequence on request. Events report loads, play state
 * and list changes, and OutputProcessor carries the current deck's output unless PlayBack has
 * muted it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cyteria.Rentalix.StreamProcessors;
using System.Timers;
using Cyteria.Rentalix.ApplicationEngine.Data;
using log4net;
using System.Media;


namespace Cyteria.Rentalix.ApplicationEngine
{
    public class AudioFilePlayManager : GeneralAudioManager
    {
        protected static readonly log4net.ILog log =
            log4net.LogManager.GetLogger(typeof(AudioFilePlayManager));



        /// <summary>
        /// Selects the live deck. Pause, stop, position and volume calls act on this deck only, and
        /// SwitchCurrentTrack flips it before a new file is loaded.
        /// </summary>
        private CurrentTrackEnum currentTrack;

        private AudioFilePlayerProcessor trackAPlayerProcessor;
        private AudioFilePlayerProcessor trackBPlayerProcessor;
        private AudioFilePlayerProcessor jinglePlayerProcessor;
        private SpectrogramProcessor spectrogramProcessor;
        private AudioDeviceOutputBassStreamProcessor OutputProcessor;



        /// <summary>
        /// PlayTrack starts the current deck's timer and stops the other deck's timer; the jingle
        /// timer runs from PlayJingle until StopJingle.
        /// </summary>
        private Timer timerTrackA, timerTrackB, timerTrackJingle;

        /// <summary>
        /// Set by PlayBack: true after the output is detached, false after the current deck is
        /// attached again.
        /// </summary>
        public bool Ismute
        {
            get;
            private set;
        }

        public SynchronisedList<AudioFileInfo> AudioFiles { get; set; }

        /// <summary>
        /// When set, the next track is chosen at random instead of in order, and Loop is not
        /// consulted.
        /// </summary>
        public bool Random { get; set; }

        /// <summary>
        /// With Random off, moving past the last file wraps to the first; without Loop the playlist
        /// ends after the last file.
        /// </summary>
        public bool Loop { get; set; }

        public PlayingStateEnum State { get; set; }



        #region events

        public event EventHandler<TrackEndEneventArgs> TrackEnded;
        public event EventHandler<TrackEventArgs> AudioFileAdded;
        public event EventHandler<TrackEventArgs> AudioFileRemoved;
        public event EventHandler<TrackEventArgs> OutputChanged;
        public event EventHandler<TrackEventArgs> JingleOutputChanged;
        public event EventHandler<TrackEventArgs> JingleFinished;

        public event EventHandler<TrackEventArgs> AudioTrackStopped;
        public event EventHandler<TrackEventArgs> AudioTrackPaused;
        public event EventHandler<TrackEventArgs> AudioTrackPlaying;
        #endregion


        /// <summary>
        /// Files last loaded into deck A, deck B and the jingle deck. They travel in the events and
        /// let audioFiles_ItemIndexChanged find the playing file after the list is reordered.
        /// </summary>
        private AudioFileInfo infoA, infoB, infoJingle;


        #region Getters and Setters
        /// <summary>
        /// These getters return 0 when the deck processor is absent.
        /// </summary>
        internal int TrackAoutput
        {
            get
            {
                if (trackAPlayerProcessor != null)
                    return trackAPlayerProcessor.Output;
                return 0;
            }
        }

        internal int TrackBoutput
        {
            get
            {
                if (trackBPlayerProcessor != null)
                    return trackBPlayerProcessor.Output;
                return 0;
            }
        }

        internal int JingleOutput
        {
            get
            {
                if (jinglePlayerProcessor != null)
                    return jinglePlayerProcessor.Output;
                return 0;
            }
        }

        /// <summary>
        /// Output of whichever deck is current, read by PlayBack when attaching it to
        /// OutputProcessor.
        /// </summary>
        internal int Output
        {
            get
            {
                if (currentTrack == CurrentTrackEnum.TrackA)
                    return trackAPlayerProcessor.Output;
                else
                    return trackBPlayerProcessor.Output;
            }


        }
        #endregion

        /// <summary>
        /// Wires the list, processor and timer events. The timers are created stopped, and nothing
        /// is loaded until LoadTrack or PlayTrack runs.
        /// </summary>
        public AudioFilePlayManager()
        {
            currentTrack = CurrentTrackEnum.TrackA;
            State = PlayingStateEnum.Stopped;
            AudioFiles = new SynchronisedList<AudioFileInfo>();
            AudioFiles.ItemRemoved += new EventHandler<SynchonizedListEventArgs<AudioFileInfo>>(files_ItemRemoved);
            AudioFiles.ItemAdded += new EventHandler<SynchonizedListEventArgs<AudioFileInfo>>(files_ItemAdded);
            AudioFiles.ItemIndexChanged += new EventHandler<SynchonizedListEventArgs<AudioFileInfo>>(audioFiles_ItemIndexChanged);
            spectrogramProcessor = new SpectrogramProcessor();

            OutputProcessor = new AudioDeviceOutputBassStreamProcessor();
            trackAPlayerProcessor = new AudioFilePlayerProcessor();

            trackBPlayerProcessor = new AudioFilePlayerProcessor();
            jinglePlayerProcessor = new AudioFilePlayerProcessor();

            trackAPlayerProcessor.TrackEnded += new EventHandler<TracEndEneventArgs>(trackPlayerProcessor_TrackEnded);
            trackBPlayerProcessor.TrackEnded += new EventHandler<TracEndEneventArgs>(trackPlayerProcessor_TrackEnded);
            jinglePlayerProcessor.TrackEnded += new EventHandler<TracEndEneventArgs>(jinglePlayerProcessor_TrackEnded);
            spectrogramProcessor.OnFFTCalculated += new OnFFTCalculatedEventHandler(spectrogramProcessor_OnFFTCalculated);


            timerTrackA = new Timer();
            timerTrackA.Interval = 500;
            timerTrackA.Elapsed += new ElapsedEventHandler(timerTrackA_Elapsed);

            timerTrackB = new Timer();
            timerTrackB.Interval = 500;
            timerTrackB.Elapsed += new ElapsedEventHandler(timerTrackB_Elapsed);

            timerTrackJingle = new Timer();
            timerTrackJingle.Interval = 500;
            timerTrackJingle.Elapsed += new ElapsedEventHandler(timerTrackJingle_Elapsed);
        }

        /// <summary>
        /// When the jingle reaches its end, StopJingle stops and unloads it and raises
        /// JingleFinished.
        /// </summary>
        void jinglePlayerProcessor_TrackEnded(object sender, TracEndEneventArgs e)
        {
            StopJingle();
        }

        /// <summary>
        /// Keeps currentIndex on the playing file when the list is reordered, so Next and the
        /// end-of-track timers advance from its new place. Example: if deck A plays the file at
        /// index 2 and it moves to index 0, currentIndex becomes 0 and the next sequential track is
        /// index 1.
        /// </summary>
        void audioFiles_ItemIndexChanged(object sender, SynchonizedListEventArgs<AudioFileInfo> e)
        {
            if (currentTrack == CurrentTrackEnum.TrackA)
                currentIndex = AudioFiles.IndexOf(infoA);
            else
                currentIndex = AudioFiles.IndexOf(infoB);
        }

        void spectrogramProcessor_OnFFTCalculated(float[] fft)
        {
        }

        public override void Dispose()
        {

        }

        private void files_ItemAdded(object sender, SynchonizedListEventArgs<AudioFileInfo> e)
        {
        }

        /// <summary>
        /// Raised once per removed item, including each removal LoadPlayList makes while clearing
        /// the list; the Output in the event is 0.
        /// </summary>
        private void files_ItemRemoved(object sender, SynchonizedListEventArgs<AudioFileInfo> e)
        {
            if (AudioFileRemoved != null)
                AudioFileRemoved(this, new TrackEventArgs(e.Item, 0));
        }



        /// <summary>
        /// Position in AudioFiles that LoadTrack reads. getNextIndex, Next, PlayTrack(info),
        /// LoadPlayList and the reorder handler move it.
        /// </summary>
        int currentIndex = 0;
        /// <summary>
        /// Shared by decks A and B. It forwards the end, with its channel, to TrackEnded and then
        /// frees the finished deck's output. The jingle deck has its own handler, so the sender
        /// test holds for calls made through these subscriptions.
        /// </summary>
        void trackPlayerProcessor_TrackEnded(object sender, TracEndEneventArgs e)
        {
            if (TrackEnded != null)
                TrackEnded(this, new TrackEndEneventArgs(e.Chanel));

            if (sender == trackAPlayerProcessor || sender == trackBPlayerProcessor)
                ((AudioFilePlayerProcessor)sender).FreeOutput();

        }






        /// <summary>
        /// Stopping first means no further Elapsed is scheduled while the handler works, and the
        /// timer restarts only while 4 or more units of length remain. Below that it hands over:
        /// switch decks, pick the next index, load into the new deck and play; PlayTrack then fades
        /// this deck out over 4000. Example: length 180 and position 176.5 leave 3.5 &lt; 4, so the
        /// crossfade starts. If getNextIndex runs past the end with Loop off, LoadTrack and
        /// PlayTrack do nothing, the finishing file plays out and no deck timer restarts.
        /// </summary>
        void timerTrackA_Elapsed(object sender, ElapsedEventArgs e)
        {
            timerTrackA.Stop();
            double position = trackAPlayerProcessor.GetPosition();
            double max = trackAPlayerProcessor.GetLength();
            if ((max - position) < 4)
            {
                SwitchCurrentTrack();
                getNextIndex();
                LoadTrack();
                PlayTrack();
            }
            else
                timerTrackA.Start();



        }

        /// <summary>
        /// Mirror of timerTrackA_Elapsed for deck B; the handover loads the next file into deck A.
        /// </summary>
        void timerTrackB_Elapsed(object sender, ElapsedEventArgs e)
        {
            timerTrackB.Stop();
            double position = trackBPlayerProcessor.GetPosition();
            double max = trackBPlayerProcessor.GetLength();
            if ((max - position) < 4)
            {
                SwitchCurrentTrack();
                getNextIndex();
                LoadTrack();
                PlayTrack();
            }
            else
                timerTrackB.Start();



        }

        /// <summary>
        /// Unlike the deck timers, this one keeps running between checks. It stops only through
        /// StopJingle, once the position reaches the length.
        /// </summary>
        void timerTrackJingle_Elapsed(object sender, ElapsedEventArgs e)
        {
            double position = jinglePlayerProcessor.GetPosition();
            double max = jinglePlayerProcessor.GetLength();
            if ((max - position) <= 0)
            {
                StopJingle();
            }

        }



        /// <summary>
        /// Only the current deck takes the new Volume. The other deck, which PlayTrack may be
        /// fading out, keeps its own level.
        /// </summary>
        protected override void OnVolumeChanged()
        {
            if (trackAPlayerProcessor != null)
                if (currentTrack == CurrentTrackEnum.TrackA)
                    trackAPlayerProcessor.Volume = Volume;

            if (trackBPlayerProcessor != null)
                if (currentTrack == CurrentTrackEnum.TrackB)
                    trackBPlayerProcessor.Volume = Volume;




        }

        #region Methods

        /// <summary>
        /// Next, PlayTrack(info) and the end timers switch before LoadTrack, so the new file lands
        /// on the deck not currently being heard.
        /// </summary>
        private void SwitchCurrentTrack()
        {
            if (currentTrack == CurrentTrackEnum.TrackA)
                currentTrack = CurrentTrackEnum.TrackB;
            else
                currentTrack = CurrentTrackEnum.TrackA;
        }


        /// <summary>
        /// Loads AudioFiles[currentIndex] into the current deck at the present Volume and records
        /// it in infoA or infoB. The Count test is always true. The index test makes the method do
        /// nothing for an empty list or for an index past the end, such as 3 in a 3-item list.
        /// </summary>
        private void LoadTrack()
        {
            if (AudioFiles.Count >= 0)
                if (currentIndex < AudioFiles.Count)
                    if (currentTrack == CurrentTrackEnum.TrackA)
                    {
                        trackAPlayerProcessor.Load(AudioFiles[currentIndex].FilePath);
                        infoA = AudioFiles[currentIndex];
                        trackAPlayerProcessor.Volume = Volume;
                        if (OutputChanged != null)
                            OutputChanged(this, new TrackEventArgs(infoA, trackAPlayerProcessor.Output));

                    }
                    else
                    {
                        trackBPlayerProcessor.Load(AudioFiles[currentIndex].FilePath);
                        infoB = AudioFiles[currentIndex];
                        trackBPlayerProcessor.Volume = Volume;

                        if (OutputChanged != null)
                            OutputChanged(this, new TrackEventArgs(infoB, trackBPlayerProcessor.Output));

                    }
        }



        /// <summary>
        /// Plays the current deck, loading it first when its Output is 0; it does nothing for an
        /// empty list or an index past the end. The deck is attached to OutputProcessor only if
        /// that processor already has an input, so a PlayBack(false) mute survives track changes.
        /// Then the current deck's timer starts, the other deck's timer stops and the other deck
        /// fades out over 4000, which turns each handover into a crossfade.
        /// </summary>
        public void PlayTrack()
        {
            if (AudioFiles.Count > 0)

                if (currentIndex < AudioFiles.Count)
                    if (currentTrack == CurrentTrackEnum.TrackA)
                    {
                        if (trackAPlayerProcessor.Output == 0)
                            LoadTrack();
                        trackAPlayerProcessor.Volume = Volume;
                        trackAPlayerProcessor.Play();
                        if (OutputProcessor.Input != 0)
                            OutputProcessor.AttachInput(trackAPlayerProcessor.Output);
                        timerTrackA.Start();
                        timerTrackB.Stop();
                        trackBPlayerProcessor.FadeOut(4000);
                        State = PlayingStateEnum.Playing;

                        if (AudioTrackPlaying != null)
                            AudioTrackPlaying(this, new TrackEventArgs(infoA, trackAPlayerProcessor.Output));


                    }
                    else
                    {
                        if (trackBPlayerProcessor.Output == 0) LoadTrack();
                        trackBPlayerProcessor.Volume = Volume;
                        trackBPlayerProcessor.Play();
                        if (OutputProcessor.Input != 0)
                            OutputProcessor.AttachInput(trackBPlayerProcessor.Output);
                        timerTrackA.Stop();
                        timerTrackB.Start();
                        trackAPlayerProcessor.FadeOut(4000);
                        State = PlayingStateEnum.Playing;

                        if (AudioTrackPlaying != null)
                            AudioTrackPlaying(this, new TrackEventArgs(infoB, trackBPlayerProcessor.Output));

                    }
        }



        /// <summary>
        /// Switches decks before loading, so the chosen track crossfades in over whatever is
        /// playing. A file that is not in the list is not played.
        /// </summary>
        public void PlayTrack(AudioFileInfo info)
        {
            if (!AudioFiles.Contains(info))
                return;
            currentIndex = AudioFiles.IndexOf(info);
            SwitchCurrentTrack();
            LoadTrack();
            PlayTrack();
        }

        /// <summary>
        /// The index moves before the decks switch. With no next track (the last one, Loop off)
        /// the index goes back and the current deck plays on.
        /// </summary>
        public void Next()
        {
            // Example with Loop off and 3 files: currentIndex 2 goes to 3, fails the Count test
            // and returns to 2. With Random on and a single file, the index stays 0, so the same
            // file reloads on the other deck.
            getNextIndex();
            if (currentIndex >= AudioFiles.Count)
            {
                currentIndex--;
                return;
            }
            SwitchCurrentTrack();
            LoadTrack();
            PlayTrack();
        }



        /// <summary>
        /// Random mode retries until it draws an index different from the current one; with one
        /// file or none the loop never runs and the index stays. Sequential mode adds one and wraps
        /// to 0 only when Loop is set; otherwise currentIndex is left equal to Count for callers to
        /// detect. Example: with 4 files, index 3 becomes 4, and then 0 if Loop is on.
        /// </summary>
        private void getNextIndex()
        {
            if (Random)
            {
                Random r = new Random();
                int index = currentIndex;
                while (index == currentIndex && AudioFiles.Count > 1)
                    index = r.Next(AudioFiles.Count);
                currentIndex = index;

            }
            else
            {
                currentIndex++;
                if (currentIndex == AudioFiles.Count)
                    if (Loop)
                        currentIndex = 0;

            }
        }


        /// <summary>
        /// Acts on the current deck only; the other deck is left as it is, including during a
        /// crossfade.
        /// </summary>
        public void PauseTrack()
        {
            if (currentTrack == CurrentTrackEnum.TrackA)
            {
                trackAPlayerProcessor.Pause();
                State = PlayingStateEnum.Paused;

                if (AudioTrackPaused != null)
                    AudioTrackPaused(this, new TrackEventArgs(infoA, trackAPlayerProcessor.Output));

            }
            else
            {
                trackBPlayerProcessor.Pause();
                State = PlayingStateEnum.Paused;

                if (AudioTrackPaused != null)
                    AudioTrackPaused(this, new TrackEventArgs(infoB, trackBPlayerProcessor.Output));




            }
        }

        /// <summary>
        /// Works like PauseTrack but stops the deck; neither deck timer is stopped here.
        /// </summary>
        public void StopTrack()
        {

            if (currentTrack == CurrentTrackEnum.TrackA)
            {
                trackAPlayerProcessor.Stop();
                State = PlayingStateEnum.Stopped;

                if (AudioTrackStopped != null)
                    AudioTrackStopped(this, new TrackEventArgs(infoA, trackAPlayerProcessor.Output));


            }
            else
            {
                trackBPlayerProcessor.Stop();
                State = PlayingStateEnum.Stopped;

                if (AudioTrackStopped != null)
                    AudioTrackStopped(this, new TrackEventArgs(infoB, trackBPlayerProcessor.Output));




            }
        }

        /// <summary>
        /// Position and length come from the current deck, so after a handover they follow the new
        /// track.
        /// </summary>
        public double GetPosition()
        {
            if (currentTrack == CurrentTrackEnum.TrackA)
                return trackAPlayerProcessor.GetPosition();
            else
                return trackBPlayerProcessor.GetPosition();
        }

        public double GetMaxPosition()
        {
            if (currentTrack == CurrentTrackEnum.TrackA)
                return trackAPlayerProcessor.GetLength();
            else
                return trackBPlayerProcessor.GetLength();

        }

        /// <summary>
        /// Seeks the current deck. The value is passed through unchanged as a long, while
        /// GetPosition returns a double.
        /// </summary>
        public void SetPosition(long position)
        {
            if (currentTrack == CurrentTrackEnum.TrackA)
                trackAPlayerProcessor.SetPosition(position);
            else
                trackBPlayerProcessor.SetPosition(position);
        }
        #endregion

        /// <summary>
        /// Plays a file on the separate jingle deck without touching the track decks. Any failure
        /// is swallowed: infoJingle has already been replaced, but if Load throws,
        /// JingleOutputChanged is not raised and the jingle timer does not start.
        /// </summary>
        public void PlayJingle(String file)
        {

            try
            {
                infoJingle = new AudioFileInfo(file);

                jinglePlayerProcessor.Load(file);
                if (JingleOutputChanged != null)
                    JingleOutputChanged(this, new TrackEventArgs(infoJingle, jinglePlayerProcessor.Output));
                jinglePlayerProcessor.Play();
                timerTrackJingle.Start();

            }
            catch (Exception)
            {
            }


        }



        /// <summary>
        /// Stops and unloads the jingle deck, halts its poll and raises JingleFinished with
        /// infoJingle; the Output in that event is read after Unload.
        /// </summary>
        public void StopJingle()
        {


            jinglePlayerProcessor.Stop();
            jinglePlayerProcessor.Unload();
            timerTrackJingle.Stop();
            if (JingleFinished != null)
                JingleFinished(this, new TrackEventArgs(infoJingle, jinglePlayerProcessor.Output));




        }

        public double GetJinglePosition()
        {
            return jinglePlayerProcessor.GetPosition();
        }

        public double GetJingleMaxPosition()
        {
            return jinglePlayerProcessor.GetLength();
        }

        public bool CanPlay
        {
            get
            {
                return (AudioFiles.Count > 0);
            }
        }

        /// <summary>
        /// Needs two files, matching getNextIndex's Random mode, which can find a different index
        /// only when Count is above 1.
        /// </summary>
        public bool CanNext
        {
            get
            {
                return (AudioFiles.Count > 1);
            }
        }

        /// <summary>
        /// Adds only entries with a file path and a non-zero Duration; others are dropped without
        /// notice. AudioFileAdded is raised here rather than from files_ItemAdded, which is empty.
        /// </summary>
        public void LoadFile(AudioFileInfo info)
        {
            if (info != null)
                if (info.FilePath != null)
                    if (info.Duration != TimeSpan.Zero)
                    {
                        AudioFiles.Add(info);
                        if (AudioFileAdded != null)
                            AudioFileAdded(this, new TrackEventArgs(info, 0));
                    }
        }



        /// <summary>
        /// Replaces the list and starts the first track on the current deck. Entries that LoadFile
        /// rejects are left out. A stopped manager is stopped once more, raising AudioTrackStopped.
        /// LoadTrack and PlayTrack then run in every state, so playback begins and the other deck
        /// fades out.
        /// </summary>
        public void LoadPlayList(PlayList playList)
        {
            // n is taken before the removals because Count shrinks with each one; removing item 0
            // n times empties the list and raises AudioFileRemoved once per file.
            int n = AudioFiles.Count;
            currentIndex = 0;
            for (int i = 0; i < n; i++)
                AudioFiles.Remove(AudioFiles[0]);
            foreach (AudioFileInfo info in playList.AudioFiles)
                LoadFile(info);
            if (State == PlayingStateEnum.Stopped)
                StopTrack();
            LoadTrack();
            PlayTrack();


        }

        /// <summary>
        /// Muting sets OutputProcessor.Input to 0, and PlayTrack then leaves decks detached;
        /// unmuting attaches the current deck again.
        /// </summary>
        public void PlayBack(bool actif)
        {
            if (actif)
            {
                Ismute = false;
                // Attaches whichever deck is current now; PlayTrack moves it to each new current
                // deck.
                OutputProcessor.AttachInput(Output);
            }

            else
            {
                Ismute = true;
                OutputProcessor.Input = 0;
            }

        }

        /// <summary>
        /// Removal goes through the list, whose ItemRemoved handler raises AudioFileRemoved.
        /// </summary>
        public void RemoveTrack(AudioFileInfo info)
        {
            AudioFiles.Remove(info);
        }



    }





}


namespace Cyteria.Rentalix.ApplicationEngine
{
    /// <summary>
    /// Holds the track, album and artist lists and round-trips them as XML with XmlSerializer,
    /// which writes the public read/write properties.
    /// </summary>
    public class AudioLibraryManager
    {
        private AudioLibraryManager()
        {

        }

        public List<AudioFileInfo> AudioTracksInfo { get; set; }
        public List<AlbumInfo> AlbumsInfo { get; set; }
        public List<ArtistInfo> ArtistsInfo { get; set; }

        /// <summary>
        /// Overwrites the file. Every error, including a failed write, is swallowed, so the caller
        /// gets no sign of failure.
        /// </summary>
        public void Save(string file)
        {
            try
            {
                System.Xml.Serialization.XmlSerializer ser =
                 new System.Xml.Serialization.XmlSerializer(typeof(AudioLibraryManager));

                using (System.IO.TextWriter writer = new System.IO.StreamWriter(file))
                {
                    ser.Serialize(writer, this);
                }


            }
            catch { }
        }

        /// <summary>
        /// Returns null when the file is missing, unreadable or not valid XML for this type,
        /// because all exceptions are caught.
        /// </summary>
        internal static AudioLibraryManager Load(string file)
        {
            AudioLibraryManager manager = null;
            try
            {
                System.Xml.Serialization.XmlSerializer ser =
               new System.Xml.Serialization.XmlSerializer(typeof(AudioLibraryManager));
                using (System.IO.StreamReader reader = new System.IO.StreamReader(file))
                {
                    manager = (AudioLibraryManager)ser.Deserialize(reader);
                }

            }
            catch (Exception)
            {


            }
            return manager;

        }
    }
}
