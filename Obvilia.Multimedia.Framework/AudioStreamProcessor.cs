/*
 * Common base for audio processors: each instance gets its own Guid, a volume clamped to 0–100,
 * input and output ids, and a running flag. Start, Stop, Close, Init and Dispose all act through
 * the Running setter, so RunningChanged fires only when the state actually flips. Because Dispose,
 * Close and Init call the virtual Stop, a subclass override of Stop runs on each of these paths.
 */
namespace Obvilia.Multimedia.Framework
{
    using log4net;
    using System;

    public abstract class AudioStreamProcessor : IDisposable
    {
        private bool running;
        private Guid processorID;
        private static readonly ILog log = LogManager.GetLogger(typeof(AudioStreamProcessor));
        /// <summary>
        /// Starting volume; the setter clamps any later value.
        /// </summary>
        private int volume = 80;
        private int output;
        private int input;
        private bool noListner = true;

        public AudioStreamProcessor()
        {
            this.processorID = Guid.NewGuid();
        }

        public abstract void AttachInput(int input);
        public bool Running
        {
            get
            {
                return this.running;
            }
            protected set
            {
                // Setting the current value again does nothing, so repeated Stop calls raise no
                // event.
                if (this.running != value)
                {
                    this.running = value;
                    // Copying the delegate first means a handler removed on another thread between
                    // the null check and the call cannot cause a NullReferenceException.
                    EventHandler<AudioProcessorRunningArgs> onRunningChanged = this.RunningChanged;
                    if (onRunningChanged != null)
                    {
                        onRunningChanged(this, new AudioProcessorRunningArgs(value, DateTime.Now));
                    }
                }
            }
        }

        public event EventHandler<AudioProcessorRunningArgs> RunningChanged;

        public Guid ProcessorID
        {
            get
            {
                return this.processorID;
            }
        }

        public int Input
        {
            get
            {
                return this.input;
            }
            set
            {
                this.input = value;
            }
        }

        protected virtual bool NoListner
        {
            get
            {
                return this.noListner;
            }
            set
            {
                this.noListner = value;
            }
        }

        public void Dispose()
        {
            this.Stop();
        }

        public virtual int Volume
        {
            get
            {
                return this.volume;
            }
            set
            {
                // Out-of-range values are clamped, not rejected: 150 stores 100 and -5 stores 0.
                if (value > 100)
                {
                    this.volume = 100;
                }
                else if (value < 0)
                {
                    this.volume = 0;
                }
                else
                {
                    this.volume = value;
                }
            }
        }

        public virtual int Output
        {
            get
            {
                return this.output;
            }
            protected set
            {
                this.output = value;
            }
        }

        public event PacketTreatedEventHandler OnPacketTreated;

        public event EventHandler OnPacketTreating;

        public virtual bool Open()
        {
            return true;
        }

        public void Init()
        {
            // Reads the field, not the property, and stops only a running processor; Init does
            // nothing else here.
            if (this.running)
            {
                this.Stop();
            }
        }

        public virtual bool Start()
        {
            this.Running = true;
            return true;
        }

        public virtual void Stop()
        {
            this.Running = false;
        }

        public virtual void Close()
        {
            this.Stop();
        }
    }
}
