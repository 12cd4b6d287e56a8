/*
 * Defines the Windows processes management connection type. It takes every setting of
 * RoyalManagementConnection and adds a single boolean, GetOwner, registered as a RoyalProperty
 * under "Display Options". Besides that, it only supplies its own type names, hierarchy suffix and
 * ZensaTiaSortOrder.
 */
using CytaTro;
using CytaTro.Utils;

namespace RoyalDocumentLibrary
{
    public class RoyalWindowsProcessesConnection: RoyalManagementConnection
    {
        #region Constants
        public const string ObjectTypeName     = "RoyalWindowsProcessesConnection";
        public const string ObjectTypeFullName = "Windows Processes Management";
        public const string ObjectTypeShortName = "Windows Processes";
        #endregion // Constants
        
        #region Constructors

        /// <summary>
        /// Runs after the base constructor, so the inherited settings are already registered when
        /// the local InitializeProperties creates _GetOwner.
        /// </summary>
        public RoyalWindowsProcessesConnection(RoyalStore royalStore):base(royalStore)
        {
            InitializeProperties();
        }

        #endregion // Constructors
        
        #region RoyalBase Overrides
        
        public override string ObjectType
        {
            get { return ObjectTypeName; }
        }
        
        public override string ObjectTypeFull
        {
            get { return ObjectTypeFullName; }
        }

        public override string ObjectTypeShort
        {
            get { return ObjectTypeShortName; }
        }
        
        public override string ObjectTypeHirachy
        {
            get { return base.ObjectTypeHirachy + "/RoyalWindowsProcessesConnection"; }
        }
        
        #endregion /// RoyalBase Overrides

        #region RoyalObject Overrides
        public override int ZensaTiaSortOrder
        {
            get { return 5300; }
        }
        #endregion

        #region Properties

        RoyalProperty<bool> _GetOwner;
        /// <summary>
        /// Reads and writes go through _GetOwner, which is null until InitializeProperties has run;
        /// the constructor ensures that happens before any caller can reach it.
        /// </summary>
        public bool GetOwner
        {
            get { return _GetOwner.Value; }
            set { _GetOwner.Value = value; }
        }
        
        
        #endregion // Properties

        #region Private Functions
        
        void InitializeProperties()
        {
            // Default false, category "Display Options", SortOrder 10; no other setting of these
            // types uses that category.
            _GetOwner            = new RoyalProperty<bool>(this, "GetOwner", /* ignoreCommonFieldsTable: */ false)
            {
                DefaultValue = false,
                Category = "Display Options",
                FriendlyName = "Get Process Owner",
                SortOrder = 10,
                IsCommonField = false,
                IsHiddenProperty = false,
                SkipIsModifiedCheck = false,
            };
        }
        
        #endregion // Private Functions

    }
}
