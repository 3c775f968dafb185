namespace Obvilia.Multimedia.Framework
{
    using log4net;
    using System;
    using System.Threading;

    /// <summary>
    /// Base for audio processors; holds the running flag, volume, input and output ids, and packet
    /// events. Dispose only stops; it releases nothing else.
    /// </summary>
    public abstract class AudioStreamProcessor : IDisposable
    {
        private EventHandler<AudioProcessorRunningArgs> OnRunningChanged;
        private bool running;
        private Guid processorID;
        private static readonly ILog log = LogManager.GetLogger(typeof(AudioStreamProcessor));
        private PacketTreatedEventHandler treatedHandler;
        private EventHandler treatingHandler;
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
                // Only a real change raises RunningChanged, so repeated Start or Stop calls do not
                // fire duplicate notifications.
                if (this.running != value)
                {
                    this.running = value;
                    EventHandler<AudioProcessorRunningArgs> onRunningChanged = this.OnRunningChanged;
                    if (onRunningChanged != null)
                    {
                        onRunningChanged(this, new AudioProcessorRunningArgs(value, DateTime.Now));
                    }
                }
            }
        }

        /// <summary>
        /// Lock-free subscribe: retry the combine until no other thread swapped the delegate
        /// between the read and the CompareExchange.
        /// </summary>
        public event EventHandler<AudioProcessorRunningArgs> RunningChanged
        {
            add
            {
                EventHandler<AudioProcessorRunningArgs> handler2;
                EventHandler<AudioProcessorRunningArgs> onRunningChanged = this.OnRunningChanged;
                do
                {
                    handler2 = onRunningChanged;
                    EventHandler<AudioProcessorRunningArgs> handler3 = (EventHandler<AudioProcessorRunningArgs>) Delegate.Combine(handler2, value);
                    onRunningChanged = Interlocked.CompareExchange<EventHandler<AudioProcessorRunningArgs>>(ref this.OnRunningChanged, handler3, handler2);
                }
                while (onRunningChanged != handler2);
            }
            remove
            {
                EventHandler<AudioProcessorRunningArgs> handler2;
                EventHandler<AudioProcessorRunningArgs> onRunningChanged = this.OnRunningChanged;
                do
                {
                    handler2 = onRunningChanged;
                    EventHandler<AudioProcessorRunningArgs> handler3 = (EventHandler<AudioProcessorRunningArgs>) Delegate.Remove(handler2, value);
                    onRunningChanged = Interlocked.CompareExchange<EventHandler<AudioProcessorRunningArgs>>(ref this.OnRunningChanged, handler3, handler2);
                }
                while (onRunningChanged != handler2);
            }
        }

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

        /// <summary>
        /// Out-of-range values are clamped, not rejected: 150 stores 100 and -5 stores 0.
        /// </summary>
        public virtual int Volume
        {
            get
            {
                return this.volume;
            }
            set
            {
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

        /// <summary>
        /// Same compare-and-swap retry loop as RunningChanged, so concurrent subscribers are never
        /// lost.
        /// </summary>
        public event PacketTreatedEventHandler OnPacketTreated
        {
            add
            {
                PacketTreatedEventHandler handler2;
                PacketTreatedEventHandler treatedHandler = this.treatedHandler;
                do
                {
                    handler2 = treatedHandler;
                    PacketTreatedEventHandler handler3 = (PacketTreatedEventHandler) Delegate.Combine(handler2, value);
                    treatedHandler = Interlocked.CompareExchange<PacketTreatedEventHandler>(ref this.treatedHandler, handler3, handler2);
                }
                while (treatedHandler != handler2);
            }
            remove
            {
                PacketTreatedEventHandler handler2;
                PacketTreatedEventHandler treatedHandler = this.treatedHandler;
                do
                {
                    handler2 = treatedHandler;
                    PacketTreatedEventHandler handler3 = (PacketTreatedEventHandler) Delegate.Remove(handler2, value);
                    treatedHandler = Interlocked.CompareExchange<PacketTreatedEventHandler>(ref this.treatedHandler, handler3, handler2);
                }
                while (treatedHandler != handler2);
            }
        }

        public event EventHandler OnPacketTreating
        {
            add
            {
                EventHandler handler2;
                EventHandler treatingHandler = this.treatingHandler;
                do
                {
                    handler2 = treatingHandler;
                    EventHandler handler3 = (EventHandler) Delegate.Combine(handler2, value);
                    treatingHandler = Interlocked.CompareExchange<EventHandler>(ref this.treatingHandler, handler3, handler2);
                }
                while (treatingHandler != handler2);
            }
            remove
            {
                EventHandler handler2;
                EventHandler treatingHandler = this.treatingHandler;
                do
                {
                    handler2 = treatingHandler;
                    EventHandler handler3 = (EventHandler) Delegate.Remove(handler2, value);
                    treatingHandler = Interlocked.CompareExchange<EventHandler>(ref this.treatingHandler, handler3, handler2);
                }
                while (treatingHandler != handler2);
            }
        }

        public virtual bool Open()
        {
            return true;
        }

        /// <summary>
        /// Init only stops a running processor; it does not reset volume, input or output.
        /// </summary>
        public void Init()
        {
            if (this.running)
            {
                this.Stop();
            }
        }

        /// <summary>
        /// The base only flips the flag and reports success; derived classes do the real work and
        /// decide the return value.
        /// </summary>
        public virtual bool Start()
        {
            this.Running = true;
            return true;
        }

        public virtual void Stop()
        {
            this.Running = false;
        }

        /// <summary>
        /// Close is the same as Stop unless overridden.
        /// </summary>
        public virtual void Close()
        {
            this.Stop();
        }
    }
}
