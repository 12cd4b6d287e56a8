/*
 * Defines the Hyper-V management connection type. It reuses every setting of
 * RoyalManagementConnection and only supplies its own type names, hierarchy suffix and
 * ZensaTiaSortOrder.
 */
using CytaTro;
using CytaTro.Utils;

namespace RoyalDocumentLibrary
{
    public class RoyalHyperVConnection: RoyalManagementConnection
    {
        #region Constants
        public const string ObjectTypeName     = "RoyalHyperVConnection";
        public const string ObjectTypeFullName = "Hyper-V Management";
        public const string ObjectTypeShortName = "Hyper-V";
        #endregion // Constants
        
        #region Constructors

        /// <summary>
        /// The base constructor runs first and calls its own private InitializeProperties, so all
        /// inherited settings exist before this class's empty InitializeProperties runs.
        /// </summary>
        public RoyalHyperVConnection(RoyalStore royalStore):base(royalStore)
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
            // Extends the base chain, so the result ends in
            // "/RoyalManagementConnection/RoyalHyperVConnection".
            get { return base.ObjectTypeHirachy + "/RoyalHyperVConnection";}
        }
        
        #endregion /// RoyalBase Overrides

        #region RoyalObject Overrides
        public override int ZensaTiaSortOrder
        {
            // 5000 here; the sibling management types use 5100, 5200, 5300 and 5400, and the
            // endpoint uses 10000.
            get { return 5000; }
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
