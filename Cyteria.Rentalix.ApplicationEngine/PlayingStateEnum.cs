namespace Cyteria.Rentalix.ApplicationEngine
{
    /// <summary>
    /// etat du player
    /// </summary>
    public enum PlayingStateEnum
    {
        #region énumération
        /// <summary>
        /// playing
        /// </summary>
        Playing,

        /// <summary>
        /// paused
        /// </summary>
        Paused,

        /// <summary>
        /// stoped
        /// </summary>
        Stopped
        #endregion 
    }
}
