/*
 * Defines the base object of a document tree, whose persisted values live as strings in one
 * private key-value dictionary and are read and written through typed property objects built in
 * InitializeProperties and looked up by key in RegisteredProperties. That dictionary is the unit
 * of persistence: Save and SaveRtsz write it out, UpdateSavedToDiskStatus snapshots it, and
 * IsModified compares it against the snapshot. The hierarchy is held only as ParentID, and the
 * parent, owning document, siblings and path are resolved on demand through the store, with the
 * document cached until ParentID changes. The credential, task and image helpers dispatch on the
 * runtime subclass and look up linked objects in the store to produce effective values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

using CytaTro.Utils;

namespace RoyalDocumentLibrary
{
	/// <summary>
	/// Base class for the tree's objects. Subclasses override the virtual type names, permission
	/// flags and ListInfo hooks; the base versions return the neutral values shown here, with
	/// CanRename as the one permission that defaults to true.
	/// </summary>
	public class RoyalBase
	{
		/// <summary>
		/// Type identity strings. The virtual ObjectType returns ObjectTypeName here, and
		/// ObjectType is the element name in SaveRtsz and the name passed to
		/// CreateNewRoyalObjectByName in DuplicateObject.
		/// </summary>
		public const string ObjectTypeName = "RoyalBase";
		public const string ObjectTypeFullName = "Base Object";
		public const string ObjectTypeShortName = "Base Object";

		#region Misc Keys

		/// <summary>
		/// Raw dictionary keys. ZensaTiaKey holds the type string seeded by the constructor. IDKey
		/// and ParentIDKey get special handling in KeyValueStoreSet and in the two copy methods.
		/// </summary>
		public const string ZensaTiaKey = "ZensaTia";
		public const string IDKey = "ID";
		public const string CreatedKey = "Created";
		public const string CreatedByKey = "CreatedBy";
		public const string ModifiedKey = "Modified";
		public const string ParentIDKey = "ParentID";

		#endregion

		#region Special Usage Keys
		/// <summary>
		/// Key of the hidden string property that SpecialUsage maps to and from the
		/// ObjectSpecialUsages enum; CopyAllPropertiesToObject skips it so copies never inherit a
		/// special role.
		/// </summary>
		public const string ObjectSpecialUsageKey = "ObjectSpecialUsage";
		public const string EffectiveUsernameKey = "EffectiveUsername";
		public const string EffectiveUserdomainKey = "EffectiveUserdomain";
		public const string EffectiveUsernameWithoutDomainKey = "EffectiveUsernameWithoutDomain";
		public const string EffectivePasswordKey = "EffectivePassword";
		public const string EffectiveKeyFileKey = "EffectiveKeyFile";
		public const string EffectivePassphraseKey = "EffectivePassphrase";
		#endregion

		/// <summary>
		/// Stored string for ObjectSpecialUsages.DefaultSetting. None is stored as an empty string
		/// and every other enum value under its own name.
		/// </summary>
		public const string ObjectSpecialUsageDefaultSetting = "Template";

		/// <summary>
		/// Owning document cached by GetDocument. Null means it has not been found yet; ParentID
		/// and InitRequiredFileds reset it so the next GetDocument walks the parents again.
		/// </summary>
		private RoyalDocument _royalDocument;
		/// <summary>
		/// Raw string state keyed by property name, seeded with the type entry. Save, SaveRtsz,
		/// IsModified, UpdateSavedToDiskStatus and both copy methods work on this dictionary
		/// directly rather than through the typed properties.
		/// </summary>
		private readonly Dictionary<string, string> _keyValueStore;
		/// <summary>
		/// ParentID property, built in the constructor before InitializeProperties runs, under
		/// category "Miscellaneous" (the later properties use "Misc", so GetAllCategories lists
		/// both strings).
		/// </summary>
		private RoyalProperty<Guid> _parentID;
		protected RoyalStore _royalStore;

		/// <summary>
		/// Snapshot of the raw store taken by UpdateSavedToDiskStatus. IsModified compares against
		/// it, and while it is empty every property present in the store counts as modified.
		/// </summary>
		public Dictionary<string, string> LastSavedKeyValueStore;
		/// <summary>
		/// Scratch values written by SetTemporaryValue(s). They are cleared only when
		/// BeginTemporaryMode or EndTemporaryMode is asked to clear them.
		/// </summary>
		public Dictionary<string, string> TemporaryKeyValueStore;
		/// <summary>
		/// Property objects by key name. The by-name accessors index into it directly, so an
		/// unknown name throws KeyNotFoundException.
		/// </summary>
		public Dictionary<string, RoyalPropertyBase> RegisteredProperties;
		/// <summary>
		/// Subset of RegisteredProperties added with isPassword set; the by-name getter and setter
		/// check it first so password values go through RoyalPasswordProperty.Value.
		/// </summary>
		public Dictionary<string, RoyalPasswordProperty> RegisteredPasswordProperties;

		/// <summary>
		/// Typed backing properties, each created in InitializeProperties and exposed by the public
		/// property of the same name without the underscore.
		/// </summary>
		private RoyalProperty<DateTime> _Created;
		private RoyalProperty<string> _CreatedBy;
		private RoyalProperty<DateTime> _Modified;
		private RoyalProperty<string> _ModifiedBy;
		/// <summary>
		/// Inheritance flags paired one to one with CustomField1 to CustomField20; each flag is
		/// handed to the constructor of its field in InitializeProperties.
		/// </summary>
		private RoyalProperty<bool> _CustomField1FromParent;
		private RoyalProperty<bool> _CustomField2FromParent;
		private RoyalProperty<bool> _CustomField3FromParent;
		private RoyalProperty<bool> _CustomField4FromParent;
		private RoyalProperty<bool> _CustomField5FromParent;
		private RoyalProperty<bool> _CustomField6FromParent;
		private RoyalProperty<bool> _CustomField7FromParent;
		private RoyalProperty<bool> _CustomField8FromParent;
		private RoyalProperty<bool> _CustomField9FromParent;
		private RoyalProperty<bool> _CustomField10FromParent;
		private RoyalProperty<bool> _CustomField11FromParent;
		private RoyalProperty<bool> _CustomField12FromParent;
		private RoyalProperty<bool> _CustomField13FromParent;
		private RoyalProperty<bool> _CustomField14FromParent;
		private RoyalProperty<bool> _CustomField15FromParent;
		private RoyalProperty<bool> _CustomField16FromParent;
		private RoyalProperty<bool> _CustomField17FromParent;
		private RoyalProperty<bool> _CustomField18FromParent;
		private RoyalProperty<bool> _CustomField19FromParent;
		private RoyalProperty<bool> _CustomField20FromParent;
		private RoyalProperty<string> _CustomField1;
		private RoyalProperty<string> _CustomField2;
		private RoyalProperty<string> _CustomField3;
		private RoyalProperty<string> _CustomField4;
		private RoyalProperty<string> _CustomField5;
		private RoyalProperty<string> _CustomField6;
		private RoyalProperty<string> _CustomField7;
		private RoyalProperty<string> _CustomField8;
		private RoyalProperty<string> _CustomField9;
		private RoyalProperty<string> _CustomField10;
		/// <summary>
		/// Fields 11 to 20 are password properties, while fields 1 to 10 are plain string
		/// properties.
		/// </summary>
		private RoyalPasswordProperty _CustomField11;
		private RoyalPasswordProperty _CustomField12;
		private RoyalPasswordProperty _CustomField13;
		private RoyalPasswordProperty _CustomField14;
		private RoyalPasswordProperty _CustomField15;
		private RoyalPasswordProperty _CustomField16;
		private RoyalPasswordProperty _CustomField17;
		private RoyalPasswordProperty _CustomField18;
		private RoyalPasswordProperty _CustomField19;
		private RoyalPasswordProperty _CustomField20;
		private RoyalProperty<string> _ObjectSpecialUsage;
		private RoyalProperty<string> _CustomImage;
		private RoyalProperty<string[]> _CustomImageList;
		private RoyalProperty<int> _PositionNr;
		private RoyalProperty<string> _Name;
		private RoyalProperty<string> _Description;
		private RoyalProperty<bool> _ColorFromParent;
		private RoyalProperty<string> _Color;
		private RoyalProperty<Guid> _ID;
		private RoyalProperty<string[]> _PluginOverrideKeys;
		private RoyalProperty<bool> _ConvertPasswordProperties;
		private RoyalProperty<bool> _NotesFromParent;
		private RoyalProperty<string> _Notes;

		/// <summary>
		/// Plain auto-properties with no entry in the key-value store, so Save, the copy methods
		/// and IsModified never see them.
		/// </summary>
		public DateTime EndTime { get; set; }
		public bool IsAdHoc { get; set; }
		public Object ObjectState { get; set; }

		/// <summary>
		/// ObjectType is called from the constructor, so an override runs before the subclass
		/// constructor body and must not depend on state that body sets.
		/// </summary>
		public virtual string ObjectType { get { return ObjectTypeName; } }
		public virtual string ObjectTypeFull { get { return ObjectTypeFullName; } }
		public virtual string ObjectTypeShort { get { return ObjectTypeShortName; } }
		public virtual string ObjectTypeHirachy { get { return ObjectTypeName; } }
		/// <summary>
		/// Moving an object is done by setting this ID; the parent object itself is looked up in
		/// the store each time by GetParent.
		/// </summary>
		public Guid ParentID
		{
			get { return _parentID.Value; }
			set
			{
				// Write the new parent, then drop the cached document, because GetDocument cached
				// the document reached through the old parent chain.
				_parentID.Value = value;
				// Invalidate
				_royalDocument = null;

				// Only folders have descendants whose cached document might also be stale.
				if (!(this is RoyalFolder))
				{
					return;
				}

				// Update all children
				foreach (RoyalBase item in ((RoyalFolder)this).GetChildren(true, ObjectScopes.IncludeTrashcan))
				{
					// Each descendant returned by GetChildren(true, IncludeTrashcan), trashed ones
					// included, loses its cached document so it is looked up again through the
					// moved folder.
					item._royalDocument = null;
				}
			}
		}
		public virtual int ZensaTiaSortOrder { get { return 0; } }
		/// <summary>
		/// Maps the stored ObjectSpecialUsage string to the enum and back; the stored form of
		/// DefaultSetting is "Template" rather than the enum name.
		/// </summary>
		public ObjectSpecialUsages SpecialUsage
		{
			get
			{
				switch (ObjectSpecialUsage)
				{
					case "":
						return ObjectSpecialUsages.None;
					case ObjectSpecialUsageDefaultSetting:
						return ObjectSpecialUsages.DefaultSetting;
					default:
						// Case-sensitive parse, so a stored string that is not an enum member name
						// throws ArgumentException. Example: "PluginOverride" parses to
						// ObjectSpecialUsages.PluginOverride, which IsPluginOverride tests for.
						return (ObjectSpecialUsages)Enum.Parse(typeof(ObjectSpecialUsages), ObjectSpecialUsage, false);
				}
			}
			set
			{
				// Reverse mapping: None becomes an empty string, DefaultSetting becomes
				// "Template", any other member is stored by its ToString name, which the getter
				// parses back.
				switch (value)
				{
					case ObjectSpecialUsages.None:
						ObjectSpecialUsage = string.Empty;
						break;

					case ObjectSpecialUsages.DefaultSetting:
						ObjectSpecialUsage = ObjectSpecialUsageDefaultSetting;
						break;

					default:
						ObjectSpecialUsage = value.ToString();
						break;
				}
			}
		}
		public DateTime StartTime { get; set; }
		public RoyalStore Store { get { return _royalStore; } }
		/// <summary>
		/// Method form of Store, returning the same store passed to the constructor.
		/// </summary>
		public RoyalStore GetStore()
		{
			return Store;
		}
		/// <summary>
		/// Set only by BeginTemporaryMode and EndTemporaryMode, which TemporaryAction and
		/// TemporaryGet wrap around their delegate.
		/// </summary>
		public bool TemporaryMode { get; private set; }
        public virtual bool HasChildren { get { return false; } }
        public virtual bool HasSibling { get { return false; } }
		/// <summary>
		/// Counts images after GetCustomImages has applied its fallback, so an object with only a
		/// CustomImage string and an empty list still reports true.
		/// </summary>
		public bool HasCustomImage
		{
			get
			{
				return GetCustomImages().Count > 0;
			}
		}

		#region Permissions
		/// <summary>
		/// Permission flags; the base object allows nothing but renaming, and subclasses override
		/// what they support.
		/// </summary>
		public virtual bool CanAddConnection { get { return false; } }
		public virtual bool CanAddFolder { get { return false; } }
		public virtual bool CanAddConfigElement { get { return false; } }
		public virtual bool CanAdvancedEdit { get { return false; } }
		public virtual bool CanConnect { get { return false; } }
		public virtual bool CanDelete { get { return false; } }
		public virtual bool CanDuplicate { get { return false; } }
		public virtual bool CanEdit { get { return false; } }
		public virtual bool CanHaveChildren { get { return false; } }
		public virtual bool CanRename { get { return true; } }
		public virtual bool CanSort { get { return false; } }
		public virtual bool CanRefresh() { return false; }
		#endregion

		public virtual bool IsTrash { get { return false; } }
		public virtual bool IsConnected { get; set; }
		/// <summary>
		/// True only when the stored usage string is "Template", via the SpecialUsage mapping.
		/// </summary>
		public virtual bool IsDefaultSetting
		{
			get
			{
				return SpecialUsage == ObjectSpecialUsages.DefaultSetting;
			}
		}
		public virtual bool IsPluginOverride
		{
			get
			{
				return SpecialUsage == ObjectSpecialUsages.PluginOverride;
			}
		}
		/// <summary>
		/// Folders answer from their own IsDynamic flag; any other object answers from its direct
		/// parent folder only, not from further ancestors.
		/// </summary>
		public bool IsDynamicObject
		{
			get
			{
                RoyalFolder item = this as RoyalFolder;
                // Example: a connection inside a dynamic folder is dynamic, a connection in a
                // normal folder under a dynamic folder is not. GetParent is called twice here, so
                // two store lookups happen.
                return (item != null && item.IsDynamic) || (item == null && GetParent() != null && GetParent().IsDynamic);
            }
		}
		/// <summary>
		/// Moving needs edit rights, a parent, and an object that is not a default setting, not
		/// dynamic, not a document and not the store's AdHocFolder; all conditions must hold.
		/// </summary>
		public bool CanBeMoved
		{
			get
			{
				return CanEdit &&
					!IsDefaultSetting &&
					!IsDynamicObject &&
					GetParent() != null &&
					!(this is RoyalDocument) &&
					this != Store.AdHocFolder;
			}
		}

		/// <summary>
		/// Builds the empty dictionaries first and the property objects last, so the properties
		/// have somewhere to register and store values when InitializeProperties creates them.
		/// </summary>
		public RoyalBase(RoyalStore royalStore)
		{
			_royalStore = royalStore;
			_keyValueStore = new Dictionary<string, string>();
			// Seeds the type entry with the runtime type's ObjectType, so every object's raw store
			// starts with one entry before any property is set.
			_keyValueStore[ZensaTiaKey] = ObjectType;

			LastSavedKeyValueStore = new Dictionary<string, string>();
			TemporaryKeyValueStore = new Dictionary<string, string>();
			RegisteredProperties = new Dictionary<string, RoyalPropertyBase>();
			RegisteredPasswordProperties = new Dictionary<string, RoyalPasswordProperty>();
			// Built here rather than in InitializeProperties so ParentID exists before the other
			// properties are created.
			_parentID = new RoyalProperty<Guid>(this, ParentIDKey, false)
			{
				DefaultValue = Guid.Empty,
				Category = "Miscellaneous",
				FriendlyName = "Parent ID",
				SortOrder = 20
			};

			// Must stay after the dictionary setup: the property objects are created against this
			// object and KeyValueStoreChangeID later relies on RegisteredProperties holding the ID
			// property.
			InitializeProperties();
		}

		/// <summary>
		/// Puts a newly created object into a usable state: fresh ID, empty name, timestamps and
		/// user set, position zero, and no cached document.
		/// </summary>
		public virtual void InitRequiredFileds()
		{
			ID = Guid.NewGuid();
			Name = string.Empty;
			// The chained assignment reads DateTime.Now once, so Created and Modified get exactly
			// the same value.
			Created = Modified = DateTime.Now;
			CreatedBy = ModifiedBy = _royalStore.CurrentUserName;
			PositionNr = 0;
			_royalDocument = null;
		}

		/// <summary>
		/// After this IsModified reports true for every property present in the store, because no
		/// key is found in the empty snapshot.
		/// </summary>
		public void ClearSavedToDiskStatus()
		{
			LastSavedKeyValueStore.Clear();
		}

		/// <summary>
		/// Collects distinct category strings in registration order. The Where filter runs lazily,
		/// so each Contains check sees the categories added so far: for categories General,
		/// General, Notes the result is General, Notes.
		/// </summary>
		public List<string> GetAllCategories()
		{
			List<string> result = new List<string>();
			foreach (var p in RegisteredProperties.Values.Where(p => !result.Contains(p.Category)))
			{
				result.Add(p.Category);
			}
			return result;
		}

		/// <summary>
		/// Builds the visible property list: hidden properties are always dropped, an empty
		/// categoryFilter means every category, and limitToCommonFields keeps only properties
		/// flagged IsCommonField.
		/// </summary>
		public List<PropertyInfo> GetAllPropertyNames(string categoryFilter = "", bool limitToCommonFields = false)
		{
			List<PropertyInfo> result = new List<PropertyInfo>();
			foreach (RoyalPropertyBase prop in RegisteredProperties.Values)
			{
				if (limitToCommonFields && !prop.IsCommonField)
				{
					continue;
				}
				if (prop.IsHiddenProperty)
				{
					continue;
				}
				if (categoryFilter != "" && prop.Category != categoryFilter)
				{
					continue;
				}
				result.Add(prop.GetPropertyInfo());
			}
			// Sorted with PropertyInfo.CompareFunction, so the result order does not depend on
			// registration order.
			result.Sort(PropertyInfo.CompareFunction);
			return result;
		}

		/// <summary>
		/// Counts raw store entries, including the ZensaTia entry seeded by the constructor.
		/// </summary>
		public int GetNumberOfAttributes()
		{
			return _keyValueStore.Count;
		}

		/// <summary>
		/// Returns the property's own string answer; an unknown name throws KeyNotFoundException.
		/// </summary>
		public string GetPropertyIsThereAValueByName(string name)
		{
			return RegisteredProperties[name].IsThereAValue;
		}

		public string GetPropertyValueByName(string name)
		{
			// Password values are included by default.
			return GetPropertyValueByName(name, true);
		}

		public string GetPropertyValueByName(string name, bool includePasswordProperties)
		{
			// Password properties are looked up in their own dictionary first so the
			// RoyalPasswordProperty branch below is taken for them.
			RoyalPropertyBase prop = RegisteredPasswordProperties.ContainsKey(name) ? RegisteredPasswordProperties[name] : RegisteredProperties[name];
			if (prop is RoyalPasswordProperty)
			{
				if (includePasswordProperties)
				{
					return (prop as RoyalPasswordProperty).Value;
				}
				// Null, rather than an empty string, tells the caller the value was withheld
				// because it is a password.
				return null;
			}
			// Non-password properties return their raw string form from the key-value store.
			return prop.GetKVStoreValue();
		}

		public bool IsModified()
		{
			return IsModified(false);
		}

		/// <summary>
		/// Reports a change when any checked property present in the store either has no saved
		/// snapshot entry or differs from it as a string. Properties never written to the store are
		/// ignored.
		/// </summary>
		public virtual bool IsModified(bool includeSkippedProperties)
		{
			// Example: with default flags, changing only Modified or ModifiedBy leaves this false
			// because both set SkipIsModifiedCheck; passing true includes them.
			foreach (RoyalPropertyBase prop in RegisteredProperties.Values.Where(prop => includeSkippedProperties || !prop.SkipIsModifiedCheck).Where(prop => _keyValueStore.ContainsKey(prop.Name)))
			{
				if (!LastSavedKeyValueStore.ContainsKey(prop.Name))
				{
					return true;
				}
				if (LastSavedKeyValueStore[prop.Name] != _keyValueStore[prop.Name])
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Uses Dictionary.Add, so adding a key that already exists throws ArgumentException;
		/// KeyValueStoreSet overwrites instead.
		/// </summary>
		public void KeyValueStoreAdd(string key, string value)
		{
			_keyValueStore.Add(key, value);
		}

		/// <summary>
		/// Writes the dictionary directly, so unlike KeyValueStoreSet the store's object cache is
		/// not updated, then reinitializes the ID property so it picks up the new raw value.
		/// </summary>
		public void KeyValueStoreChangeID(Guid id)
		{
			_keyValueStore[IDKey] = id.ToString();
			RegisteredProperties[IDKey].Reinitialize();
		}

		public bool KeyValueStoreContainsKey(string key)
		{
			return _keyValueStore.ContainsKey(key);
		}

		/// <summary>
		/// Throws KeyNotFoundException for a missing key; check with KeyValueStoreContainsKey
		/// first.
		/// </summary>
		public string KeyValueStoreGet(string key)
		{
			return _keyValueStore[key];
		}

		/// <summary>
		/// Returns the live key collection, so changing the store while enumerating it throws
		/// InvalidOperationException.
		/// </summary>
		public Dictionary<string, string>.KeyCollection KeyValueStoreGetKeys()
		{
			return _keyValueStore.Keys;
		}

		/// <summary>
		/// Upserts a raw value. Changing the ID also re-keys the store's object cache so lookups by
		/// the new ID find this object.
		/// </summary>
		public void KeyValueStoreSet(string key, string value)
		{
			if (key == IDKey && _keyValueStore.ContainsKey(IDKey))
			{
				string currentID = _keyValueStore[IDKey];
				// The cache is updated before the dictionary, while the old ID can still be read;
				// both strings must parse as Guids or the Guid constructor throws and the store is
				// left unchanged.
				_royalStore.RoyalObjectCacheUpdateID(new Guid(currentID), new Guid(value));
			}
			_keyValueStore[key] = value;
		}

		/// <summary>
		/// Registering a name twice throws ArgumentException from Dictionary.Add. A password
		/// property goes into both dictionaries and must really be a RoyalPasswordProperty or the
		/// cast throws InvalidCastException.
		/// </summary>
		public void RegisterProperty(RoyalPropertyBase property, string name, bool isPassword = false)
		{
			RegisteredProperties.Add(name, property);
			if (isPassword)
			{
				RegisteredPasswordProperties.Add(name, (RoyalPasswordProperty) property);
			}
		}

		/// <summary>
		/// Lets every typed property refresh from the raw store; the copy methods call this after
		/// overwriting raw values.
		/// </summary>
		public void ReInitializeAllProperties()
		{
			foreach (RoyalPropertyBase property in RegisteredProperties.Values)
			{
				property.Reinitialize();
			}
		}

		/// <summary>
		/// Appends rather than clearing, so one list can collect the pairs of many objects.
		/// </summary>
		internal virtual void Save(List<DocumentKeyValuePair> kvpList)
        {
			// Every pair is written, including ZensaTia, and each is tagged with this
			// object's ID.
			kvpList.AddRange(_keyValueStore.Select(kvp => new DocumentKeyValuePair
			{
				ObjectID = ID.ToString(),
				Key = kvp.Key,
				Value = kvp.Value
			}));
		}

		/// <summary>
		/// Progress is incremented and raised before the element is written, so each object saved
		/// adds one to the count.
		/// </summary>
		internal virtual void SaveRtsz(XmlWriter xmlWriter, RoyalEventArgs e)
		{
			e.Progress++;
			e.ProgressState = ProgressStates.Progress;
			Store.RaiseDocumentProgress(e);
			xmlWriter.WriteStartElement(ObjectType);
			// ZensaTia is skipped because the element name already carries the type. Each
			// remaining key becomes an element name, so keys must be valid XML names.
			foreach (KeyValuePair<string,string> item in _keyValueStore.Where(kvp => kvp.Key != ZensaTiaKey))
			{
				xmlWriter.WriteElementString(item.Key, item.Value);
			}
			xmlWriter.WriteEndElement();
		}

		/// <summary>
		/// Validates the string with the registered property first and returns false without
		/// changing anything if it is rejected; an unknown name throws.
		/// </summary>
		public bool SetPropertyValueByName(string name, string value)
		{
			if (!RegisteredProperties[name].CheckIfStringIsValidValue(value))
			{
				return false;
			}
			if (RegisteredPasswordProperties.ContainsKey(name))
			{
				// Password properties are set through their Value so they handle the value
				// themselves rather than taking the raw string.
				RegisteredPasswordProperties[name].Value = value;
				return true;
			}
			RegisteredProperties[name].SetKVStoreValue(value);
			return true;
		}

		/// <summary>
		/// Replaces the snapshot with a copy of every current raw pair, so IsModified is false
		/// until a checked value changes again.
		/// </summary>
		public virtual void UpdateSavedToDiskStatus()
		{
			ClearSavedToDiskStatus();
			foreach (var keyValuePair in _keyValueStore)
			{
				LastSavedKeyValueStore.Add(keyValuePair.Key, keyValuePair.Value);
			}
		}

		/// <summary>
		/// Turns the flag on; pass true to start from an empty TemporaryKeyValueStore.
		/// </summary>
		public void BeginTemporaryMode(bool initKeyValueStore = false)
		{
			TemporaryMode = true;
			if (initKeyValueStore)
			{
				TemporaryKeyValueStore.Clear();
			}
		}

		/// <summary>
		/// Turns the flag off; pass true to discard the scratch values as well.
		/// </summary>
		public void EndTemporaryMode(bool clearKeyValueStore = false)
		{
			TemporaryMode = false;
			if (clearKeyValueStore)
			{
				TemporaryKeyValueStore.Clear();
			}
		}

		/// <summary>
		/// Overwrites any earlier value for the key and works whether or not TemporaryMode is on.
		/// </summary>
		public void SetTemporaryValue(string key, string value)
		{
			TemporaryKeyValueStore[key] = value;
		}

		/// <summary>
		/// Copies each pair in turn, overwriting keys that already exist and keeping keys not in
		/// the argument.
		/// </summary>
		public void SetTemporaryValues(Dictionary<string, string> keyValues)
		{
			foreach (string key in keyValues.Keys)
			{
				SetTemporaryValue(key, keyValues[key]);
			}
		}

		/// <summary>
		/// Returns the nearest ancestor that is a RoyalDocument, caching it until ParentID changes.
		/// The walk starts at the parent, so a document does not find itself here.
		/// </summary>
		public virtual RoyalDocument GetDocument()
		{
			if (_royalDocument != null)
			{
				return _royalDocument;
			}

			RoyalFolder item = GetParent();
			while (item != null && !(item is RoyalDocument))
			{
				item = item.GetParent();
			}

			// When no ancestor is a document nothing is cached and null is returned, so the next
			// call walks again.
			if (item != null)
			{
				_royalDocument = (RoyalDocument)item;
			}

			return _royalDocument;
		}

		/// <summary>
		/// Returns the ID of the sibling after this one in the parent's child order, trashed
		/// children included. Example: children A, B, C give C for B and Guid.Empty for C or for a
		/// root object.
		/// </summary>
		public Guid GetNextObjectID()
		{
			if (ParentID == Guid.Empty)
			{
				return Guid.Empty;
			}
			List<RoyalBase> childrenGuidList = GetParent().GetChildren(false, ObjectScopes.IncludeTrashcan);
			bool thisOneFound = false;
			foreach (RoyalBase item in childrenGuidList)
			{
				if (thisOneFound)
				{
					return item.ID;
				}
				if (item.ID == ID)
				{
					thisOneFound = true;
				}
			}
			return Guid.Empty;
		}

		/// <summary>
		/// Looks up the parent by ID in the store, trash included, and casts it to RoyalFolder.
		/// Callers such as GetParentsRecursive treat null as the top of the hierarchy.
		/// </summary>
		public RoyalFolder GetParent()
		{
			return (RoyalFolder)_royalStore.GetObjectByID(_parentID.Value, ObjectScopes.IncludeTrashcan);
		}

        /// <summary>
        /// Lists ancestors nearest first. Example: an object in Servers inside document Doc gives
        /// Servers, Doc; a root object gives an empty list.
        /// </summary>
        public List<RoyalFolder> GetParentsRecursive()
        {
			List<RoyalFolder> result = new List<RoyalFolder>();
			RoyalBase item = this;
			RoyalFolder parent;
			while ((parent = item.GetParent()) != null)
            {
				result.Add(parent);
				item = parent;
            }
			return result;
        }

		/// <summary>
		/// Mirror of GetNextObjectID: returns the sibling before this one. Example: children A, B,
		/// C give A for B, and Guid.Empty for A because lastItemID still holds its initial value.
		/// </summary>
		public Guid GetPrevObjectID()
		{
			if (ParentID == Guid.Empty)
			{
				return Guid.Empty;
			}
			List<RoyalBase> childrenGuidList = GetParent().GetChildren(false, ObjectScopes.IncludeTrashcan);
			Guid lastItemID = Guid.Empty;
			foreach (RoyalBase item in childrenGuidList)
			{
				if (item.ID == ID)
				{
					return lastItemID;
				}
				lastItemID = item.ID;
			}
			return Guid.Empty;
		}

		/// <summary>
		/// Checks ancestors only, so an object is not in the folder that is itself. Example: for
		/// Web in Servers in Doc, passing Servers or Doc returns true, passing Web returns false.
		/// </summary>
		public bool IsInFolder(RoyalFolder folder)
		{
			RoyalBase item = this;
			RoyalFolder parent;
			while ((parent = item.GetParent()) != null)
			{
				item = parent;
				if (folder == item)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// The trash folder itself answers false; other objects answer true when the trashcan of
		/// their document is one of their ancestors, and false when they have no document.
		/// </summary>
		public bool IsInTrash()
		{
			if (IsTrash)
			{
				return false;
			}
			RoyalDocument document = GetDocument();
			return document != null && IsInFolder(document.Trashcan);
		}

		/// <summary>
		/// Copies raw values onto another object, skipping ID, ParentID and the special usage so
		/// the target keeps its identity, place and role. Keys the target has but this object lacks
		/// are left untouched.
		/// </summary>
		public void CopyAllPropertiesToObject(ref RoyalBase targetObject)
		{
			foreach (var keyValue in _keyValueStore)
			{
				if (keyValue.Key != IDKey && keyValue.Key != ParentIDKey && keyValue.Key != ObjectSpecialUsageKey)
				{
					if (targetObject._keyValueStore.ContainsKey(keyValue.Key))
					{
						targetObject._keyValueStore[keyValue.Key] = keyValue.Value;
					}
					else
					{
						targetObject._keyValueStore.Add(keyValue.Key, keyValue.Value);
					}
				}
			}
			// Raw values were written behind the typed properties, so they are reinitialized to
			// read them.
			targetObject.ReInitializeAllProperties();
		}

		/// <summary>
		/// Merge variant: only the ID is kept, so the target also takes this object's ParentID and
		/// special usage.
		/// </summary>
		public void CopyAllPropertiesToObjectForMerge(ref RoyalBase targetObject)
		{
			foreach (var keyValue in _keyValueStore.Where(kv => kv.Key != IDKey))
			{
				if (targetObject._keyValueStore.ContainsKey(keyValue.Key))
				{
					targetObject._keyValueStore[keyValue.Key] = keyValue.Value;
				}
				else
				{
					targetObject._keyValueStore.Add(keyValue.Key, keyValue.Value);
				}
			}
			targetObject.ReInitializeAllProperties();
		}

		/// <summary>
		/// Creates an object of the same type through the store, copies the values, then gives it a
		/// new ID, no parent and no special usage, with Created stamped now and CreatedBy set to
		/// the current login.
		/// </summary>
		public virtual RoyalBase DuplicateObject(bool inculdeContainingObjects = true)
		{
			RoyalBase newObject = _royalStore.CreateNewRoyalObjectByName(ObjectType);
			CopyAllPropertiesToObject(ref newObject);
			newObject.GiveNewIdentity();
			newObject.Created = DateTime.Now;
			newObject.CreatedBy = _royalStore.CurrentUser.Login;
			// The copy is added to the trashcan of this object's document, with this object's ID
			// passed to Add; a caller that wants it elsewhere has to move it afterwards.
			GetDocument().Trashcan.Add(newObject, ID, true, false);
			return newObject;
		}

		/// <summary>
		/// Resets identity fields after a copy; ParentID goes through its setter, which also clears
		/// the cached document.
		/// </summary>
		private void GiveNewIdentity()
		{
			ID = Guid.NewGuid();
			ParentID = Guid.Empty;
			ObjectSpecialUsage = string.Empty;
			Modified = DateTime.Now;
			ModifiedBy = _royalStore.CurrentUser.Login;
		}

		#region Property Helper

		/// <summary>
		/// Reflection lookup of a public property by name on the runtime type, so subclass
		/// properties are found too.
		/// </summary>
		System.Reflection.PropertyInfo GetPropertyInfo(string propertyName)
		{
			return GetType().GetProperty(propertyName);
		}

		/// <summary>
		/// Returns defaultValue when the property is missing or unreadable, when its getter throws,
		/// or when the value cannot be cast to T; every exception from the read is swallowed.
		/// </summary>
		public T GetPropertyValue<T>(string propertyName, T defaultValue = default(T))
		{
			System.Reflection.PropertyInfo propInfo = GetPropertyInfo(propertyName);
			try
			{
				if (propInfo != null && propInfo.CanRead)
				{
					return (T)propInfo.GetValue(this, null);
				}
			}
			catch (Exception)
			{
			}
			return defaultValue;
		}

		/// <summary>
		/// Same read, run with TemporaryMode on so that code checking the flag during the read sees
		/// it set.
		/// </summary>
		public T GetTempPropertyValue<T>(string propertyName, T defaultValue = default(T))
		{
			return TemporaryGet(() =>
			{
				return GetPropertyValue<T>(propertyName, defaultValue);
			});
		}

		/// <summary>
		/// Returns false when the property is missing or read-only, or when the setter throws or
		/// the value has the wrong type; the exception itself is swallowed.
		/// </summary>
		public bool SetPropertyValue(string propertyName, object aValue)
		{
			System.Reflection.PropertyInfo propInfo = GetPropertyInfo(propertyName);
			try
			{
				if (propInfo != null && propInfo.CanWrite)
				{
					propInfo.SetValue(this, aValue, null);
					return true;
				}
			}
			catch (Exception)
			{
			}
			return false;
		}

		/// <summary>
		/// Same write with TemporaryMode on; the success flag from SetPropertyValue is discarded.
		/// </summary>
		public void SetTempPropertyValue(String propertyName, object aValue)
		{
			TemporaryAction(() =>
			{
				SetPropertyValue(propertyName, aValue);
			});
		}

		/// <summary>
		/// Reads the current value normally and writes it back while TemporaryMode is on.
		/// </summary>
		public void TransferPropertyValueToTempStore(string propertyName)
		{
			SetTempPropertyValue(propertyName, GetPropertyValue<object>(propertyName));
		}
		#endregion

		/// <summary>
		/// Runs the action with TemporaryMode on and always turns it off afterwards, rethrowing any
		/// exception. The flag is a plain boolean, so after a nested call returns it is off even if
		/// an outer call began it.
		/// </summary>
		public void TemporaryAction(System.Action action)
		{
			try
			{
				BeginTemporaryMode();
				action();
			}
			catch (Exception)
			{
				EndTemporaryMode();
				throw;
			}
			EndTemporaryMode();
		}

		/// <summary>
		/// Value-returning twin of TemporaryAction with the same begin, end and rethrow order; the
		/// scratch store is neither cleared at the start nor at the end.
		/// </summary>
		public T TemporaryGet<T>(System.Func<T> getterFunction)
		{
			T result;
			try
			{
				BeginTemporaryMode();
				result = getterFunction();
			}
			catch (Exception)
			{
				EndTemporaryMode();
				throw;
			}
			EndTemporaryMode();
			return result;
		}

		#region ListInfoAccessors

		/// <summary>
		/// Builds a list row for this object through the virtual fill method, so subclasses can add
		/// or change columns.
		/// </summary>
		public DisplayRow GetDisplayRow()
		{
			DisplayRow newRow = new DisplayRow();
			FillInDisplayRowDataForList(ref newRow);
			return newRow;
		}

		/// <summary>
		/// Fills the row from the ListInfo hooks, most of which return empty strings in the base
		/// class and are overridden by subclasses.
		/// </summary>
		internal virtual void FillInDisplayRowDataForList(ref DisplayRow newRow)
		{
			newRow.Name = Name;
			newRow.URI = ListInfoURIString;
			newRow.Port = ListInfoPortString;
			newRow.PhysicalAddress = ListInfoPhysicalAddressString;
			newRow.Description = Description;
			newRow.ObjectType = ListInfoObjectType;
			newRow.IsConnected = ListInfoConnectedState;
			// Root objects get empty parent and path columns; otherwise the path is the parent's
			// ListInfoPath, which excludes this object's own name.
			newRow.ParentFolder = GetParent() == null ? string.Empty : GetParent().Name;
			newRow.Path = GetParent() == null ? string.Empty : GetParent().ListInfoPath;
			newRow.UserName = EffectiveUsername;
			newRow.HasPassword = EffectiveHasPassword;
			newRow.HasPrivateKeyFile = ListInfoHasPrivateKeyFile;
			newRow.AutomaticLogon = ListInfoAutomaticLogon;
			newRow.ConnectTaskName = ListInfoConnectTask;
			newRow.DisconnectTaskName = ListInfoDisconnectTask;
			newRow.UseConnectTaskFromParent = ListInfoUseConnectTaskFromParent;
			newRow.UseDisconnectTaskFromParent = ListInfoUseDisconnectTaskFromParent;
			newRow.UseCredentialFromParent = ListInfoUseCredentialFromParent;
			newRow.HasKeySequenceTask = ListInfoHasKeySequenceTask;
			newRow.KeySequenceTaskName = ListInfoKeySequenceTaskName;
			newRow.IsDefault = ListInfoIsDefault;
			newRow.IsTemplate = ListInfoIsTemplate;
			newRow.HasCustomIcon = ListInfoHasCustomIcon;
			newRow.HasAutoFill = ListInfoHasAutoFill;
			newRow.Plugin = ListInfoPluginId;
			newRow.ConnectionWindowMode = ListInfoConnectionWindowMode;
			newRow.HasManagementEndpoint = ListInfoHasManagementEndpoint;
			newRow.ManagementEndpointName = ListInfoManagementEndpointName;
			// Only the ten plain custom fields are put into the row; the protected fields 11 to 20
			// are not.
			newRow.CustomField1 = CustomField1;
			newRow.CustomField2 = CustomField2;
			newRow.CustomField3 = CustomField3;
			newRow.CustomField4 = CustomField4;
			newRow.CustomField5 = CustomField5;
			newRow.CustomField6 = CustomField6;
			newRow.CustomField7 = CustomField7;
			newRow.CustomField8 = CustomField8;
			newRow.CustomField9 = CustomField9;
			newRow.CustomField10 = CustomField10;
			newRow.CreatedBy = CreatedBy;
			newRow.Created = Created;
			newRow.ModifiedBy = ModifiedBy;
			newRow.Modified = Modified;
			newRow.ID = ID.ToString();
			newRow.IsFavorite = ListInfoIsFavorite;
			newRow.UsePluginDashboardSettings = ListInfoUsePluginDashboardSettings;
			newRow.ConnectionType = ListInfoConnectionType;
		}

		/// <summary>
		/// List column hooks; the base object has no address, port, connection state or
		/// credentials, so they return empty strings.
		/// </summary>
		protected virtual string ListInfoURIString
		{
			get { return string.Empty; }
		}
		protected virtual string ListInfoPortString
		{
			get { return string.Empty; }
		}
		protected virtual string ListInfoPhysicalAddressString
		{
			get { return string.Empty; }
		}
		protected virtual string ListInfoConnectedState
		{
			get { return string.Empty; }
		}
		/// <summary>
		/// Task columns come from the effective task names, which are empty for anything that is
		/// not a RoyalObject.
		/// </summary>
		protected virtual string ListInfoDisconnectTask
		{
			get { return EffectiveDisconnectTaskName; }
		}
		protected virtual string ListInfoConnectTask
		{
			get { return EffectiveConnectTaskName; }
		}
		protected virtual string ListInfoAutomaticLogon
		{
			get { return string.Empty; }
		}
		/// <summary>
		/// Read by EffectiveHasPassword through the credential or the object itself; the base
		/// returns an empty string.
		/// </summary>
		protected virtual string ListInfoPassword
		{
			get { return string.Empty; }
		}
		protected virtual string ListInfoHasPrivateKeyFile
		{
			get { return string.Empty; }
		}
		protected virtual string ListInfoUserName
		{
			get { return string.Empty; }
		}
		/// <summary>
		/// Falls back to the long type name from ObjectTypeFull.
		/// </summary>
		protected virtual string ListInfoObjectType
		{
			get { return ObjectTypeFull; }
		}
		protected virtual string ListInfoUseCredentialFromParent
		{
			get { return string.Empty; }
		}
		protected virtual string ListInfoUseConnectTaskFromParent
		{
			get { return string.Empty; }
		}
		protected virtual string ListInfoUseDisconnectTaskFromParent
		{
			get { return string.Empty; }
		}
		protected virtual string ListInfoHasKeySequenceTask
		{
			get { return string.Empty; }
		}
		protected virtual string ListInfoKeySequenceTaskName
		{
			get { return string.Empty; }
		}
		protected virtual string ListInfoIsDefault
		{
			get { return string.Empty; }
		}
		protected virtual string ListInfoIsTemplate
		{
			get { return string.Empty; }
		}
		/// <summary>
		/// Uses the HasCustomImage count, including the single-image fallback, formatted by
		/// ToHumanReadableString.
		/// </summary>
		protected virtual string ListInfoHasCustomIcon
		{
			get { return HasCustomImage.ToHumanReadableString(); }
		}
		protected virtual string ListInfoPluginId
		{
			get { return string.Empty; }
		}
		protected virtual string ListInfoHasManagementEndpoint
		{
			get { return string.Empty; }
		}
		protected virtual string ListInfoManagementEndpointName
		{
			get { return string.Empty; }
		}
		protected virtual string ListInfoHasAutoFill
		{
			get { return string.Empty; }
		}
		protected virtual string ListInfoIsFavorite
		{
			get { return string.Empty; }
		}
		protected virtual string ListInfoConnectionWindowMode
		{
			get { return string.Empty; }
		}
		protected virtual string ListInfoUsePluginDashboardSettings
		{
			get { return string.Empty; }
		}
		protected virtual string ListInfoConnectionType
		{
			get { return string.Empty; }
		}
		/// <summary>
		/// Names of the ancestors and this object joined by "/". Example: document Doc, folder
		/// Servers, object Web gives "Doc/Servers/Web"; a root object gives just its name.
		/// </summary>
		public string ListInfoPath
		{
			get
			{
				if (GetParent() != null)
				{
					return GetParent().ListInfoPath + "/" + Name;
				}
				return Name;
			}
		}
		#endregion

		#region Special Usage Handling
		/// <summary>
		/// Resolves the credential to use. A non-empty credentialSearchName skips the object's own
		/// credential mode and searches by that name; otherwise the mode of the runtime type
		/// decides, and only ByName modes go on to the name search, which may prompt through
		/// RaiseMultipleCredentials.
		/// </summary>
		public CredentialInfo GetEffectiveCredential(bool forceCallback = false, string credentialSearchName = "")
		{
			// Fallback result with every string empty; it is returned whenever nothing else
			// resolves.
			CredentialInfo result = new CredentialInfo(string.Empty, string.Empty, string.Empty, string.Empty, Guid.Empty, false);

			RoyalEventArgs eventArgs = new RoyalEventArgs(this)
			{
				SelectedCredential = Guid.Empty,
				CredentialIDs = new List<Guid>()
			};

			// The per-type credential mode is consulted only when the caller gave no name to
			// search for.
			if (credentialSearchName == string.Empty)
			{
				if (this is RoyalObject)
				{
					RoyalObject obj = (RoyalObject)this;
					switch (obj.CredentialMode)
					{
						case CredentialModes.ManualEntry:
							// Manual entry on a RoyalObject returns at once with its key file and
							// passphrase; the task and endpoint branches below store username and
							// password only.
							return new CredentialInfo(obj.CredentialUsername, obj.CredentialPassword, obj.CredentialKeyFile, obj.CredentialPassphrase, Guid.Empty, false);
						case CredentialModes.ByID:
							// A linked credential is found only outside the trash; if it is
							// missing the switch breaks with no search name, and the empty
							// fallback is returned.
							RoyalCredential credential = Store.GetObjectByID(obj.CredentialId, ObjectScopes.ExcludeTrashcan) as RoyalCredential;
							if (credential != null)
							{
								return new CredentialInfo(credential);
							}
							break;
						case CredentialModes.ByName:
							credentialSearchName = obj.CredentialName;
							break;
					}
				}
				else if (this is RoyalCommandTask)
				{
					RoyalCommandTask task = (RoyalCommandTask)this;
					switch (task.CredentialMode)
					{
						case CredentialModes.ManualEntry:
							// Stored in result rather than returned; with the search name still
							// empty the check after the switches returns it.
							result = new CredentialInfo(task.CredentialUsername, task.CredentialPassword, string.Empty, string.Empty, Guid.Empty, false);
							break;
						case CredentialModes.ByID:
							RoyalCredential credential = Store.GetObjectByID(task.CredentialId, ObjectScopes.ExcludeTrashcan) as RoyalCredential;
							if (credential != null)
							{
								return new CredentialInfo(credential);
							}
							break;
						case CredentialModes.ByName:
							credentialSearchName = task.CredentialName;
							break;
					}
				}
				else if (this is RoyalKeySequenceTask)
				{
					RoyalKeySequenceTask task = (RoyalKeySequenceTask)this;
					switch (task.CredentialMode)
					{
						case KeySequenceCredentialModes.UseSpecifiedUsername:
							result = new CredentialInfo(task.CredentialUsername, task.CredentialPassword, string.Empty, string.Empty, Guid.Empty, false);
							break;
						case KeySequenceCredentialModes.ById:
							RoyalCredential credential = Store.GetObjectByID(task.CredentialId, ObjectScopes.ExcludeTrashcan) as RoyalCredential;
							if (credential != null)
							{
								return new CredentialInfo(credential);
							}
							break;
						case KeySequenceCredentialModes.ByName:
							credentialSearchName = task.CredentialName;
							break;
					}
				}
				else if (this is RoyalManagementEndpoint)
				{
					RoyalManagementEndpoint rme = (RoyalManagementEndpoint)this;
					switch (rme.RoyalServerCredentialMode)
					{
						case RoyalServerCredentialModes.ManualEntry:
							result = new CredentialInfo(rme.RoyalServerUsername, rme.RoyalServerPassword, string.Empty, string.Empty, Guid.Empty, false);
							break;
						case RoyalServerCredentialModes.ByID:
							RoyalCredential credential = Store.GetObjectByID(rme.RoyalServerCredentialID, ObjectScopes.ExcludeTrashcan) as RoyalCredential;
							if (credential != null)
							{
								return new CredentialInfo(credential);
							}
							break;
						case RoyalServerCredentialModes.ByName:
							credentialSearchName = rme.RoyalServerCredentialName;
							break;
					}
				}
			}

			// No name to search for means the per-type result, or the empty fallback, is final.
			if (credentialSearchName == string.Empty)
			{
				return result;
			}

			// Every non-trashed credential carrying the name, in the order the store returns them.
			// Example: two credentials named Admin give a count of 2 and the multiple-match
			// prompt.
			List<RoyalCredential> credentialsWithName = Store.GetObjectsByName(credentialSearchName, ObjectScopes.ExcludeTrashcan).OfType<RoyalCredential>().Select(srItem => (RoyalCredential)srItem).ToList();
			switch (credentialsWithName.Count)
			{
				// No match: the handler is asked with NoCredFound. It may cancel, pick a
				// credential ID, or leave the ID empty and supply a username and password.
				case 0:
					eventArgs.PromptReason = PromptReasons.NoCredFound;
					Store.RaiseMultipleCredentials(eventArgs);
					if (!eventArgs.Cancel)
					{
						// A picked ID that does not resolve to a non-trashed credential falls
						// through to break, and the empty fallback is returned.
						if (eventArgs.SelectedCredential != Guid.Empty)
						{
							RoyalCredential credential = Store.GetObjectByID(eventArgs.SelectedCredential, ObjectScopes.ExcludeTrashcan) as RoyalCredential;
							if (credential != null)
							{
								return new CredentialInfo(credential);
							}
						}
						else
						{
							// No ID picked: the handler's SelectedUsername and SelectedPassword
							// are used, without key file or passphrase.
							return new CredentialInfo(eventArgs.SelectedUsername, eventArgs.SelectedPassword, string.Empty, string.Empty, Guid.Empty, false);
						}
					}
					else
					{
						// Among the results built here, the sixth constructor argument is true
						// only on these cancel paths.
						return new CredentialInfo(string.Empty, string.Empty, string.Empty, string.Empty, Guid.Empty, true);
					}
					break;
				// Exactly one match is used directly unless forceCallback is set, in which case
				// the handler is asked with Forced and given that one ID.
				case 1:
					if (forceCallback)
					{
						eventArgs.PromptReason = PromptReasons.Forced;
						foreach (RoyalCredential credential in credentialsWithName)
						{
							eventArgs.CredentialIDs.Add(credential.ID);
						}
						Store.RaiseMultipleCredentials(eventArgs);
						if (!eventArgs.Cancel)
						{
							if (eventArgs.SelectedCredential != Guid.Empty)
							{
								RoyalCredential credential = Store.GetObjectByID(eventArgs.SelectedCredential, ObjectScopes.ExcludeTrashcan) as RoyalCredential;
								if (credential != null)
								{
									return new CredentialInfo(credential);
								}
							}
							else
							{
								return new CredentialInfo(eventArgs.SelectedUsername, eventArgs.SelectedPassword, string.Empty, string.Empty, Guid.Empty, false);
							}
						}
						else
						{
							return new CredentialInfo(string.Empty, string.Empty, string.Empty, string.Empty, Guid.Empty, true);
						}
					}
					else
					{
						// The unforced single match is returned without raising any event.
						RoyalCredential credential = credentialsWithName[0];
						if (credential != null)
						{
							return new CredentialInfo(credential);
						}
					}
					break;
				// Several matches always raise MultipleCredsFound with every matching ID, and the
				// handler's answer is handled as in the other cases.
				default:
					eventArgs.PromptReason = PromptReasons.MultipleCredsFound;
					foreach (var credential in credentialsWithName)
					{
						eventArgs.CredentialIDs.Add(credential.ID);
					}
					Store.RaiseMultipleCredentials(eventArgs);
					if (!eventArgs.Cancel)
					{
						if (eventArgs.SelectedCredential != Guid.Empty)
						{
							RoyalCredential credential = Store.GetObjectByID(eventArgs.SelectedCredential, ObjectScopes.ExcludeTrashcan) as RoyalCredential;
							if (credential != null)
							{
								return new CredentialInfo(credential);
							}
						}
						else
						{
							return new CredentialInfo(eventArgs.SelectedUsername, eventArgs.SelectedPassword, string.Empty, string.Empty, Guid.Empty, false);
						}
					}
					else
					{
						return new CredentialInfo(string.Empty, string.Empty, string.Empty, string.Empty, Guid.Empty, true);
					}
					break;
			}
			// Reached when a picked credential ID could not be resolved; result is still the empty
			// fallback here.
			return result;
		}
		/// <summary>
		/// Username by the same per-type dispatch as GetEffectiveCredential, but without prompting:
		/// ByName takes the single object GetObjectByName returns, and anything unresolved gives an
		/// empty string.
		/// </summary>
		public string EffectiveUsername
		{
			get
			{
				if (this is RoyalObject)
				{
					RoyalObject obj = (RoyalObject)this;
					switch (obj.CredentialMode)
					{
						case CredentialModes.ManualEntry:
							return obj.CredentialUsername;
						case CredentialModes.ByID:
							RoyalCredential credential = Store.GetObjectByID(obj.CredentialId, ObjectScopes.ExcludeTrashcan) as RoyalCredential;
							if (credential != null)
							{
								return credential.UserName;
							}
							break;
						case CredentialModes.ByName:
							// Unlike the credential search, this name lookup has no multiple-match
							// handling; whatever single object the store returns is used if it is
							// a RoyalCredential.
							RoyalCredential credentialByName = Store.GetObjectByName(obj.CredentialName, ObjectScopes.ExcludeTrashcan) as RoyalCredential;
							if (credentialByName != null)
							{
								return credentialByName.UserName;
							}
							break;
					}
					return string.Empty;
				}
				else if (this is RoyalCommandTask)
				{
					RoyalCommandTask task = (RoyalCommandTask)this;
					switch (task.CredentialMode)
					{
						case CredentialModes.ManualEntry:
							return task.CredentialUsername;
						case CredentialModes.ByID:
							RoyalCredential credential = Store.GetObjectByID(task.CredentialId, ObjectScopes.ExcludeTrashcan) as RoyalCredential;
							if (credential != null)
							{
								return credential.UserName;
							}
							break;
						case CredentialModes.ByName:
							RoyalCredential credentialByName = Store.GetObjectByName(task.CredentialName, ObjectScopes.ExcludeTrashcan) as RoyalCredential;
							if (credentialByName != null)
							{
								return credentialByName.UserName;
							}
							break;
					}
					return string.Empty;
				}
				else if (this is RoyalKeySequenceTask)
				{
					RoyalKeySequenceTask task = (RoyalKeySequenceTask)this;
					switch (task.CredentialMode)
					{
						case KeySequenceCredentialModes.UseSpecifiedUsername:
							return task.CredentialUsername;
						case KeySequenceCredentialModes.ById:
							RoyalCredential credential = Store.GetObjectByID(task.CredentialId, ObjectScopes.ExcludeTrashcan) as RoyalCredential;
							if (credential != null)
							{
								return credential.UserName;
							}
							break;
						case KeySequenceCredentialModes.ByName:
							RoyalCredential credentialByName = Store.GetObjectByName(task.CredentialName, ObjectScopes.ExcludeTrashcan) as RoyalCredential;
							if (credentialByName != null)
							{
								return credentialByName.UserName;
							}
							break;
					}
					return string.Empty;
				}
				else if (this is RoyalManagementEndpoint)
				{
					RoyalManagementEndpoint rme = (RoyalManagementEndpoint)this;
					switch (rme.RoyalServerCredentialMode)
					{
						case RoyalServerCredentialModes.ManualEntry:
							return rme.RoyalServerUsername;
						case RoyalServerCredentialModes.ByID:
							RoyalCredential credential = Store.GetObjectByID(rme.RoyalServerCredentialID, ObjectScopes.ExcludeTrashcan) as RoyalCredential;
							if (credential != null)
							{
								return credential.UserName;
							}
							break;
						case RoyalServerCredentialModes.ByName:
							RoyalCredential credentialByName = Store.GetObjectByName(rme.RoyalServerCredentialName, ObjectScopes.ExcludeTrashcan) as RoyalCredential;
							if (credentialByName != null)
							{
								return credentialByName.UserName;
							}
							break;
					}
					return string.Empty;
				}
				else if (this is RoyalCredential)
				{
					// A credential's effective username is its own UserName.
					return ((RoyalCredential)this).UserName;
				}
				return string.Empty;
			}
		}
		/// <summary>
		/// Human-readable yes or no from the ListInfoPassword of the object or of its linked
		/// credential; anything unresolved yields the readable form of false rather than an empty
		/// string.
		/// </summary>
		public string EffectiveHasPassword
		{
			get
			{
				if (this is RoyalObject)
				{
					RoyalObject obj = (RoyalObject)this;
					switch (obj.CredentialMode)
					{
						case CredentialModes.ManualEntry:
							return obj.ListInfoPassword;
						case CredentialModes.ByID:
							RoyalCredential credential = Store.GetObjectByID(obj.CredentialId, ObjectScopes.ExcludeTrashcan) as RoyalCredential;
							if (credential != null)
							{
								return credential.ListInfoPassword;
							}
							break;
						case CredentialModes.ByName:
							RoyalCredential credentialByName = Store.GetObjectByName(obj.CredentialName, ObjectScopes.ExcludeTrashcan) as RoyalCredential;
							if (credentialByName != null)
							{
								return credentialByName.ListInfoPassword;
							}
							break;
					}
					return false.ToHumanReadableString();
				}
				else if (this is RoyalCommandTask)
				{
					RoyalCommandTask task = (RoyalCommandTask)this;
					switch (task.CredentialMode)
					{
						case CredentialModes.ManualEntry:
							return task.ListInfoPassword;
						case CredentialModes.ByID:
							RoyalCredential credential = Store.GetObjectByID(task.CredentialId, ObjectScopes.ExcludeTrashcan) as RoyalCredential;
							if (credential != null)
							{
								return credential.ListInfoPassword;
							}
							break;
						case CredentialModes.ByName:
							RoyalCredential credentialByName = Store.GetObjectByName(task.CredentialName, ObjectScopes.ExcludeTrashcan) as RoyalCredential;
							if (credentialByName != null)
							{
								return credentialByName.ListInfoPassword;
							}
							break;
					}
					return false.ToHumanReadableString();
				}
				else if (this is RoyalKeySequenceTask)
				{
					RoyalKeySequenceTask task = (RoyalKeySequenceTask)this;
					switch (task.CredentialMode)
					{
						case KeySequenceCredentialModes.UseSpecifiedUsername:
							return task.ListInfoPassword;
						case KeySequenceCredentialModes.ById:
							RoyalCredential credential = Store.GetObjectByID(task.CredentialId, ObjectScopes.ExcludeTrashcan) as RoyalCredential;
							if (credential != null)
							{
								return credential.ListInfoPassword;
							}
							break;
						case KeySequenceCredentialModes.ByName:
							RoyalCredential credentialByName = Store.GetObjectByName(task.CredentialName, ObjectScopes.ExcludeTrashcan) as RoyalCredential;
							if (credentialByName != null)
							{
								return credentialByName.ListInfoPassword;
							}
							break;
					}
					return false.ToHumanReadableString();
				}
				else if (this is RoyalManagementEndpoint)
				{
					RoyalManagementEndpoint rme = (RoyalManagementEndpoint)this;
					switch (rme.RoyalServerCredentialMode)
					{
						case RoyalServerCredentialModes.ManualEntry:
							return rme.ListInfoPassword;
						case RoyalServerCredentialModes.ByID:
							RoyalCredential credential = Store.GetObjectByID(rme.RoyalServerCredentialID, ObjectScopes.ExcludeTrashcan) as RoyalCredential;
							if (credential != null)
							{
								return credential.ListInfoPassword;
							}
							break;
						case RoyalServerCredentialModes.ByName:
							RoyalCredential credentialByName = Store.GetObjectByName(rme.RoyalServerCredentialName, ObjectScopes.ExcludeTrashcan) as RoyalCredential;
							if (credentialByName != null)
							{
								return credentialByName.ListInfoPassword;
							}
							break;
					}
					return false.ToHumanReadableString();
				}
				else if (this is RoyalCredential)
				{
					return ((RoyalCredential)this).ListInfoPassword;
				}
				return false.ToHumanReadableString();
			}
		}
		/// <summary>
		/// Password by the same dispatch. A linked credential's password is returned only when it
		/// sits in the same document as this object or its document is not currently locked down;
		/// otherwise the result is an empty string.
		/// </summary>
		public string EffectivePassword
		{
			get
			{
				if (this is RoyalObject)
				{
					RoyalObject obj = (RoyalObject)this;
					switch (obj.CredentialMode)
					{
						case CredentialModes.ManualEntry:
							return obj.CredentialPassword;
						case CredentialModes.ByID:
							RoyalCredential credential = Store.GetObjectByID(obj.CredentialId, ObjectScopes.ExcludeTrashcan) as RoyalCredential;
							// Example: an object in document A linked to a credential in locked
							// document B gets an empty string, while a credential in A itself is
							// returned regardless of lock-down.
							if (credential != null && (GetDocument() == credential.GetDocument() || !credential.GetDocument().IsCurrentlyLockedDown()))
							{
								return credential.Password;
							}
							break;
						case CredentialModes.ByName:
							RoyalCredential credentialByName = Store.GetObjectByName(obj.CredentialName, ObjectScopes.ExcludeTrashcan) as RoyalCredential;
							if (credentialByName != null && (GetDocument() == credentialByName.GetDocument() || !credentialByName.GetDocument().IsCurrentlyLockedDown()))
							{
								return credentialByName.Password;
							}
							break;
					}
					return string.Empty;
				}
				else if (this is RoyalCommandTask)
				{
					RoyalCommandTask task = (RoyalCommandTask)this;
					switch (task.CredentialMode)
					{
						case CredentialModes.ManualEntry:
							return task.CredentialPassword;
						case CredentialModes.ByID:
							RoyalCredential credential = Store.GetObjectByID(task.CredentialId, ObjectScopes.ExcludeTrashcan) as RoyalCredential;
							if (credential != null && (GetDocument() == credential.GetDocument() || !credential.GetDocument().IsCurrentlyLockedDown()))
							{
								return credential.Password;
							}
							break;
						case CredentialModes.ByName:
							RoyalCredential credentialByName = Store.GetObjectByName(task.CredentialName, ObjectScopes.ExcludeTrashcan) as RoyalCredential;
							if (credentialByName != null && (GetDocument() == credentialByName.GetDocument() || !credentialByName.GetDocument().IsCurrentlyLockedDown()))
							{
								return credentialByName.Password;
							}
							break;
					}
					return string.Empty;
				}
				else if (this is RoyalKeySequenceTask)
				{
					RoyalKeySequenceTask task = (RoyalKeySequenceTask)this;
					switch (task.CredentialMode)
					{
						case KeySequenceCredentialModes.UseSpecifiedUsername:
							return task.CredentialPassword;
						case KeySequenceCredentialModes.ById:
							RoyalCredential credential = Store.GetObjectByID(task.CredentialId, ObjectScopes.ExcludeTrashcan) as RoyalCredential;
							if (credential != null && (GetDocument() == credential.GetDocument() || !credential.GetDocument().IsCurrentlyLockedDown()))
							{
								return credential.Password;
							}
							break;
						case KeySequenceCredentialModes.ByName:
							RoyalCredential credentialByName = Store.GetObjectByName(task.CredentialName, ObjectScopes.ExcludeTrashcan) as RoyalCredential;
							if (credentialByName != null && (GetDocument() == credentialByName.GetDocument() || !credentialByName.GetDocument().IsCurrentlyLockedDown()))
							{
								return credentialByName.Password;
							}
							break;
					}
					return string.Empty;
				}
				else if (this is RoyalManagementEndpoint)
				{
					RoyalManagementEndpoint rme = (RoyalManagementEndpoint)this;
					switch (rme.RoyalServerCredentialMode)
					{
						case RoyalServerCredentialModes.ManualEntry:
							return rme.RoyalServerPassword;
						case RoyalServerCredentialModes.ByID:
							RoyalCredential credential = Store.GetObjectByID(rme.RoyalServerCredentialID, ObjectScopes.ExcludeTrashcan) as RoyalCredential;
							if (credential != null && (GetDocument() == credential.GetDocument() || !credential.GetDocument().IsCurrentlyLockedDown()))
							{
								return credential.Password;
							}
							break;
						case RoyalServerCredentialModes.ByName:
							RoyalCredential credentialByName = Store.GetObjectByName(rme.RoyalServerCredentialName, ObjectScopes.ExcludeTrashcan) as RoyalCredential;
							if (credentialByName != null && (GetDocument() == credentialByName.GetDocument() || !credentialByName.GetDocument().IsCurrentlyLockedDown()))
							{
								return credentialByName.Password;
							}
							break;
					}
					return string.Empty;
				}
				else if (this is RoyalCredential)
				{
					// A credential returns its own password with no lock-down check.
					return ((RoyalCredential)this).Password;
				}
				return string.Empty;
			}
		}
		/// <summary>
		/// Key file path, resolved only for RoyalObject and RoyalCredential; every other type gets
		/// an empty string, and linked credentials are read without a lock-down check.
		/// </summary>
		public string EffectiveKeyFile
		{
			get
			{
				if (this is RoyalObject)
				{
					RoyalObject obj = (RoyalObject)this;
					switch (obj.CredentialMode)
					{
						case CredentialModes.ManualEntry:
							return obj.CredentialKeyFile;
						case CredentialModes.ByID:
							RoyalCredential credential = Store.GetObjectByID(obj.CredentialId, ObjectScopes.ExcludeTrashcan) as RoyalCredential;
							if (credential != null)
							{
								return credential.PrivateKeyPath;
							}
							break;
						case CredentialModes.ByName:
							RoyalCredential credentialByName = Store.GetObjectByName(obj.CredentialName, ObjectScopes.ExcludeTrashcan) as RoyalCredential;
							if (credentialByName != null)
							{
								return credentialByName.PrivateKeyPath;
							}
							break;
					}
					return string.Empty;
				}
				else if (this is RoyalCredential)
				{
					return ((RoyalCredential)this).PrivateKeyPath;
				}
				return string.Empty;
			}
		}
		/// <summary>
		/// Passphrase, resolved only for RoyalObject and RoyalCredential, with the same
		/// same-document or not-locked-down rule as EffectivePassword for linked credentials.
		/// </summary>
		public string EffectivePassphrase
		{
			get
			{
				if (this is RoyalObject)
				{
					RoyalObject curObject = (RoyalObject)this;
					switch (curObject.CredentialMode)
					{
						case CredentialModes.ManualEntry:
							return curObject.CredentialPassphrase;
						case CredentialModes.ByID:
							RoyalCredential credential = Store.GetObjectByID(curObject.CredentialId, ObjectScopes.ExcludeTrashcan) as RoyalCredential;
							if (credential != null && (GetDocument() == credential.GetDocument() || !credential.GetDocument().IsCurrentlyLockedDown()))
							{
								return credential.Passphrase;
							}
							break;
						case CredentialModes.ByName:
							RoyalCredential credentialByName = Store.GetObjectByName(curObject.CredentialName, ObjectScopes.ExcludeTrashcan) as RoyalCredential;
							if (credentialByName != null && (GetDocument() == credentialByName.GetDocument() || !credentialByName.GetDocument().IsCurrentlyLockedDown()))
							{
								return credentialByName.Passphrase;
							}
							break;
					}
					return string.Empty;
				}
				else if (this is RoyalCredential)
				{
					return ((RoyalCredential)this).Passphrase;
				}
				return string.Empty;
			}
		}
		/// <summary>
		/// Name of the task referenced by PreConnectTaskId when it exists outside the trash; empty
		/// for other types or a missing task.
		/// </summary>
		public string EffectiveConnectTaskName
		{
			get
			{
				if (!(this is RoyalObject))
				{
					return string.Empty;
				}
				RoyalTask task = Store.GetObjectByID(((RoyalObject)this).PreConnectTaskId, ObjectScopes.ExcludeTrashcan) as RoyalTask;
				if (task != null)
				{
					return task.Name;
				}
				return string.Empty;
			}
		}
		/// <summary>
		/// Same lookup for PostDisconnectTaskId.
		/// </summary>
		public string EffectiveDisconnectTaskName
		{
			get
			{
				if (!(this is RoyalObject))
				{
					return string.Empty;
				}
				RoyalTask task = Store.GetObjectByID(((RoyalObject)this).PostDisconnectTaskId, ObjectScopes.ExcludeTrashcan) as RoyalTask;
				if (task != null)
				{
					return task.Name;
				}
				return string.Empty;
			}
		}
		/// <summary>
		/// Base objects reference no credential or task; subclasses that hold references override
		/// these checks.
		/// </summary>
		public virtual bool IsCredentialAssigned(RoyalCredential credential)
		{
			return false;
		}
		public virtual bool IsTaskAssigned(RoyalTask task)
		{
			return false;
		}
		/// <summary>
		/// Parses CustomImageList into image objects and, only when that array has no entries,
		/// falls back to CustomImage as one 16-pixel image.
		/// </summary>
		public List<RoyalCustomImage> GetCustomImages()
		{
			List<RoyalCustomImage> result = RoyalCustomImage.CustomImageListFromStringArray(CustomImageList);
			// The fallback depends on the array length, not on the parse result, so a non-empty
			// array that parses to nothing gives an empty list.
			if (CustomImageList.Length == 0 && !string.IsNullOrEmpty(CustomImage))
			{
				result.Add(new RoyalCustomImage(CustomImage, 16));
			}
			return result;
		}

		/// <summary>
		/// Returns the first image of the requested size, or null when there is none. Example: with
		/// images of 16 and 32, asking for 24 gives null.
		/// </summary>
		public RoyalCustomImage GetCustomImage(int size = 16)
		{
			List<RoyalCustomImage> imageList = GetCustomImages();
			RoyalCustomImage result = null;
			if (imageList != null && imageList.Any())
			{
				result = imageList.FirstOrDefault(i => i.Size == size);
			}
			return result;
		}

		/// <summary>
		/// Stores the whole list and mirrors its first 16-pixel image into CustomImage. A null or
		/// empty list clears CustomImage; a list without a 16-pixel image leaves CustomImage
		/// unchanged.
		/// </summary>
		public void SetCustomImages(IEnumerable<RoyalCustomImage> imageList)
		{
			CustomImageList = RoyalCustomImage.CustomImageListToStringArray(imageList);
			if (imageList != null && imageList.Any())
			{
				RoyalCustomImage image = imageList.FirstOrDefault(i => i.Size == 16);
				// Example: a list holding only a 32-pixel image updates CustomImageList but keeps
				// the previous CustomImage string.
				if (image != null)
				{
					CustomImage = image.ImageData;
				}
			}
			else
			{
				CustomImage = string.Empty;
			}
		}

		/// <summary>
		/// A null image becomes an empty list, which clears both the list and CustomImage.
		/// </summary>
		public void SetCustomImage(RoyalCustomImage image)
		{
			List<RoyalCustomImage> imageList = new List<RoyalCustomImage>();
			if (image != null)
			{
				imageList.Add(image);
			}
			SetCustomImages(imageList);
		}

		/// <summary>
		/// Wraps raw image data as a 16-pixel image, so CustomImage is also set to it.
		/// </summary>
		public void SetCustomImage(string imageData)
		{
			RoyalCustomImage image = new RoyalCustomImage(imageData, 16);
			SetCustomImage(image);
		}
		#endregion

		#region Properties
		/// <summary>
		/// Public wrappers over the typed backing properties: each getter and setter goes through
		/// the backing property's Value rather than touching the raw store directly.
		/// </summary>
		public DateTime Created
		{
			get { return _Created.Value; }
			set { _Created.Value = value; }
		}

		public string CreatedBy
		{
			get { return _CreatedBy.Value; }
			set { _CreatedBy.Value = value; }
		}

		public DateTime Modified
		{
			get { return _Modified.Value; }
			set { _Modified.Value = value; }
		}

		public string ModifiedBy
		{
			get { return _ModifiedBy.Value; }
			set { _ModifiedBy.Value = value; }
		}

		public bool CustomField1FromParent
		{
			get { return _CustomField1FromParent.Value; }
			set { _CustomField1FromParent.Value = value; }
		}

		public bool CustomField2FromParent
		{
			get { return _CustomField2FromParent.Value; }
			set { _CustomField2FromParent.Value = value; }
		}

		public bool CustomField3FromParent
		{
			get { return _CustomField3FromParent.Value; }
			set { _CustomField3FromParent.Value = value; }
		}

		public bool CustomField4FromParent
		{
			get { return _CustomField4FromParent.Value; }
			set { _CustomField4FromParent.Value = value; }
		}

		public bool CustomField5FromParent
		{
			get { return _CustomField5FromParent.Value; }
			set { _CustomField5FromParent.Value = value; }
		}

		public bool CustomField6FromParent
		{
			get { return _CustomField6FromParent.Value; }
			set { _CustomField6FromParent.Value = value; }
		}

		public bool CustomField7FromParent
		{
			get { return _CustomField7FromParent.Value; }
			set { _CustomField7FromParent.Value = value; }
		}

		public bool CustomField8FromParent
		{
			get { return _CustomField8FromParent.Value; }
			set { _CustomField8FromParent.Value = value; }
		}

		public bool CustomField9FromParent
		{
			get { return _CustomField9FromParent.Value; }
			set { _CustomField9FromParent.Value = value; }
		}

		public bool CustomField10FromParent
		{
			get { return _CustomField10FromParent.Value; }
			set { _CustomField10FromParent.Value = value; }
		}

		public bool CustomField11FromParent
		{
			get { return _CustomField11FromParent.Value; }
			set { _CustomField11FromParent.Value = value; }
		}

		public bool CustomField12FromParent
		{
			get { return _CustomField12FromParent.Value; }
			set { _CustomField12FromParent.Value = value; }
		}

		public bool CustomField13FromParent
		{
			get { return _CustomField13FromParent.Value; }
			set { _CustomField13FromParent.Value = value; }
		}

		public bool CustomField14FromParent
		{
			get { return _CustomField14FromParent.Value; }
			set { _CustomField14FromParent.Value = value; }
		}

		public bool CustomField15FromParent
		{
			get { return _CustomField15FromParent.Value; }
			set { _CustomField15FromParent.Value = value; }
		}

		public bool CustomField16FromParent
		{
			get { return _CustomField16FromParent.Value; }
			set { _CustomField16FromParent.Value = value; }
		}

		public bool CustomField17FromParent
		{
			get { return _CustomField17FromParent.Value; }
			set { _CustomField17FromParent.Value = value; }
		}

		public bool CustomField18FromParent
		{
			get { return _CustomField18FromParent.Value; }
			set { _CustomField18FromParent.Value = value; }
		}

		public bool CustomField19FromParent
		{
			get { return _CustomField19FromParent.Value; }
			set { _CustomField19FromParent.Value = value; }
		}

		public bool CustomField20FromParent
		{
			get { return _CustomField20FromParent.Value; }
			set { _CustomField20FromParent.Value = value; }
		}

		public string CustomField1
		{
			get { return _CustomField1.Value; }
			set { _CustomField1.Value = value; }
		}

		public string CustomField2
		{
			get { return _CustomField2.Value; }
			set { _CustomField2.Value = value; }
		}

		public string CustomField3
		{
			get { return _CustomField3.Value; }
			set { _CustomField3.Value = value; }
		}

		public string CustomField4
		{
			get { return _CustomField4.Value; }
			set { _CustomField4.Value = value; }
		}

		public string CustomField5
		{
			get { return _CustomField5.Value; }
			set { _CustomField5.Value = value; }
		}

		public string CustomField6
		{
			get { return _CustomField6.Value; }
			set { _CustomField6.Value = value; }
		}

		public string CustomField7
		{
			get { return _CustomField7.Value; }
			set { _CustomField7.Value = value; }
		}

		public string CustomField8
		{
			get { return _CustomField8.Value; }
			set { _CustomField8.Value = value; }
		}

		public string CustomField9
		{
			get { return _CustomField9.Value; }
			set { _CustomField9.Value = value; }
		}

		public string CustomField10
		{
			get { return _CustomField10.Value; }
			set { _CustomField10.Value = value; }
		}

		/// <summary>
		/// Fields 11 to 20 go through RoyalPasswordProperty.Value, the same path
		/// SetPropertyValueByName uses for password properties.
		/// </summary>
		public string CustomField11
		{
			get { return _CustomField11.Value; }
			set { _CustomField11.Value = value; }
		}

		public string CustomField12
		{
			get { return _CustomField12.Value; }
			set { _CustomField12.Value = value; }
		}

		public string CustomField13
		{
			get { return _CustomField13.Value; }
			set { _CustomField13.Value = value; }
		}

		public string CustomField14
		{
			get { return _CustomField14.Value; }
			set { _CustomField14.Value = value; }
		}

		public string CustomField15
		{
			get { return _CustomField15.Value; }
			set { _CustomField15.Value = value; }
		}

		public string CustomField16
		{
			get { return _CustomField16.Value; }
			set { _CustomField16.Value = value; }
		}

		public string CustomField17
		{
			get { return _CustomField17.Value; }
			set { _CustomField17.Value = value; }
		}

		public string CustomField18
		{
			get { return _CustomField18.Value; }
			set { _CustomField18.Value = value; }
		}

		public string CustomField19
		{
			get { return _CustomField19.Value; }
			set { _CustomField19.Value = value; }
		}

		public string CustomField20
		{
			get { return _CustomField20.Value; }
			set { _CustomField20.Value = value; }
		}

		/// <summary>
		/// Raw string behind SpecialUsage; setting it directly bypasses the enum mapping, so the
		/// string must be empty, "Template" or an enum member name for SpecialUsage to read it.
		/// </summary>
		public string ObjectSpecialUsage
		{
			get { return _ObjectSpecialUsage.Value; }
			set { _ObjectSpecialUsage.Value = value; }
		}

		public string CustomImage
		{
			get { return _CustomImage.Value; }
			set { _CustomImage.Value = value; }
		}

		/// <summary>
		/// The images as a string array, parsed by GetCustomImages; defaults to an empty array.
		/// </summary>
		public string[] CustomImageList
		{
			get { return _CustomImageList.Value; }
			set { _CustomImageList.Value = value; }
		}

		public int PositionNr
		{
			get { return _PositionNr.Value; }
			set { _PositionNr.Value = value; }
		}

		public string Name
		{
			get { return _Name.Value; }
			set { _Name.Value = value; }
		}

		public string Description
		{
			get { return _Description.Value; }
			set { _Description.Value = value; }
		}

		public bool ColorFromParent
		{
			get { return _ColorFromParent.Value; }
			set { _ColorFromParent.Value = value; }
		}

		public string Color
		{
			get { return _Color.Value; }
			set { _Color.Value = value; }
		}

		/// <summary>
		/// Typed ID property; KeyValueStoreChangeID writes the raw value and reinitializes this
		/// property instead.
		/// </summary>
		public Guid ID
		{
			get { return _ID.Value; }
			set { _ID.Value = value; }
		}

		public string[] PluginOverrideKeys
		{
			get { return _PluginOverrideKeys.Value; }
			set { _PluginOverrideKeys.Value = value; }
		}

		public bool ConvertPasswordProperties
		{
			get { return _ConvertPasswordProperties.Value; }
			set { _ConvertPasswordProperties.Value = value; }
		}

		public bool NotesFromParent
		{
			get { return _NotesFromParent.Value; }
			set { _NotesFromParent.Value = value; }
		}

		public string Notes
		{
			get { return _Notes.Value; }
			set { _Notes.Value = value; }
		}

		#endregion

		#region Property Initialization

		/// <summary>
		/// Creates every typed property with its key, default, category, display name and sort
		/// order. Flags here drive GetAllPropertyNames (IsHiddenProperty, IsCommonField) and
		/// IsModified (SkipIsModifiedCheck).
		/// </summary>
		private void InitializeProperties()
		{
			// DefaultValue = DateTime.Now is evaluated when each object is constructed, so the
			// default differs from object to object.
			_Created = new RoyalProperty<DateTime>(this, CreatedKey, false)
			{
				DefaultValue = DateTime.Now,
				Category = "Changes",
				FriendlyName = CreatedKey,
				SortOrder = 10,
				IsCommonField = false,
				IsHiddenProperty = false,
				SkipIsModifiedCheck = false
			};
			_CreatedBy = new RoyalProperty<string>(this, CreatedByKey, false)
			{
				DefaultValue = string.Empty,
				Category = "Changes",
				FriendlyName = "Created by",
				SortOrder = 20,
				IsCommonField = false,
				IsHiddenProperty = false,
				SkipIsModifiedCheck = false
			};
			// Modified and ModifiedBy are the only properties set here with SkipIsModifiedCheck
			// true, so touching them alone does not mark the object modified.
			_Modified = new RoyalProperty<DateTime>(this, ModifiedKey, false)
			{
				DefaultValue = DateTime.Now,
				Category = "Changes",
				FriendlyName = ModifiedKey,
				SortOrder = 30,
				IsCommonField = false,
				IsHiddenProperty = false,
				SkipIsModifiedCheck = true
			};
			_ModifiedBy = new RoyalProperty<string>(this, "ModifiedBy", false)
			{
				DefaultValue = string.Empty,
				Category = "Changes",
				FriendlyName = "Modified by",
				SortOrder = 40,
				IsCommonField = false,
				IsHiddenProperty = false,
				SkipIsModifiedCheck = true
			};
			// Inheritance flags sort at 215, 225 and so on up to 405, all within the Custom Fields
			// category.
			_CustomField1FromParent = new RoyalProperty<bool>(this, "CustomField1FromParent", false)
			{
				DefaultValue = false,
				Category = "Custom Fields",
				FriendlyName = "Use Custom Field 1 from Parent",
				SortOrder = 215,
				IsCommonField = false,
				IsHiddenProperty = false,
				SkipIsModifiedCheck = false
			};
			_CustomField2FromParent = new RoyalProperty<bool>(this, "CustomField2FromParent", false)
			{
				DefaultValue = false,
				Category = "Custom Fields",
				FriendlyName = "Use Custom Field 2 from Parent",
				SortOrder = 225,
				IsCommonField = false,
				IsHiddenProperty = false,
				SkipIsModifiedCheck = false
			};
			_CustomField3FromParent = new RoyalProperty<bool>(this, "CustomField3FromParent", false)
			{
				DefaultValue = false,
				Category = "Custom Fields",
				FriendlyName = "Use Custom Field 3 from Parent",
				SortOrder = 235,
				IsCommonField = false,
				IsHiddenProperty = false,
				SkipIsModifiedCheck = false
			};
			_CustomField4FromParent = new RoyalProperty<bool>(this, "CustomField4FromParent", false)
			{
				DefaultValue = false,
				Category = "Custom Fields",
				FriendlyName = "Use Custom Field 4 from Parent",
				SortOrder = 245,
				IsCommonField = false,
				IsHiddenProperty = false,
				SkipIsModifiedCheck = false
			};
			_CustomField5FromParent = new RoyalProperty<bool>(this, "CustomField5FromParent", false)
			{
				DefaultValue = false,
				Category = "Custom Fields",
				FriendlyName = "Use Custom Field 5 from Parent",
				SortOrder = 255,
				IsCommonField = false,
				IsHiddenProperty = false,
				SkipIsModifiedCheck = false
			};
			_CustomField6FromParent = new RoyalProperty<bool>(this, "CustomField6FromParent", false)
			{
				DefaultValue = false,
				Category = "Custom Fields",
				FriendlyName = "Use Custom Field 6 from Parent",
				SortOrder = 265,
				IsCommonField = false,
				IsHiddenProperty = false,
				SkipIsModifiedCheck = false
			};
			_CustomField7FromParent = new RoyalProperty<bool>(this, "CustomField7FromParent", false)
			{
				DefaultValue = false,
				Category = "Custom Fields",
				FriendlyName = "Use Custom Field 7 from Parent",
				SortOrder = 275,
				IsCommonField = false,
				IsHiddenProperty = false,
				SkipIsModifiedCheck = false
			};
			_CustomField8FromParent = new RoyalProperty<bool>(this, "CustomField8FromParent", false)
			{
				DefaultValue = false,
				Category = "Custom Fields",
				FriendlyName = "Use Custom Field 8 from Parent",
				SortOrder = 285,
				IsCommonField = false,
				IsHiddenProperty = false,
				SkipIsModifiedCheck = false
			};
			_CustomField9FromParent = new RoyalProperty<bool>(this, "CustomField9FromParent", false)
			{
				DefaultValue = false,
				Category = "Custom Fields",
				FriendlyName = "Use Custom Field 9 from Parent",
				SortOrder = 295,
				IsCommonField = false,
				IsHiddenProperty = false,
				SkipIsModifiedCheck = false
			};
			_CustomField10FromParent = new RoyalProperty<bool>(this, "CustomField10FromParent", false)
			{
				DefaultValue = false,
				Category = "Custom Fields",
				FriendlyName = "Use Custom Field 10 from Parent",
				SortOrder = 305,
				IsCommonField = false,
				IsHiddenProperty = false,
				SkipIsModifiedCheck = false
			};
			_CustomField11FromParent = new RoyalProperty<bool>(this, "CustomField11FromParent", false)
			{
				DefaultValue = false,
				Category = "Custom Fields",
				FriendlyName = "Use Custom Field 11 from Parent",
				SortOrder = 315,
				IsCommonField = false,
				IsHiddenProperty = false,
				SkipIsModifiedCheck = false
			};
			_CustomField12FromParent = new RoyalProperty<bool>(this, "CustomField12FromParent", false)
			{
				DefaultValue = false,
				Category = "Custom Fields",
				FriendlyName = "Use Custom Field 12 from Parent",
				SortOrder = 325,
				IsCommonField = false,
				IsHiddenProperty = false,
				SkipIsModifiedCheck = false
			};
			_CustomField13FromParent = new RoyalProperty<bool>(this, "CustomField13FromParent", false)
			{
				DefaultValue = false,
				Category = "Custom Fields",
				FriendlyName = "Use Custom Field 13 from Parent",
				SortOrder = 335,
				IsCommonField = false,
				IsHiddenProperty = false,
				SkipIsModifiedCheck = false
			};
			_CustomField14FromParent = new RoyalProperty<bool>(this, "CustomField14FromParent", false)
			{
				DefaultValue = false,
				Category = "Custom Fields",
				FriendlyName = "Use Custom Field 14 from Parent",
				SortOrder = 345,
				IsCommonField = false,
				IsHiddenProperty = false,
				SkipIsModifiedCheck = false
			};
			_CustomField15FromParent = new RoyalProperty<bool>(this, "CustomField15FromParent", false)
			{
				DefaultValue = false,
				Category = "Custom Fields",
				FriendlyName = "Use Custom Field 15 from Parent",
				SortOrder = 355,
				IsCommonField = false,
				IsHiddenProperty = false,
				SkipIsModifiedCheck = false
			};
			_CustomField16FromParent = new RoyalProperty<bool>(this, "CustomField16FromParent", false)
			{
				DefaultValue = false,
				Category = "Custom Fields",
				FriendlyName = "Use Custom Field 16 from Parent",
				SortOrder = 365,
				IsCommonField = false,
				IsHiddenProperty = false,
				SkipIsModifiedCheck = false
			};
			_CustomField17FromParent = new RoyalProperty<bool>(this, "CustomField17FromParent", false)
			{
				DefaultValue = false,
				Category = "Custom Fields",
				FriendlyName = "Use Custom Field 17 from Parent",
				SortOrder = 375,
				IsCommonField = false,
				IsHiddenProperty = false,
				SkipIsModifiedCheck = false
			};
			_CustomField18FromParent = new RoyalProperty<bool>(this, "CustomField18FromParent", false)
			{
				DefaultValue = false,
				Category = "Custom Fields",
				FriendlyName = "Use Custom Field 18 from Parent",
				SortOrder = 385,
				IsCommonField = false,
				IsHiddenProperty = false,
				SkipIsModifiedCheck = false
			};
			_CustomField19FromParent = new RoyalProperty<bool>(this, "CustomField19FromParent", false)
			{
				DefaultValue = false,
				Category = "Custom Fields",
				FriendlyName = "Use Custom Field 19 from Parent",
				SortOrder = 395,
				IsCommonField = false,
				IsHiddenProperty = false,
				SkipIsModifiedCheck = false
			};
			_CustomField20FromParent = new RoyalProperty<bool>(this, "CustomField20FromParent", false)
			{
				DefaultValue = false,
				Category = "Custom Fields",
				FriendlyName = "Use Custom Field 20 from Parent",
				SortOrder = 405,
				IsCommonField = false,
				IsHiddenProperty = false,
				SkipIsModifiedCheck = false
			};
			// Each custom field receives its FromParent flag as an extra constructor argument;
			// fields sort from 510 to 700 and are all common fields.
			_CustomField1 = new RoyalProperty<string>(this, "CustomField1", _CustomField1FromParent, false)
			{
				DefaultValue = string.Empty,
				Category = "Custom Fields",
				FriendlyName = "Custom Field 1",
				SortOrder = 510,
				IsCommonField = true,
				IsHiddenProperty = false,
				SkipIsModifiedCheck = false
			};
			_CustomField2 = new RoyalProperty<string>(this, "CustomField2", _CustomField2FromParent, false)
			{
				DefaultValue = string.Empty,
				Category = "Custom Fields",
				FriendlyName = "Custom Field 2",
				SortOrder = 520,
				IsCommonField = true,
				IsHiddenProperty = false,
				SkipIsModifiedCheck = false
			};
			_CustomField3 = new RoyalProperty<string>(this, "CustomField3", _CustomField3FromParent, false)
			{
				DefaultValue = string.Empty,
				Category = "Custom Fields",
				FriendlyName = "Custom Field 3",
				SortOrder = 530,
				IsCommonField = true,
				IsHiddenProperty = false,
				SkipIsModifiedCheck = false
			};
			_CustomField4 = new RoyalProperty<string>(this, "CustomField4", _CustomField4FromParent, false)
			{
				DefaultValue = string.Empty,
				Category = "Custom Fields",
				FriendlyName = "Custom Field 4",
				SortOrder = 540,
				IsCommonField = true,
				IsHiddenProperty = false,
				SkipIsModifiedCheck = false
			};
			_CustomField5 = new RoyalProperty<string>(this, "CustomField5", _CustomField5FromParent, false)
			{
				DefaultValue = string.Empty,
				Category = "Custom Fields",
				FriendlyName = "Custom Field 5",
				SortOrder = 550,
				IsCommonField = true,
				IsHiddenProperty = false,
				SkipIsModifiedCheck = false
			};
			_CustomField6 = new RoyalProperty<string>(this, "CustomField6", _CustomField6FromParent, false)
			{
				DefaultValue = string.Empty,
				Category = "Custom Fields",
				FriendlyName = "Custom Field 6",
				SortOrder = 560,
				IsCommonField = true,
				IsHiddenProperty = false,
				SkipIsModifiedCheck = false
			};
			_CustomField7 = new RoyalProperty<string>(this, "CustomField7", _CustomField7FromParent, false)
			{
				DefaultValue = string.Empty,
				Category = "Custom Fields",
				FriendlyName = "Custom Field 7",
				SortOrder = 570,
				IsCommonField = true,
				IsHiddenProperty = false,
				SkipIsModifiedCheck = false
			};
			_CustomField8 = new RoyalProperty<string>(this, "CustomField8", _CustomField8FromParent, false)
			{
				DefaultValue = string.Empty,
				Category = "Custom Fields",
				FriendlyName = "Custom Field 8",
				SortOrder = 580,
				IsCommonField = true,
				IsHiddenProperty = false,
				SkipIsModifiedCheck = false
			};
			_CustomField9 = new RoyalProperty<string>(this, "CustomField9", _CustomField9FromParent, false)
			{
				DefaultValue = string.Empty,
				Category = "Custom Fields",
				FriendlyName = "Custom Field 9",
				SortOrder = 590,
				IsCommonField = true,
				IsHiddenProperty = false,
				SkipIsModifiedCheck = false
			};
			_CustomField10 = new RoyalProperty<string>(this, "CustomField10", _CustomField10FromParent, false)
			{
				DefaultValue = string.Empty,
				Category = "Custom Fields",
				FriendlyName = "Custom Field 10",
				SortOrder = 600,
				IsCommonField = true,
				IsHiddenProperty = false,
				SkipIsModifiedCheck = false
			};
			// Protected fields 11 to 20 are RoyalPasswordProperty objects, which the by-name
			// accessors route through RegisteredPasswordProperties.
			_CustomField11 = new RoyalPasswordProperty(this, "CustomField11", _CustomField11FromParent)
			{
				DefaultValue = string.Empty,
				Category = "Custom Fields",
				FriendlyName = "Custom Field 11 (Protected)",
				SortOrder = 610,
				IsCommonField = true,
				IsHiddenProperty = false,
				SkipIsModifiedCheck = false
			};
			_CustomField12 = new RoyalPasswordProperty(this, "CustomField12", _CustomField12FromParent)
			{
				DefaultValue = string.Empty,
				Category = "Custom Fields",
				FriendlyName = "Custom Field 12 (Protected)",
				SortOrder = 620,
				IsCommonField = true,
				IsHiddenProperty = false,
				SkipIsModifiedCheck = false
			};
			_CustomField13 = new RoyalPasswordProperty(this, "CustomField13", _CustomField13FromParent)
			{
				DefaultValue = string.Empty,
				Category = "Custom Fields",
				FriendlyName = "Custom Field 13 (Protected)",
				SortOrder = 630,
				IsCommonField = true,
				IsHiddenProperty = false,
				SkipIsModifiedCheck = false
			};
			_CustomField14 = new RoyalPasswordProperty(this, "CustomField14", _CustomField14FromParent)
			{
				DefaultValue = string.Empty,
				Category = "Custom Fields",
				FriendlyName = "Custom Field 14 (Protected)",
				SortOrder = 640,
				IsCommonField = true,
				IsHiddenProperty = false,
				SkipIsModifiedCheck = false
			};
			_CustomField15 = new RoyalPasswordProperty(this, "CustomField15", _CustomField15FromParent)
			{
				DefaultValue = string.Empty,
				Category = "Custom Fields",
				FriendlyName = "Custom Field 15 (Protected)",
				SortOrder = 650,
				IsCommonField = true,
				IsHiddenProperty = false,
				SkipIsModifiedCheck = false
			};
			_CustomField16 = new RoyalPasswordProperty(this, "CustomField16", _CustomField16FromParent)
			{
				DefaultValue = string.Empty,
				Category = "Custom Fields",
				FriendlyName = "Custom Field 16 (Protected)",
				SortOrder = 660,
				IsCommonField = true,
				IsHiddenProperty = false,
				SkipIsModifiedCheck = false
			};
			_CustomField17 = new RoyalPasswordProperty(this, "CustomField17", _CustomField17FromParent)
			{
				DefaultValue = string.Empty,
				Category = "Custom Fields",
				FriendlyName = "Custom Field 17 (Protected)",
				SortOrder = 670,
				IsCommonField = true,
				IsHiddenProperty = false,
				SkipIsModifiedCheck = false
			};
			_CustomField18 = new RoyalPasswordProperty(this, "CustomField18", _CustomField18FromParent)
			{
				DefaultValue = string.Empty,
				Category = "Custom Fields",
				FriendlyName = "Custom Field 18 (Protected)",
				SortOrder = 680,
				IsCommonField = true,
				IsHiddenProperty = false,
				SkipIsModifiedCheck = false
			};
			_CustomField19 = new RoyalPasswordProperty(this, "CustomField19", _CustomField19FromParent)
			{
				DefaultValue = string.Empty,
				Category = "Custom Fields",
				FriendlyName = "Custom Field 19 (Protected)",
				SortOrder = 690,
				IsCommonField = true,
				IsHiddenProperty = false,
				SkipIsModifiedCheck = false
			};
			_CustomField20 = new RoyalPasswordProperty(this, "CustomField20", _CustomField20FromParent)
			{
				DefaultValue = string.Empty,
				Category = "Custom Fields",
				FriendlyName = "Custom Field 20 (Protected)",
				SortOrder = 700,
				IsCommonField = true,
				IsHiddenProperty = false,
				SkipIsModifiedCheck = false
			};
			// Hidden, so it never appears in GetAllPropertyNames but is still saved, copied by the
			// merge variant and checked by IsModified.
			_ObjectSpecialUsage = new RoyalProperty<string>(this, ObjectSpecialUsageKey, false)
			{
				DefaultValue = string.Empty,
				Category = "General",
				FriendlyName = "Object Special Usage",
				SortOrder = 0,
				IsCommonField = false,
				IsHiddenProperty = true,
				SkipIsModifiedCheck = false
			};
			_CustomImage = new RoyalProperty<string>(this, "CustomImage", false)
			{
				DefaultValue = string.Empty,
				Category = "General",
				FriendlyName = "Custom Image",
				SortOrder = 1,
				IsCommonField = false,
				IsHiddenProperty = true,
				SkipIsModifiedCheck = false
			};
			// The empty-array default keeps CustomImageList.Length valid in GetCustomImages for
			// objects that never set images.
			_CustomImageList = new RoyalProperty<string[]>(this, "CustomImageList", false)
			{
				DefaultValue = new string[] {},
				Category = "General",
				FriendlyName = "Custom Image List",
				SortOrder = 2,
				IsCommonField = false,
				IsHiddenProperty = true,
				SkipIsModifiedCheck = false
			};
			_PositionNr = new RoyalProperty<int>(this, "PositionNr", false)
			{
				DefaultValue = 0,
				Category = "General",
				FriendlyName = "Position Number",
				SortOrder = 3,
				IsCommonField = false,
				IsHiddenProperty = true,
				SkipIsModifiedCheck = false
			};
			// Name and Description are the common fields outside Custom Fields that
			// limitToCommonFields keeps.
			_Name = new RoyalProperty<string>(this, "Name", false)
			{
				DefaultValue = string.Empty,
				Category = "General",
				FriendlyName = "Display Name",
				SortOrder = 10,
				IsCommonField = true,
				IsHiddenProperty = false,
				SkipIsModifiedCheck = false
			};
			_Description = new RoyalProperty<string>(this, "Description", false)
			{
				DefaultValue = string.Empty,
				Category = "General",
				FriendlyName = "Description",
				SortOrder = 20,
				IsCommonField = true,
				IsHiddenProperty = false,
				SkipIsModifiedCheck = false
			};
			_ColorFromParent = new RoyalProperty<bool>(this, "ColorFromParent", false)
			{
				DefaultValue = false,
				Category = "General",
				FriendlyName = "Use Color from Parent",
				SortOrder = 50,
				IsCommonField = false,
				IsHiddenProperty = false,
				SkipIsModifiedCheck = false
			};
			// Color takes ColorFromParent as its inheritance flag, the same pairing used by the
			// custom fields and Notes.
			_Color = new RoyalProperty<string>(this, "Color", _ColorFromParent, false)
			{
				DefaultValue = string.Empty,
				Category = "General",
				FriendlyName = "Color",
				SortOrder = 60,
				IsCommonField = false,
				IsHiddenProperty = false,
				SkipIsModifiedCheck = false
			};
			// Defaults to Guid.Empty until InitRequiredFileds or loaded data sets it.
			_ID = new RoyalProperty<Guid>(this, IDKey, false)
			{
				DefaultValue = Guid.Empty,
				Category = "General",
				FriendlyName = "Object ID",
				SortOrder = 200,
				IsCommonField = false,
				IsHiddenProperty = false,
				SkipIsModifiedCheck = false
			};
			// Hidden bookkeeping properties under category "Misc", separate from the
			// "Miscellaneous" category of ParentID.
			_PluginOverrideKeys = new RoyalProperty<string[]>(this, "PluginOverrideKeys", false)
			{
				DefaultValue = new string[] {},
				Category = "Misc",
				FriendlyName = "Plugin Override Keys",
				SortOrder = 0,
				IsCommonField = false,
				IsHiddenProperty = true,
				SkipIsModifiedCheck = false
			};
			_ConvertPasswordProperties = new RoyalProperty<bool>(this, "ConvertPasswordProperties", false)
			{
				DefaultValue = false,
				Category = "Misc",
				FriendlyName = "ConvertPasswordProperties",
				SortOrder = 0,
				IsCommonField = false,
				IsHiddenProperty = true,
				SkipIsModifiedCheck = false
			};
			_NotesFromParent = new RoyalProperty<bool>(this, "NotesFromParent", false)
			{
				DefaultValue = false,
				Category = "Notes",
				FriendlyName = "Notes from Parent",
				SortOrder = 10,
				IsCommonField = false,
				IsHiddenProperty = false,
				SkipIsModifiedCheck = false
			};
			// Notes is hidden from GetAllPropertyNames while its NotesFromParent flag stays
			// visible.
			_Notes = new RoyalProperty<string>(this, "Notes", _NotesFromParent, false)
			{
				DefaultValue = string.Empty,
				Category = "Notes",
				FriendlyName = "Notes",
				SortOrder = 20,
				IsCommonField = false,
				IsHiddenProperty = true,
				SkipIsModifiedCheck = false
			};
		}

		#endregion
	}
}
