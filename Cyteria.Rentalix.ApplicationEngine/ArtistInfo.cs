
/*
 * Holds an artist's name, image and biography text, with value equality over all three strings and
 * a hash code built from the same fields.
 */
namespace Cyteria.Rentalix.ApplicationEngine
{
    /// <summary>
    /// informations sur l'artiste
    /// </summary>
    public class ArtistInfo
    {
        internal ArtistInfo()
        {
        }

        /// <summary>
        /// nom de l'artiste
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Image de l'artist
        /// </summary>
        public string Image { get; set; }


        /// <summary>
        /// Biographie de l'artiste
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Starts at 17, then for each field multiplies by 23 and adds the string's hash, or 0 for
        /// null; all three null gives 17×23×23×23 = 206839.
        /// </summary>
        public override int GetHashCode()
        {
            int result = 17;
            result = result * 23 + (Name != null ? Name.GetHashCode() : 0);
            result = result * 23 + (Image != null ? Image.GetHashCode() : 0);
            result = result * 23 + (Description != null ? Description.GetHashCode() : 0);
            return result;
        }

        /// <summary>
        /// Null gives false and the same reference gives true; otherwise static object.Equals
        /// compares each string pair, so two nulls count as equal.
        /// </summary>
        public bool Equals(ArtistInfo value)
        {
            if (ReferenceEquals(null, value))
            {
                return false;
            }

            if (ReferenceEquals(this, value))
            {
                return true;
            }

            return Equals(Name, value.Name) && Equals(Image, value.Image) && Equals(Description, value.Description);

        }

        public override bool Equals(object obj)
        {
            ArtistInfo other = obj as ArtistInfo;
            if (other == null)
            {
                return false;
            }

            return Equals(other);
        }
    }
}
