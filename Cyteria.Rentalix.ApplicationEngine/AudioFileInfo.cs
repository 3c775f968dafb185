using System;
using System.IO;
using System.Xml.Serialization;
using Obvilia.Multimedia.Framework.Audio;

namespace Cyteria.Rentalix.ApplicationEngine
{
    /// <summary>
    /// A track of a list: its file, name, duration and tags. A file that cannot be read gets a zero
    /// duration, which the player skips.
    /// </summary>
    public class AudioFileInfo
    {
        public AudioFileInfo()
        {
            this.Artist = new ArtistInfo();
            this.Album = new AlbumInfo();
        }

        public AudioFileInfo(string filePath) : this()
        {
            this.FilePath = filePath;
            this.FileName = Path.GetFileNameWithoutExtension(filePath);
            Track track = null;
            try
            {
                track = new Track(filePath);
                this.Duration = TimeSpan.FromSeconds(track.TrackLength);
                this.Artist.Name = track.ArtistName;
                this.Album.Name = track.AlbumName;
            }
            catch (Exception)
            {
            }
            finally
            {
                if (track != null)
                {
                    track.Close();
                }
            }
        }

        public string FilePath { get; set; }

        public string FileName { get; set; }

        /// <summary>
        /// XmlSerializer writes a TimeSpan as an empty element, so the file keeps DurationTicks.
        /// </summary>
        [XmlIgnore]
        public TimeSpan Duration { get; set; }

        public long DurationTicks
        {
            get { return this.Duration.Ticks; }
            set { this.Duration = TimeSpan.FromTicks(value); }
        }

        public ArtistInfo Artist { get; set; }

        public AlbumInfo Album { get; set; }
    }
}
