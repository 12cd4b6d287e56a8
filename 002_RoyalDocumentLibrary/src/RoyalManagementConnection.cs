/*
 * Base class for the management connection types (Hyper-V, Terminal Services, Windows events,
 * processes and services), which inherit every setting it registers. It links a connection to a
 * RoyalManagementEndpoint through ManagementEndpointID, reports whether a link is set, and
 * resolves the endpoint's name through the store for list display. Its settings are typed
 * RoyalProperty fields that the constructor creates in InitializeProperties, each with a stored
 * name, default, category and sort order, and every public property only forwards to its field's
 * Value. Subclasses add their own fields the same way after this constructor has finished.
 */
using System;
using CytaTro;
using CytaTro.Utils;

namespace RoyalDocumentLibrary
{
    public class RoyalManagementConnection: RoyalConnection
    {
        #region Constants
        public const string ObjectTypeName     = "RoyalManagementConnection";
        public const string ObjectTypeFullName = "Management Connection Base Class";
        public const string ObjectTypeShortName = "Management Connection Base";
        #endregion // Constants
        
        #region Constructors

        /// <summary>
        /// Calls InitializeProperties after RoyalConnection's constructor. The accessors below
        /// dereference their fields, so no setting may be read or written before this has run.
        /// </summary>
        public RoyalManagementConnection(RoyalStore royalStore):base(royalStore)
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
        
        /// <summary>
        /// Each level appends its own name, so this returns the RoyalConnection chain plus
        /// "/RoyalManagementConnection", and subclasses append again after that.
        /// </summary>
        public override string ObjectTypeHirachy
        {
            get { return base.ObjectTypeHirachy + "/RoyalManagementConnection";}
        }
        
        #endregion /// RoyalBase Overrides
        
        #region RoyalConnection Overrides
        protected override string ListInfoHasManagementEndpoint
        {
            // Depends only on the ID. A non-empty ManagementEndpointID reports true even when
            // EffectiveManagementEndpointName finds no endpoint and returns an empty string.
            get { return (ManagementEndpointID != Guid.Empty).ToHumanReadableString(); }
        }
        
        protected override string ListInfoManagementEndpointName
        {
            // Shows the resolved name, so this column is empty when the link is unset or the
            // endpoint cannot be found outside the trashcan.
            get { return EffectiveManagementEndpointName; }
        }
        #endregion // RoyalConnection Overrides
        
        #region Properties        
        /// <summary>
        /// Looks up the linked endpoint's current name on each read instead of storing a copy, so a
        /// renamed endpoint shows its new name here.
        /// </summary>
        public string EffectiveManagementEndpointName
        {
            get
            {
                string returnValue = string.Empty;
                
                // Skipping the lookup for Guid.Empty avoids a store call when nothing is linked;
                // the result is then the empty string.
                if(ManagementEndpointID != Guid.Empty)
                {
                    // Objects in the trashcan are excluded, and the 'as' cast turns a missing
                    // object, or one of another type, into null. In all these cases the name stays
                    // empty.
                    RoyalManagementEndpoint endpoint = Store.GetObjectByID(ManagementEndpointID, ObjectScopes.ExcludeTrashcan) as RoyalManagementEndpoint;

                    if (endpoint != null)
                    {
                        returnValue = endpoint.Name;
                    }
                }
                
                return returnValue;
            }
        }
        
        #region View Settings
        /// <summary>
        /// The view settings below share category "Advanced" in InitializeProperties, with
        /// SortOrder values from 10 to 70. The value 30 is left free, and the events view subclass
        /// puts its MaxRecords there.
        /// </summary>
        RoyalProperty<bool> _AutoRefresh;
        public bool AutoRefresh
        {
            get { return _AutoRefresh.Value; }
            set { _AutoRefresh.Value = value; }
        }
        
        /// <summary>
        /// Plain int with default 60 and no range check in this class; zero or negative values are
        /// stored as given.
        /// </summary>
        RoyalProperty<int> _AutoRefreshIntervalInSeconds;
        public int AutoRefreshIntervalInSeconds
        {
            get { return _AutoRefreshIntervalInSeconds.Value; }
            set { _AutoRefreshIntervalInSeconds.Value = value; }
        }

