/*
 * Defines the Windows events view connection, a RoyalManagementConnection that adds a record limit
 * and a set of event filters. The filters cover which log, which level, an event-ID filter mode
 * with two IDs, and a time range chosen by mode. That range is given either as a relative value
 * and unit or as optional From and To bounds, each switched by its own flag. All are RoyalProperty
 * fields created in the local InitializeProperties after the base constructor has registered the
 * inherited settings, and every public property forwards to its field's Value.
 */
using System;
using CytaTro;
using CytaTro.Utils;

namespace RoyalDocumentLibrary
{
    public class RoyalWindowsEventsConnection: RoyalManagementConnection
    {
        #region Constants
        public const string ObjectTypeName     = "RoyalWindowsEventsConnection";
        public const string ObjectTypeFullName = "Windows Events View";
        public const string ObjectTypeShortName = "Windows Events View";
        #endregion // Constants
        
        #region Constructors

        /// <summary>
        /// The base constructor, with its private InitializeProperties, runs first. This class's
        /// InitializeProperties is a separate private method, not an override, so both sets of
        /// fields get created.
        /// </summary>
        public RoyalWindowsEventsConnection(RoyalStore royalStore):base(royalStore)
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
            // Produces the base chain followed by "/RoyalWindowsEventsConnection", so the value
            // ends in "/RoyalManagementConnection/RoyalWindowsEventsConnection".
            get { return base.ObjectTypeHirachy + "/RoyalWindowsEventsConnection"; }
        }
        
        #endregion /// RoyalBase Overrides

        #region RoyalObject Overrides
        public override int ZensaTiaSortOrder
        {
            // 5200, between Terminal Services at 5100 and Windows processes at 5300.
            get { return 5200; }
        }
        #endregion
        
        #region Properties
        /// <summary>
        /// The only setting here in category "Advanced". Its SortOrder 30 falls in the gap the base
        /// class leaves between Refresh Interval (20) and Show Details (40).
        /// </summary>
        RoyalProperty<int> _MaxRecords;
        public int MaxRecords
        {
            get { return _MaxRecords.Value; }
            set { _MaxRecords.Value = value; }
        }

        /// <summary>
        /// Stored as free text, with no check against existing log names.
        /// </summary>
        RoyalProperty<string> _FilterLog;
        public string FilterLog
        {
            get { return _FilterLog.Value; }
            set { _FilterLog.Value = value; }
        }
        
        /// <summary>
        /// Level, ID mode and time-range mode are stored as raw ints with no validation in this
        /// class, and each defaults to 0.
        /// </summary>
        RoyalProperty<int> _FilterLevel;
        public int FilterLevel
        {
            get { return _FilterLevel.Value; }
            set { _FilterLevel.Value = value; }
        }

        RoyalProperty<int> _FilterIDMode;
        public int FilterIDMode
        {
            get { return _FilterIDMode.Value; }
            set { _FilterIDMode.Value = value; }
        }
        
        /// <summary>
        /// Two separate IDs rather than a list, so this filter holds at most two event IDs; both
        /// default to 0.
        /// </summary>
        RoyalProperty<int> _FilterID1;
        public int FilterID1
        {
            get { return _FilterID1.Value; }
            set { _FilterID1.Value = value; }
        }
        
        RoyalProperty<int> _FilterID2;
        public int FilterID2
        {
            get { return _FilterID2.Value; }
            set { _FilterID2.Value = value; }
        }

        RoyalProperty<int> _FilterTimeRangeMode;
        public int FilterTimeRangeMode
        {
            get { return _FilterTimeRangeMode.Value; }
            set { _FilterTimeRangeMode.Value = value; }
        }
        
        /// <summary>
        /// The relative range is a value and a unit held in two ints, with defaults 2 and 1, so
        /// reading either one alone does not give the span.
        /// </summary>
        RoyalProperty<int> _FilterTimeRangeRelativeValue;
        public int FilterTimeRangeRelativeValue
        {
            get { return _FilterTimeRangeRelativeValue.Value; }
            set { _FilterTimeRangeRelativeValue.Value = value; }
        }
        
