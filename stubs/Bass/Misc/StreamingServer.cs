// Stand-in for the streaming servers of the BASS .NET wrapper (Un4seen.Bass.Misc), which are not
// served: the Icecast 2 and Shoutcast source protocols over TCP to the configured host and port.
using System;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace Un4seen.Bass.Misc
{
    public interface IStreamingServer
    {
        IBaseEncoder Encoder { get; }
        bool IsConnected { get; }
        StreamingServer.STREAMINGERROR LastError { get; }
        string LastErrorMessage { get; }
        bool Connect();
        bool Disconnect();
        int SendData(byte[] buffer, int length);
        bool UpdateTitle(string song, string url);
    }

    public abstract class StreamingServer : IStreamingServer
    {
        public enum STREAMINGERROR
        {
            NONE,
            Error_CreatingConnection,
            Error_SendingData,
            Error_Login,
            Error_NotConnected
        }

        private TcpClient client;
        private Stream stream;

        /// <summary>
        /// The useBASS flag is ignored in this stub, which always runs the source protocol itself
        /// over its own TcpClient. In the BASS .NET wrapper, true hands the casting to BASSenc's
        /// built-in support, and false uses the wrapper's own .NET implementation.
        /// </summary>
        protected StreamingServer(IBaseEncoder encoder, bool useBASS)
        {
            this.Encoder = encoder;
        }

        public IBaseEncoder Encoder { get; private set; }

        public STREAMINGERROR LastError { get; protected set; }

        public string LastErrorMessage { get; protected set; }

        public string ServerAddress { get; set; }

        public int ServerPort { get; set; }

        public string Password { get; set; }

        public bool IsConnected
        {
            get { return this.stream != null; }
        }

        /// <summary>
        /// Opens the source connection and logs in; the server's answer decides the outcome.
        /// </summary>
        public bool Connect()
        {
            this.Disconnect();
            try
            {
                this.client = new TcpClient();
                this.client.Connect(this.ServerAddress, this.SourcePort);
                this.client.ReceiveTimeout = 5000;
                Stream stream = this.client.GetStream();
                if (!this.Login(stream))
                {
                    this.Fail(STREAMINGERROR.Error_Login, "login refused");
                    return false;
                }
                this.stream = stream;
                this.LastError = STREAMINGERROR.NONE;
                this.LastErrorMessage = null;
                return true;
            }
            catch (Exception ex)
            {
                this.Fail(STREAMINGERROR.Error_CreatingConnection, ex.Message);
                return false;
            }
        }

        public bool Disconnect()
        {
            bool was = this.IsConnected;
            if (this.client != null)
            {
                this.client.Close();
            }
            this.client = null;
            this.stream = null;
            return was;
        }

        public int SendData(byte[] buffer, int length)
        {
            if (!this.IsConnected)
            {
                this.LastError = STREAMINGERROR.Error_NotConnected;
                return -1;
            }
            try
            {
                this.stream.Write(buffer, 0, length);
                return length;
            }
            catch (Exception ex)
            {
                this.Fail(STREAMINGERROR.Error_SendingData, ex.Message);
                return -1;
            }
        }

        /// <summary>
        /// Sends the title through the server's admin request on a connection of its own.
        /// </summary>
        public bool UpdateTitle(string song, string url)
        {
            if (!this.IsConnected)
            {
                return false;
            }
            try
            {
                using (TcpClient admin = new TcpClient(this.ServerAddress, this.ServerPort))
                {
                    admin.ReceiveTimeout = 5000;
                    Stream stream = admin.GetStream();
                    Write(stream, this.TitleRequest(Uri.EscapeDataString(song ?? "")));
                    return ReadLine(stream).Contains(" 200");
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        protected virtual int SourcePort
        {
            get { return this.ServerPort; }
        }

        protected abstract bool Login(Stream stream);

        protected abstract string TitleRequest(string escapedSong);

        protected static void Write(Stream stream, string text)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            stream.Write(bytes, 0, bytes.Length);
            stream.Flush();
        }

        protected static string ReadLine(Stream stream)
        {
            StringBuilder line = new StringBuilder();
            int b;
            while ((b = stream.ReadByte()) >= 0 && b != '\n')
            {
                if (b != '\r')
                {
                    line.Append((char)b);
                }
            }
            return line.ToString();
        }

        protected static string Basic(string user, string password)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(user + ":" + password));
        }

        private void Fail(STREAMINGERROR error, string message)
        {
            this.Disconnect();
            this.LastError = error;
            this.LastErrorMessage = message;
        }
    }

    /// <summary>
    /// Icecast 2: a SOURCE request on the mount point with basic authentication.
    /// </summary>
    public class ICEcast : StreamingServer
    {
        private const string Username = "source";

        public ICEcast(IBaseEncoder encoder, bool useBASS) : base(encoder, useBASS)
        {
        }

        public string MountPoint { get; set; }

        public string StreamName { get; set; }

        public string StreamDescription { get; set; }

        public string StreamGenre { get; set; }

        public string StreamUrl { get; set; }

        public string Quality { get; set; }

        protected override bool Login(Stream stream)
        {
            Write(stream, string.Format(
                "SOURCE {0} HTTP/1.0\r\nAuthorization: Basic {1}\r\nUser-Agent: Rentalix\r\nContent-Type: audio/mpeg\r\nice-name: {2}\r\nice-description: {3}\r\nice-genre: {4}\r\nice-url: {5}\r\nice-bitrate: {6}\r\nice-public: 0\r\n\r\n",
                this.MountPoint, Basic(Username, this.Password), this.StreamName, this.StreamDescription, this.StreamGenre, this.StreamUrl, this.Quality));
            string status = ReadLine(stream);
            while (ReadLine(stream).Length > 0)
            {
            }
            return status.Contains(" 200");
        }

        protected override string TitleRequest(string escapedSong)
        {
            return string.Format("GET /admin/metadata?mount={0}&mode=updinfo&charset=UTF-8&song={1} HTTP/1.0\r\nAuthorization: Basic {2}\r\nUser-Agent: Rentalix\r\n\r\n", this.MountPoint, escapedSong, Basic(Username, this.Password));
        }
    }

    /// <summary>
    /// Shoutcast: the password (with ":#SID" for a version 2 server in legacy mode) on the port
    /// above the server's, "OK2" back, then the icy headers.
    /// </summary>
    public class SHOUTcast : StreamingServer
    {
        public SHOUTcast(IBaseEncoder encoder, bool useBASS) : base(encoder, useBASS)
        {
        }

        public string StationName { get; set; }

        public string Genre { get; set; }

        public string Url { get; set; }

        public int Bitrate { get; set; }

        public int SID { get; set; }

        protected override int SourcePort
        {
            get { return this.ServerPort + 1; }
        }

        protected override bool Login(Stream stream)
        {
            Write(stream, (this.SID > 0 ? this.Password + ":#" + this.SID : this.Password) + "\r\n");
            if (!ReadLine(stream).StartsWith("OK2"))
            {
                return false;
            }
            while (ReadLine(stream).Length > 0)
            {
            }
            Write(stream, string.Format("icy-name:{0}\r\nicy-genre:{1}\r\nicy-url:{2}\r\nicy-pub:0\r\nicy-br:{3}\r\ncontent-type:audio/mpeg\r\n\r\n", this.StationName, this.Genre, this.Url, this.Bitrate));
            return true;
        }

        protected override string TitleRequest(string escapedSong)
        {
            return string.Format("GET /admin.cgi?pass={0}&mode=updinfo&song={1}{2} HTTP/1.0\r\nUser-Agent: Mozilla/4.0 (Rentalix)\r\n\r\n", Uri.EscapeDataString(this.Password ?? ""), escapedSong, this.SID > 0 ? "&sid=" + this.SID : "");
        }
    }
}
