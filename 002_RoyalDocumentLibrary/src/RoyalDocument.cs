/*
 * RoyalDocument is the root folder of a store's object tree, and it keeps document-wide settings
 * in RoyalProperty fields that the constructor builds through InitializeProperties. It chooses the
 * security interface for password checks and hashing: a custom one loaded from an assembly,
 * otherwise the store's current or legacy one depending on EncryptionMode. Re-encryption collects
 * the password properties of the document and every descendant, trash included, and rewrites each
 * value, switching EncryptionMode between the read and the write. The trash folder is found or
 * created on first use and then cached. Lockdown features are persisted as "key;value" strings and
 * exposed as a dictionary.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using CytaTro.Utils;
using System.Reflection;
using System.IO;

namespace RoyalDocumentLibrary
{
    /// <summary>
    /// A RoyalDocument is the root element of a DradaVik structure.
    /// Every RoyalDocument can contain multiple RoyalFolders and their child elements.
    /// </summary>
    public class RoyalDocument : RoyalFolder
    {
        public const string ObjectTypeName = "RoyalDocument";
        public const string ObjectTypeFullName = "Document";
        public const string ObjectTypeShortName = "Document";

        /// <summary>
        /// Values for DocumentType; IsApplicationDocument compares against
        /// DOCUMENT_TYPE_APPLICATION, and new documents default to DOCUMENT_TYPE_WORKSPACE.
        /// </summary>
        public const string DOCUMENT_TYPE_WORKSPACE = "Workspace";
        public const string DOCUMENT_TYPE_APPLICATION = "Application";

        public const string DEFAULT_DOCUMENT_NAME_WORKSPACE = "New Document";
        public const string DEFAULT_DOCUMENT_NAME_APPLICATION = "Application";

        /// <summary>
        /// Cached trash folder, null until InitTrashcan runs, either directly or through the
        /// Trashcan getter.
        /// </summary>
        private RoyalTrash _trashcan;

        #region Member Variables

        /// <summary>
        /// Each backing field is created in InitializeProperties, and the public properties of the
        /// same name read and write its Value.
        /// </summary>
        RoyalProperty<string> _DocumentType;
        RoyalProperty<RoyalSaveOption> _SaveOption;
        RoyalProperty<AutoMergeOptions> _AutoMergeOption;
        RoyalProperty<string> _FileName;
        RoyalProperty<string> _PasswordHash;
        RoyalProperty<bool> _AutoSaveOnClose;
        RoyalProperty<int> _DeletedObjectRetention;
        RoyalProperty<string> _CustomSecurityInterface;
        RoyalProperty<string> _LockdownPasswordHash;
        RoyalProperty<string[]> _LockdownFeaturesInUse;

        /// <summary>
        /// Set only by SetCustomSecurityInterface; SecurityInterface ignores it for application
        /// documents.
        /// </summary>
        private IRoyalSecurityInterface _customSecurityInterface { get; set; }
        #endregion

        public RoyalDocument(RoyalStore royalStore)
            : base(royalStore)
        {
            // Must run before any property access, because every property wrapper dereferences the
            // fields it creates.
            InitializeProperties();
        }

        #region Property Implementation

        public override string ObjectType
        {
            get
            {
                return ObjectTypeName;
            }
        }

        public override string ObjectTypeFull
        {
            get
            {
                return ObjectTypeFullName;
            }
        }

        public override string ObjectTypeShort
        {
            get
            {
                return ObjectTypeShortName;
            }
        }

        public override string ObjectTypeHirachy
        {
            get { return base.ObjectTypeHirachy + "/" + ObjectTypeName; }
        }

        #endregion

        /// <summary>
        /// This boolean defines if all data in the document will be read at application start or if data will be read later on demand.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is initialized; otherwise, <c>false</c>.
        /// </value>
        public bool IsInitialized { get; set; }

        /// <summary>
        /// Determines whether this instance is an application document.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance is application document; otherwise, <c>false</c>.
        /// </returns>
        public bool IsApplicationDocument
        {
            // Plain string equality, so Workspace or any other value counts as a non-application
            // document.
            get { return DocumentType==DOCUMENT_TYPE_APPLICATION; }
        }

        public override bool CanAdvancedEdit
        {
            get
            {
                if (IsApplicationDocument) return false;
                return true;
            }
        }

        public override bool CanEdit
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Zero selects the store's legacy security interface and any other value selects
        /// Store.SecurityInterface; mode 2 additionally needs a non-empty Password and, when
        /// leaving it, a valid store signature.
        /// </summary>
        public int EncryptionMode { get; internal set; }

        public override RoyalDocument GetDocument()
        {
            return this;
        }

        public override bool CanDelete
        {
            get
            {
                return false;
            }
        }

        public override bool CanDuplicate
        {
            get
            {
                return false;
            }
        }

        public IRoyalSecurityInterface SecurityInterface
        {
            get
            {
                // Checked in order: a custom interface wins unless this is an application
                // document; otherwise a nonzero EncryptionMode uses the store's interface and zero
                // uses the legacy one. Example: an application document with a custom interface
                // loaded and EncryptionMode 0 gets Store.SecurityInterfaceLegacy.
                if (_customSecurityInterface != null && !IsApplicationDocument)
                    return _customSecurityInterface;
                if (EncryptionMode != 0)
                    return Store.SecurityInterface;

                return Store.SecurityInterfaceLegacy;
            }
        }

        public bool VerifyPassword(string password)
        {
            return SecurityInterface.VerifyPassword(this, password);
        }

        public bool VerifyLockdownPassword(string password)
        {
            // Hashes the candidate with the stored hash as the second argument and compares the
            // result to the stored hash; IsCurrentlyLockedDown uses the same comparison with
            // LockdownPassword.
            return SecurityInterface.GetPasswordHash(password, LockdownPasswordHash) == LockdownPasswordHash;
        }

        public string GeneratePasswordHash()
        {
            // A null or empty Password yields an empty hash, and otherwise the hash is built with
            // an empty string as the second argument.
            if (!String.IsNullOrEmpty(Password))
                return SecurityInterface.GetPasswordHash(Password, "");
            else
                return String.Empty;
        }

        public List<RoyalPasswordProperty> GetAllPasswordProperties()
        {
            List<RoyalPasswordProperty> result = new List<RoyalPasswordProperty>();
            // Recursive and including the trash, so password values of deleted objects are
            // rewritten too; the document's own registered properties come first, then each
            // descendant's.
            var children = this.GetChildren(true, ObjectScopes.IncludeTrashcan);


            result.AddRange(this.RegisteredPasswordProperties.Values);

            foreach (var child in children)
            {
                result.AddRange(child.RegisteredPasswordProperties.Values);
            }
            return result;
        }

        public void ChangeEncryptionMode(int newEncryptionMode)
        {
            // Saved because EncryptionMode is switched back and forth inside the loop below.
            int currentEncryptionMode = EncryptionMode;

            if (newEncryptionMode == currentEncryptionMode)
                return;

            // Leaving mode 2 requires Store.VerifySignature to pass; otherwise the exception is
            // thrown before any value or the mode has changed.
            if (currentEncryptionMode == 2 && !Store.VerifySignature())
                throw new RoyalSecurityException();

            // Also checked before any property is touched, so a rejected switch to mode 2 leaves
            // everything as it was.
            if (newEncryptionMode==2 && String.IsNullOrEmpty(this.Password))
                throw new RoyalSecurityException("Password must not be empty when using EncryptionMode 2 (rtsz, full encrypted).");

            var allProperties = GetAllPasswordProperties();

            //Reencrypt passwordproperties with password
            foreach (var item in allProperties)
            {
                // Properties that inherit from their parent are skipped; only values held by the
                // object itself are rewritten.
                if (!item.InheritFromParent)
                {
                    // The getter runs under the old mode and the setter under the new one.
                    // Example: switching from 0 to 1, each value is read with EncryptionMode 0,
                    // then EncryptionMode becomes 1 before it is assigned back.
                    EncryptionMode = currentEncryptionMode;
                    string value = item.Value;

                    EncryptionMode = newEncryptionMode;
                    item.Value = value;
                }
            }

            // Also covers the case where no property was rewritten, and is set before
            // GeneratePasswordHash because SecurityInterface depends on EncryptionMode.
            EncryptionMode = newEncryptionMode;
            this.PasswordHash = GeneratePasswordHash();
        }

        public void ReEncryptPasswords()
        {
            var allProperties = GetAllPasswordProperties();

            //Reencrypt passwordproperties with password
            foreach (var item in allProperties)
            {
                if (!item.InheritFromParent)
                {

                    // Reading and assigning back sends each value through the setter again under
                    // the current EncryptionMode and Password.
                    item.Value = item.Value;
                }
            }

            // After the rewrite, PasswordOld takes the current Password and the hash is
            // regenerated from it.
            this.PasswordOld = this.Password;
            this.PasswordHash = GeneratePasswordHash();
        }

        #region Trashcan

        public void InitTrashcan()
        {
            // Only the first call searches the children; later calls return the cached folder.
            if (_trashcan == null)
                _trashcan = GetTrashcan();
        }

        private RoyalTrash GetTrashcan()
        {
            RoyalTrash result = null;
            // Looks at direct children only; if several RoyalTrash folders are found, the first
            // becomes the result and each later one has its entries moved into it and is then
            // deleted.
            foreach (var item in GetChildren(false, ObjectScopes.IncludeTrashcan))
            {
                if (item is RoyalTrash)
                {
                    RoyalTrash currentTrash = (RoyalTrash)item;


                    if (result != null)
                    {
                        //Found two trash folders. This should only happen if a bug hapen. So just solve it as good as possible
                        //Move entries to result folder and delete current trash folder
                        foreach (var entry in currentTrash.GetChildren(false, ObjectScopes.IncludeTrashcan))
                        {
                            Store.MoveTo(entry, result, Guid.Empty);
                        }
                        Store.DeleteRoyalObject(currentTrash);
                    }
                    else
                    {
                        result = currentTrash;
                    }
                }
            }

            if (result == null)
            {
                // With no trash folder present, one is created by type name through the store,
                // given the default trash name and added as a child of the document.
                result = _royalStore.CreateNewRoyalObjectByName("RoyalTrash") as RoyalTrash;

                if (result == null)
                    throw new Exception("Cannot create RoyalTrash object.");

                result.Name = DEFAULT_FOLDER_NAME_TRASHCAN;

                this.Add(result, Guid.Empty, false, false);
            }

            return result;
        }

        public RoyalTrash Trashcan
        {
            get
            {
                InitTrashcan();


                return _trashcan;
            }
        }

        #endregion



        public void SetCustomSecurityInterface(Assembly loadedAssembly)
        {
            // Instantiate the first implementation of IRoyalSecurityInterface
            IRoyalSecurityInterface securityInterface = loadedAssembly.GetTypesThatImplement<IRoyalSecurityInterface>()[0].InstantiateType<IRoyalSecurityInterface>();
            if (securityInterface == null)
                throw new Exception("Cannot load security interface from assembly.");

            _customSecurityInterface = securityInterface;
        }

        internal override void SaveRtsz(XmlWriter xmlWriter, RoyalEventArgs e)
        {   
            // Records the number of all descendants, trash included, in the event args before the
            // base class writes the document.
            e.ObjectCount = this.GetChildren(true,ObjectScopes.IncludeTrashcan).Count;
            base.SaveRtsz(xmlWriter, e);
        }

        public Dictionary<string, string> LockdownFeatures
        {
            get {

                Dictionary<string, string> result = new Dictionary<string, string>();

                // Empty entries are skipped, and each other entry is split at ';' into key and
                // value, so "Export;1" becomes key "Export" with value "1". An entry without ';'
                // fails on splitted[1], a repeated key makes Dictionary.Add throw, and parts after
                // the second are ignored.
                foreach(var item in this.LockdownFeaturesInUse)
                {
                    if(!String.IsNullOrEmpty(item))
                    {
                        string[] splitted = item.Split(new[] { ';' });
                        result.Add(splitted[0], splitted[1]);
                    }
                }

                return result;
            }
            set {

                List<string> storeData = new List<string>();
                foreach(var item in value)
                {
                    // Writes each pair back in the "key;value" form that the getter parses.
                    storeData.Add(String.Format("{0};{1}", item.Key, item.Value));
                }

                this.LockdownFeaturesInUse = storeData.ToArray();

            }
        }

        public bool IsLockdownConfigured()
        {
            // Lockdown counts as configured once a non-empty hash is stored; the default is an
            // empty string.
            return this.LockdownPasswordHash.Length>0;
        }

        public bool IsFeatureLockdownConfigured(string feature)
        {
            return this.LockdownFeatures.ContainsKey(feature);
        }

        public bool IsCurrentlyLockedDown()
        {
            if (IsLockdownConfigured())
            {
                // The document stays locked down until LockdownPassword, empty by default, hashes
                // to the stored lockdown hash; without a configured hash it is never locked down.
                return SecurityInterface.GetPasswordHash(this.LockdownPassword, this.LockdownPasswordHash) != this.LockdownPasswordHash;
            }

            return false;
        }

        #region Properties

        /// <summary>
        /// The document type. Defines if document is a document or an internal application document (e.g. for settings).
        /// </summary>
        public string DocumentType
        {
            get { return _DocumentType.Value; }
            set { _DocumentType.Value = value; }
        }

        /// <summary>
        /// The save option of the document
        /// </summary>
        public RoyalSaveOption SaveOption
        {
            get { return _SaveOption.Value; }
            set { _SaveOption.Value = value; }
        }

        /// <summary>
        /// The auto merge option.
        /// </summary>
        public AutoMergeOptions AutoMergeOption
        {
            get { return _AutoMergeOption.Value; }
            set { _AutoMergeOption.Value = value; }
        }

        /// <summary>
        /// The name of the file the document belongs to.
        /// </summary>
        public string FileName
        {
            get { return _FileName.Value; }
            set { _FileName.Value = value; }
        }

        /// <summary>
        /// The password hash of the document.
        /// </summary>
        public string PasswordHash
        {
            get { return _PasswordHash.Value; }
            set { _PasswordHash.Value = value; }
        }

        /// <summary>
        /// if true the document will be saved to its file when DradaVik is closed.
        /// </summary>
        public bool AutoSaveOnClose
        {
            get { return _AutoSaveOnClose.Value; }
            set { _AutoSaveOnClose.Value = value; }
        }

        /// <summary>
        /// The retention period for deleted objects in days.
        /// </summary>
        public int DeletedObjectRetention
        {
            get { return _DeletedObjectRetention.Value; }
            set { _DeletedObjectRetention.Value = value; }
        }

        public string CustomSecurityInterface
        {
            get { return _CustomSecurityInterface.Value; }
            set { _CustomSecurityInterface.Value = value; }
        }

        public string LockdownPasswordHash
        {
            get { return _LockdownPasswordHash.Value; }
            set { _LockdownPasswordHash.Value = value; }
        }

        public string[] LockdownFeaturesInUse
        {
            get { return _LockdownFeaturesInUse.Value; }
            set { _LockdownFeaturesInUse.Value = value; }
        }


        /// <summary>
        /// Password and the following values are plain runtime properties, not
        /// RoyalProperty-backed; their starting values are set in InitializeProperties.
        /// </summary>
        public string Password { get; set; }

        public string PasswordOld { get; set; }

        public bool PasswordAllowedForReuse { get; set; }

        public bool DoNotShowEncryptionWarningAnymore { get; set; }

        public string LockdownPassword { get; set; }


        #endregion


        


        #region Properties


        /// <summary>
        /// Initializes all properties.
        /// </summary>
        private void InitializeProperties()
        {
            // DocumentType, AutoMergeOption, PasswordHash and the security entries below are
            // hidden properties; DocumentType defaults to Workspace.
            _DocumentType = new RoyalProperty<string>(this, "DocumentType", false) { DefaultValue = DOCUMENT_TYPE_WORKSPACE, Category = "General", FriendlyName = "Document Type", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true };
            _SaveOption = new RoyalProperty<RoyalSaveOption>(this, "SaveOption", false) { DefaultValue = RoyalSaveOption.AskMeBeforeSave, Category = "General", FriendlyName = "Save Mode", SortOrder = 0, IsCommonField = false, IsHiddenProperty = false };
            _AutoMergeOption = new RoyalProperty<AutoMergeOptions>(this, "AutoMergeOption", false) { DefaultValue = AutoMergeOptions.AlwaysAskToMergeFileAsSoonAsItHasChangedOutsideDradaVik, Category = "General", FriendlyName = "Auto Merge Option", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true };
            // FileName is marked to skip the modified check, unlike the other settings.
            _FileName = new RoyalProperty<string>(this, "FileName", false) { DefaultValue = string.Empty, Category = "General", FriendlyName = "File Name", SortOrder = 50, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = true };
            _PasswordHash = new RoyalProperty<string>(this, "PasswordHash", false) { DefaultValue = string.Empty, Category = "General", FriendlyName = "Encryption", SortOrder = 105, IsCommonField = false, IsHiddenProperty = true };
            _AutoSaveOnClose = new RoyalProperty<bool>(this, "AutoSaveOnClose", false) { DefaultValue = false, Category = "General", FriendlyName = "Save Document on Close", SortOrder = 107, IsCommonField = false, IsHiddenProperty = false };
            // Deleted objects are retained for 30 days by default.
            _DeletedObjectRetention = new RoyalProperty<int>(this, "DeletedObjectRetention", false) { DefaultValue = 30, Category = "General", FriendlyName = "Deleted Object Retention (in Days)", SortOrder = 110, IsCommonField = false, IsHiddenProperty = false };

            _CustomSecurityInterface = new RoyalProperty<string>(this, "CustomSecurityInterface", false) { DefaultValue = string.Empty, Category = "Security"   , FriendlyName = "CustomSecurityInterface", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true };
            _LockdownPasswordHash = new RoyalProperty<string>(this, "LockdownPasswordHash", false) { DefaultValue = string.Empty, Category = "Security", FriendlyName = "Lockdown Password", SortOrder = 20, IsCommonField = false, IsHiddenProperty = true };
            // Defaults to an empty array, so LockdownFeatures returns an empty dictionary for a
            // new document.
            _LockdownFeaturesInUse = new RoyalProperty<string[]>(this, "LockdownFeaturesInUse", false) { DefaultValue = new string[]{}, Category = "Security", FriendlyName = "LockdownFeaturesInUse", SortOrder = 50, IsCommonField = false, IsHiddenProperty = true };

            this.Password = string.Empty;
            this.PasswordOld = string.Empty;
            this.PasswordAllowedForReuse = true;
            this.DoNotShowEncryptionWarningAnymore = false;

            this.LockdownPassword = string.Empty;
        }

        #endregion

    }

}