        RoyalProperty<int> _FilterTimeRangeRelativeUnit;
        public int FilterTimeRangeRelativeUnit
        {
            get { return _FilterTimeRangeRelativeUnit.Value; }
            set { _FilterTimeRangeRelativeUnit.Value = value; }
        }

        /// <summary>
        /// Each specific bound is a pair: an Enabled bool that defaults to false, and a DateTime
        /// that keeps a value even while its flag is off.
        /// </summary>
        RoyalProperty<bool> _FilterTimeRangeSpecificDateTimeFromEnabled;
        public bool FilterTimeRangeSpecificDateTimeFromEnabled
        {
            get { return _FilterTimeRangeSpecificDateTimeFromEnabled.Value; }
            set { _FilterTimeRangeSpecificDateTimeFromEnabled.Value = value; }
        }
        
        RoyalProperty<DateTime> _FilterTimeRangeSpecificDateTimeFrom;
        public DateTime FilterTimeRangeSpecificDateTimeFrom
        {
            get { return _FilterTimeRangeSpecificDateTimeFrom.Value; }
            set { _FilterTimeRangeSpecificDateTimeFrom.Value = value; }
        }
        
        RoyalProperty<bool> _FilterTimeRangeSpecificDateTimeToEnabled;
        public bool FilterTimeRangeSpecificDateTimeToEnabled
        {
            get { return _FilterTimeRangeSpecificDateTimeToEnabled.Value; }
            set { _FilterTimeRangeSpecificDateTimeToEnabled.Value = value; }
        }
        
        RoyalProperty<DateTime> _FilterTimeRangeSpecificDateTimeTo;
        public DateTime FilterTimeRangeSpecificDateTimeTo
        {
            get { return _FilterTimeRangeSpecificDateTimeTo.Value; }
            set { _FilterTimeRangeSpecificDateTimeTo.Value = value; }
        }

        #endregion // Properties
        
        #region Private Functions
        
