/*
 * Logs in with the typed credentials and applies the server settings that come back. The click
 * loads a fresh ConnexionManager from file, attaches its success and error events, and starts the
 * request. Both events are marshalled with BeginInvoke, so label and manager updates run on the
 * control's thread. On success the answer is saved and the diffusion configuration is replaced,
 * with the previous station fields carried over. Then diffusion is initialised again, and the
 * outcome is shown in the status label.
 */
using System;
using System.Windows.Forms;
using Cyteria.Rentalix.ApplicationEngine;
using Cyteria.Rentalix.ApplicationEngine.Exceptions;

namespace Cyteria.Rentalix.Gui.Frames
{
    /// <summary>
    /// Connexion page: logs in to the back office, keeps the answer and hands the server
    /// configuration to the diffusion manager, which is initialised again.
    /// </summary>
    public partial class ConfigureConnexionUserControl : UserControl
    {
        /// <summary>
        /// This is the owner's diffusion manager, shared rather than created here, so changes made
        /// on this page are seen by the rest of the application.
        /// </summary>
        private readonly DiffusionManager diffusion;
        /// <summary>
        /// It is replaced on every click, and ApplyConfiguration reads the instance from the latest
        /// click.
        /// </summary>
        private ConnexionManager connexion;

        public ConfigureConnexionUserControl(DiffusionManager diffusion)
        {
            this.InitializeComponent();
            this.diffusion = diffusion;
            // Only the saved user name is pre-filled; the password box always starts empty.
            this.UserTextBox.Text = ConnexionManager.Load(ApplicationPaths.connexionFilePath).UserName;
        }

        private void ConnectButton_Click(object sender, EventArgs e)
        {
            this.StatusLabel.Text = "Connexion en cours...";
            // A new instance on each click keeps the two handlers from being attached twice to the
            // same object.
            this.connexion = ConnexionManager.Load(ApplicationPaths.connexionFilePath);
            this.connexion.ServerConfigurationDownloded += new EventHandler(this.connexion_ServerConfigurationDownloded);
            this.connexion.ConnectionError += new EventHandler(this.connexion_ConnectionError);
#pragma warning disable 612
            // Warning 612 is the compiler's notice for a member marked obsolete. It is silenced
            // only around this call.
            this.connexion.GetOldParameters(this.UserTextBox.Text, this.PasswordTextBox.Text);
#pragma warning restore 612
        }

        /// <summary>
        /// Raised on another thread: the work is done on the page's.
        /// </summary>
        private void connexion_ServerConfigurationDownloded(object sender, EventArgs e)
        {
            this.BeginInvoke((MethodInvoker)this.ApplyConfiguration);
        }

        private void connexion_ConnectionError(object sender, EventArgs e)
        {
            this.BeginInvoke((MethodInvoker)delegate
            {
                this.StatusLabel.Text = "Connexion refusée : vérifiez l'identifiant et le mot de passe.";
            });
        }

        /// <summary>
        /// As at start-up, the station name, url, genre and bit rate already set are kept (128 kbps
        /// when none is).
        /// </summary>
        private void ApplyConfiguration()
        {
            // The answer is saved before the server check, so the login is kept even when no
            // diffusion server is assigned.
            this.connexion.Save(ApplicationPaths.connexionFilePath);
            if (this.connexion.ServerConfiguration.DiffusionServer == null)
            {
                this.StatusLabel.Text = "Connecté, mais aucun serveur de diffusion n'est attribué à ce compte.";
                return;
            }
            // The old reference is taken before it is overwritten. Example: with an old bit rate
            // of 192 the new configuration keeps 192, and with no old configuration it gets empty
            // strings and 128.
            Cyteria.Rentalix.ServerConfiguration.DiffusionServerConfiguration old = this.diffusion.DiffusionServerConfiguration;
            this.diffusion.DiffusionServerConfiguration = this.connexion.ServerConfiguration.DiffusionServer;
            this.diffusion.DiffusionServerConfiguration.StationName = old == null ? "" : old.StationName;
            this.diffusion.DiffusionServerConfiguration.Url = old == null ? "" : old.Url;
            this.diffusion.DiffusionServerConfiguration.Genre = old == null ? "" : old.Genre;
            this.diffusion.DiffusionServerConfiguration.BitRate = old == null ? 128 : old.BitRate;
            try
            {
                // If Init throws, the new configuration stays assigned, and only the exception's
                // type name is shown.
                this.diffusion.Init();
                this.StatusLabel.Text = "Connecté : la diffusion est prête.";
            }
            catch (Exception ex)
            {
                this.StatusLabel.Text = "Configuration de diffusion invalide : " + ex.GetType().Name;
            }
        }

        private void BackButton_Click(object sender, EventArgs e)
        {
            // Going back undoes nothing already saved or applied.
            Workbench.Instance.NavigateToHomePage();
        }
    }
}
