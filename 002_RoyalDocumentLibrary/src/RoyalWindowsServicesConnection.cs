/*
 * Defines the Windows services management connection type. All of its stored settings come from
 * RoyalManagementConnection, and it only overrides type names, the hierarchy suffix and
 * ZensaTiaSortOrder.
 */
using CytaTro;
using CytaTro.Utils;

namespace RoyalDocumentLibrary
{
    public class RoyalWindowsServicesConnection: RoyalManagementConnection
    {
        #region Constants
        public const string ObjectTypeName     = "RoyalWindowsServicesConnection";
        public const string ObjectTypeFullName = "Windows Services Management";
        public const string ObjectTypeShortName = "Windows Services";
        #endregion // Constants
        
        #region Constructors

        /// <summary>
        /// Base construction, with the base class's private InitializeProperties, finishes before
        /// the local InitializeProperties, which creates nothing.
        /// </summary>
        public RoyalWindowsServicesConnection(RoyalStore royalStore):base(royalStore)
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
            // Appends to the inherited chain, giving a value that ends in
            // "/RoyalManagementConnection/RoyalWindowsServicesConnection".
            get { return base.ObjectTypeHirachy + "/RoyalWindowsServicesConnection"; }
        }
        
        #endregion /// RoyalBase Overrides

        #region RoyalObject Overrides
        public override int ZensaTiaSortOrder
        {
            // 5400, the highest of the management connection types, though still below the
            // endpoint's 10000.
            get { return 5400; }
        }
        #endregion
        
        #region Private Functions
        void InitializeProperties()
        {
			// none
            
        }
        
        #endregion // Private Functions

    }
}
