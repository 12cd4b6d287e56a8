/*
 * Copies the parts of an exception that XML serialization can carry: type name, message, stack
 * trace, and an inner chain of the same type.
 */
using System;
using System.Xml.Serialization;

namespace CytaTro.Utils
{
    public class RUSerializableException
    {
        public string OriginalExceptionTypeName { get; set; }
        public string Message { get; set; }
        public RUSerializableException InnerException { get; set; }
        public string HelpLink { get; set; }
        public string Source { get; set; }
        public string StackTrace { get; set; }

        public RUSerializableException() : this (string.Empty, null)
        {
        }

        public RUSerializableException(string message) : this (message, null)
        {
        }

        /// <summary>
        /// Records its own type name; FromException overwrites it with the type name of the source
        /// exception.
        /// </summary>
        public RUSerializableException(string message, RUSerializableException innerException)
        {
            OriginalExceptionTypeName = typeof(RUSerializableException).FullName;
            Message = message;
            InnerException = innerException;
        }

        public override string ToString()
        {
            return $"[SerializableException: OriginalExceptionTypeName={OriginalExceptionTypeName}, Message={Message}, InnerException={InnerException}, HelpLink={HelpLink}, Source={Source}, StackTrace={StackTrace}]";
        }

        /// <summary>
        /// Walks the inner-exception chain recursively, so each level becomes a nested
        /// RUSerializableException. A null input returns null, which also ends the recursion.
        /// HelpLink and Source stay unset.
        /// </summary>
        public static RUSerializableException FromException(Exception originalException)
        {
            if (originalException == null)
            {
                return null;
            }

            return new RUSerializableException() {
                OriginalExceptionTypeName = originalException.GetType().FullName,
                Message = originalException.Message,
                InnerException = RUSerializableException.FromException(originalException.InnerException),
                StackTrace = originalException.StackTrace
            };
        }
    }
}
