/*
 * Defines the Terminal Services management connection type. It adds no settings of its own and
 * differs from RoyalManagementConnection only in its type names, hierarchy suffix and
 * ZensaTiaSortOrder.
 */
using CytaTro;
using CytaTro.Utils;

namespace RoyalDocumentLibrary
{
    public class RoyalTerminalServicesConnection: RoyalManagementConnection
    {
        #region Constants
        public const string ObjectTypeName     = "RoyalTerminalServicesConnection";
        public const string ObjectTypeFullName = "Terminal Services Management";
        public const string ObjectTypeShortName = "Terminal Services";
        #endregion // Constants
        
        #region Constructors

        /// <summary>
        /// Base construction, including the base class's own private InitializeProperties,
        /// completes before the local InitializeProperties, which sets up nothing.
        /// </summary>
        public RoyalTerminalServicesConnection(RoyalStore royalStore):base(royalStore)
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
            // "/RoyalManagementConnection/RoyalTerminalServicesConnection".
            get { return base.ObjectTypeHirachy + "/RoyalTerminalServicesConnection";}
        }
        
        #endregion /// RoyalBase Overrides

        #region RoyalObject Overrides
        public override int ZensaTiaSortOrder
        {
            // 5100, placed between the Hyper-V type at 5000 and the events view at 5200.
            get { return 5100; }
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
