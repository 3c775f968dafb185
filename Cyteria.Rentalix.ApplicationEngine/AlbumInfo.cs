/*
 * Holds an album's name and image path under a Guid identity that each new instance receives.
 * Equality and hashing both use Id, Image and Name together, so equal instances hash alike. Id is
 * marked XmlIgnore, so it is not written when the object is serialized to XML.
 */
using System;
using System.Xml.Serialization;

namespace Cyteria.Rentalix.ApplicationEngine
{
    public class AlbumInfo
    {
        #region Constructor

        internal AlbumInfo()
        {
            // A fresh Id per instance means two albums with the same Name and Image still compare
            // unequal.
            Id = Guid.NewGuid();
        }

        #endregion

        #region Properties

        [XmlIgnore]
        public Guid Id
        {
            get;
            set;
        }

        public string Image
        {
            get;
            set;
        }

        public string Name
        {
            get;
            set;
        }

        #endregion

        #region Public functions

        public override int GetHashCode()
        {
            int hash = 17;

            hash = hash * 23 + Id.GetHashCode();
            // A null Image or Name adds 0 instead of throwing.
            hash = hash * 23 + (Image != null ? Image.GetHashCode() : 0);
            hash = hash * 23 + (Name != null ? Name.GetHashCode() : 0);

            return hash;
        }

        public bool Equals(AlbumInfo value)
        {
            if (object.ReferenceEquals(null, value)) return false;
            if (object.ReferenceEquals(this, value)) return true;

            return Id.Equals(value.Id)
                && object.Equals(Image, value.Image)
                && object.Equals(Name, value.Name);
        }

        public override bool Equals(object obj)
        {
            AlbumInfo objAsAlbumInfo = obj as AlbumInfo;
            if (objAsAlbumInfo == null) return false;
            else return Equals(objAsAlbumInfo);
        }

        #endregion
    }
}
