/*
 * Base for source processors, which take no input: AttachInput always throws NotSupportedException
 * and is sealed against overriding.
 */
namespace Obvilia.Multimedia.Framework
{
    using System;

    public abstract class AudioStreamInputProcessor : AudioStreamProcessor
    {
        public AudioStreamInputProcessor()
        {
        }

        public sealed override void AttachInput(int input)
        {
            throw new NotSupportedException();
        }
    }
}
