namespace Obvilia.Multimedia.Framework.Audio
{
    using System;

    /// <summary>
    /// Duration and tags of an audio file, read through TagLib. The file stays open until Close.
    /// </summary>
    public class Track
    {
        private TagLib.File file;

        public Track(string path)
        {
            this.file = TagLib.File.Create(path);
        }

        /// <summary>
        /// Length of the audio in seconds.
        /// </summary>
        public double TrackLength
        {
            get
            {
                return this.file.Properties.Duration.TotalSeconds;
            }
        }

        /// <summary>
        /// First performer of the tags, null when there is none.
        /// </summary>
        public string ArtistName
        {
            get
            {
                return this.file.Tag.FirstPerformer;
            }
        }

        public string AlbumName
        {
            get
            {
                return this.file.Tag.Album;
            }
        }

        public void Close()
        {
            this.file.Dispose();
        }
    }
}
