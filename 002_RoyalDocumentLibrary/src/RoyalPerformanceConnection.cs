/*
 * Defines the performance-view connection, whose sampling, color, counter, dashboard and
 * chart-display settings are held in RoyalProperty wrappers. These wrappers are created by
 * InitializeProperties and read or written through pass-through public properties. The constructor
 * hands the store to the base class, builds the wrappers, and then sets five Temp auto-properties
 * that live outside the wrapper set. No wrapper here takes a parent-flag argument, unlike the
 * grouped settings in RoyalObject, so each setting stands alone. The type-identity members return
 * this class's constants and extend the base hierarchy string.
 */
using System;

namespace RoyalDocumentLibrary
{
    /// <summary>
    /// The type-identity overrides and the fixed ZensaTiaSortOrder are per-type values. The rest of
    /// the class is settings storage plus transient Temp state.
    /// </summary>
    public class RoyalPerformanceConnection : RoyalConnection
    {
        /// <summary>
        /// The full and short names hold the same text, so ObjectTypeFull and ObjectTypeShort
        /// return equal strings for this type.
        /// </summary>
        public const string ObjectTypeName = "RoyalPerformanceConnection";
        public const string ObjectTypeFullName = "Performance View";
        public const string ObjectTypeShortName = "Performance View";

        /// <summary>
        /// Every wrapper field stays null until InitializeProperties runs, so the accessors below
        /// throw NullReferenceException if used before the constructor reaches that call.
        /// </summary>
        private RoyalProperty<bool> _ShowCounterList;
        private RoyalProperty<bool> _ShowChartLegend;
        private RoyalProperty<bool> _SampleAutomatically;
        private RoyalProperty<int> _UpdateInterval;
        private RoyalProperty<int> _NumberOfSamples;
        private RoyalProperty<int> _PollingTimeoutStrategy;
        private RoyalProperty<string> _ChartBackground1;
        private RoyalProperty<string> _ChartBackground2;
        private RoyalProperty<string> _AppearanceName;
        private RoyalProperty<string> _TimeBarColor;

        /// <summary>
        /// The counter list is the only array-valued setting in this class; its default is an empty
        /// array, not null.
        /// </summary>
        private RoyalProperty<string[]> _CounterList;

        /// <summary>
        /// The dashboard variants are separate settings from ShowChartLegend and
        /// SampleAutomatically. They also have their own defaults: both are false, while
        /// SampleAutomatically defaults to true.
        /// </summary>
        private RoyalProperty<bool> _DashboardShowChartLegend;
        private RoyalProperty<bool> _DashboardSampleAutomatically;

        private RoyalProperty<int> _DataCollectionMode;
        private RoyalProperty<string> _ChartTitle;
        private RoyalProperty<string> _VerticalAxis;
        private RoyalProperty<bool> _ShowVerticalGrid;
        private RoyalProperty<bool> _ShowHorizontalGrid;
        private RoyalProperty<bool> _ShowVerticalScaleNumbers;
        private RoyalProperty<bool> _ShowTimeAxisLabels;
        private RoyalProperty<bool> _AutomaticVerticalScale;
        private RoyalProperty<int> _MaxVerticalScale;
        private RoyalProperty<int> _MinVerticalScale;
        private RoyalProperty<int> _PointMarkerKind;
        private RoyalProperty<int> _PointMarkerSize;

        /// <summary>
        /// InitializeProperties runs before the Temp assignments. That order matters only for the
        /// wrappers, since the Temp auto-properties have compiler-generated backing fields and need
        /// no setup.
        /// </summary>
        public RoyalPerformanceConnection(RoyalStore royalStore) : base(royalStore)
        {
            InitializeProperties();

            // Puts the transient state at its starting point: index 0 and every Temp flag off.
            // These values are not wrappers, so they carry no category, default or sort order.
            TempSelectedIndex = 0;
            TempIsSampling = false;
            TempIsCounterListVisible = false;
            TempIsLegendVisible = false;
            TempIsSelectedCounterHighlighted = false;
        }

        #region Public Properties
        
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
            // Appends '/' and this type's name to whatever RoyalConnection returns. For example, a
            // base value of "B" gives "B/RoyalPerformanceConnection".
            get { return base.ObjectTypeHirachy + '/' + ObjectTypeName; }
        }

        public override int ZensaTiaSortOrder
        {
            // Returns the fixed value 1600 for every instance, whatever its settings.
            get { return 1600; }
        }

