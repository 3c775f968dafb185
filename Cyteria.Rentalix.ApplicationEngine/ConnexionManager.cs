using System;
using System.Net;
using System.IO;
using System.Threading;
using System.Xml.Serialization;
using System.Security;
using log4net;
using Obvilia.Utils;
using Cyteria.Rentalix.ServerConfiguration;

namespace Cyteria.Rentalix.ApplicationEngine
{
    /// <summary>
    /// Gère les conexions
    /// </summary>
    public class ConnexionManager :IDisposable
    {

        /// <summary>
        /// le logger
        /// </summary>
        protected static readonly ILog log = LogManager.GetLogger(typeof(ConnexionManager));

        /// <summary>
        /// session id du while internet
        /// </summary>
        private string sessionID;

        public event EventHandler ConnectionError;
        public event EventHandler ServerConfigurationDownloded;

        public bool AutoConnexion { get; set; }
        public string UserName { get; set; }
        [XmlIgnore]
        public string Password { get; set; }

        /// <summary>
        /// XmlSerializer writes this encoded form in place of Password, which is XmlIgnore; on load
        /// the setter decodes it back into Password, so renaming either property breaks existing
        /// files.
        /// </summary>
        public string CyptedPassword { get => Cryptage.Encode(Password); set => Password = Cryptage.Decode(value); }

        /// <summary>
        /// Stored encoded like the password; UserName itself is still serialized in clear alongside
        /// it.
        /// </summary>
        public string CyptedUserName { get => Cryptage.Encode(UserName); set => UserName = Cryptage.Decode(value); }

       

        /// <summary>
        /// Not saved; a loaded manager always starts with IsConnected false. A successful connect
        /// sets it, DisconnectThreadMethod and a failed connect clear it.
        /// </summary>
        [XmlIgnore]
        public bool IsConnected { get; private set; }

        public RentalixServerConfiguration ServerConfiguration { get; set; }

        #region constructeur et destructeur

        /// <summary>
        /// constructeur interne afin que cette classe soit manupulée que par le AudioPlayerManager
        /// </summary>
        internal ConnexionManager()
        {

        }
        #endregion

        #region implementation IDisposable

        /// <summary>
        /// deconnecte le stream
        /// </summary>
        public void Dispose()
        {
            Disconnect();
        }

        #endregion

        /// <summary>
        /// connecte un thread parrallele 
        /// </summary>
        public void Connect()
        {
            // The call returns at once; the outcome arrives only through ConnectionError, on the
            // worker thread, so handlers must marshal to the UI themselves.
            Thread t = new Thread(ConnectThreadMethod);
            t.Start();
        }

        /// <summary>
        /// connecte un thraed parrallele pour déconecter
        /// </summary>
        public void Disconnect()
        {
            // Dispose goes through here too, so disposal returns before the disconnect has run.
            Thread t = new Thread(DisconnectThreadMethod);
            t.Start();
        }

        /// <summary>
        /// Enregistre la configuration
        /// </summary>
        /// <param name="file"></param>
        public void Save(string file)
        {
            // Every concrete subtype reachable through ServerConfiguration must be listed here and
            // in Load, or serialization fails for an unknown derived type.
            Type[] types = new Type[]
                {
                    typeof(EncoderConfiguration.AACEncoderConfiguration),
                    typeof(EncoderConfiguration.LameEncoderConfiguration),
                    typeof(EncoderConfiguration.OGGEncoderConfiguration),
                    typeof(ServerConfiguration.IceCast2Configuration),
                    typeof(ServerConfiguration.ShoutCastConfiguration),
                    typeof(ServerConfiguration.ShoutCast2Configuration)    
                };


            XmlSerializer xs = new XmlSerializer(typeof(ConnexionManager), types);
            // StreamWriter truncates an existing file; an exception in Serialize leaves it partly
            // written.
            using (TextWriter tw = new StreamWriter(file))
            {
                xs.Serialize(tw, this);
            }
        }



