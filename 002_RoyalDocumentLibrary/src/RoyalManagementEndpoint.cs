/*
 * Describes a management endpoint as a stored config element: host, port, protocol, credential
 * mode, username, password, and a linked credential by ID and name. Each is a RoyalProperty
 * created in InitializeProperties under category "Management Endpoint". It feeds the list view
 * through the ListInfo overrides and reports whether a given credential is linked. It also finds
 * the objects pointing at it by scanning the store for those whose ManagementEndpointID property
 * equals its ID, the same link that RoyalManagementConnection reads from the other side.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CytaTro;
using CytaTro.Utils;
using System.Xml.Serialization;

namespace RoyalDocumentLibrary
{
    public class RoyalManagementEndpoint: RoyalConfigElement
    {
        #region Constants
        public const string ObjectTypeName     = "RoyalManagementEndpoint";
        public const string ObjectTypeFullName = "Management Endpoint";
        public const string ObjectTypeShortName = "Management Endpoint";
        #endregion // Constants
        
        #region Constructors

        public RoyalManagementEndpoint(RoyalStore royalStore):base(royalStore)
        {
            InitializeProperties();
        }

        #endregion // Constructors
        
        #region RoyalBase Overrides
        public override string ObjectTypeFull
        {
            get { return ObjectTypeFullName; }
        }

        public override string ObjectTypeShort
        {
            get { return ObjectTypeShortName; }
        }
        
        public override string ObjectType
        {
            get { return ObjectTypeName; }
        }
        
        public override string ObjectTypeHirachy
        {
            get { return base.ObjectTypeHirachy + "/RoyalManagementEndpoint";}
        }
        #endregion
        
        #region ListInfo Infos

        /// <summary>
        /// List columns map to the endpoint's own settings. URI shows the host, and Port shows the
        /// number as text, so the default 54899 gives "54899".
        /// </summary>
        protected override string ListInfoURIString{
            get { return RoyalServerHost; }
        }
        
        protected override string ListInfoPortString{
            get { return RoyalServerPort.ToString(); }
        }

        /// <summary>
        /// Never returns the password itself. It only reports, via ToHumanReadableString, whether a
        /// non-empty value is stored under RoyalServerPasswordKey.
        /// </summary>
        protected override string ListInfoPassword{
            
            get {
                
                // Checking the key first means an endpoint with no stored password reports false
                // without calling KeyValueStoreGet.
                if(KeyValueStoreContainsKey(RoyalServerPasswordKey))
                {
                    return (KeyValueStoreGet(RoyalServerPasswordKey).Length > 0).ToHumanReadableString();
                }
                
                return false.ToHumanReadableString();
            }
        }

        protected override string ListInfoUserName{
            get { return RoyalServerUsername; }
        }
        #endregion // ListInfo Infos
        
        #region Public Functions
        /// <summary>
        /// Matches on ID only. RoyalServerCredentialName is not compared, so an endpoint counts as
        /// using a credential even if the stored name differs.
        /// </summary>
        public override bool IsCredentialAssigned(RoyalCredential credential)
        {
            return RoyalServerCredentialID == credential.ID;
        }

        /// <summary>
        /// Scans every store object outside the trashcan, drops documents and ad hoc objects, and
        /// keeps those whose ManagementEndpointID property equals this endpoint's ID; objects
        /// without that property read as Guid.Empty. The LINQ query is deferred, so the scan runs
        /// again each time the result is enumerated.
        /// </summary>
        public IEnumerable<RoyalBase> GetAssignedObjectList()
        {
            return Store.GetObjectList<RoyalBase>(ObjectScopes.ExcludeTrashcan).Where(o => !(o is RoyalDocument) && !o.IsAdHoc && o.GetPropertyValue(ManagementEndpointIDKey, Guid.Empty) == this.ID);
        }
        #endregion // Public Functions
        
        #region RoyalObject Overrides
        public override int ZensaTiaSortOrder
        {
            // 10000, above the 5000 to 5400 used by the management connection types.
            get { return 10000; }
        }
        #endregion
        
        #region Properties
        
        /// <summary>
        /// Shared key: it names the password property created in InitializeProperties and is also
        /// the key ListInfoPassword looks up, so both rely on the same string.
        /// </summary>
        const string RoyalServerPasswordKey = "RoyalServerPassword";
        /// <summary>
        /// Must equal the property name that connections use for their endpoint link, because
        /// GetAssignedObjectList reads the value by this string.
        /// </summary>
        const string ManagementEndpointIDKey = "ManagementEndpointID";
        
        RoyalProperty<string> _RoyalServerHost;
        public string RoyalServerHost
        {
            get { return _RoyalServerHost.Value; }
            set { _RoyalServerHost.Value = value; }
        }

        RoyalProperty<int> _RoyalServerPort;
        public int RoyalServerPort
        {
            get { return _RoyalServerPort.Value; }
            set { _RoyalServerPort.Value = value; }
        }
                
        RoyalProperty<int> _RoyalServerProtocol;
        public int RoyalServerProtocol
        {
            get { return _RoyalServerProtocol.Value; }
            set { _RoyalServerProtocol.Value = value; }
        }
                
        RoyalProperty<int> _RoyalServerCredentialMode;
        public int RoyalServerCredentialMode
        {
            get { return _RoyalServerCredentialMode.Value; }
            set { _RoyalServerCredentialMode.Value = value; }
        }
        
        RoyalProperty<string> _RoyalServerUsername;
        public string RoyalServerUsername
        {
            get { return _RoyalServerUsername.Value; }
            set { _RoyalServerUsername.Value = value; }
        }

        /// <summary>
        /// Unlike the other settings, this uses RoyalPasswordProperty, built from the shared key
        /// constant instead of a literal name and without the ignoreCommonFieldsTable argument.
        /// </summary>
        RoyalPasswordProperty _RoyalServerPassword;
        public string RoyalServerPassword
        {
            get { return _RoyalServerPassword.Value; }
            set { _RoyalServerPassword.Value = value; }
        }

        /// <summary>
        /// Links a stored credential by ID, and IsCredentialAssigned compares against this value.
        /// The default Guid.Empty never matches a credential with a non-empty ID.
        /// </summary>
        RoyalProperty<Guid> _RoyalServerCredentialID;
        public Guid RoyalServerCredentialID
        {
            get { return _RoyalServerCredentialID.Value; }
            set { _RoyalServerCredentialID.Value = value; }
        }
        
        RoyalProperty<string> _RoyalServerCredentialName;
        public string RoyalServerCredentialName
        {
            get { return _RoyalServerCredentialName.Value; }
            set { _RoyalServerCredentialName.Value = value; }
        }
        
        #endregion
        
        #region Private Functions
        
        /// <summary>
        /// Creates each backing property with a default and a SortOrder from 20 to 90, in steps of
        /// 10, within "Management Endpoint". The accessors cannot be used before this runs, which
        /// the constructor ensures.
        /// </summary>
        void InitializeProperties()
        {
            _RoyalServerHost = new RoyalProperty<string>(this, "RoyalServerHost", /* ignoreCommonFieldsTable: */ false)
            {
                DefaultValue = string.Empty,
                Category = "Management Endpoint",
                FriendlyName = "Computer Name",
                SortOrder = 20,
                IsCommonField = false,
                IsHiddenProperty = false,
                SkipIsModifiedCheck = false,
            };
            
            // Defaults are stored as given, with no range checks in this class: port 54899,
            // protocol 1 and credential mode 0.
            _RoyalServerPort = new RoyalProperty<int>(this, "RoyalServerPort", /* ignoreCommonFieldsTable: */ false)
            {
                DefaultValue = 54899,
                Category = "Management Endpoint",
                FriendlyName = "Port",
                SortOrder = 30,
                IsCommonField = false,
                IsHiddenProperty = false,
                SkipIsModifiedCheck = false,
            };
            
            _RoyalServerProtocol = new RoyalProperty<int>(this, "RoyalServerProtocol", /* ignoreCommonFieldsTable: */ false)
            {
                DefaultValue = 1,
                Category = "Management Endpoint",
                FriendlyName = "Protocol",
                SortOrder = 40,
                IsCommonField = false,
                IsHiddenProperty = false,
                SkipIsModifiedCheck = false,
            };

            _RoyalServerCredentialMode = new RoyalProperty<int>(this, "RoyalServerCredentialMode", /* ignoreCommonFieldsTable: */ false)
            {
                DefaultValue = 0,
                Category = "Management Endpoint",
                FriendlyName = "Credential Mode",
                SortOrder = 50,
                IsCommonField = false,
                IsHiddenProperty = false,
                SkipIsModifiedCheck = false,
            };
            
            _RoyalServerUsername = new RoyalProperty<string>(this, "RoyalServerUsername", /* ignoreCommonFieldsTable: */ false)
            {
                DefaultValue = string.Empty,
                Category = "Management Endpoint",
                FriendlyName = "Username",
                SortOrder = 60,
                IsCommonField = false,
                IsHiddenProperty = false,
                SkipIsModifiedCheck = false,
            };
            
            _RoyalServerPassword = new RoyalPasswordProperty(this, RoyalServerPasswordKey)
            {
                DefaultValue = string.Empty,
                Category = "Management Endpoint",
                FriendlyName = "Password",
                SortOrder = 70,
                IsCommonField = false,
                IsHiddenProperty = false,
                SkipIsModifiedCheck = false,
            };
            
            _RoyalServerCredentialID = new RoyalProperty<Guid>(this, "RoyalServerCredentialID", /* ignoreCommonFieldsTable: */ false)
            {
                DefaultValue = Guid.Empty,
                Category = "Management Endpoint",
                FriendlyName = "Credential ID",
                SortOrder = 80,
                IsCommonField = false,
                IsHiddenProperty = false,
                SkipIsModifiedCheck = false,
            };
            
            _RoyalServerCredentialName = new RoyalProperty<string>(this, "RoyalServerCredentialName", /* ignoreCommonFieldsTable: */ false)
            {
                DefaultValue = string.Empty,
                Category = "Management Endpoint",
                FriendlyName = "Credential Name",
                SortOrder = 90,
                IsCommonField = false,
                IsHiddenProperty = false,
                SkipIsModifiedCheck = false,
            };
        }
        
        #endregion // Private Functions

    }
}
