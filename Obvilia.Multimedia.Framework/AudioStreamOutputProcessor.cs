/*
 * Base for sink processors, which produce no output: the Output getter and its protected setter
 * both throw NotSupportedException, and sealing stops subclasses from restoring them.
 */
namespace Obvilia.Multimedia.Framework
{
    using System;

    public abstract class AudioStreamOutputProcessor : AudioStreamProcessor
    {
        public AudioStreamOutputProcessor()
        {
        }

        public sealed override int Output
        {
            get
            {
                throw new NotSupportedException();
            }
            protected set
            {
                throw new NotSupportedException();
            }
        }
    }
}
