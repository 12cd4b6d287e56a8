using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections;
using System.Xml.Serialization;
using System.IO;
using CytaTro.Utils;

namespace RoyalDocumentLibrary
{
	/// <summary>
	/// A class representing a Royal Server Access Credential
	/// </summary>
	public class RoyalCredential : RoyalConfigElement
	{
		/// <summary>Identifies a Royal Server Access Credential</summary>
		public const string ObjectTypeName = "RoyalCredential";
		/// <summary>The full object type name</summary>
		public const string ObjectTypeFullName = "Credential";
		/// <summary>The short object type name</summary>
		public const string ObjectTypeShortName = "Credential";
		/// <summary>Identifies the key in PluginSettings where the password is stored.</summary>
		private const string PasswordKey = "Password";

		#region --- MEMBERS ---
			private RoyalProperty<string> _UserName;
			private RoyalPasswordProperty _Password;
			private RoyalProperty<string> _URL;
			private RoyalProperty<string[]> _AutoFillMapping;
			private RoyalProperty<bool> _RetryAutoFillUntilSuccess;
			private RoyalProperty<string> _PrivateKeyPath;
			private RoyalPasswordProperty _Passphrase;
		#endregion
		#region --- METHODS ---
			/// <summary>
			/// Initializes a new instance of the <see cref="RoyalCredential"/> class.
			/// </summary>
			/// <param name="royalStore">The RoyalStore this object is part of.</param>
			public RoyalCredential(RoyalStore royalStore) : base(royalStore) 
			{
				InitializeProperties();
			}
		#endregion
		#region --- PROPERTIES ---
			/// <summary>The object type this object represents</summary>
			public override string ObjectType { get { return RoyalCredential.ObjectTypeName; } }
			/// <summary>The full object type for this specific object</summary>
			public override string ObjectTypeFull { get { return RoyalCredential.ObjectTypeFullName; } }
			/// <summary>The sort object type for this specific object</summary>
			public override string ObjectTypeShort { get { return RoyalCredential.ObjectTypeShortName; } }
			/// <summary>The object type hierachy this specific object belongs to</summary>
			public override string ObjectTypeHirachy
			{
				get
				{
					return base.ObjectTypeHirachy+@"/"+RoyalCredential.ObjectTypeName;
				}
			}

			#region - User Interface Properties -
			/// <summary>Gets the URL that is saved for the password manager functionality - for backwards compatibility reasons</summary>
			protected override string ListInfoURIString
			{
				get
				{
					return this.URL;
				}
			}
			/// <summary>Gets a string to show the presence of a password for the main window ListView</summary>
			protected override string ListInfoPassword
			{
				get
				{
                    // The password is read from the key-value store under PasswordKey, the same
                    // key passed to the password property. Renaming the constant changes the key
                    // used both when reading and when writing.
                    if (KeyValueStoreContainsKey(PasswordKey))
						return (KeyValueStoreGet(PasswordKey).Length > 0).ToHumanReadableString();
					else
						return false.ToHumanReadableString();
				}
			}
			/// <summary>Gets a string to show the username for the main window ListView</summary>
			protected override string ListInfoUserName
			{
				get { return this.UserName; }
			}
			/// <summary>Gets a string to show the presence of a key file for the main window ListView</summary>
			protected override string ListInfoHasPrivateKeyFile
			{
				get
				{
					return (string.IsNullOrWhiteSpace(this.PrivateKeyPath) == false).ToHumanReadableString();
				}
			}
			/// <summary>Gets a string to show the presence of automatic fill mappings for the main window ListView</summary>
			protected override string ListInfoHasAutoFill
			{
				get
				{
					// Mappings are counted only after empty entries are removed, so an array made
					// up only of blank mappings still shows as no auto-fill.
					int count = RoyalWebConnection.GetAutoFillMappingsWithoutEmptyMappings(this.AutoFillMapping).Length;

					return (count>0).ToHumanReadableString();
				}
			}
			#endregion

			/// <summary>Gets a list of all Royal Objects that have this credential assigned.</summary>
			/// <returns></returns>
			public IEnumerable<RoyalBase> GetAssignedObjectList()
			{
				// Documents and ad-hoc objects are left out, along with anything in the trashcan.
				// The query runs lazily, so it reflects the store's state at the time it is
				// enumerated.
				return Store.GetObjectList<RoyalBase>(ObjectScopes.ExcludeTrashcan, ObjectSpecialUsages.Any)
					.Where(o => (o as RoyalDocument) == null && o.IsAdHoc == false && o.IsCredentialAssigned(this));
			}

