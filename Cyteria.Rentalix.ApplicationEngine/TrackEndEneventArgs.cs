/*
 * Event data holding the channel of a track that ended, fixed at construction; the application
 * detaches that channel from diffusion.
 */
using System;

namespace Cyteria.Rentalix.ApplicationEngine
{
    public class TrackEndEneventArgs : EventArgs
    {
        public TrackEndEneventArgs(int chanel)
        {
            this.Chanel = chanel;
        }

        public int Chanel { get; private set; }
    }
}
