using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Text;

namespace RoyalPasswords.BrowserExtensions
{
    /// <summary>
    /// What the auto-fill script reports back through ScriptInterface.AutoFillResultReceived, as
    /// JSON: {"Success":true} when every mapped element was found and filled.
    /// </summary>
    [DataContract]
    public class AutoFillResult
    {
        private static readonly DataContractJsonSerializer Serializer = new DataContractJsonSerializer(typeof(AutoFillResult));

        [DataMember]
        public bool Success { get; set; }

        public static AutoFillResult FromJson(string json)
        {
            using (MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(json)))
            {
                return (AutoFillResult)Serializer.ReadObject(stream);
            }
        }
    }
}
