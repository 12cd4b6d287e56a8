using System;
using System.Xml;
using System.Xml.Serialization;

namespace CytaTro.Utils
{
	/// <summary>
	/// Wraps a Type so that XmlSerializer can store it as its full name in element text.
	/// </summary>
	public class RUSerializableType
	{
        [XmlIgnore]
        public Type type = null;

        [XmlText]
        public string TypeString
        {
            get => type?.FullName;
            set
            {
                if (value == null)
                {
                    type = null;
                    return;
                }
                // Type.GetType only finds types in the calling assembly or mscorlib by full name;
                // otherwise type becomes null without an exception.
                type = Type.GetType(value);
            }
        }

        public RUSerializableType()
        {
            type = null;
        }

        public RUSerializableType(Type t)
        {
            type = t;
        }

        public static implicit operator Type(RUSerializableType stype)
        {
            // Throws NullReferenceException when stype is null.
            return stype.type;
        }

        public static implicit operator RUSerializableType(Type t)
        {
            return new RUSerializableType(t);
        }

        public static bool operator ==(RUSerializableType a, RUSerializableType b)
        {
            // If both are null, or both are same instance, return true.
            if (ReferenceEquals(a, b))
            {
                return true;
            }

            // If one is null, but not both, return false.
            if (((object)a == null) || ((object)b == null))
            {
                return false;
            }

            // Return true if the fields match:
            return a.type == b.type;
        }

        public static bool operator !=(RUSerializableType a, RUSerializableType b)
        {
            return !(a == b);
        }

        public override int GetHashCode()
        {
            // Throws when type is null, so a wrapper with no type cannot be used as a dictionary
            // key.
            return type.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            // If parameter is null return false.
            if (obj == null)
            {
                return false;
            }

            // If parameter cannot be cast to RUSerializableType return false.
            RUSerializableType p = obj as RUSerializableType;
            if ((object)p == null)
            {
                return false;
            }

            // Return true if the fields match:
            return type == p.type;
        }

        public bool Equals(RUSerializableType p)
        {
            // If parameter is null return false:
            if ((object)p == null)
            {
                return false;
            }

            // Return true if the fields match:
            return type == p.type;
        }
    }
}
