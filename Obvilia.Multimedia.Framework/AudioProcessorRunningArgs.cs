/*
 * Event data for a processor's running-state change: the new state and the moment it was captured.
 * AudioStreamProcessor fills it with DateTime.Now, so Time holds local time.
 */
namespace Obvilia.Multimedia.Framework
{
    using System;

    public class AudioProcessorRunningArgs : EventArgs
    {
        private bool isRunning;
        private DateTime time;

        public AudioProcessorRunningArgs(bool running, DateTime time)
        {
            this.isRunning = running;
            this.time = time;
        }

        public bool IsRunning
        {
            get
            {
                return this.isRunning;
            }
            set
            {
                this.isRunning = value;
            }
        }

        public DateTime Time
        {
            get
            {
                return this.time;
            }
            set
            {
                this.time = value;
            }
        }
    }
}
