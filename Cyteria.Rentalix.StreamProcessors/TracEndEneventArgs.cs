using System;

namespace Cyteria.Rentalix.StreamProcessors
{
    /// <summary>
    /// Channel of the track that reached its end.
    /// </summary>
    public class TracEndEneventArgs : EventArgs
    {
        public TracEndEneventArgs(int chanel)
        {
            this.Chanel = chanel;
        }

        public int Chanel { get; private set; }
    }
}
