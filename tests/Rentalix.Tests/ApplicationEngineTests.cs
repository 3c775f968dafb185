/*
 * Exercises the Rentalix engine through its public objects: the audio player and its playlists,
 * jingles, saved lists, the microphone's effect on player volume, input device settings, and the
 * connexion download from a back office. Each test takes the shared application from
 * Application(), which first forces Home to reseed the data folder. Network tests start BackOffice
 * before triggering any request, so its listener is already bound. LoadInternal reaches a static
 * Load by reflection, and the Audio helper supplies generated tracks, a folder for saved files and
 * waits on conditions; a track is expected to report its first Tone argument as its length in
 * seconds.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using Cyteria.Rentalix.ApplicationEngine;
using Cyteria.Rentalix.ApplicationEngine.Exceptions;
using Cyteria.Rentalix.ServerConfiguration;
using Xunit;

namespace Rentalix.Tests
{
    public class ApplicationEngineTests
    {
        /// <summary>
        /// Reading Home.Folder runs Home's static initializer, which empties and reseeds the data
        /// folder before InitializeVetaliveApplication reads it; tests that call this all get the
        /// same Instance.
        /// </summary>
        internal static RentalixApplication Application()
        {
            Assert.NotNull(Home.Folder);
            RentalixApplication.InitializeVetaliveApplication();
            return RentalixApplication.Instance;
        }

        /// <summary>
        /// Finds a static Load on T, public or not, and calls it with the path; anything Load
        /// throws arrives wrapped in TargetInvocationException.
        /// </summary>
        private static T LoadInternal<T>(string file)
        {
            return (T)typeof(T).GetMethod("Load", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).Invoke(null, new object[] { file });
        }

        [Fact]
        public void PlaylistPlaysAndHandsOverToTheNextTrack()
        {
            AudioFilePlayManager player = Application().PlayListManager;
            PlayList list = new PlayList();
            // The middle path names no file; the test expects such entries to be dropped, leaving
            // two files after the list and another missing path are loaded.
            foreach (string file in new[] { Audio.Tone(5, 440, "first"), "/nonexistent.mp3", Audio.Tone(6, 880, "second") })
            {
                AudioFileInfo info = new AudioFileInfo { FilePath = file };
                list.LoadFile(ref info);
            }
            List<string> played = new List<string>();
            player.AudioTrackPlaying += (s, e) => played.Add(e.FileInfo.FileName);
            player.LoadPlayList(list);
            player.LoadFile(new AudioFileInfo("/nonexistent.mp3"));
            Assert.Equal(2, player.AudioFiles.Count);
            // No play call is made: the test expects loading the list to start the first track.
            Assert.True(Audio.WaitFor(() => player.GetPosition() > 0.2));
            // Compared to one decimal place; the first tone was made 5 long.
            Assert.Equal(5, player.GetMaxPosition(), 1);
            Assert.True(Audio.WaitFor(() => played.Count == 2, 4000));
            Assert.Equal(new[] { "first", "second" }, played);
            // PlayTrack with a missing file is expected to leave the second track, 6 long, in
            // place.
            player.Next();
            player.PlayTrack(new AudioFileInfo("/nonexistent.mp3"));
            Assert.Equal(6, player.GetMaxPosition(), 1);
            player.StopTrack();
            Assert.Equal(PlayingStateEnum.Stopped, player.State);
        }

        [Fact]
        public void JinglePlaysAndStopsByItself()
        {
            AudioFilePlayManager player = Application().PlayListManager;
            bool finished = false;
            player.JingleFinished += (s, e) => finished = true;
            // Nothing stops the jingle: JingleFinished must come from playback reaching its end
            // within three seconds.
            player.PlayJingle(Audio.Tone(1, 660, "jingle"));
            Assert.True(Audio.WaitFor(() => player.GetJinglePosition() > 0.1));
            Assert.Equal(1, player.GetJingleMaxPosition(), 1);
            Assert.True(Audio.WaitFor(() => finished, 3000));
        }

        [Fact]
        public void PlaylistsAndJinglesComeBackWithTheirDurations()
        {
            ListPlayListManager lists = Application().ListPlayListManager;
            PlayList list = lists.CreatePlayList();
            // The accented name checks that non-ASCII text survives saving and loading.
            list.ListName = "Gardée";
            AudioFileInfo info = new AudioFileInfo { FilePath = Audio.Tone(3, 440, "kept") };
            list.LoadFile(ref info);
            string file = Path.Combine(Audio.Folder(), "lists.xml");
            lists.Save(file);
            PlayList loaded = LoadInternal<ListPlayListManager>(file).PlayLists.Find(l => l.ListName == list.ListName);
            // Durations are expected to come back from the saved file, for the track and for the
            // list as a whole.
            Assert.Equal(TimeSpan.FromSeconds(3), loaded.AudioFiles[0].Duration);
            Assert.Equal("kept", loaded.AudioFiles[0].FileName);
            Assert.Equal(TimeSpan.FromSeconds(3), loaded.Duration);

            JinglesManager jingles = Application().JingleManager;
            // A freshly reseeded data folder is expected to yield eleven jingles.
            Assert.Equal(11, jingles.JinglList.Count);
            jingles.JinglList[4].Name = "Générique";
            jingles.Save(file);
            Assert.Equal("Générique", LoadInternal<JinglesManager>(file).JinglList[4].Name);
            File.WriteAllText(file, "<broken");
            // Assert.Throws wants the exact type, so the reflection wrapper is unwrapped and the
            // inner exception rethrown.
            Assert.Throws<LoadingListJingleException>(() => { try { LoadInternal<JinglesManager>(file); } catch (TargetInvocationException e) { throw e.InnerException; } });
        }

        [Fact]
        public void MicrophoneDucksThePlayerAndRestoresIt()
        {
            RentalixApplication application = Application();
            // Set to a known value first, so the restore can be checked after the microphone
            // stops.
            application.PlayListManager.Volume = 90;
            Assert.True(application.StartInputDevice());
            Assert.True(application.InputDeviceManager.IsRunning);
            // While the input runs, the player volume is expected to be lowered to the
            // application's PlayerVolume.
            Assert.Equal(application.PlayerVolume, application.PlayListManager.Volume);
            application.StopInputDevice();
            Assert.False(application.InputDeviceManager.IsRunning);
            Assert.Equal(90, application.PlayListManager.Volume);
        }

        [Fact]
        public void InputDeviceKeepsItsFormatAndRefusesACorruptFile()
        {
            // A missing file is expected to yield a default manager rather than an exception.
            InputDeviceManager manager = InputDeviceManager.Load("/nonexistent/input.xml");
            manager.SampleRate = 22050;
            manager.ChanelsNumber = 1;
            string file = Path.Combine(Audio.Folder(), "input.xml");
            manager.Save(file);
            InputDeviceManager loaded = InputDeviceManager.Load(file);
            Assert.Equal(22050, loaded.SampleRate);
            Assert.Equal(1, loaded.ChanelsNumber);
            File.WriteAllText(file, "<broken");
            // Load is public here, so its exception is checked directly, without unwrapping.
            Assert.Throws<LoadingInputDevicesConfigurationException>(() => InputDeviceManager.Load(file));
        }

        /// <summary>
        /// A loopback HTTP peer on the port that the settings name; it answers each request with
        /// the given text and records the request lines.
        /// </summary>
        internal static Task<List<string>> BackOffice(string answer, int requests)
        {
            // Binding and Start happen before the task runs, so a request made right after this
            // returns finds the port open.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 8765);
            listener.Start();
            return Task.Run(() =>
            {
                List<string> lines = new List<string>();
                for (int i = 0; i < requests; i++)
                {
                    using (TcpClient client = listener.AcceptTcpClient())
                    {
                        StreamReader reader = new StreamReader(client.GetStream());
                        lines.Add(reader.ReadLine());
                        // Skips the headers up to the blank line that ends them; the request line
                        // alone is recorded.
                        while (reader.ReadLine().Length > 0)
                        {
                        }
                        byte[] body = Encoding.UTF8.GetBytes(answer);
                        // HTTP/1.0 with a Content-Length; disposing the client closes the
                        // connection and ends the response.
                        byte[] head = Encoding.ASCII.GetBytes("HTTP/1.0 200 OK\r\nContent-Length: " + body.Length + "\r\n\r\n");
                        client.GetStream().Write(head, 0, head.Length);
                        client.GetStream().Write(body, 0, body.Length);
                    }
                }
                // After the given count the port closes, and the task's result holds one request
                // line per connection.
                listener.Stop();
                return lines;
            });
        }

        [Fact]
        public void ConnexionParsesTheServerAndPhoneAndKeepsThePasswordEncoded()
        {
            // Two requests are served, one for the parameter download and one for Connect; the
            // semicolon-separated answer is what yields port 8000, mount point /live, an IceCast2
            // server and phone user studio.
            Task<List<string>> peer = BackOffice("ok;127.0.0.1;8000;secret;icecast2;/live;sip.example;phonepw;studio", 2);
            ConnexionManager connexion = ConnexionManager.Load("/nonexistent/connexion.xml");
            bool downloaded = false;
            connexion.ServerConfigurationDownloded += (s, e) => downloaded = true;
#pragma warning disable 612
            connexion.GetOldParameters("radio", "mot&passe");
#pragma warning restore 612
            Assert.True(Audio.WaitFor(() => downloaded));
            connexion.Connect();
            Assert.True(Audio.WaitFor(() => connexion.IsConnected));
            // The ampersand in the password must arrive encoded as %26, or it would split the
            // query into another parameter.
            Assert.Contains("login=radio&password=mot%26passe", peer.Result[0]);
            DiffusionServerConfiguration server = connexion.ServerConfiguration.DiffusionServer;
            Assert.IsType<IceCast2Configuration>(server);
            Assert.Equal(8000, server.Port);
            Assert.Equal("/live", server.MountPoint);
            Assert.Equal("studio", connexion.ServerConfiguration.PhoneConfiguration.User);
            string file = Path.Combine(Audio.Folder(), "connexion.xml");
            connexion.Save(file);
            // The password must not be stored in plain text, yet loading must give it back.
            Assert.DoesNotContain("mot&passe", File.ReadAllText(file));
            Assert.Equal("mot&passe", ConnexionManager.Load(file).Password);
        }

        [Fact]
        public void ConnexionRefusedRaisesAnError()
        {
            Task<List<string>> peer = BackOffice("false", 1);
            ConnexionManager connexion = ConnexionManager.Load("/nonexistent/connexion.xml");
            bool refused = false;
            connexion.ConnectionError += (s, e) => refused = true;
#pragma warning disable 612
            connexion.GetOldParameters("radio", "faux");
#pragma warning restore 612
            Assert.True(Audio.WaitFor(() => refused));
            Assert.Null(connexion.ServerConfiguration);
            // Waits until the single request has been served and the listener stopped, so a later
            // test can bind port 8765 again.
            peer.Wait();
        }
    }
}
