using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace CytaTro.Utils
{
    public class SerializerFactory
    {
        static readonly Dictionary<Type, XmlSerializer> cache = new Dictionary<Type, XmlSerializer>();

        /// <summary>
        /// The cache is read and filled under the lock, so only one serializer is built per type.
        /// </summary>
        public static XmlSerializer Create(Type t)
        {
            lock (cache)
            {
                if (cache.ContainsKey(t))
                {
                    var x = cache[t];
                    if (x != null)
                        return x;
                }

                // string[] is registered as an extra type so that object-typed members holding
                // string arrays can serialize.
                var extraTypes = new Type[] { typeof(string[]) };
                XmlSerializer result = null;

                result = new XmlSerializer(t, extraTypes);

                cache[t] = result;


                return result;
            }
        }
    }
}