        RoyalProperty<bool> _ShowDetailsPanel;
        public bool ShowDetailsPanel
        {
            get { return _ShowDetailsPanel.Value; }
            set { _ShowDetailsPanel.Value = value; }
        }

        /// <summary>
        /// A bool switch, not a width value; it defaults to false.
        /// </summary>
        RoyalProperty<bool> _MaxColumnWidth;
        public bool MaxColumnWidth
        {
            get { return _MaxColumnWidth.Value; }
            set { _MaxColumnWidth.Value = value; }
        }

        RoyalProperty<bool> _ShowHorizontalLines;
        public bool ShowHorizontalLines
        {
            get { return _ShowHorizontalLines.Value; }
            set { _ShowHorizontalLines.Value = value; }
        }

        RoyalProperty<bool> _ShowVerticalLines;
        public bool ShowVerticalLines
        {
            get { return _ShowVerticalLines.Value; }
            set { _ShowVerticalLines.Value = value; }
        }
        #endregion // View Settings

        #region Dashboard Settings
        /// <summary>
        /// The dashboard settings sit in their own "Dashboard" category and both default to false,
        /// while the non-dashboard ShowDetailsPanel defaults to true.
        /// </summary>
        RoyalProperty<bool> _DashboardAutoShowData;
        public bool DashboardAutoShowData
        {
            get { return _DashboardAutoShowData.Value; }
            set { _DashboardAutoShowData.Value = value; }
        }
        
        RoyalProperty<bool> _DashboardShowDetailsPanel;
        public bool DashboardShowDetailsPanel
        {
            get { return _DashboardShowDetailsPanel.Value; }
            set { _DashboardShowDetailsPanel.Value = value; }
        }
        #endregion // Dashboard Settings
        
        #region Advanced Settings
        /// <summary>
        /// Stored under category "Filter" with SortOrder 110. That places it after the events view
        /// subclass's filter settings, which use 10 to 100 in the same category.
        /// </summary>
        RoyalProperty<string> _AdvancedFilterString;
        public string AdvancedFilterString
        {
            get { return _AdvancedFilterString.Value; }
            set { _AdvancedFilterString.Value = value; }
        }
        
        
        /// <summary>
        /// This and the two grid strings are layout state. They use category "Hidden", with
        /// IsHiddenProperty and SkipIsModifiedCheck both true, unlike every other setting in this
        /// class.
        /// </summary>
        RoyalProperty<int> _DetailSplitterPosition;
        public int DetailSplitterPosition
        {
            get { return _DetailSplitterPosition.Value; }
            set { _DetailSplitterPosition.Value = value; }
        }
        
        RoyalProperty<string> _GridCustomization;
        public string GridCustomization
        {
            get { return _GridCustomization.Value; }
            set { _GridCustomization.Value = value; }
        }

        RoyalProperty<string> _GridCustomizationOSX;
        public string GridCustomizationOSX
        {
            get { return _GridCustomizationOSX.Value; }
            set { _GridCustomizationOSX.Value = value; }
        }
        

        #endregion // Advanced Settings
        
        #endregion // Properties
        
        #region Private Functions
        
