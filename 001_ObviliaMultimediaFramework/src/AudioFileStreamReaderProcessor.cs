namespace Obvilia.Multimedia.Framework
{
    /// <summary>
    /// File reader adding playlist-style navigation; this Stop hides the base Stop rather than
    /// overriding it.
    /// </summary>
    public abstract class AudioFileStreamReaderProcessor : AudioStreamInputProcessor
    {
        public AudioFileStreamReaderProcessor()
        {
        }

        public abstract void Play();
        public abstract void Pause();
        public abstract void Stop();
        public abstract void Next();
        public abstract void Privious();
        public abstract void First();
        public abstract void Last();
    }
}
