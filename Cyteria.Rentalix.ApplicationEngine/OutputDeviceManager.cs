/*
 * Holds the chosen output device id and writes it to a file as XML with XmlSerializer, replacing
 * any earlier content.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace Cyteria.Rentalix.ApplicationEngine
{
    /// <summary>
    /// Settings of the output device, saved as XML.
    /// </summary>
    public class OutputDeviceManager : IDisposable
    {
        public int DeviceId { get; set; }

        public void Save(string file)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(OutputDeviceManager));
            using (TextWriter writer = new StreamWriter(file))
            {
                serializer.Serialize(writer, this);
            }
        }

        /// <summary>
        /// Empty, because the class holds only DeviceId and has nothing to release.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
