/*
 * Records the attached channel to a file through a LAME encoder made anew for each recording;
 * AttachInput must come before StartRecord, which reads Input when it builds the encoder.
 */
using System;
using Obvilia.Multimedia.Framework;
using Un4seen.Bass.Misc;

namespace Cyteria.Rentalix.StreamProcessors
{
    /// <summary>
    /// Records its input channel to an MP3 file at 128 kbps.
    /// </summary>
    public class OutputFileStreamProcessor : AudioStreamOutputProcessor
    {
        private EncoderLAME encoder;

        public override void AttachInput(int input)
        {
            this.Input = input;
        }

        public bool StartRecord(string file)
        {
            // Ends any recording in progress first, so at most one encoder of this processor runs.
            this.StopRecord();
            this.encoder = new EncoderLAME(this.Input) { OutputFile = file, LAME_Bitrate = 128 };
            this.Running = this.encoder.Start(null, IntPtr.Zero, false);
            return this.Running;
        }

        public bool StopRecord()
        {
            // False when nothing was recording; Running is cleared either way.
            bool stopped = this.encoder != null && this.encoder.Stop();
            this.encoder = null;
            this.Running = false;
            return stopped;
        }
    }
}
