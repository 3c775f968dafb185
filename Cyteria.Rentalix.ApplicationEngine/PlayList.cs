/*
 * A named list of audio file entries that can be serialised to XML. LoadFile opens each file as a
 * Track, copies its length and its artist and album names onto the entry, and then appends or
 * inserts the entry. The Duration getter sums the entries' durations on every read and is left out
 * of the XML.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using Obvilia.Multimedia.Framework.Audio;
using Cyteria.Rentalix.StreamProcessors;
using System.IO;

namespace Cyteria.Rentalix.ApplicationEngine
{
    public class PlayList
    {
        public PlayList()
        {
            this.AudioFiles = new SynchronisedList<AudioFileInfo>();
        }

        public SynchronisedList<AudioFileInfo> AudioFiles { get; set; }

        

        private TimeSpan duration;
        /// <summary>
        /// Recomputed on every get by summing each entry's Duration into the backing field; an
        /// empty list gives TimeSpan.Zero, and entries of 3:00 and 2:30 give 5:30.
        /// </summary>
        [XmlIgnore]
        public TimeSpan Duration
        {
            get
            {
                duration = TimeSpan.Zero;
                foreach (var item in AudioFiles)
                {
                    duration += item.Duration;
                }
                return duration;
            }

            private set
            {
                duration = value;
            }
        }

        [XmlElement("Name")]
        public string ListName { get; set; }


        public string ListeType
        {
            get;
            set;
        }

        /// <summary>
        /// Entries without a FilePath are ignored. FileName becomes the file name without
        /// extension, Duration is the track length read as seconds, and Artist and Album must
        /// already be non-null. Any exception leaves the list unchanged, though fields set before
        /// the failure stay on info. The track is closed in finally.
        /// </summary>
        public void LoadFile(ref AudioFileInfo info)
        {
            if (info.FilePath == null)
            {
                return;
            }

            Track track = null;
                
            try
            {
                track = new Track(info.FilePath);

                info.FileName = Path.GetFileNameWithoutExtension(info.FilePath);
                info.Duration = TimeSpan.FromSeconds(track.TrackLength);

                info.Artist.Name = track.ArtistName;
                info.Album.Name = track.AlbumName;

                AudioFiles.Add(info);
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

        /// <summary>
        /// Inserts at index when it is below Count and appends otherwise: in a 5-item list, index 2
        /// inserts at position 2 and index 7 appends. A negative index makes Insert throw, which is
        /// swallowed. Insert is List&lt;T&gt;'s own, so ItemAdded fires only on the append branch.
        /// </summary>
        public void LoadFile(ref AudioFileInfo info, int index)
        {
            if (info.FilePath == null)
            {
                return;
            }

            Track track = null;

            try
            {
                track = new Track(info.FilePath);

                info.FileName = Path.GetFileNameWithoutExtension(info.FilePath);
                info.Duration = TimeSpan.FromSeconds(track.TrackLength);

                info.Artist.Name = track.ArtistName;
                info.Album.Name = track.AlbumName;

                if (index < AudioFiles.Count)
                {
                    AudioFiles.Insert(index, info);
                }

                else
                {
                    AudioFiles.Add(info);
                }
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

        public override string ToString()
        {
            return ListName;
        }
    }
}