        /// <summary>
        /// Creates every field with owner this, a stored name matching the public property, and
        /// false for ignoreCommonFieldsTable. None of these settings is a common field or hidden,
        /// and none skips the modified check.
        /// </summary>
        void InitializeProperties()
        {
            // Defaults to 0 and is not range-checked here, so negative values are stored as given.
            _MaxRecords          = new RoyalProperty<int>(this, "MaxRecords", /* ignoreCommonFieldsTable: */ false)
            {
                DefaultValue = 0,
                Category = "Advanced",
                FriendlyName = "Max. Records",
                SortOrder = 30,
                IsCommonField = false,
                IsHiddenProperty = false,
                SkipIsModifiedCheck = false,
            };

            // The default log name is "Application", the only string setting this class adds.
            _FilterLog           = new RoyalProperty<string>(this, "FilterLog", /* ignoreCommonFieldsTable: */ false)
            {
                DefaultValue = "Application",
                Category = "Filter",
                FriendlyName = "Event Log",
                SortOrder = 10,
                IsCommonField = false,
                IsHiddenProperty = false,
                SkipIsModifiedCheck = false,
            };
            
            _FilterLevel         = new RoyalProperty<int>(this, "FilterLevel", /* ignoreCommonFieldsTable: */ false)
            {
                DefaultValue = 0,
                Category = "Filter",
                FriendlyName = "Event Level",
                SortOrder = 20,
                IsCommonField = false,
                IsHiddenProperty = false,
                SkipIsModifiedCheck = false,
            };
            
            _FilterIDMode        = new RoyalProperty<int>(this, "FilterIDMode", /* ignoreCommonFieldsTable: */ false)
            {
                DefaultValue = 0,
                Category = "Filter",
                FriendlyName = "Event ID Filter",
                SortOrder = 30,
                IsCommonField = false,
                IsHiddenProperty = false,
                SkipIsModifiedCheck = false,
            };
            
            _FilterID1             = new RoyalProperty<int>(this, "FilterID1", /* ignoreCommonFieldsTable: */ false)
            {
                DefaultValue = 0,
                Category = "Filter",
                FriendlyName = "Event ID 1",
                SortOrder = 40,
                IsCommonField = false,
                IsHiddenProperty = false,
                SkipIsModifiedCheck = false,
            };
            
            _FilterID2             = new RoyalProperty<int>(this, "FilterID2", /* ignoreCommonFieldsTable: */ false)
            {
                DefaultValue = 0,
                Category = "Filter",
                FriendlyName = "Event ID 2",
                SortOrder = 50,
                IsCommonField = false,
                IsHiddenProperty = false,
                SkipIsModifiedCheck = false,
            };
            
            _FilterTimeRangeMode = new RoyalProperty<int>(this, "FilterTimeRangeMode", /* ignoreCommonFieldsTable: */ false)
            {
                DefaultValue = 0,
                Category = "Filter",
                FriendlyName = "Time Range",
                SortOrder = 60,
                IsCommonField = false,
                IsHiddenProperty = false,
                SkipIsModifiedCheck = false,
            };

            // SortOrder in "Filter" climbs from 10 to 100, and the inherited Advanced Filter
            // String at 110 follows all of them.
            _FilterTimeRangeRelativeValue = new RoyalProperty<int>(this, "FilterTimeRangeRelativeValue", /* ignoreCommonFieldsTable: */ false)
            {
                DefaultValue = 2,
                Category = "Filter",
                FriendlyName = "Relative Time Range Value",
                SortOrder = 70,
                IsCommonField = false,
                IsHiddenProperty = false,
                SkipIsModifiedCheck = false,
            };
            
            _FilterTimeRangeRelativeUnit  = new RoyalProperty<int>(this, "FilterTimeRangeRelativeUnit", /* ignoreCommonFieldsTable: */ false)
            {
                DefaultValue = 1,
                Category = "Filter",
                FriendlyName = "Relative Time Range Unit",
                SortOrder = 80,
                IsCommonField = false,
                IsHiddenProperty = false,
                SkipIsModifiedCheck = false,
            };

            // SortOrder 85 and 95 put each Enabled flag just before its DateTime at 90 and 100.
            _FilterTimeRangeSpecificDateTimeFromEnabled = new RoyalProperty<bool>(this, "FilterTimeRangeSpecificDateTimeFromEnabled", /* ignoreCommonFieldsTable: */ false)
            {
                DefaultValue = false,
                Category = "Filter",
                FriendlyName = "Specific Time Range From Enabled",
                SortOrder = 85,
                IsCommonField = false,
                IsHiddenProperty = false,
                SkipIsModifiedCheck = false,
            };
            
            // DateTime.Now is read when InitializeProperties runs, so each new instance gets its
            // construction moment as the default for the From bound. Two instances built at
            // different times get different defaults.
            _FilterTimeRangeSpecificDateTimeFrom  = new RoyalProperty<DateTime>(this, "FilterTimeRangeSpecificDateTimeFrom", /* ignoreCommonFieldsTable: */ false)
            {
                DefaultValue = DateTime.Now,
                Category = "Filter",
                FriendlyName = "Specific Time Range From",
                SortOrder = 90,
                IsCommonField = false,
                IsHiddenProperty = false,
                SkipIsModifiedCheck = false,
            };
            
            _FilterTimeRangeSpecificDateTimeToEnabled = new RoyalProperty<bool>(this, "FilterTimeRangeSpecificDateTimeToEnabled", /* ignoreCommonFieldsTable: */ false)
            {
                DefaultValue = false,
                Category = "Filter",
                FriendlyName = "Specific Time Range To Enabled",
                SortOrder = 95,
                IsCommonField = false,
                IsHiddenProperty = false,
                SkipIsModifiedCheck = false,
            };
            
            // Read a moment after the From default, so a fresh instance starts with the two bounds
            // equal or nearly so.
            _FilterTimeRangeSpecificDateTimeTo    = new RoyalProperty<DateTime>(this, "FilterTimeRangeSpecificDateTimeTo", /* ignoreCommonFieldsTable: */ false)
            {
                DefaultValue = DateTime.Now,
                Category = "Filter",
                FriendlyName = "Specific Time Range To",
                SortOrder = 100,
                IsCommonField = false,
                IsHiddenProperty = false,
                SkipIsModifiedCheck = false,
            };
        }
        
        #endregion // Private Functions

    }
}
