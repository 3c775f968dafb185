namespace Cyteria.Rentalix.ApplicationEngine
{
    /// <summary>
    /// La track en cours d'execution
    /// </summary>
    internal enum CurrentTrackEnum
    {
        #region énumération
        /// <summary>
        /// La track A
        /// </summary>
        TrackA,

        /// <summary>
        /// La track B
        /// </summary>
        TrackB, 
        #endregion 
    }
}
