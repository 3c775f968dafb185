using System;
using Obvilia.Utils;
using Obvilia.Multimedia.Framework;

namespace Cyteria.Rentalix.ApplicationEngine
{
    /// <summary>
    /// The mother class of all Audio engines (Jinlges maanger, Lists Manager ...)
    /// </summary>
    public abstract class GeneralAudioManager : IDisposable
    {
        #region Events

        /// <summary>
        /// Occurs when the volume is changed.
        /// </summary>
        public event EventHandler<VolumeChangesArgs> VolumeChanged;

        #endregion

        #region Public functions

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources
        /// </summary>
        public abstract void Dispose();

        #endregion

        #region internals functions

        /// <summary>
        /// Executes the instructions when the Volume is changed.
        /// </summary>
        protected abstract void OnVolumeChanged();

        #endregion

        #region Properties

        int volume;
        /// <summary>
        /// Gets or sets the Volume.
        /// </summary>
        public virtual int Volume
        {
            get { return volume; }
            set
            {
                // Assigning the current value does nothing: no override call and no event.
                if (volume != value)
                {
                    volume = value;
                    // The subclass reacts before subscribers are told, so handlers see the volume
                    // already applied.
                    OnVolumeChanged();

                    // No range check is done here, so any int, including negative, is stored and
                    // raised.
                    if (VolumeChanged != null)
                        VolumeChanged(this, new VolumeChangesArgs(volume));
                }
            }
        }

        #endregion
    }
}
