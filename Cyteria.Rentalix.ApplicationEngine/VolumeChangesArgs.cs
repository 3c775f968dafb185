using System;

namespace Cyteria.Rentalix.ApplicationEngine
{
    /// <summary>
    /// Evenement pour changement de volume
    /// </summary>
    public class VolumeChangesArgs : EventArgs
    {
        #region constructeur

        /// <summary>
        /// consructeur du handler
        /// </summary>
        /// <param name="volume">Le volume</param>
        public VolumeChangesArgs(int volume)
        {
            // No range is enforced; any int, including negative, is passed through as given.
            this.Volume = volume;
        } 
        #endregion 

        /// <summary>
        /// Le volume actuel
        /// </summary>
        public int Volume { get; set; }
    }
}
