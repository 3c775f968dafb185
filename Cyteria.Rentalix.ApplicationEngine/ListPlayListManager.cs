using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.IO;
using log4net;
using Cyteria.Rentalix.ApplicationEngine.Exceptions;

namespace Cyteria.Rentalix.ApplicationEngine
{
    /// <summary>
    /// Gestionnaire de play list 
    /// </summary>
    public class ListPlayListManager : IDisposable
    {
       

        /// <summary>
        /// Le logger
        /// </summary>
        protected static readonly ILog log = LogManager.GetLogger(typeof(ListPlayListManager));

        /// <summary>
        /// Constructeur interne pour envoyer toute les instanciation par AudioPkayerManager
        /// </summary>
        internal ListPlayListManager()
        {
            PlayLists = new List<PlayList>();
        }

        /// <summary>
        /// Liste des playlist
        /// </summary>
        public List<PlayList> PlayLists { get; set; }

        /// <summary>
        /// Crées une playlist
        /// </summary>
        /// <returns>la nouvelle playliste</returns>
        public PlayList CreatePlayList()
        {
            // Names are not unique; several lists can share "New List".
            PlayList pl = new PlayList();
            pl.ListName = "New List";

            PlayLists.Add(pl);

            return pl;
        }


        /// <summary>
        /// Remove a playlist from the list
        /// </summary>
        /// <param name="pl"></param>
        public void RemovePlayList(PlayList pl)
        {
            // Removes by reference; a list not held here is ignored.
            PlayLists.Remove(pl);
        }


        #region Gestion des destructeurs et de la memoire

        /// <summary>
        /// Méthode de libération des resource du manager
        /// </summary>
        public void Dispose()
        {
            ///Rien a faire pour le moment
        }
        #endregion

        #region Méthodes de serliaisation des données

        /// <summary>
        /// Methode de sauvegarde du Manager
        /// </summary>
        /// <param name="file">le fichier</param>
        public void Save(string file)
        {
            Type[] types = new Type[]
                {
                    typeof(ArtistInfo),
                    typeof(AudioFileInfo),
                    typeof(AlbumInfo),
                    typeof(PlayList)
                };


            XmlSerializer serializer = new XmlSerializer(typeof(ListPlayListManager), types);
            using (TextWriter writer = new StreamWriter(file))
            {
                serializer.Serialize(writer, this);
            }
        }

        #endregion

        #region Methodes publique


        /// <summary>
        /// Remove audiofile from the current playlist
        /// </summary>
        /// <param name="playList">Playist</param>
        /// <param name="info">infos</param>
        public void RemoveTrackFromPlayList(PlayList playList, AudioFileInfo info)
        {
            // Only lists owned by this manager are changed; the track is removed by Equals, first
            // match only.
            if (PlayLists.Contains(playList))
            {
                if (playList.AudioFiles.Contains(info))
                {
                    playList.AudioFiles.Remove(info);
                }
            }
        }

        #endregion

        #region methode static

        /// <summary>
        /// Chargement du manager
        /// </summary>
        /// <param name="file">le fichier</param>
        /// <returns>le manager chargé</returns>
        internal static ListPlayListManager Load(string file)
        {
            ListPlayListManager mgr = null;
            StreamReader sr = null;

            // A missing file is normal on first run or after Init deleted it, and yields an empty
            // manager instead of an error.
            if (!File.Exists(file))
            {
                mgr = new ListPlayListManager();
                return mgr;
            }

            try
            {
                // TimeSpan is listed on load but not in Save; keep both lists in step when adding
                // types.
                Type[] types = new Type[]
                {
                    typeof(ArtistInfo),
                    typeof(AudioFileInfo),
                    typeof(AlbumInfo),
                    typeof(PlayList),typeof(TimeSpan)
                };



                XmlSerializer serializer = new XmlSerializer(typeof(ListPlayListManager), types);
                 sr = new StreamReader(file);


                mgr = (ListPlayListManager)serializer.Deserialize(sr);
                sr.Close();
            }
            catch (Exception ex)
            {
                log.Error("Chargement des play list", ex);
                if (sr != null) sr.Close();
                // Unlike ConnexionManager.Load, a corrupt playlist file is reported to the caller
                // rather than silently replaced, so saved playlists are not overwritten by an
                // empty list.
                throw new LoadingListPlayListException();
            }
            return mgr;
        }

        #endregion

        /// <summary>
        /// Methode appeller à l'initialistion, supprime l'ancien fichier de play list si demandé
        /// </summary>
        /// <param name="file"></param>
        /// <param name="deleteOldFile"></param>
        internal static void Init(string file, bool deleteOldFile)
        {
            if (File.Exists(file))
            {
                if (deleteOldFile)
                {
                    // Must run before Load; afterwards Load returns an empty manager.
                    File.Delete(file);
                }
            }
        }
    }
}
