/*
 * Stores one typed setting of a hosting object as text in that object's key value store and
 * converts between the two forms. Reads go through Value, which decodes the stored string once and
 * falls back to DefaultValue. When an inherit flag property is true, it takes the parent folder's
 * value instead, and in temporary mode a separate temporary store is read and written first.
 * Writes convert the value to text, store it, compare it with the last saved text to set the
 * modified flag, and stamp the host's Modified time. PropertyInfo carries the display metadata and
 * the comparison used to order properties.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using CytaTro.Utils;

namespace RoyalDocumentLibrary
{
    public class RoyalProperty<ValueType> : RoyalPropertyBase
    {
        /// <summary>
        /// Tells an explicit default apart from default(ValueType), so DefaultValue returns
        /// default(ValueType) until it has been assigned.
        /// </summary>
        private bool _defaultValueSet;
        private ValueType _defaultValue;
        /// <summary>
        /// Cached decoded value, reused while _isInitialized is true; the inherit path overwrites
        /// it on every read.
        /// </summary>
        private ValueType _value;

        /// <summary>
        /// Optional linked flag property; when it is null, InheritFromParent is always false.
        /// </summary>
        private RoyalProperty<bool> _inheritFromParent;

        public ValueType DefaultValue
        {
            get
            {
                if (!this._defaultValueSet)
                {
                    return default(ValueType);
                }
                return this._defaultValue;
            }
            set
            {
                // Assigning a default also replaces the cached value, so DefaultValue = 60 makes
                // _value 60 at once, before anything is loaded from the store.
                this._defaultValueSet = true;
                this._defaultValue = value;
                this._value = value;
            }
        }

        /// <summary>
        /// Turns stored text back into ValueType, choosing the parser from the runtime type of the
        /// cached _value rather than from ValueType itself. _value must therefore be non-null
        /// before this runs; for reference types such as string and string[], assigning
        /// DefaultValue is what seeds it.
        /// </summary>
        protected ValueType DecodeKVString(string kvString)
        {
            try
            {
                switch (this._value.GetType().ToString())
                {
                    case "System.Double":
                        if (kvString == string.Empty)
                        {
                            return (ValueType)((object)NullNumber);
                        }
                        // Numeric text except Byte first goes through the minus-sign helper, then
                        // is parsed with the current culture, unlike DateTime below, which uses
                        // the invariant culture.
                        return (ValueType)((object)Double.Parse(TEMPORARY_FIX_ForSwedishCultureInfoBugInMonoFramework(kvString)));
                    case "System.Single":
                        if (kvString == string.Empty)
                        {
                            return (ValueType)((object)NullNumber);
                        }
                        return (ValueType)((object)Single.Parse(TEMPORARY_FIX_ForSwedishCultureInfoBugInMonoFramework(kvString)));
                    case "System.Decimal":
                        if (kvString == string.Empty)
                        {
                            return (ValueType)((object)NullNumber);
                        }
                        return (ValueType)((object)Decimal.Parse(TEMPORARY_FIX_ForSwedishCultureInfoBugInMonoFramework(kvString)));
                    case "System.Byte":
                        if (kvString == string.Empty)
                        {
                            return (ValueType)((object)NullNumber);
                        }
                        return (ValueType)((object)Byte.Parse(kvString));
                    case "System.Int16":
                        if (kvString == string.Empty)
                        {
                            return (ValueType)((object)NullNumber);
                        }
                        return (ValueType)((object)Int16.Parse(TEMPORARY_FIX_ForSwedishCultureInfoBugInMonoFramework(kvString)));
                    case "System.Int32":
                        if (kvString == string.Empty)
                        {
                            return (ValueType)((object)NullNumber);
                        }
                        return (ValueType)((object)Int32.Parse(TEMPORARY_FIX_ForSwedishCultureInfoBugInMonoFramework(kvString)));
                    case "System.Int64":
                        if (kvString == string.Empty)
                        {
                            return (ValueType)((object)NullNumber);
                        }
                        return (ValueType)((object)Int64.Parse(TEMPORARY_FIX_ForSwedishCultureInfoBugInMonoFramework(kvString)));
                    case "System.Guid":
                        if (kvString == string.Empty)
                        {
                            return (ValueType)((object)Guid.Empty);
                        }
                        return (ValueType)((object)new Guid(kvString));
                    case "System.String":
                        return (ValueType)((object)kvString);
                    case "System.DateTime":
                        if (kvString == string.Empty)
                        {
                            return (ValueType)((object)RoyalPropertyBase.NullDate);
                        }
                        // Dates are read with the invariant culture, matching how
                        // ConvertValueToString writes them, so stored dates do not depend on the
                        // machine's culture settings.
                        return (ValueType)((object)DateTime.Parse(kvString, CultureInfo.InvariantCulture));
                    case "System.Boolean":
                        // Only "true" in any letter case decodes as true; empty or other text
                        // gives false. bool.ToString writes "True", which matches.
                        return (ValueType)((object)(kvString.ToLower() == "true"));
                    case "System.String[]":
                        return (ValueType)((object)this.DecodeStringToStringArray(kvString));
                    case "System.Byte[]":
                        return (ValueType)((object)this.DecodeStringToByteArray(kvString));
                    case "RoyalDocumentLibrary.RoyalStore+SortArgument":
                        return (ValueType)((object)new RoyalStore.SortArgument(kvString));
                    default:
                        // Enum.Parse accepts a member name (case-sensitive here) or the numeric
                        // text ConvertValueToString writes, such as "2"; a parse failure is
                        // swallowed and the generic exception below is thrown instead.
                        if (this._value.GetType().IsEnum)
                        {
                            try
                            {
                                return (ValueType)Enum.Parse(this._value.GetType(), kvString, false);
                            }
                            catch (Exception)
                            {
                            }
                        }
                        // Types outside this list, and enum text that fails to parse, end here;
                        // CheckIfStringIsValidValue turns this into false.
                        throw new Exception(string.Format("Yet unhandled type found {0}", this._value.GetType().ToString()));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private string TEMPORARY_FIX_ForSwedishCultureInfoBugInMonoFramework(string kvString)
        {
            if (!string.IsNullOrWhiteSpace(kvString) && kvString.Length >= 1 && kvString[0] == (char)0x2212)
            {
                char[] chars = kvString.ToCharArray();
                chars[0] = '-';

                return new string(chars);
            }
            return kvString;
        }

        /// <summary>
        /// Validates text by attempting a full decode and discarding the result without touching
        /// any store; any exception, including format and overflow errors, counts as invalid.
        /// </summary>
        public override bool CheckIfStringIsValidValue(string value)
        {
            try
            {
                this.DecodeKVString(value);
            }
            catch
            {
                return false;
            }

            return true;
        }


        /// <summary>
        /// Produces the stored text form, with null becoming an empty string. Numbers, Guid, string
        /// and bool use ToString, and numbers therefore use the current culture. DateTime uses the
        /// invariant culture, arrays use the encoders below, and enums are written as their int
        /// value.
        /// </summary>
        private string ConvertValueToString(ValueType value)
        {
            if (value == null)
            {
                return string.Empty;
            }

            switch (value.GetType().ToString())
            {
                case "System.Single":
                    return value.ToString();
                case "System.Double":
                    return value.ToString();
                case "System.Decimal":
                    return value.ToString();
                case "System.Int16":
                    return value.ToString();
                case "System.Int32":
                    return value.ToString();
                case "System.Int64":
                    return value.ToString();
                case "System.Byte":
                    return value.ToString();
                case "System.Guid":
                    return value.ToString();
                case "System.String":
                    return value.ToString();
                case "System.DateTime":
                    DateTime dt = (DateTime)((object)value);
                    return dt.ToString(CultureInfo.InvariantCulture);
                case "System.Boolean":
                    return value.ToString();
                case "System.String[]":
                    return this.EncodeStringArrayToString((string[])((object)value));
                case "System.Byte[]":
                    return this.EncodeByteArrayToString((byte[])((object)value));
                case "RoyalDocumentLibrary.RoyalStore+SortArgument":
                    return ((RoyalStore.SortArgument)(object)value).ToString();
                default:
                    if (value.GetType().IsEnum)
                    {
                        try
                        {
                            // Unboxing to int succeeds only for enums whose underlying type is
                            // int; for any other enum the cast throws and control falls through to
                            // the exception below.
                            return ((int)((object)value)).ToString();
                        }
                        catch (Exception)
                        {
                        }
                    }
                    throw new Exception(string.Format("Yet unhandled type found {0}", this._value.GetType().ToString()));
            }
        }

        /// <summary>
        /// Wraps each item in braces and joins the items with ';', escaping backslash before '{'.
        /// For example, {"a", "b{c"} becomes "{a};{b\{c}".
        /// </summary>
        private string EncodeStringArrayToString(string[] sa)
        {
            // Capacity is only an estimate of item length plus three characters per item for the
            // "};{" separator; StringBuilder grows if it is exceeded.
            int capacity = 0;
            foreach (string item in sa)
            {
                capacity += item.Length;
                capacity += 3;
            }
            StringBuilder stringBuilder = new StringBuilder(capacity);
            stringBuilder.Append("{");
            bool first = true;
            foreach (string item in sa)
            {
                if (!first)
                {
                    stringBuilder.Append("};{");                    
                }
                stringBuilder.Append(item.Replace("\\", "\\\\").Replace("{", "\\{"));
                first = false;
            }
            if (stringBuilder.Length != 0)
            {
                stringBuilder.Append("}");
            }
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Reverses EncodeStringArrayToString by stripping the outer braces, splitting on "};{" and
        /// unescaping "\{" before "\\", so "{a};{b\{c}" gives "a" and "b{c". Null, or text shorter
        /// than two characters, decodes as null.
        /// </summary>
        private string[] DecodeStringToStringArray(string s)
        {
            if (s == null)
            {
                return null;
            }
            if (s.Length < 2)
            {
                return null;
            }
            s = s.Substring(1, s.Length - 2);
            string[] items = s.Split(new string[] {"};{"}, StringSplitOptions.None);
            for (int i = 0; i < items.Length; i++)
            {
                items[i] = items[i].Replace("\\{", "{").Replace("\\\\", "\\");
            }
            return items;
        }

        /// <summary>
        /// Writes each byte in decimal, joined by ';', so {1, 20, 255} becomes "1;20;255". The
        /// capacity allows three digits plus a separator per byte.
        /// </summary>
        private string EncodeByteArrayToString(byte[] ba)
        {
            StringBuilder stringBuilder = new StringBuilder(ba.Length * 4);
            for (int i = 0; i < ba.Length; i++)
            {
                if (stringBuilder.Length != 0)
                {
                    stringBuilder.Append(";");
                }
                stringBuilder.Append(ba[i].ToString());
            }
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Splits on ';' and parses each part; a part that fails to parse becomes 0 instead of
        /// failing the whole array, so "1;x;3" gives {1, 0, 3}.
        /// </summary>
        private byte[] DecodeStringToByteArray(string s)
        {
            string[] parts = s.Split(new char[]
            {
                ';'
            });
            byte[] bytes = new byte[parts.Length];
            for (int i = 0; i < bytes.Length; i++)
            {
                try
                {
                    bytes[i] = (byte)int.Parse(parts[i]);
                }
                catch (Exception)
                {
                    bytes[i] = 0;
                }
            }
            return bytes;
        }

        /// <summary>
        /// Returns a bool passed through ToHumanReadableString, not a bool. An inheriting property
        /// with a parent defers to the parent's answer. Otherwise the answer is true only when the
        /// main store holds the key with non-empty text, so an unset key counts as no value even
        /// when a default exists.
        /// </summary>
        public override string IsThereAValue
        {
            get
            {
                if (InheritFromParent && this._hostingObject.ParentID != Guid.Empty)
                {
                    return this._hostingObject.GetParent().GetPropertyIsThereAValueByName(this._propertyInfo.Name);
                }
                if (this._hostingObject.KeyValueStoreContainsKey(this._propertyInfo.Name) && this._hostingObject.KeyValueStoreGet(this._propertyInfo.Name).Length > 0)
                {
                    return true.ToHumanReadableString();
                }
                return false.ToHumanReadableString();
            }
        }

        public virtual ValueType Value
        {
            get
            {
                if (!this._hostingObject.TemporaryMode) // If TemporaryMode false, read from main key value store
                {
                    // Decodes from the store only on the first read, then reuses _value; when
                    // inheriting, the parent is re-read on every call.
                    this.GetValueInKVStoreDefault();
                    return this._value;
                }
                else  // If TemporaryMode true, read from temporary key value store first
                {
                    ValueType valueType;
                    valueType = default(ValueType);
                    // An inheriting property in temporary mode never falls back to its own
                    // main-store value: without a temporary entry it takes the parent's value, or
                    // default(ValueType) when there is no parent.
                    if (InheritFromParent)
                    {
                        if (this._hostingObject.TemporaryKeyValueStore.ContainsKey(this._propertyInfo.Name))
                        {
                            valueType = DecodeKVString(this._hostingObject.TemporaryKeyValueStore[this._propertyInfo.Name]);
                        }
                        else
                        {
                            if (this._hostingObject.ParentID != Guid.Empty)
                            {
                                valueType = DecodeKVString(this._hostingObject.GetParent().GetPropertyValueByName(this._propertyInfo.Name));
                            }
                        }
                    }
                    else
                    {
                        if (this._hostingObject.TemporaryKeyValueStore.ContainsKey(this._propertyInfo.Name))
                        {
                            valueType = DecodeKVString(this._hostingObject.TemporaryKeyValueStore[this._propertyInfo.Name]);
                        }
                        else
                        {
                            // Not inheriting and no temporary entry, so the normal cached
                            // main-store path applies.
                            this.GetValueInKVStoreDefault();
                            valueType = this._value;
                        }
                    }
                    return valueType;
                }
            }
            set
            {
                if (!this._hostingObject.TemporaryMode) // If TemporaryMode false go to main storage
                {
                    // Skips the write when the value is unchanged, so repeated sets neither mark
                    // the property modified nor bump the host's timestamp. Equals compares arrays
                    // by reference, so assigning a new array instance always writes.
                    if (!this._isInitialized || this._value == null || !this._value.Equals(value))
                    {
                        string stringValue = this.ConvertValueToString(value);
                        this.StoreValueInKVStore(stringValue);
                        // _isInitialized is left as it is; if it is false, the next read decodes
                        // the text just written, which yields the same value.
                        this._value = value;
                    }
                }
                else  // If TemporaryMode true go to temporary storage
                {
                    // Temporary writes bypass the change check and modification tracking; the main
                    // store and LastSavedKeyValueStore are not touched.
                    string stringValue = this.ConvertValueToString(value);
                    this._hostingObject.TemporaryKeyValueStore[this._propertyInfo.Name] = stringValue;
                }
            }
        }

        /// <summary>
        /// Fills _value lazily. The first call decodes the main-store entry, or takes DefaultValue
        /// when the key is absent, and sets _isInitialized. When inheriting with a parent present,
        /// the parent's value replaces _value on every call. Returns without doing anything if the
        /// host or the info is missing.
        /// </summary>
        private void GetValueInKVStoreDefault()
        {
            if (this._hostingObject == null || this._propertyInfo == null)
            {
                return;
            }

            if (!this._isInitialized)
            {
                if (this._hostingObject.KeyValueStoreContainsKey(this._propertyInfo.Name))
                {
                    this._value = DecodeKVString(this._hostingObject.KeyValueStoreGet(this._propertyInfo.Name));
                }
                else
                {
                    this._value = this.DefaultValue;
                }
                this._isInitialized = true;
            }

            if (InheritFromParent)
            {
                RoyalFolder parentFolder = this._hostingObject.GetParent();

                if (this._hostingObject.ParentID != Guid.Empty && parentFolder != null)
                {
                    this._value = DecodeKVString(parentFolder.GetPropertyValueByName(this._propertyInfo.Name));
                }
            }
        }

        /// <summary>
        /// Writes the text and recomputes _isModified against the last saved snapshot. Writing back
        /// exactly the saved text clears the flag; any other text, or a key absent from the
        /// snapshot, sets it.
        /// </summary>
        private void StoreValueInKVStore(string stringValue)
        {
            this._hostingObject.KeyValueStoreSet(this._propertyInfo.Name, stringValue);

            if (this._hostingObject.LastSavedKeyValueStore.ContainsKey(this._propertyInfo.Name))
            {
                if (stringValue != this._hostingObject.LastSavedKeyValueStore[this._propertyInfo.Name])
                {
                    this._isModified = true;
                }
                else
                {
                    this._isModified = false;
                }
            }
            else
            {
                this._isModified = true;
            }

            // Every other property write stamps the host's Modified with local DateTime.Now; these
            // two names are excluded, so writing them leaves the timestamp alone.
            if (Name != "Modified" && Name != "IsExpanded")
            {
                this._hostingObject.Modified = DateTime.Now;
            }
        }

        /// <summary>
        /// Reads and writes go through the linked flag property; without one, the getter returns
        /// false and the setter does nothing.
        /// </summary>
        public bool InheritFromParent
        {
            get
            {
                if (this._inheritFromParent == null)
                {
                    return false;
                }
                return this._inheritFromParent.Value;
            }
            set
            {
                if (this._inheritFromParent != null)
                {
                    this._inheritFromParent.Value = value;
                }
            }
        }

        /// <summary>
        /// The base constructor registers the property with its host, so registration happens
        /// before an object initializer sets DefaultValue or metadata.
        /// </summary>
        public RoyalProperty(RoyalBase hostingObject, string name, bool isCredential = false) : base(hostingObject, name, isCredential)
        {
            this._defaultValueSet = false;
        }

        /// <summary>
        /// The same linked RoyalProperty&lt;bool&gt; instance is consulted on every
        /// InheritFromParent check, so changing that flag changes where this property reads from.
        /// </summary>
        public RoyalProperty(RoyalBase hostingObject, string name, RoyalProperty<bool> inheritformParentProperty, bool isCredential = false)
            : base(hostingObject, name, isCredential)
        {
            this._defaultValueSet = false;
            this._inheritFromParent = inheritformParentProperty;
        }

        /// <summary>
        /// Gives the text of the effective value, which may come from the parent or from the
        /// temporary store rather than from this property's own entry.
        /// </summary>
        public override string GetKVStoreValue()
        {
            return this.ConvertValueToString(this.Value);
        }

        /// <summary>
        /// Always writes, even unchanged text, so _isModified and the host's Modified time are
        /// recomputed, and the next read decodes afresh.
        /// </summary>
        public override void ForcedSetKVStoreValue(string value)
        {
            this.StoreValueInKVStore(value);
            this._isInitialized = false; // cause re-init upon next reading
        }

        /// <summary>
        /// Writes only when nothing is loaded or cached yet, or when the text differs from the
        /// cached value's text, so cached 60 with incoming "60" skips the write. In every case the
        /// cache is invalidated, so the next read decodes from the store.
        /// </summary>
        public override void SetKVStoreValue(string value)
        {
            if (!this._isInitialized || this._value == null || this.ConvertValueToString(this._value) != value)
            {
                StoreValueInKVStore(value);
            }
            this._isInitialized = false; // cause re-init upon next reading
        }
    }

    public class PropertyInfo
    {
        protected string _friendlyName;


        /// <summary>
        /// Orders null before non-null, then by Category, SortOrder, IsCommonField (false before
        /// true) and FriendlyName, using culture-sensitive string.CompareTo. For example, two
        /// "Advanced" entries with SortOrder 5 and 10 sort as 5 then 10.
        /// </summary>
        public static int CompareFunction(PropertyInfo x, PropertyInfo y)
        {
            // Return value if the two objects being compared are equal, it returns 0. Otherwise, it returns a non-zero value.
            if (x == null)
            {
                if (y == null)
                {
                    return 0;
                }
                else
                {
                    return -1;
                }
            }
            else
            {
                if (y == null)
                {
                    return 1;
                }
                else
                {
                    int retval = x.Category.CompareTo(y.Category);
                    if (retval == 0)
                    {
                        retval = x.SortOrder.CompareTo(y.SortOrder);
                        if (retval == 0)
                        {
                            retval = x.IsCommonField.CompareTo(y.IsCommonField);

                            if (retval == 0)
                            {
                                retval = x.FriendlyName.CompareTo(y.FriendlyName);
                            }
                        }
                    }
                    return retval;
                }
            }
        }

        /// <summary>
        /// Defaults are an empty name and friendly name, category "General", order 0 and every flag
        /// false.
        /// </summary>
        public PropertyInfo()
        {
            this.Name = string.Empty;
            this._friendlyName = string.Empty;
            this.Category = "General";
            this.SortOrder = 0;
            this.IsCommonField = false;
            this.IsHiddenProperty = false;
            this.IsPasswordProperty = false;
        }

        public string Name { get; set; }

        /// <summary>
        /// Falls back to Name while the stored friendly name is the empty string.
        /// </summary>
        public string FriendlyName
        {
            get
            {
                if (_friendlyName == string.Empty)
                {
                    return this.Name;
                }

                return this._friendlyName;
            }
            set
            {
                this._friendlyName = value;
            }
        }

        public string Category { get; set; }

        public int SortOrder { get; set; }

        public bool IsCommonField { get; set; }

        public bool IsHiddenProperty { get; set; }

        public bool IsPasswordProperty { get; set; }
    }
}
