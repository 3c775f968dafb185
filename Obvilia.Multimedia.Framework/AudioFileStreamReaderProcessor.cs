namespace Obvilia.Multimedia.Framework
{
    /// <summary>
    /// File reader adding playlist-style navigation; its Stop overrides the base Stop, so Dispose
    /// and Init stop the playback itself.
    /// </summary>
    public abstract class AudioFileStreamReaderProcessor : AudioStreamInputProcessor
    {
        public AudioFileStreamReaderProcessor()
        {
        }

        public abstract void Play();
        public abstract void Pause();
        public abstract override void Stop();
        public abstract void Next();
        public abstract void Privious();
        public abstract void First();
        public abstract void Last();
    }
}
