/*
 * Base for every stored property: it holds the host object, the PropertyInfo metadata, and the
 * loaded and modified flags that derived property types read and write. Its constructor creates
 * the PropertyInfo and registers the property with the host, and the metadata properties here
 * forward to that PropertyInfo. The store-access methods here throw, so a derived type has to
 * override any it uses. The static Null values are the results RoyalProperty returns when empty
 * text is decoded.
 */
using System;
using CytaTro.Utils;

namespace RoyalDocumentLibrary
{
    public class RoyalPropertyBase
    {
        public static DateTime NullDate
        {
            get
            {
                // A new instance is built on every access, but all of them compare equal, so
                // callers can test a decoded date against NullDate.
                return new DateTime(1900, 1, 1, 0, 0, 0);
            }
        }

        public static Guid NullGuid
        {
            get
            {
                return Guid.Empty;
            }
        }

        public static Byte NullNumber
        {
            get
            {
                return 0;
            }
        }




        protected RoyalBase _hostingObject;
        /// <summary>
        /// False means the next read must decode from the store; derived writes and Reinitialize
        /// clear it to force that reload.
        /// </summary>
        protected bool _isInitialized;
        protected PropertyInfo _propertyInfo;
        protected bool _isHiddenProperty;
        /// <summary>
        /// Set by derived writes when the stored text differs from the last saved text; exposed
        /// read-only through IsModified.
        /// </summary>
        protected bool _isModified;
        protected bool _skipIsModifiedCheck;

        public PropertyInfo GetPropertyInfo()
        {
            return this._propertyInfo;
        }

        public string Key { get; set; }

        public string Name
        {
            get
            {
                return this._propertyInfo.Name;
            }
            set
            {
                this._propertyInfo.Name = value;
            }
        }

        public string FriendlyName
        {
            get
            {
                return this._propertyInfo.FriendlyName;
            }
            set
            {
                this._propertyInfo.FriendlyName = value;
            }
        }

        public int SortOrder
        {
            get
            {
                return this._propertyInfo.SortOrder;
            }
            set
            {
                this._propertyInfo.SortOrder = value;
            }
        }


        public string Category
        {
            get
            {
                return this._propertyInfo.Category;
            }
            set
            {
                this._propertyInfo.Category = value;
            }
        }

        public bool IsCommonField
        {
            get
            {
                return this._propertyInfo.IsCommonField;
            }
            set
            {
                this._propertyInfo.IsCommonField = value;
            }
        }

        public bool IsHiddenProperty
        {
            get
            {
                return this._propertyInfo.IsHiddenProperty;
            }
            set
            {
                this._propertyInfo.IsHiddenProperty = value;
            }
        }

        public bool IsCredential { get; set; }

        public bool IsModified
        {
            get
            {
                return this._isModified;
            }
        }

        public bool SkipIsModifiedCheck
        {
            get
            {
                return this._skipIsModifiedCheck;
            }
            set
            {
                this._skipIsModifiedCheck = value;
            }
        }

        /// <summary>
        /// hostingObject must not be null, since RegisterProperty is called on it. Registration
        /// runs after the PropertyInfo and flags are set, but before any derived constructor body
        /// or object initializer.
        /// </summary>
        protected RoyalPropertyBase(RoyalBase hostingObject, String name, bool isCredential = false)
        {
            this._propertyInfo = new PropertyInfo();
            this._propertyInfo.Name = name;
            this._hostingObject = hostingObject;
            this._isInitialized = false;
            this._isModified = false;
            this._skipIsModifiedCheck = false;

            this.IsCredential = isCredential;

            this._hostingObject.RegisterProperty(this, name, isCredential);
        }

        public virtual string GetKVStoreValue()
        {
            return string.Empty;
        }

        public virtual void SetKVStoreValue(string value)
        {
            throw new Exception("Function must be implemented in derived class if used");
        }

        public virtual void ForcedSetKVStoreValue(string value)
        {
            throw new Exception("Function must be implemented in derived class if used");
        }

        public virtual bool CheckIfStringIsValidValue(string value)
        {
            throw new Exception("Function must be implemented in derived class if used");
        }

        /// <summary>
        /// Clears both flags, so the next read reloads from the store and the property stops
        /// reporting a change.
        /// </summary>
        public virtual void Reinitialize()
        {
            this._isInitialized = false;
            this._isModified = false;
        }

        /// <summary>
        /// Defaults to the false form of ToHumanReadableString; RoyalProperty overrides it.
        /// </summary>
        public virtual string IsThereAValue
        {
            get
            {
                return false.ToHumanReadableString();
            }
        }
    }
}