        /// <summary>
        /// initialise le fichier de configuration
        /// </summary>
        internal static void Initialize()
        {
            //si le fichier de config n'existe pas 
            //on le crée
            if (!File.Exists(ApplicationPaths.connexionFilePath))
            {
                // Creates an empty file; Load then fails to parse it and falls back to a fresh
                // manager.
                Stream stream = File.Create(ApplicationPaths.connexionFilePath);
                stream.Close();
            }
        }

        /// <summary>
        /// Recupère les anciens paramêtre du compte (mots de passe et compte)
        /// </summary>
        /// <param name="userName">L'utilisateur</param>
        /// <param name="password">Le mot de passe</param>
        [Obsolete]
        public  void GetOldParameters(string userName, string password)
        {
            UserName = userName;
            Password = password;

            WebClient downloader = new WebClient();


            String query = "{0}&{1}={2}&{3}={4}";

            // The URL already holds a query string, hence the leading '&'. Values are URL-escaped,
            // so '&' or '=' in a name or password stays part of it.
            query = String.Format(query, Properties.Settings.Default.CyteRiaConnexionUrl, Properties.Settings.Default.CyteRiaConnexionUserParameterName, Uri.EscapeDataString(UserName ?? ""), Properties.Settings.Default.CyteRiaConnexionPasswordParameterName, Uri.EscapeDataString(Password ?? ""));


            Uri downloadUri = new Uri(query);
            downloader.OpenReadCompleted += new OpenReadCompletedEventHandler(downloader_OpenReadCompleted);
            downloader.OpenReadAsync(downloadUri);
        }

