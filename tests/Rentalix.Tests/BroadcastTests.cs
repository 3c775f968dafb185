/*
 * Exercises the recording and streaming processors against real audio and fake servers. ToneMix
 * feeds a 10 s tone through a started mixer. Server puts a 64 kbps LAME encoder between that mixer
 * and a server processor. Each streaming test runs a TcpListener on a loopback port chosen by the
 * OS; its task reads the client's request head with ReadHead and replies with Answer. The deck
 * from ToneMix is handed back so the test can call FreeOutput on it at the end.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Cyteria.Rentalix.EncoderConfiguration;
using Cyteria.Rentalix.ServerConfiguration;
using Cyteria.Rentalix.StreamProcessors;
using Xunit;

namespace Rentalix.Tests
{
    public class BroadcastTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so the audio system is initialised before
        /// every one.
        /// </summary>
        public BroadcastTests()
        {
            RentalixAudioSystem.Init();
        }

        /// <summary>
        /// A mixer playing a tone, as DiffusionManager builds it.
        /// </summary>
        private static MixerAudioStreamProcessor ToneMix(out AudioFilePlayerProcessor deck)
        {
            MixerAudioStreamProcessor mixer = new MixerAudioStreamProcessor();
            mixer.Start();
            deck = new AudioFilePlayerProcessor();
            deck.Load(Audio.Tone(10, 1000));
            // The deck's output handle becomes one of the mixer's inputs, and playback starts
            // after the mixer is already running.
            mixer.AttachInput(deck.Output);
            deck.Play();
            return mixer;
        }

        [Fact]
        public void RecordingGivesAnMp3OfTheRecordedLength()
        {
            AudioFilePlayerProcessor deck;
            MixerAudioStreamProcessor mixer = ToneMix(out deck);
            OutputFileStreamProcessor recorder = new OutputFileStreamProcessor();
            recorder.AttachInput(mixer.Output);
            string file = Path.Combine(Audio.Folder(), "record.mp3");
            Assert.True(recorder.StartRecord(file));
            // Records for about 1.5 s; the range asserted below leaves room for start and stop
            // latency.
            Thread.Sleep(1500);
            Assert.True(recorder.StopRecord());
            // A second stop reports false, since nothing is being recorded any more.
            Assert.False(recorder.StopRecord());
            using (NLayer.MpegFile mp3 = new NLayer.MpegFile(file))
            {
                float[] samples = new float[44100 * 4];
                int read = 0, n;
                // NLayer decodes to interleaved float samples; the loop adds up every read until
                // the file ends.
                while ((n = mp3.ReadSamples(samples, 0, samples.Length)) > 0)
                {
                    read += n;
                }
                Assert.Equal(44100, mp3.SampleRate);
                // Dividing by two channels and 44100 Hz gives seconds: 1.5 s of stereo is 132300
                // samples, and 132300 / 2 / 44100 = 1.5.
                Assert.InRange(read / 2 / 44100.0, 1.2, 1.9);
            }
            deck.FreeOutput();
        }

        private static ServerAudioStreamProcessor Server(DiffusionServerConfiguration configuration, int input)
        {
            // The encoder takes the mixer's output handle as its input, and the server processor
            // is then given the encoder rather than the raw audio.
            AudioEncoderStreamProcessor encoder = AudioEncoderStreamProcessorFactory.GetEncoder(new LameEncoderConfiguration { BitRate = 64 });
            encoder.AttachInput(input);
            ServerAudioStreamProcessor server = ServerAudioStreamProcessorFactory.GetServer(configuration);
            server.AttachEncoder(encoder);
            return server;
        }

        internal static string ReadHead(Stream stream)
        {
            StringBuilder head = new StringBuilder();
            // Reads one byte at a time so that nothing after the blank line ending the head is
            // consumed; the audio that follows a SOURCE head stays in the stream. If the peer
            // closes first, the partial head is returned.
            while (!head.ToString().EndsWith("\r\n\r\n"))
            {
                int b = stream.ReadByte();
                if (b < 0)
                {
                    break;
                }
                head.Append((char)b);
            }
            return head.ToString();
        }

        internal static void Answer(Stream stream, string text)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(text);
            stream.Write(bytes, 0, bytes.Length);
        }

        [Fact]
        public void IcecastSourceSendsMp3AndTheTitle()
        {
            // Port 0 lets the OS pick a free loopback port, which is read back for the
            // configuration.
            TcpListener peer = new TcpListener(IPAddress.Loopback, 0);
            peer.Start();
            int port = ((IPEndPoint)peer.LocalEndpoint).Port;
            string source = null, title = null;
            byte[] audio = new byte[2048];
            Task server = Task.Run(() =>
            {
                using (TcpClient client = peer.AcceptTcpClient())
                {
                    Stream stream = client.GetStream();
                    source = ReadHead(stream);
                    Answer(stream, "HTTP/1.0 200 OK\r\n\r\n");
                    int got = 0;
                    // Reads exactly 2048 bytes that follow the 200 answer, which is the encoded
                    // audio checked below.
                    while (got < audio.Length)
                    {
                        got += stream.Read(audio, got, audio.Length - got);
                    }
                    // Metadata updates arrive on new connections to the same listener. The loop
                    // keeps accepting until one names the artist, while the source connection
                    // stays open so the processor remains connected.
                    while (title == null || !title.Contains("Artist"))
                    {
                        using (TcpClient admin = peer.AcceptTcpClient())
                        {
                            title = ReadHead(admin.GetStream());
                            Answer(admin.GetStream(), "HTTP/1.0 200 OK\r\n\r\n");
                        }
                    }
                }
            });
            AudioFilePlayerProcessor deck;
            MixerAudioStreamProcessor mixer = ToneMix(out deck);
            ServerAudioStreamProcessor processor = Server(new IceCast2Configuration { Host = "127.0.0.1", Port = port, Password = "hackme", MountPoint = "/live", StationName = "Rentalix", BitRate = 64 }, mixer.Output);
            Assert.True(processor.Connect());
            Assert.True(processor.Connected);
            processor.SetDiffusionTitle("Artist - Title");
            Assert.True(server.Wait(10000));
            Assert.StartsWith("SOURCE /live HTTP/1.0\r\n", source);
            // Basic authorization is the base64 of "source:" followed by the configured password.
            Assert.Contains("Authorization: Basic " + Convert.ToBase64String(Encoding.ASCII.GetBytes("source:hackme")), source);
            Assert.Contains("ice-bitrate: 64", source);
            // An MPEG audio frame starts with 11 set bits: a 0xFF byte, then a byte whose top
            // three bits are set.
            Assert.Contains(Enumerable.Range(0, audio.Length - 1), i => audio[i] == 0xFF && (audio[i + 1] & 0xE0) == 0xE0);
            // The title is sent in the query string with its spaces encoded as %20.
            Assert.Contains("GET /admin/metadata?mount=/live&mode=updinfo&charset=UTF-8&song=Artist%20-%20Title HTTP/1.0", title);
            processor.Disconnect();
            Assert.False(processor.Connected);
            peer.Stop();
            deck.FreeOutput();
        }

        [Fact]
        public void RefusedPasswordLeavesItDisconnected()
        {
            TcpListener peer = new TcpListener(IPAddress.Loopback, 0);
            peer.Start();
            int port = ((IPEndPoint)peer.LocalEndpoint).Port;
            Task server = Task.Run(() =>
            {
                using (TcpClient client = peer.AcceptTcpClient())
                {
                    ReadHead(client.GetStream());
                    Answer(client.GetStream(), "HTTP/1.0 401 Unauthorized\r\n\r\n");
                }
            });
            // The listener answers the source request with 401, so Connect must report failure and
            // leave Connected false.
            ServerAudioStreamProcessor processor = Server(new IceCast2Configuration { Host = "127.0.0.1", Port = port, Password = "wrong", MountPoint = "/live" }, new MixerAudioStreamProcessor().Output);
            Assert.False(processor.Connect());
            Assert.False(processor.Connected);
            peer.Stop();
            // Once the listener is stopped nothing accepts on that port, so a fresh server without
            // a password also fails to connect.
            Assert.False(ServerAudioStreamProcessorFactory.GetServer(new IceCast2Configuration { Host = "127.0.0.1", Port = port, MountPoint = "/live" }).Connect());
        }

        [Fact]
        public void LostConnectionIsNotRetriedOnceDisconnected()
        {
            TcpListener peer = new TcpListener(IPAddress.Loopback, 0);
            peer.Start();
            Task server = Task.Run(() =>
            {
                using (TcpClient client = peer.AcceptTcpClient())
                {
                    ReadHead(client.GetStream());
                    // The fake server answers 200 and then closes the socket when the using block
                    // ends, which the processor must see as a lost connection.
                    Answer(client.GetStream(), "HTTP/1.0 200 OK\r\n\r\n");
                }
            });
            AudioFilePlayerProcessor deck;
            MixerAudioStreamProcessor mixer = ToneMix(out deck);
            ServerAudioStreamProcessor processor = Server(new IceCast2Configuration { Host = "127.0.0.1", Port = ((IPEndPoint)peer.LocalEndpoint).Port, Password = "hackme", MountPoint = "/live", BitRate = 64 }, mixer.Output);
            bool lost = false;
            // The flag latches: once any change reports not connected, it stays true.
            processor.ConnectionChanged += (s, e) => lost = lost || !e.IsConnected;
            Assert.True(processor.Connect());
            Assert.True(Audio.WaitFor(() => lost, 10000));
            processor.Disconnect();
            // The pause gives any further connection attempt time to queue on the listener.
            // Pending then drains the queued ones, and none of them may carry a SOURCE request.
            Thread.Sleep(7000);
            while (peer.Pending())
            {
                using (TcpClient client = peer.AcceptTcpClient())
                {
                    Assert.DoesNotContain("SOURCE", ReadHead(client.GetStream()));
                }
            }
            peer.Stop();
            deck.FreeOutput();
        }

        [Fact]
        public void ShoutcastLogsInOnThePortAbove()
        {
            TcpListener peer = new TcpListener(IPAddress.Loopback, 0);
            peer.Start();
            int port = ((IPEndPoint)peer.LocalEndpoint).Port;
            string password = null, headers = null;
            Task server = Task.Run(() =>
            {
                using (TcpClient client = peer.AcceptTcpClient())
                {
                    Stream stream = client.GetStream();
                    StringBuilder line = new StringBuilder();
                    // The login is a single line ending in '\n', so the '\r' before it stays in
                    // the captured text, as the assertion below expects.
                    for (int b = stream.ReadByte(); b != '\n'; b = stream.ReadByte())
                    {
                        line.Append((char)b);
                    }
                    password = line.ToString();
                    // After this reply the processor sends its headers as a block ending in a
                    // blank line.
                    Answer(stream, "OK2\r\nicy-caps:11\r\n\r\n");
                    headers = ReadHead(stream);
                }
            });
            // The configured port is one below the listener's, because the test expects the
            // processor to log in on Port + 1.
            ServerAudioStreamProcessor processor = Server(new ShoutCast2Configuration { Host = "127.0.0.1", Port = port - 1, Password = "pw", StationName = "Rentalix", BitRate = 64 }, new MixerAudioStreamProcessor().Output);
            Assert.True(processor.Connect());
            Assert.True(server.Wait(5000));
            Assert.Equal("pw:#1\r", password);
            Assert.Contains("icy-name:Rentalix\r\n", headers);
            Assert.Contains("icy-br:64\r\n", headers);
            processor.Disconnect();
            peer.Stop();
        }
    }
}