        /// <summary>
        /// Creates every backing RoyalProperty for this class, passing this as owner, a stored name
        /// equal to the public property name, and false for ignoreCommonFieldsTable. The object
        /// initializers then set default, category, display name, sort order and flags; none of
        /// these settings is a common field.
        /// </summary>
        void InitializeProperties()
        {
            _AutoRefresh     = new RoyalProperty<bool>(this, "AutoRefresh", /* ignoreCommonFieldsTable: */ false)
            {
                DefaultValue = false,
                Category = "Advanced",
                FriendlyName = "Auto Refresh",
                SortOrder = 10,
                IsCommonField = false,
                IsHiddenProperty = false,
                SkipIsModifiedCheck = false,
            };
            // Default 60; the friendly name omits the unit, which only the property name carries.
            _AutoRefreshIntervalInSeconds = new RoyalProperty<int>(this, "AutoRefreshIntervalInSeconds", /* ignoreCommonFieldsTable: */ false)
            {
                DefaultValue = 60,
                Category = "Advanced",
                FriendlyName = "Refresh Interval",
                SortOrder = 20,
                IsCommonField = false,
                IsHiddenProperty = false,
                SkipIsModifiedCheck = false,
            };
            // Default true, the only setting in the "Advanced" category that starts on.
            _ShowDetailsPanel = new RoyalProperty<bool>(this, "ShowDetailsPanel", /* ignoreCommonFieldsTable: */ false)
            {
                DefaultValue = true,
                Category = "Advanced",
                FriendlyName = "Show Details",
                SortOrder = 40,
                IsCommonField = false,
                IsHiddenProperty = false,
                SkipIsModifiedCheck = false,
            };
            _MaxColumnWidth     = new RoyalProperty<bool>(this, "MaxColumnWidth", /* ignoreCommonFieldsTable: */ false)
            {
                DefaultValue = false,
                Category = "Advanced",
                FriendlyName = "Max. Column Width",
                SortOrder = 50,
                IsCommonField = false,
                IsHiddenProperty = false,
                SkipIsModifiedCheck = false,
            };
         
            _ShowHorizontalLines = new RoyalProperty<bool>(this, "ShowHorizontalLines", /* ignoreCommonFieldsTable: */ false)
            {
                DefaultValue = false,
                Category = "Advanced",
                FriendlyName = "Show Horizontal Lines",
                SortOrder = 60,
                IsCommonField = false,
                IsHiddenProperty = false,
                SkipIsModifiedCheck = false,
            };
            _ShowVerticalLines = new RoyalProperty<bool>(this, "ShowVerticalLines", /* ignoreCommonFieldsTable: */ false)
            {
                DefaultValue = false,
                Category = "Advanced",
                FriendlyName = "Show Vertical Lines",
                SortOrder = 70,
                IsCommonField = false,
                IsHiddenProperty = false,
                SkipIsModifiedCheck = false,
            };
            
            _DashboardAutoShowData = new RoyalProperty<bool>(this, "DashboardAutoShowData", /* ignoreCommonFieldsTable: */ false)
            {
                DefaultValue = false,
                Category = "Dashboard",
                FriendlyName = "Automatically Show Events",
                SortOrder = 10,
                IsCommonField = false,
                IsHiddenProperty = false,
                SkipIsModifiedCheck = false,
            };
            _DashboardShowDetailsPanel = new RoyalProperty<bool>(this, "DashboardShowDetailsPanel", /* ignoreCommonFieldsTable: */ false)
            {
                DefaultValue = false,
                Category = "Dashboard",
                FriendlyName = "Show Details",
                SortOrder = 20,
                IsCommonField = false,
                IsHiddenProperty = false,
                SkipIsModifiedCheck = false,
            };
            
            _AdvancedFilterString = new RoyalProperty<string>(this, "AdvancedFilterString", /* ignoreCommonFieldsTable: */ false)
            {
                DefaultValue = string.Empty,
                Category = "Filter",
                FriendlyName = "Advanced Filter String",
                SortOrder = 110,
                IsCommonField = false,
                IsHiddenProperty = false,
                SkipIsModifiedCheck = false,
            };

            // Default 400. SortOrder restarts at 10 because these three sit in their own "Hidden"
            // category.
            _DetailSplitterPosition = new RoyalProperty<int>(this, "DetailSplitterPosition", /* ignoreCommonFieldsTable: */ false)
            {
                DefaultValue     = 400,
                Category         = "Hidden",
                FriendlyName     = "DetailSplitterPosition",
                SortOrder        = 10,
                IsCommonField    = false,
                IsHiddenProperty = true,
                SkipIsModifiedCheck = true,
            };
            
            _GridCustomization = new RoyalProperty<string>(this, "GridCustomization", /* ignoreCommonFieldsTable: */ false)
            {
                DefaultValue     = string.Empty,
                Category         = "Hidden",
                FriendlyName     = "GridCustomization",
                SortOrder        = 20,
                IsCommonField    = false,
                IsHiddenProperty = true,
                SkipIsModifiedCheck = true,
            };

            _GridCustomizationOSX = new RoyalProperty<string>(this, "GridCustomizationOSX", /* ignoreCommonFieldsTable: */ false)
            {
                DefaultValue     = string.Empty,
                Category         = "Hidden",
                FriendlyName     = "GridCustomizationOSX",
                SortOrder        = 20,
                IsCommonField    = false,
                IsHiddenProperty = true,
                SkipIsModifiedCheck = true,
            };
        }
       
        #endregion // Private Functions

    }
}