        /// <summary>
        /// Handler de la fin du telechargement asynchrone du fichier XML
        /// </summary>
        /// <param name="sender">Le declancheur de l'évenement</param>
        /// <param name="e">Les paramétres pour la récuperation des données télechargées</param>
        void downloader_OpenReadCompleted(object sender, OpenReadCompletedEventArgs e)
        {
            ((WebClient)sender).Dispose();
            if (e.Error != null)
            {
                if (ConnectionError != null)
                {
                    ConnectionError.Invoke(this, null);
                }
                return;
            }
            try
            {
                // e.Result is read only after checking e.Error, since reading it on a failed
                // download throws.
                Stream stream = e.Result;

                StreamReader streamReader = new StreamReader(stream);

                String config = streamReader.ReadToEnd();
                streamReader.Close();

                // The service answers the literal "false" for rejected credentials; any other body
                // is treated as a ';'-separated record.
                if (config != "false")
                {
                    char[] splitter = new char[] { ';' };


                    string[] fields = config.Split(splitter);

                    ServerConfiguration = new RentalixServerConfiguration();

                    // Needs at least six fields: index 1 host, 2 port, 3 password, 4 server kind,
                    // 5 mount point. Example: "x;h;8000;pw;icecast2;/live" gives port 8000, mount
                    // "/live".
                    if (fields.Length > 5)
                    {
                        // "icecast1" is mapped to the Icecast 2 configuration. An unrecognised
                        // kind leaves DiffusionServer unset, so the following assignments throw
                        // and the catch raises ConnectionError.
                        switch (fields[4])
                        {
                            case "icecast1":
                                ServerConfiguration.DiffusionServer = new IceCast2Configuration();
                                break;
                            case "icecast2":
                                ServerConfiguration.DiffusionServer = new IceCast2Configuration();
                                break;
                            case "shoutcast1":
                                ServerConfiguration.DiffusionServer = new ShoutCastConfiguration();
                                break;
                            case "shoutcast2":
                                ServerConfiguration.DiffusionServer = new ShoutCast2Configuration();
                                break;
                        }

                        ServerConfiguration.DiffusionServer.Host = fields[1];
                        ServerConfiguration.DiffusionServer.Password = fields[3];
                        // Int32.Parse throws on a non-numeric port; the catch below turns that
                        // into ConnectionError.
                        ServerConfiguration.DiffusionServer.Port = Int32.Parse(fields[2]);
                        ServerConfiguration.DiffusionServer.MountPoint = fields[5];
                    }

                    // Phone fields are optional; fewer than nine fields leaves PhoneConfiguration
                    // null.
                    if (fields.Length > 8)
                    {
                        ServerConfiguration.PhoneConfiguration = new PhoneConfiguration();
                        ServerConfiguration.PhoneConfiguration.IsEnaled = true;
                        ServerConfiguration.PhoneConfiguration.Host = fields[6];
                        ServerConfiguration.PhoneConfiguration.Password = fields[7];
                        ServerConfiguration.PhoneConfiguration.User = fields[8];
                    }

                    if (ServerConfigurationDownloded != null) ServerConfigurationDownloded.Invoke(this, null);
                }
                else
                {
                    if (ConnectionError != null) ConnectionError.Invoke(this, null);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                if (ConnectionError != null) ConnectionError.Invoke(this, null);
            }
        }
        

        /// <summary>
        /// Charge le fichier de paramétrage
        /// </summary>
        /// <param name="file">le fichier</param>
        /// <returns>Le gestionnaire de connexion</returns>
        public static ConnexionManager Load(string file)
        {
            // Load never throws and never returns null: any missing, empty or malformed file
            // yields a default manager with no credentials.
            ConnexionManager mgr = null;

            try
            {
                Type[] types = new Type[]
                {
                    typeof(EncoderConfiguration.AACEncoderConfiguration),
                    typeof(EncoderConfiguration.LameEncoderConfiguration),
                    typeof(EncoderConfiguration.OGGEncoderConfiguration),
                    typeof(ServerConfiguration.IceCast2Configuration),
                    typeof(ServerConfiguration.ShoutCastConfiguration),
                    typeof(ServerConfiguration.ShoutCast2Configuration),
                    
                };


                XmlSerializer serializer = new XmlSerializer(typeof(ConnexionManager), types);
                using (StreamReader sr = new StreamReader(file))
                {
                    mgr = (ConnexionManager)serializer.Deserialize(sr);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                if (mgr == null)
                {
                    mgr = new ConnexionManager();
                }
            }
            return mgr;
        }

        /// <summary>
        /// Récupère la configuration du serveur
        /// </summary>
        internal void GetServerConfiguration()
        {
            //thread parrallele si ce nest pas connecté
            Thread t = new Thread(GetServerConfigurationThreadMethod);
            t.Start();
            return ;
        }


        /// <summary>
        /// Effectue la connexion
        /// </summary>
        void ConnectThreadMethod()
        {
            String query = "{0}={1}&{2}={3}";
            query = String.Format(query, Properties.Settings.Default.CyteRiaConnexionUserParameterName, Uri.EscapeDataString(UserName ?? ""), Properties.Settings.Default.CyteRiaConnexionPasswordParameterName, Uri.EscapeDataString(Password ?? ""));
            // An empty or null reply means the login failed; any other reply is the session id.
            sessionID = HTTPutils.ReadHtmlPagePost(Properties.Settings.Default.CyteRiaConnexionUrl, query);
            if(String.IsNullOrEmpty(sessionID))
            {
                IsConnected = false;
                if (ConnectionError != null) ConnectionError.Invoke(this, null);
                return;
            }
            IsConnected = true;
            return;
        }

        /// <summary>
        /// Récupère la configuration
        /// </summary>
        void GetServerConfigurationThreadMethod()
        {
            if (!IsConnected)
            {
                // Runs synchronously on this worker thread, so sessionID is set before it is used
                // below.
                ConnectThreadMethod();
            }
            String query = String.Format("{0}={1}", Properties.Settings.Default.CyteRiaConnexionPasswordParameterName, sessionID);


            // Raised even when the login just failed, right after ConnectionError; handlers can
            // receive both.
            if (ServerConfigurationDownloded != null) ServerConfigurationDownloded.Invoke(this, null);
        }

        /// <summary>
        /// Méthode de déconnexion 
        /// </summary>
        void DisconnectThreadMethod()
        {
            try
            {
                IsConnected = false;
            }
            catch 
            {
                
            }
        }
    }
}
