/*
 * Converts auto-fill mappings to one JSON string each and back through a single shared
 * DataContractJsonSerializer, keeping list order in both directions.
 */
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Text;

namespace RoyalPasswords.BrowserExtensions
{
    /// <summary>
    /// One auto-fill mapping: the element (by name or selector), what to do with it and, for
    /// ReplaceValue, the value to fill in. Mappings are stored as one JSON string each.
    /// </summary>
    [DataContract]
    public class AutoFillElement
    {
        /// <summary>
        /// Static and shared by both converters; only DataMember properties are written or read.
        /// </summary>
        private static readonly DataContractJsonSerializer Serializer = new DataContractJsonSerializer(typeof(AutoFillElement));

        [DataMember]
        public AutoFillMode Mode { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string Selector { get; set; }
        [DataMember]
        public string ReplacementValue { get; set; }

        public override string ToString()
        {
            // Name wins unless it is null or empty; then Selector is returned, even if it is null
            // too.
            return string.IsNullOrEmpty(Name) ? Selector : Name;
        }

        public static string[] AutoFillElementListToJsonStringArray(List<AutoFillElement> elements)
        {
            List<string> list = new List<string>();
            foreach (AutoFillElement element in elements)
            {
                using (MemoryStream stream = new MemoryStream())
                {
                    Serializer.WriteObject(stream, element);
                    // UTF-8 here must match the decode in the reverse method, or non-ASCII values
                    // would not round-trip.
                    list.Add(Encoding.UTF8.GetString(stream.ToArray()));
                }
            }
            return list.ToArray();
        }

        public static List<AutoFillElement> AutoFillElementListFromJsonStringArray(string[] jsonStrings)
        {
            List<AutoFillElement> list = new List<AutoFillElement>();
            foreach (string json in jsonStrings)
            {
                using (MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(json)))
                {
                    // Malformed JSON makes ReadObject throw, so one bad string loses the whole
                    // list; an empty array gives an empty list.
                    list.Add((AutoFillElement)Serializer.ReadObject(stream));
                }
            }
            return list;
        }
    }
}
