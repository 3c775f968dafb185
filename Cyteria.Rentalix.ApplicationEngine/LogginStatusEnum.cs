namespace Cyteria.Rentalix.ApplicationEngine
{
    /// <summary>
    /// status de log
    /// </summary>
    public enum LogginStatusEnum
    {
        #region énumération
        /// <summary>
        /// déconecté
        /// </summary>
        LogOut,

        /// <summary>
        /// loggin en cours
        /// </summary>
        Logging,

        /// <summary>
        /// loggin réussi
        /// </summary>
        LoginOK,

        /// <summary>
        /// loggin échoué
        /// </summary>
        LogFailed
        #endregion 
    }

}
