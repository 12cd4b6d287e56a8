/*
 * Converts objects to and from XML strings with XmlSerializer, using UTF-8 in both directions.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace CytaTro.Utils
{
    public static class RUSerialization
    {
        public static T Deserialize<T>(string xml)
        {
            var serializer = new XmlSerializer(typeof(T));
            // The reader refuses DTDs, resolves no external resources and skips insignificant
            // whitespace.
            var settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null, IgnoreWhitespace = true };
            using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(xml)))
            using (var reader = new StreamReader(stream))
            using (var xmlReader = XmlReader.Create(reader, settings))
            {
                return (T)serializer.Deserialize(xmlReader);
            }
        }

        /// <summary>
        /// Writes through a UTF-8 StreamWriter into a MemoryStream. It then decodes the whole
        /// buffer as UTF-8 and trims surrounding whitespace from the result.
        /// </summary>
        public static string Serialize<T>(T obj)
        {
            using (var stream = new StreamWriter(new MemoryStream(), Encoding.UTF8))
            {
                var serializer = new XmlSerializer(typeof(T));
                serializer.Serialize(stream, obj);
                var xmlBytes = ((MemoryStream)stream.BaseStream).ToArray();
                return Encoding.UTF8.GetString(xmlBytes, 0, xmlBytes.Length).Trim();
            }
        }
    }
}
