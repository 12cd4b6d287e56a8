/*
 * A Dictionary that writes itself to XML as a run of item elements, each holding a key element and
 * a value element. Both are written with the cached serializers from SerializerFactory, and
 * ReadXml expects exactly that layout back.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace CytaTro.Utils
{
	[XmlRoot("dictionary")]
	public class RUSerializableDictionary<TKey, TValue>
        : Dictionary<TKey, TValue>, IXmlSerializable
	{
		public RUSerializableDictionary()
		{
		}

			public RUSerializableDictionary(Dictionary<TKey, TValue> dictionary)
			: base (dictionary)
        {
        }

        #region IXmlSerializable Members

        /// <summary>
        /// Returning null is what IXmlSerializable expects when no schema is supplied.
        /// </summary>
        public XmlSchema GetSchema ()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            var keySerializer = SerializerFactory.Create(typeof(TKey));
            var valueSerializer = SerializerFactory.Create(typeof(TValue));

            // An empty element such as <dictionary/> has no end tag to read, so the method returns
            // right after consuming it.
            var wasEmpty = reader.IsEmptyElement;
            reader.Read();

            if (wasEmpty)
                return;

            // Reads items until it reaches the wrapper's end tag. After each item's end tag,
            // MoveToContent skips whitespace and comments to reach the next node. A repeated key
            // makes Add throw ArgumentException.
            while (reader.NodeType != XmlNodeType.EndElement)
            {
                reader.ReadStartElement("item");

                reader.ReadStartElement("key");
                var key = (TKey)keySerializer.Deserialize(reader);
                reader.ReadEndElement();

                reader.ReadStartElement("value");
                var val = (TValue)valueSerializer.Deserialize(reader);
                reader.ReadEndElement();

                this.Add(key, val);

                reader.ReadEndElement();

                reader.MoveToContent();
            }

            reader.ReadEndElement();
        }

            /// <summary>
            /// Writes entries in dictionary enumeration order; the caller writes the wrapper
            /// element.
            /// </summary>
            public void WriteXml(XmlWriter writer)
        {
            var keySerializer = SerializerFactory.Create(typeof(TKey));
            var valueSerializer = SerializerFactory.Create(typeof(TValue));

            foreach (var key in this.Keys)
            {
                writer.WriteStartElement("item");

                writer.WriteStartElement("key");
                keySerializer.Serialize(writer, key);
                writer.WriteEndElement();

                writer.WriteStartElement("value");
                var value = this[key];
                valueSerializer.Serialize(writer, value);
                writer.WriteEndElement();

                writer.WriteEndElement();
            }
        }

        #endregion
    }
}
