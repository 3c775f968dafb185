/*
 * Event data pairing an audio file's details with its playback channel; the application attaches
 * or detaches that channel and builds broadcast titles from the file info.
 */
using System;

namespace Cyteria.Rentalix.ApplicationEngine
{
    public class TrackEventArgs : EventArgs
    {
        public TrackEventArgs(AudioFileInfo fileInfo, int chanel)
        {
            this.FileInfo = fileInfo;
            this.Chanel = chanel;
        }

        public int Chanel { get; set; }

        public AudioFileInfo FileInfo { get; set; }
    }
}