			#region - Sort Setting -
			/// <summary>Modifies the sort behaviour of the RoyalObject.</summary>
			public override int ZensaTiaSortOrder
			{
				get
				{
					// This sort order is a fixed value that places credentials among other object
					// types when they are sorted; changing it moves where credentials appear.
					return 15000;
				}
			}
			#endregion
		#endregion
		#region --- MEMBER PROPERTIES / ROYAL PROPERTIES ---
			/// <summary>The username that is saved in this credential.</summary>
			public string UserName
			{
				get { return _UserName.Value; }
				set { _UserName.Value = value; }
			}
			/// <summary>The password that is saved in this credential.</summary>
			public string Password
			{
				get { return _Password.Value; }
				set { _Password.Value = value; }
			}
			/// <summary>The URL that is saved in this credential (only used by password manager functionality).</summary>
			public string URL
			{
				get { return _URL.Value; }
				set { _URL.Value = value; }
			}
			/// <summary>A list of mappings for automatic login (only used by password manager functionality).</summary>
			public string[] AutoFillMapping
			{
				get { return _AutoFillMapping.Value; }
				set { _AutoFillMapping.Value = value; }
			}
			/// <summary>Continues auto fill mechanism on all pages until successfully filled a login form.</summary>
			public bool RetryAutoFillUntilSuccess
			{
				get { return _RetryAutoFillUntilSuccess.Value; }
				set { _RetryAutoFillUntilSuccess.Value = value; }
			}
			/// <summary>The path to a private key file saved in this credential (only used by secure shell connections).</summary>
			public string PrivateKeyPath
			{
				get { return _PrivateKeyPath.Value; }
				set { _PrivateKeyPath.Value = value; }
			}
			/// <summary>The passphrase that is saved in this credential (only used by secure shell connections).</summary>
			public string Passphrase
			{
				get { return _Passphrase.Value; }
				set { _Passphrase.Value = value; }
			}
		#endregion

		private void InitializeProperties()
		{
			#region -- BEGIN MEMBER > PROPERTY MAPPING -
			_UserName=new RoyalProperty<string>(this, "UserName", false)
			{
				DefaultValue = string.Empty,
				Category = "General",
				FriendlyName = "Username",
				SortOrder = 100,
				IsCommonField = true,
				IsHiddenProperty = false,
				SkipIsModifiedCheck = false
			};

			// The friendly name and the storage key are both PasswordKey, so this property and
			// ListInfoPassword always look at the same entry.
			_Password = new RoyalPasswordProperty(this, PasswordKey)
			{
				DefaultValue = string.Empty,
				Category = "General",
				FriendlyName = PasswordKey,
				SortOrder = 110,
				IsCommonField = true,
				IsHiddenProperty = false,
				SkipIsModifiedCheck = false
			};

			_URL = new RoyalProperty<string>(this, "URL", false)
			{
				DefaultValue = string.Empty,
				Category = "Password Manager",
				FriendlyName = "URL",
				SortOrder = 10,
				IsCommonField = true,
				IsHiddenProperty = false,
				SkipIsModifiedCheck = false
			};

			// The default is an empty array, not null, so the auto-fill filter always has an array
			// to work on.
			_AutoFillMapping=new RoyalProperty<string[]>(this, "AutoFillMapping", false)
			{
				DefaultValue = new string[] {},
				Category = "Password Manager",
				FriendlyName = "Auto Fill Mapping",
				SortOrder = 20,
				IsCommonField = false,
				IsHiddenProperty = true,
				SkipIsModifiedCheck = false
			};

			_RetryAutoFillUntilSuccess=new RoyalProperty<bool>(this, "RetryAutoFillUntilSuccess", false)
			{
				DefaultValue = false,
				Category = "Password Manager",
				FriendlyName = "Retry Auto Fill until success",
				SortOrder = 25,
				IsCommonField = false,
				IsHiddenProperty = false,
				SkipIsModifiedCheck = false
			};

			_PrivateKeyPath = new RoyalProperty<string>(this, "PrivateKeyPath", false)
			{
				DefaultValue = string.Empty,
				Category = "Private Key",
				FriendlyName = "Key File",
				SortOrder = 10,
				IsCommonField = false,
				IsHiddenProperty = false,
				SkipIsModifiedCheck = false
			};

			_Passphrase = new RoyalPasswordProperty(this, "Passphrase")
			{
				DefaultValue = string.Empty,
				Category = "Private Key",
				FriendlyName = "Passphrase",
				SortOrder = 20,
				IsCommonField = false,
				IsHiddenProperty = false,
				SkipIsModifiedCheck = false
			};
			#endregion END MEMBER > PROPERTY MAPPING -
		}
	}
}
