/*
 * Turns a SIP user agent's callbacks into the application's own events, with the settings kept in
 * an XML file. Initialize writes a default file once, and Load reads it. Init must run after
 * Configuration is set. Call, HangUp and EndCall do nothing while Init has left no agent. Init can
 * be called again after the settings change, because it tears down the previous agent before it
 * builds a new one from User, Host and Port.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using Cyteria.Rentalix.ServerConfiguration;
using log4net;
using Sip;

namespace Cyteria.Rentalix.ApplicationEngine
{
    /// <summary>
    /// The studio phone: a SIP user agent on the configured local port that calls number@Host and
    /// takes incoming calls, one at a time.
    /// </summary>
    public class PhoneManager
    {
        protected static readonly ILog log = LogManager.GetLogger(typeof(PhoneManager));

        /// <summary>
        /// The field is private, so XmlSerializer does not save it. It stays null until Init finds
        /// an enabled configuration.
        /// </summary>
        private SipUserAgent agent;

        public event EventHandler CallActivating;
        public event EventHandler Calling;
        public event EventHandler CallActivated;
        public event EventHandler CallEnded;
        public event EventHandler<ManagerIncomingCallNotificationEventArgs> IncomingCallNotification;
        public event EventHandler<ManagerCallStateRefreshEventArgs> CallStateRefresh;
        public event EventHandler<ManagerAccountStateChangedEventArgs> AccountStateChangedEvent;

        public PhoneConfiguration Configuration { get; set; }

        /// <summary>
        /// Writes a fresh phone file when there is none.
        /// </summary>
        public static void Initialize(string file)
        {
            if (!File.Exists(file))
            {
                // A new manager has a null Configuration, so the file written here holds no phone
                // settings.
                new PhoneManager().Save(file);
            }
        }

        /// <summary>
        /// Never throws: a missing or unreadable file gives a manager without configuration.
        /// </summary>
        public static PhoneManager Load(string file)
        {
            try
            {
                using (StreamReader reader = new StreamReader(file))
                {
                    return (PhoneManager)new XmlSerializer(typeof(PhoneManager)).Deserialize(reader);
                }
            }
            catch (Exception ex)
            {
                log.Error("Chargement du téléphone", ex);
                // The fallback also has a null Configuration, so a later Init starts no agent and
                // reports 0.
                return new PhoneManager();
            }
        }

        public void Save(string file)
        {
            using (TextWriter writer = new StreamWriter(file))
            {
                new XmlSerializer(typeof(PhoneManager)).Serialize(writer, this);
            }
        }

        /// <summary>
        /// Binds the user agent when the phone is enabled, and unbinds the previous one.
        /// </summary>
        public void Init()
        {
            if (this.agent != null)
            {
                // The old agent is disposed and dropped first, so a disabled configuration ends
                // with no agent and the new agent carries only its own handlers.
                this.agent.Dispose();
                this.agent = null;
            }
            if (this.Configuration != null && this.Configuration.IsEnaled)
            {
                this.agent = new SipUserAgent(this.Configuration.User, this.Configuration.Host, this.Configuration.Port);
                this.agent.IncomingCall += (s, number) => Raise(this.IncomingCallNotification, new ManagerIncomingCallNotificationEventArgs(number));
                // The ringing state is always reported as a CallStateRefresh with a fixed 0.
                this.agent.Ringing += (s, e) => Raise(this.CallStateRefresh, new ManagerCallStateRefreshEventArgs(0));
                this.agent.Established += (s, e) => Raise(this.CallActivated, e);
                this.agent.Ended += (s, e) => Raise(this.CallEnded, e);
                this.agent.Start();
            }
            // This is raised on every Init, enabled or not. The second value is 1 when an agent
            // was started and 0 when none exists.
            Raise(this.AccountStateChangedEvent, new ManagerAccountStateChangedEventArgs(0, this.agent == null ? 0 : 1));
        }

        public void Call(string number)
        {
            if (this.agent == null)
            {
                return;
            }
            // Both events are raised before Invite, so listeners see them even if the invite then
            // fails.
            Raise(this.CallActivating, EventArgs.Empty);
            Raise(this.Calling, EventArgs.Empty);
            this.agent.Invite(number);
        }

        /// <summary>
        /// Takes the ringing call (the incoming-call view's click).
        /// </summary>
        public void HangUp()
        {
            if (this.agent != null)
            {
                // CallActivating comes before Answer. CallActivated arrives later, through the
                // agent's Established callback.
                Raise(this.CallActivating, EventArgs.Empty);
                this.agent.Answer();
            }
        }

        public void EndCall()
        {
            if (this.agent != null)
            {
                // CallEnded is not raised here. It comes only from the agent's Ended callback.
                this.agent.Hangup();
            }
        }

        /// <summary>
        /// Subscribers are read at raise time, so handlers added after Init still receive the
        /// agent's callbacks. A null handler means there are no subscribers.
        /// </summary>
        private void Raise<T>(EventHandler<T> handler, T args)
        {
            if (handler != null)
            {
                handler(this, args);
            }
        }

        private void Raise(EventHandler handler, EventArgs args)
        {
            if (handler != null)
            {
                handler(this, args);
            }
        }
    }
}