        /// <summary>
        /// Each public property from here to PointMarkerSize only forwards to its wrapper's Value.
        /// </summary>
        public bool ShowCounterList
        {
            get { return _ShowCounterList.Value; }
            set { _ShowCounterList.Value = value; }
        }

        public bool ShowChartLegend
        {
            get { return _ShowChartLegend.Value; }
            set { _ShowChartLegend.Value = value; }
        }

        public bool SampleAutomatically
        {
            get { return _SampleAutomatically.Value; }
            set { _SampleAutomatically.Value = value; }
        }

        /// <summary>
        /// The interval and sample count are plain ints, with defaults 1 and 120 set in
        /// InitializeProperties. This class attaches no unit or range to either.
        /// </summary>
        public int UpdateInterval
        {
            get { return _UpdateInterval.Value; }
            set { _UpdateInterval.Value = value; }
        }

        public int NumberOfSamples
        {
            get { return _NumberOfSamples.Value; }
            set { _NumberOfSamples.Value = value; }
        }

        public int PollingTimeoutStrategy
        {
            get { return _PollingTimeoutStrategy.Value; }
            set { _PollingTimeoutStrategy.Value = value; }
        }

        /// <summary>
        /// The colors are stored as strings, with defaults in "#RRGGBB" form. Nothing in this class
        /// parses or checks the format on set.
        /// </summary>
        public string ChartBackground1
        {
            get { return _ChartBackground1.Value; }
            set { _ChartBackground1.Value = value; }
        }

        public string ChartBackground2
        {
            get { return _ChartBackground2.Value; }
            set { _ChartBackground2.Value = value; }
        }

        public string AppearanceName
        {
            get { return _AppearanceName.Value; }
            set { _AppearanceName.Value = value; }
        }

        public string TimeBarColor
        {
            get { return _TimeBarColor.Value; }
            set { _TimeBarColor.Value = value; }
        }

        /// <summary>
        /// Returns whatever array the wrapper holds. A new instance holds the empty array created
        /// in InitializeProperties.
        /// </summary>
        public string[] CounterList
        {
            get { return _CounterList.Value; }
            set { _CounterList.Value = value; }
        }

        // Dashboard Properties

        public bool DashboardShowChartLegend
        {
            get { return _DashboardShowChartLegend.Value; }
            set { _DashboardShowChartLegend.Value = value; }
        }

        public bool DashboardSampleAutomatically
        {
            get { return _DashboardSampleAutomatically.Value; }
            set { _DashboardSampleAutomatically.Value = value; }
        }



        /// <summary>
        /// Users see this setting as "Scroll Mode", so the storage name and the display name
        /// differ. It is stored as an int with default 0.
        /// </summary>
        public int DataCollectionMode
        {
            get { return _DataCollectionMode.Value; }
            set { _DataCollectionMode.Value = value; }
        }

        public string ChartTitle
        {
            get { return _ChartTitle.Value; }
            set { _ChartTitle.Value = value; }
        }

        public string VerticalAxis
        {
            get { return _VerticalAxis.Value; }
            set { _VerticalAxis.Value = value; }
        }

        public bool ShowVerticalGrid
        {
            get { return _ShowVerticalGrid.Value; }
            set { _ShowVerticalGrid.Value = value; }
        }

        public bool ShowHorizontalGrid
        {
            get { return _ShowHorizontalGrid.Value; }
            set { _ShowHorizontalGrid.Value = value; }
        }

        public bool ShowVerticalScaleNumbers
        {
            get { return _ShowVerticalScaleNumbers.Value; }
            set { _ShowVerticalScaleNumbers.Value = value; }
        }

        public bool ShowTimeAxisLabels
        {
            get { return _ShowTimeAxisLabels.Value; }
            set { _ShowTimeAxisLabels.Value = value; }
        }

        /// <summary>
        /// When shown, AutomaticVerticalScale defaults to true, alongside MaxVerticalScale 100 and
        /// MinVerticalScale 0. The three are independent wrappers, so no setter here adjusts the
        /// others.
        /// </summary>
        public bool AutomaticVerticalScale
        {
            get { return _AutomaticVerticalScale.Value; }
            set { _AutomaticVerticalScale.Value = value; }
        }

        public int MaxVerticalScale
        {
            get { return _MaxVerticalScale.Value; }
            set { _MaxVerticalScale.Value = value; }
        }

