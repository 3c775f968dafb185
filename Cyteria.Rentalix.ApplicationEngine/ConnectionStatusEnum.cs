namespace Cyteria.Rentalix.ApplicationEngine
{
    /// <summary>
    /// Status de la cnnexion
    /// </summary>
    public enum ConnectionStatusEnum
    {
        #region énumération
        /// <summary>
        /// Déconecté
        /// </summary>
        Disconnected,

        /// <summary>
        /// connexion en cours
        /// </summary>
        Connectiong,

        /// <summary>
        /// connecté
        /// </summary>
        ConnectionOk,

        /// <summary>
        /// connexion échouée
        /// </summary>
        ConnectionFailed 
        #endregion 
    }
}
