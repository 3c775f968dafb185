/*
 * Keeps a list of jingles and persists it as XML. Load returns a fresh instance, built from the
 * file or, when the file is absent, with eleven default entries, and Save writes an instance back
 * with XmlSerializer. Because the constructor is private, callers get instances only through Load.
 * Load must succeed before Save has anything to write.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;
using Cyteria.Rentalix.ApplicationEngine.Exceptions;
using log4net;
using Cyteria.Rentalix.ApplicationEngine.Data;

namespace Cyteria.Rentalix.ApplicationEngine
{
    public class JinglesManager 
    {
        protected static readonly ILog log = LogManager.GetLogger(typeof(ListPlayListManager));

        private JinglesManager()
        {

        }

        /// <summary>
        /// This public read-write list is the serialized state. Its count comes from the file, or
        /// is eleven when Load finds no file.
        /// </summary>
        public List<JingleInfo> JinglList{
        set;get;
        }


        #region Static methodes for configuration file manipulation

        /// <summary>
        /// This method indicate if the file configurationexists
        /// </summary>
        /// <param name="file"></param>
        /// <returns></returns>
        public static bool IsReady(string file)
        {
            // Only checks that the file exists. A file that is there but fails to parse still
            // makes Load throw.
            if (!File.Exists(file))
            {
                return false;
            }
            return true;
        }

        public static void Initialize(string file)
        {
           
        }


        public void Init(string file)
        {
           
        }

        /// <summary>
        /// This methode save the current ssate in a xml file
        /// </summary>
        /// <param name="file">full path of file</param>
        public void Save(string file)
        {
            Type[] extraTypes = { typeof(ArtistInfo), typeof(AudioFileInfo), typeof(AlbumInfo), typeof(PlayList) };
            XmlSerializer serializer = new XmlSerializer(typeof(JinglesManager), extraTypes);

            // StreamWriter creates the file or truncates an existing one, so the previous content
            // is replaced.
            using (TextWriter textWriter = new StreamWriter(file))
            {
                serializer.Serialize(textWriter, this);
            }
        }

        internal static JinglesManager Load(string file)
        {

            JinglesManager dm = null;
            StreamReader stream = null;

            // A missing file is not an error. It yields a usable default list, so the first run
            // needs no file.
            if (!File.Exists(file))
            {
                dm = new JinglesManager();
                dm.JinglList = new List<JingleInfo>(11);
                for (int i = 0; i < 11; i++)
                {
                    dm.JinglList.Add(new JingleInfo("", ""));
                }
                return dm;
            }
            try
            {
                Type[] extraTypes = { typeof(ArtistInfo), typeof(AudioFileInfo), typeof(AlbumInfo), typeof(PlayList), typeof(TimeSpan) };
                XmlSerializer serializer = new XmlSerializer(typeof(JinglesManager), extraTypes);
                stream = new StreamReader(file);
                dm = (JinglesManager)serializer.Deserialize(stream);
                // The stream is closed here on success and in the catch on failure, so the file is
                // released either way.
                stream.Close();
            }
            catch (Exception e)
            {
                log.Error("Chargement des play list", e);
                if (stream != null)
                { stream.Close(); }
                // The original error survives only in the log. Callers see a
                // LoadingListJingleException with an empty message.
                throw new LoadingListJingleException();

            }

            return dm;

        }
        #endregion

    }
}