        public int MinVerticalScale
        {
            get { return _MinVerticalScale.Value; }
            set { _MinVerticalScale.Value = value; }
        }

        public int PointMarkerKind
        {
            get { return _PointMarkerKind.Value; }
            set { _PointMarkerKind.Value = value; }
        }

        public int PointMarkerSize
        {
            get { return _PointMarkerSize.Value; }
            set { _PointMarkerSize.Value = value; }
        }

        /// <summary>
        /// Plain auto-properties that hold per-instance runtime state. Because they bypass
        /// RoyalProperty, they are not among the wrapped settings created in InitializeProperties.
        /// </summary>
        public int TempSelectedIndex { get; set; }
        public bool TempIsSampling { get; set; }
        public bool TempIsCounterListVisible { get; set; }
        public bool TempIsLegendVisible { get; set; }
        public bool TempIsSelectedCounterHighlighted { get; set; }

        #endregion

        #region Private Methods

        /// <summary>
        /// Builds every wrapper using the three-argument RoyalProperty constructor. Settings are
        /// grouped by Category ("Advanced", "Colors", "Counter List", "Dashboard", "Display
        /// Options"), and SortOrder restarts within each group. For example, Advanced runs 10 to 60
        /// and Display Options runs 10 to 120.
        /// </summary>
        private void InitializeProperties()
        {
            // The counter list and automatic sampling default to true, while the chart legend
            // defaults to false.
            _ShowCounterList = new RoyalProperty<bool>(this, "ShowCounterList", false)
                {
                    DefaultValue = true,
                    Category = "Advanced",
                    FriendlyName = "Show Counter List",
                    SortOrder = 10
                };

            _ShowChartLegend = new RoyalProperty<bool>(this, "ShowChartLegend", false)
                {
                    DefaultValue = false,
                    Category = "Advanced",
                    FriendlyName = "Show Chart Legend",
                    SortOrder = 20
                };

            _SampleAutomatically = new RoyalProperty<bool>(this, "SampleAutomatically", false)
                {
                    DefaultValue = true,
                    Category = "Advanced",
                    FriendlyName = "Sample Automatically",
                    SortOrder = 30
                };

            _UpdateInterval = new RoyalProperty<int>(this, "UpdateInterval", false)
                {
                    DefaultValue = 1,
                    Category = "Advanced",
                    FriendlyName = "Update Interval",
                    SortOrder = 40
                };

            _NumberOfSamples = new RoyalProperty<int>(this, "NumberOfSamples", false)
                {
                    DefaultValue = 120,
                    Category = "Advanced",
                    FriendlyName = "Number of Samples",
                    SortOrder = 50
                };

            _PollingTimeoutStrategy = new RoyalProperty<int>(this, "PollingTimeoutStrategy", false)
                {
                    DefaultValue = 0,
                    Category = "Advanced",
                    FriendlyName = "Polling Timeout Strategy",
                    SortOrder = 60
                };

            // Two chart background colors plus an appearance name ("Default") and a time-bar color
            // make up the Colors category, ordered 10 to 40.
            _ChartBackground1 = new RoyalProperty<string>(this, "ChartBackground1", false)
                {
                    DefaultValue = "#FFFFFF",
                    Category = "Colors",
                    FriendlyName = "Chart Background Color 1",
                    SortOrder = 10
                };

            _ChartBackground2 = new RoyalProperty<string>(this, "ChartBackground2", false)
                {
                    DefaultValue = "#F5F5F5",
                    Category = "Colors",
                    FriendlyName = "Chart Background Color 2",
                    SortOrder = 20
                };

            _AppearanceName = new RoyalProperty<string>(this, "AppearanceName", false)
                {
                    DefaultValue = "Default",
                    Category = "Colors",
                    FriendlyName = "Appearance",
                    SortOrder = 30
                };

            _TimeBarColor = new RoyalProperty<string>(this, "TimeBarColor", false)
                {
                    DefaultValue = "#FF9999",
                    Category = "Colors",
                    FriendlyName = "Time Bar Color",
                    SortOrder = 40
                };

            // The empty-array default is created anew on each InitializeProperties call, so each
            // instance gets its own array. The setting is flagged IsHiddenProperty, and its
            // SortOrder 5 has no sibling because it is alone in its category.
            _CounterList = new RoyalProperty<string[]>(this, "CounterList", false)
                {
                    DefaultValue = new string[0],
                    Category = "Counter List",
                    FriendlyName = "Counter List",
                    SortOrder = 5,
                    IsHiddenProperty = true
                };

            // The Dashboard category starts at SortOrder 20, and no setting in this class takes 10
            // there.
            _DashboardShowChartLegend = new RoyalProperty<bool>(this, "DashboardShowChartLegend", false)
            {
                DefaultValue = false,
                Category = "Dashboard",
                FriendlyName = "Show Chart Legend in Dashboard",
                SortOrder = 20
            };

            _DashboardSampleAutomatically = new RoyalProperty<bool>(this, "DashboardSampleAutomatically", false)
            {
                DefaultValue = false,
                Category = "Dashboard",
                FriendlyName = "Sample Automatically in Dashboard",
                SortOrder = 30
            };

            _DataCollectionMode = new RoyalProperty<int>(this, "DataCollectionMode", false)
                {
                    DefaultValue = 0,
                    Category = "Display Options",
                    FriendlyName = "Scroll Mode",
                    SortOrder = 10
                };

            _ChartTitle = new RoyalProperty<string>(this, "ChartTitle", false)
                {
                    DefaultValue = string.Empty,
                    Category = "Display Options",
                    FriendlyName = "Chart Title",
                    SortOrder = 20
                };

            // Both the title and the vertical-axis caption default to an empty string rather than
            // null.
            _VerticalAxis = new RoyalProperty<string>(this, "VerticalAxis", false)
                {
                    DefaultValue = string.Empty,
                    Category = "Display Options",
                    FriendlyName = "Vertical Axis Caption",
                    SortOrder = 30
                };

            _ShowVerticalGrid = new RoyalProperty<bool>(this, "ShowVerticalGrid", false)
                {
                    DefaultValue = false,
                    Category = "Display Options",
                    FriendlyName = "Show Vertical Grid",
                    SortOrder = 40
                };

            // Of the grids, only the horizontal one defaults to true; the vertical grid defaults
            // to false.
            _ShowHorizontalGrid = new RoyalProperty<bool>(this, "ShowHorizontalGrid", false)
                {
                    DefaultValue = true,
                    Category = "Display Options",
                    FriendlyName = "Show Horizontal Grid",
                    SortOrder = 50
                };

            _ShowVerticalScaleNumbers = new RoyalProperty<bool>(this, "ShowVerticalScaleNumbers", false)
                {
                    DefaultValue = true,
                    Category = "Display Options",
                    FriendlyName = "Show Vertical Scale Numbers",
                    SortOrder = 60
                };

            _ShowTimeAxisLabels = new RoyalProperty<bool>(this, "ShowTimeAxisLabels", false)
                {
                    DefaultValue = true,
                    Category = "Display Options",
                    FriendlyName = "Show Time Axis Labels",
                    SortOrder = 70
                };

            _AutomaticVerticalScale = new RoyalProperty<bool>(this, "AutomaticVerticalScale", false)
                {
                    DefaultValue = true,
                    Category = "Display Options",
                    FriendlyName = "Automatic Vertical Scale",
                    SortOrder = 80
                };

            _MaxVerticalScale = new RoyalProperty<int>(this, "MaxVerticalScale", false)
                {
                    DefaultValue = 100,
                    Category = "Display Options",
                    FriendlyName = "Max. Vertical Scale",
                    SortOrder = 90
                };

            _MinVerticalScale = new RoyalProperty<int>(this, "MinVerticalScale", false)
                {
                    DefaultValue = 0,
                    Category = "Display Options",
                    FriendlyName = "Min. Vertical Scale",
                    SortOrder = 100
                };

            // The point-marker type and size default to 0 and are flagged IsHiddenProperty, like
            // CounterList. They are the last two entries in Display Options, at 110 and 120.
            _PointMarkerKind = new RoyalProperty<int>(this, "PointMarkerKind", false)
                {
                    DefaultValue = 0,
                    Category = "Display Options",
                    FriendlyName = "Point Marker Type",
                    SortOrder = 110,
                    IsHiddenProperty = true
                };

            _PointMarkerSize = new RoyalProperty<int>(this, "PointMarkerSize", false)
                {
                    DefaultValue = 0,
                    Category = "Display Options",
                    FriendlyName = "Point Marker Size",
                    SortOrder = 120,
                    IsHiddenProperty = true
                };
        }

        #endregion
    }
}
