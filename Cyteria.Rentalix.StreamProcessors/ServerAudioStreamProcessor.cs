/*
 * Pushes audio from an attached encoder to a streaming server through a BroadCast object.
 * Subclasses supply the Server and do their own setup in Init, which AttachEncoder calls once the
 * encoder is stored. Connect replaces any earlier BroadCast with a fresh one that reconnects on
 * its own, and reapplies the last stored title. BroadCast notifications are logged and turned into
 * changes of Connected. Connected and Logged raise their events only when the value actually
 * changes.
 */
using System;
using System.Text;
using Obvilia.Multimedia.Framework;
using log4net;
using Un4seen.Bass.Misc;
using Cyteria.Rentalix.ServerConfiguration;
namespace Cyteria.Rentalix.StreamProcessors
{
	public abstract class ServerAudioStreamProcessor : AudioStreamOutputProcessor, IDisposable
	{
		private readonly DiffusionServerConfiguration configuration;
		private bool isConnected;

		private bool logged;

		private static ILog log = LogManager.GetLogger(typeof(ServerAudioStreamProcessor));

		private IBaseEncoder encoder;

		private BroadCast broadCast;

		/// <summary>
		/// Subclasses read this in Init, after AttachEncoder has stored the encoder taken from the
		/// encoder processor.
		/// </summary>
		protected IBaseEncoder Encoder
		{
			get { return encoder; }
			set { encoder = value; }
		}

		/// <summary>
		/// Called only by AttachEncoder, after the encoder field is set.
		/// </summary>
		protected abstract void Init();

		#region Event Handling

		public event EventHandler<ServerConnectionArgs> ConnectionChanged;

		public event EventHandler<ServerLoginArgs> LoginChanged;

		#endregion

		#region Member Properties / Accessors

		public bool Logged
		{
			get { return this.logged; }
			// LoginChanged fires only on a real change, with the local time of that change;
			// setting the same value twice raises nothing.
			protected set
			{
				if (this.logged != value)
				{
					this.logged = value;
					if (LoginChanged != null)
					{
						LoginChanged(this, new ServerLoginArgs(value, DateTime.Now));
					}
				}
			}
		}

		public bool Connected
		{
			get { return this.isConnected; }
			// ConnectionChanged fires only on a real change, so repeated Connected notifications
			// raise the event once.
			protected set
			{
				if (this.isConnected != value)
				{
					this.isConnected = value;
					if (ConnectionChanged != null)
					{
						ConnectionChanged(this, new ServerConnectionArgs(value, DateTime.Now));
					}
				}
			}
		}

		protected IStreamingServer Server { get; set; }

		#endregion

		public ServerAudioStreamProcessor(DiffusionServerConfiguration configuration)
		{
			this.configuration = configuration;
		}

		~ServerAudioStreamProcessor()
		{
		}

		public void Dispose()
		{
		}

		public void Close()
		{
		}

		public void Flush()
		{
		}

		/// <summary>
		/// Holds the last requested title so that each new BroadCast created in Connect gets it;
		/// until SetDiffusionTitle is called it is "Direct".
		/// </summary>
		private string title = "Direct";

		public bool Connect()
		{
			// A previous BroadCast, connected or waiting to reconnect, is disconnected and
			// unsubscribed before a new one replaces it.
			if (broadCast != null)
			{
				broadCast.Disconnect();
				broadCast.Notification -= broadCast_Notification;
			}
			broadCast = null;
			GC.Collect();

			try
			{
				// Wraps whatever Server holds at this moment, so the subclass must have set it
				// before Connect.
				broadCast = new BroadCast(Server);

				broadCast.AutoReconnect = true;
				broadCast.ReconnectTimeout = 5;

				broadCast.Notification += broadCast_Notification;

				bool bConnected = broadCast.AutoConnect();
				if (!bConnected)
				{
					log.Debug("Broadcast connexion failed");
				} else
				{
					log.Debug("Broadcast connexion OK");
				}
			}
			catch (Exception ex)
			{
				log.Error(ex);
			}
			// Taken from the BroadCast rather than from bConnected; if the constructor threw,
			// broadCast is null and Connected becomes false.
			Connected = broadCast != null && broadCast.IsConnected;
			SetDiffusionTitle(title);

			return Connected;
		}

		
		public void Disconnect()
		{
			if (broadCast != null)
			{
				broadCast.Disconnect();
				// After unsubscribing, later notifications from this instance are ignored;
				// broadCast stays set, so the next Connect disconnects it again before replacing
				// it.
				broadCast.Notification -= broadCast_Notification;
				this.Connected = broadCast.IsConnected;
			}
		}

		public override void AttachInput(int input)
		{
			// Audio comes from the attached encoder, not from an input channel.
			throw new NotSupportedException();
		}

		public void AttachEncoder(AudioEncoderStreamProcessor encoderProcessor)
		{
			this.encoder = encoderProcessor.Encoder;
			this.Init();
		}

		#region WebStreamer Server Methods

		public void SetDiffusionTitle(string title)
		{
			this.title = title;
			// A null title is not stored as sent; with no BroadCast yet the title is only kept for
			// the next Connect.
			if ((broadCast != null) && (title != null))
			{
				broadCast.UpdateTitle(title, "");
			}
		}
		#endregion

		private void broadCast_Notification(object sender, BroadCastEventArgs e)
		{
			log.Info(string.Format("Message {0}",e.EventType.ToString()));
			if (broadCast == null) return;

			if (e.EventType != BroadCastEventType.MetaLine)
			{
				log.Info(string.Format("{0}: {1} : {2}", e.DateTime, e.EventType, e.Data));
				
				if (broadCast.Server.LastError != StreamingServer.STREAMINGERROR.NONE)
				{
					log.Info(string.Format("    {0}: {1}",  broadCast.Server.LastError, broadCast.Server.LastErrorMessage));
				}
			}

            // Sent bytes are shown in KB by integer division, e.g. 5000 bytes shows as 4 KB.
            if (broadCast.IsConnected)
			{
                log.Info(
					string.Format("Up since: {0}D {1:00}:{2:00}:{3:00}        Bytes send: {4:N00} KB",
					broadCast.TotalConnectionTime.Days,
					broadCast.TotalConnectionTime.Hours,
					broadCast.TotalConnectionTime.Minutes,
					broadCast.TotalConnectionTime.Seconds,
					broadCast.TotalBytesSend / 1024));
			}
			
			// These events go through Connected, so it follows the BroadCast and fires on a change.
			switch (e.EventType)
			{
				case BroadCastEventType.Connected:
					this.Connected = true;
					break;
				case BroadCastEventType.Disconnected:
                    this.Connected = false; break;
				// With AutoReconnect on, a later Connected notification can set Connected back to
				// true.
				case BroadCastEventType.ConnectionLost:
						log.Error("Connection Lost...");
                        this.Connected = false;
					break;
				default:
					break;
			}
		}
	}
}
