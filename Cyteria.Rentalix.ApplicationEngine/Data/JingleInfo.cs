/*
 * Describes a jingle by path, display name and duration, and copies itself through ICloneable;
 * Clone builds a new instance carrying the same Path, Name and Duration values.
 */
using System;

namespace Cyteria.Rentalix.ApplicationEngine.Data
{
    public class JingleInfo : ICloneable
    {
        public JingleInfo(string path, string name)
        {
            Path = path;
            Name = name;
        }

        public JingleInfo()
        {
        }

        public string Path { get; set; }
        public string Name { get; set; }
        public long Duration { get; set; }


        public object Clone()
        {

            JingleInfo info = new JingleInfo(this.Path, Name);
            info.Duration = this.Duration;

            return info;
        }
    }
}
