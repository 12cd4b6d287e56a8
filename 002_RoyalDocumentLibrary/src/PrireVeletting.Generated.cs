/*
 * Holds the application-wide settings as one object tied to a RoyalStore. Each setting lives in a
 * private RoyalProperty<T> field, or a RoyalPasswordProperty for the proxy password. The
 * constructor calls InitializeProperties right after the base constructor, and that method creates
 * every field with its name, DefaultValue, Category, FriendlyName and flags. Each public setting
 * property reads or writes the Value of its field and adds no logic of its own. Two helpers work
 * over groups of these settings: GetCustomFieldName and SetCustomFieldName map the numbers 1 to 20
 * onto the caption properties, and PasswordGeneratorSettings packs five generator settings into
 * one JalmeTixSettings object and unpacks it again.
 */
namespace RoyalDocumentLibrary
{
    using System;
    using System.Collections.Generic;
    using CytaTro;
    using CytaTro.Utils;

    /// <summary>
    /// Settings for the application itself (e.g. screen-dimensions, mru, etc.)
    /// </summary>
    public class PrireVeletting : RoyalBase
    {
        #region Constants

        /// <summary>
        /// Name of the object type.
        /// </summary>
        public const string ObjectTypeName = "PrireVeletting";

        /// <summary>
        /// Full name of the object type.
        /// </summary>
        public const string ObjectTypeFullName = "Application Settings";

        /// <summary>
        /// Short name of the object type.
        /// </summary>
        public const string ObjectTypeShortName = "Application Settings";

        #endregion

        #region Private Attributes (Generated)

        /// <summary>
        /// Backs CustomFieldName1, the first of twenty caption fields. GetCustomFieldName and
        /// SetCustomFieldName reach all twenty by number as well as by their own properties. Like
        /// every field below, it stays null until InitializeProperties assigns it.
        /// </summary>
        private RoyalProperty<string> _CustomFieldName1 = null;

        /// <summary>
        /// Caption 2. Its SortOrder of 20 puts it straight after caption 1, whose SortOrder is 10.
        /// </summary>
        private RoyalProperty<string> _CustomFieldName2 = null;

        /// <summary>
        /// Caption 3, with SortOrder 30. The numbers in the names, the switch cases and the
        /// SortOrder values all rise together, so adding a caption means extending all three.
        /// </summary>
        private RoyalProperty<string> _CustomFieldName3 = null;

        /// <summary>
        /// Caption 4, with SortOrder 40.
        /// </summary>
        private RoyalProperty<string> _CustomFieldName4 = null;

        /// <summary>
        /// Caption 5, with SortOrder 50.
        /// </summary>
        private RoyalProperty<string> _CustomFieldName5 = null;

        /// <summary>
        /// Caption 6, with SortOrder 60.
        /// </summary>
        private RoyalProperty<string> _CustomFieldName6 = null;

        /// <summary>
        /// Caption 7, with SortOrder 70.
        /// </summary>
        private RoyalProperty<string> _CustomFieldName7 = null;

        /// <summary>
        /// Caption 8, with SortOrder 80.
        /// </summary>
        private RoyalProperty<string> _CustomFieldName8 = null;

        /// <summary>
        /// Caption 9, with SortOrder 90.
        /// </summary>
        private RoyalProperty<string> _CustomFieldName9 = null;

        /// <summary>
        /// Caption 10, with SortOrder 100. The numeric SortOrder keeps it after caption 9, even
        /// though as plain text "Custom Field Caption 10" sorts before "Custom Field Caption 2".
        /// </summary>
        private RoyalProperty<string> _CustomFieldName10 = null;

        /// <summary>
        /// Caption 11, with SortOrder 110.
        /// </summary>
        private RoyalProperty<string> _CustomFieldName11 = null;

        /// <summary>
        /// Caption 12, with SortOrder 120.
        /// </summary>
        private RoyalProperty<string> _CustomFieldName12 = null;

        /// <summary>
        /// Caption 13, with SortOrder 130.
        /// </summary>
        private RoyalProperty<string> _CustomFieldName13 = null;

        /// <summary>
        /// Caption 14, with SortOrder 140.
        /// </summary>
        private RoyalProperty<string> _CustomFieldName14 = null;

        /// <summary>
        /// Caption 15, with SortOrder 150.
        /// </summary>
        private RoyalProperty<string> _CustomFieldName15 = null;

        /// <summary>
        /// Caption 16, with SortOrder 160.
        /// </summary>
        private RoyalProperty<string> _CustomFieldName16 = null;

        /// <summary>
        /// Caption 17, with SortOrder 170.
        /// </summary>
        private RoyalProperty<string> _CustomFieldName17 = null;

        /// <summary>
        /// Caption 18, with SortOrder 180.
        /// </summary>
        private RoyalProperty<string> _CustomFieldName18 = null;

        /// <summary>
        /// Caption 19, with SortOrder 190.
        /// </summary>
        private RoyalProperty<string> _CustomFieldName19 = null;

        /// <summary>
        /// Caption 20, with SortOrder 200. This is the highest number GetCustomFieldName and
        /// SetCustomFieldName accept; 21 and above fall through their switch.
        /// </summary>
        private RoyalProperty<string> _CustomFieldName20 = null;

        /// <summary>
        /// Bool in category "General", with DefaultValue false. It is the first of the settings
        /// created with IsHiddenProperty true.
        /// </summary>
        private RoyalProperty<bool> _DeepKeyboardHook = null;

        /// <summary>
        /// Proxy user name, a string with DefaultValue string.Empty. It is stored apart from
        /// ProxyPassword, which uses a different property type.
        /// </summary>
        private RoyalProperty<string> _ProxyUsername = null;

        /// <summary>
        /// Older skin name, with DefaultValue "Office 2010 Silver". SkinNameV3 further down keeps
        /// its own value.
        /// </summary>
        private RoyalProperty<string> _SkinName = null;

        /// <summary>
        /// Proxy on/off switch, with DefaultValue false. Nothing in this class clears ProxyServer,
        /// ProxyPort or the credentials when this is false.
        /// </summary>
        private RoyalProperty<bool> _ProxyEnabled = null;

        /// <summary>
        /// Bool in "General", with DefaultValue false. The name is a negation, so true means the
        /// dashboard is not created.
        /// </summary>
        private RoyalProperty<bool> _DoNotCreateDashboardOnStartup = null;

        /// <summary>
        /// Bool in "General", with DefaultValue true. It is one of the few "General" flags that
        /// start as true.
        /// </summary>
        private RoyalProperty<bool> _ConfirmClose = null;

        /// <summary>
        /// Proxy host as free text, with DefaultValue string.Empty. Nothing here checks its format
        /// or pairs it with ProxyPort.
        /// </summary>
        private RoyalProperty<string> _ProxyServer = null;

        /// <summary>
        /// String array in "General". Its DefaultValue is a new empty array created per instance in
        /// InitializeProperties.
        /// </summary>
        private RoyalProperty<string[]> _AutoStartDocumentList = null;

        /// <summary>
        /// Int mode that goes with AutoStartDocumentList, with DefaultValue 3. This class defines
        /// no names for the numeric values.
        /// </summary>
        private RoyalProperty<int> _AutoStartDocumentMode = null;

        /// <summary>
        /// Bool in "General", with DefaultValue true.
        /// </summary>
        private RoyalProperty<bool> _AutoRemoveAdHocWhenDisconnected = null;

        /// <summary>
        /// The only field of type RoyalPasswordProperty in this class; every other setting uses
        /// RoyalProperty&lt;T&gt;. Its public property still exposes the value as a plain string.
        /// </summary>
        private RoyalPasswordProperty _ProxyPassword = null;

        /// <summary>
        /// Proxy port as an int, with DefaultValue 8080. No range check happens here, so values
        /// outside 0 to 65535 pass through the setter unchanged.
        /// </summary>
        private RoyalProperty<int> _ProxyPort = null;

        /// <summary>
        /// Int colour scheme selector, with DefaultValue 1. The numbers are not mapped to names in
        /// this file.
        /// </summary>
        private RoyalProperty<int> _ColorScheme = null;

        /// <summary>
        /// Bool in "General", with DefaultValue false.
        /// </summary>
        private RoyalProperty<bool> _OverviewHidden = null;

        /// <summary>
        /// Int in "General", with DefaultValue 10. It sits next to AutoBackupPath in the settings
        /// but is set independently.
        /// </summary>
        private RoyalProperty<int> _AutoBackupGen = null;

        /// <summary>
        /// One of four independent update-check flags. This one has DefaultValue false, like
        /// CheckForBetaUpdates.
        /// </summary>
        private RoyalProperty<bool> _CheckForServerBetaUpdates = null;

        /// <summary>
        /// Bool in "General", with DefaultValue false.
        /// </summary>
        private RoyalProperty<bool> _CheckForBetaUpdates = null;

        /// <summary>
        /// Bool in "General", with DefaultValue true.
        /// </summary>
        private RoyalProperty<bool> _CheckForPlugInUpdates = null;

        /// <summary>
        /// Backup folder as text, with DefaultValue "%temp%".
        /// </summary>
        private RoyalProperty<string> _AutoBackupPath = null;

        /// <summary>
        /// Bool in "General", with DefaultValue true.
        /// </summary>
        private RoyalProperty<bool> _CheckForServerUpdates = null;

        /// <summary>
        /// Bool in "General", with DefaultValue true.
        /// </summary>
        private RoyalProperty<bool> _CheckForUpdatesOnStartup = null;

        /// <summary>
        /// Newer skin name, with DefaultValue "DradaVik".
        /// </summary>
        private RoyalProperty<string> _SkinNameV3 = null;

        /// <summary>
        /// Text setting and the only property created in category "Hidden"; the other flagged
        /// properties use named categories such as "Internal". Its DefaultValue is string.Empty.
        /// </summary>
        private RoyalProperty<string> _CustomSecurityInterfaceLibrary = null;

        /// <summary>
        /// The first of five reset flags: ResetMRU, ResetLayout, ResetAll, ResetRibbon and
        /// ResetQAT. All five have DefaultValue false, and nothing in this class acts on them or
        /// sets them back after use.
        /// </summary>
        private RoyalProperty<bool> _ResetMRU = null;

        /// <summary>
        /// Reset flag in "Internal", with DefaultValue false.
        /// </summary>
        private RoyalProperty<bool> _ResetLayout = null;

        /// <summary>
        /// Window left position as an int, with DefaultValue 25. It is stored apart from
        /// PositionTop, WindowWidth, WindowHeight and ScreenId, with no cross-check against any
        /// screen.
        /// </summary>
        private RoyalProperty<int> _PositionLeft = null;

        /// <summary>
        /// One string in "Internal" with DefaultValue string.Empty. Any list structure inside it is
        /// encoded by its readers, not by this class.
        /// </summary>
        private RoyalProperty<string> _PropertiesGridExpandedCategoryList = null;

        /// <summary>
        /// Window top position as an int, with DefaultValue 25, matching PositionLeft.
        /// </summary>
        private RoyalProperty<int> _PositionTop = null;

        /// <summary>
        /// Reset flag in "Internal", with DefaultValue false. Setting it does not set the other
        /// four reset flags in this class.
        /// </summary>
        private RoyalProperty<bool> _ResetAll = null;

        /// <summary>
        /// String array in "Internal", with an empty array as DefaultValue. It is independent of
        /// KeePassPath.
        /// </summary>
        private RoyalProperty<string[]> _KeePassKeyFiles = null;

        /// <summary>
        /// Details-grid flag, with DefaultValue false.
        /// </summary>
        private RoyalProperty<bool> _DetailsGridIncludeItemsFromAllSubfolders = null;

        /// <summary>
        /// The first of the per-grid "AutomaticallyBestFitAllColumns" flags. Each grid has its own
        /// flag, and all of them have DefaultValue false.
        /// </summary>
        private RoyalProperty<bool> _CredentialGridAutomaticallyBestFitAllColumns = null;

        /// <summary>
        /// The first of the per-grid "KeepFilterAfterSelectionHasChanged" flags. Each grid has its
        /// own, and all have DefaultValue false.
        /// </summary>
        private RoyalProperty<bool> _DetailsGridKeepFilterAfterSelectionHasChanged = null;

        /// <summary>
        /// Best-fit flag for the management endpoint grid, with DefaultValue false.
        /// </summary>
        private RoyalProperty<bool> _ManagementEndpointGridAutomaticallyBestFitAllColumns = null;

        /// <summary>
        /// Single path string in "Internal", with DefaultValue string.Empty.
        /// </summary>
        private RoyalProperty<string> _KeePassPath = null;

        /// <summary>
        /// String array whose DefaultValue lists 22 names: "Name", "Description", and
        /// "CustomField1" to "CustomField20".
        /// </summary>
        private RoyalProperty<string[]> _CommonFields = null;

        /// <summary>
        /// Keep-filter flag for the credential grid, with DefaultValue false.
        /// </summary>
        private RoyalProperty<bool> _CredentialGridKeepFilterAfterSelectionHasChanged = null;

        /// <summary>
        /// The first of the grid layout strings. Each is stored as one opaque string with
        /// DefaultValue string.Empty.
        /// </summary>
        private RoyalProperty<string> _CommandTaskGridLayout = null;

        /// <summary>
        /// Best-fit flag for the details grid, with DefaultValue false.
        /// </summary>
        private RoyalProperty<bool> _DetailsGridAutomaticallyBestFitAllColumns = null;

        /// <summary>
        /// Credential grid layout string, with DefaultValue string.Empty.
        /// </summary>
        private RoyalProperty<string> _CredentialGridLayout = null;

        /// <summary>
        /// Details grid layout string, with DefaultValue string.Empty.
        /// </summary>
        private RoyalProperty<string> _DetailsGridLayout = null;

        /// <summary>
        /// Bool with DefaultValue true, stored apart from the position and size fields. A maximized
        /// flag and a saved size can both hold values at once.
        /// </summary>
        private RoyalProperty<bool> _WindowMaximized = null;

        /// <summary>
        /// Window height as an int, with DefaultValue 743.
        /// </summary>
        private RoyalProperty<int> _WindowHeight = null;

        /// <summary>
        /// Bool in "Internal", with DefaultValue true.
        /// </summary>
        private RoyalProperty<bool> _ShowTooltipsInTree = null;

        /// <summary>
        /// Window width as an int, with DefaultValue 999.
        /// </summary>
        private RoyalProperty<int> _WindowWidth = null;

        /// <summary>
        /// Reset flag for the ribbon, with DefaultValue false.
        /// </summary>
        private RoyalProperty<bool> _ResetRibbon = null;

        /// <summary>
        /// Reset flag, with DefaultValue false.
        /// </summary>
        private RoyalProperty<bool> _ResetQAT = null;

        /// <summary>
        /// Bool with DefaultValue false. ShowRibbon, by contrast, defaults to true.
        /// </summary>
        private RoyalProperty<bool> _ShowToolbar = null;

        /// <summary>
        /// Ribbon layout as one opaque string, with DefaultValue string.Empty.
        /// </summary>
        private RoyalProperty<string> _RibbonLayout = null;

        /// <summary>
        /// Bool in "Internal", with DefaultValue true.
        /// </summary>
        private RoyalProperty<bool> _ShowWindowListAlphabetically = null;

        /// <summary>
        /// Int with DefaultValue 10. Nothing in this class trims MRUFiles to this count; the two
        /// are written separately.
        /// </summary>
        private RoyalProperty<int> _MRUFileCount = null;

        /// <summary>
        /// Management endpoint grid layout string, with DefaultValue string.Empty.
        /// </summary>
        private RoyalProperty<string> _ManagementEndpointGridLayout = null;

        /// <summary>
        /// Int with DefaultValue -1. The value is not interpreted here.
        /// </summary>
        private RoyalProperty<int> _PanelSlideInDelay = null;

        /// <summary>
        /// String array of recent files, with an empty array as DefaultValue. Its length is not
        /// tied to MRUFileCount in this class.
        /// </summary>
        private RoyalProperty<string[]> _MRUFiles = null;

        /// <summary>
        /// Int with DefaultValue 10. Like MRUFileCount, it is not applied to MRUFolders here.
        /// </summary>
        private RoyalProperty<int> _MRUFolderCount = null;

        /// <summary>
        /// Older toolbar layout string. ToolbarLayoutV3 is a separate field with its own empty
        /// default.
        /// </summary>
        private RoyalProperty<string> _ToolbarLayout = null;

        /// <summary>
        /// A double in "Internal", with DefaultValue 0.66.
        /// </summary>
        private RoyalProperty<double> _OverviewZoomLevel = null;

        /// <summary>
        /// String array of recent folders, with an empty array as DefaultValue.
        /// </summary>
        private RoyalProperty<string[]> _MRUFolders = null;

        /// <summary>
        /// Bool with DefaultValue true.
        /// </summary>
        private RoyalProperty<bool> _ShowRibbon = null;

        /// <summary>
        /// Older dock layout string. DockLayoutV3 is stored separately.
        /// </summary>
        private RoyalProperty<string> _DockLayout = null;

        /// <summary>
        /// Layout string for the key sequence task context grid, with DefaultValue string.Empty.
        /// </summary>
        private RoyalProperty<string> _KeySequenceTaskContextGridLayout = null;

        /// <summary>
        /// Layout string for the key sequence task grid, with DefaultValue string.Empty.
        /// </summary>
        private RoyalProperty<string> _KeySequenceTaskGridLayout = null;

        /// <summary>
        /// Keep-filter flag for the key sequence task context grid, with DefaultValue false.
        /// </summary>
        private RoyalProperty<bool> _KeySequenceTaskContextGridKeepFilterAfterSelectionHasChanged = null;

        /// <summary>
        /// String in "Internal", with DefaultValue string.Empty. It holds a type name as text, not
        /// a Type object.
        /// </summary>
        private RoyalProperty<string> _LastUsedAdHocType = null;

        /// <summary>
        /// Best-fit flag for the key sequence task context grid, with DefaultValue false.
        /// </summary>
        private RoyalProperty<bool> _KeySequenceTaskContextGridAutomaticallyBestFitAllColumns = null;

        /// <summary>
        /// Best-fit flag for the key sequence task grid, with DefaultValue false.
        /// </summary>
        private RoyalProperty<bool> _KeySequenceTaskGridAutomaticallyBestFitAllColumns = null;

        /// <summary>
        /// Keep-filter flag for the key sequence task grid, with DefaultValue false.
        /// </summary>
        private RoyalProperty<bool> _KeySequenceTaskGridKeepFilterAfterSelectionHasChanged = null;

        /// <summary>
        /// Layout string for the command task context grid, with DefaultValue string.Empty.
        /// </summary>
        private RoyalProperty<string> _CommandTaskContextGridLayout = null;

        /// <summary>
        /// Keep-filter flag for the management endpoint grid, with DefaultValue false.
        /// </summary>
        private RoyalProperty<bool> _ManagementEndpointGridKeepFilterAfterSelectionHasChanged = null;

        /// <summary>
        /// Keep-filter flag for the command task context grid, with DefaultValue false.
        /// </summary>
        private RoyalProperty<bool> _CommandTaskContextGridKeepFilterAfterSelectionHasChanged = null;

        /// <summary>
        /// Bool in "Internal", with DefaultValue false.
        /// </summary>
        private RoyalProperty<bool> _ShowConnectionTypeInTabTooltip = null;

        /// <summary>
        /// Int with DefaultValue 1. It is stored next to the window position fields but validated
        /// by none of them.
        /// </summary>
        private RoyalProperty<int> _ScreenId = null;

        /// <summary>
        /// Best-fit flag for the command task context grid, with DefaultValue false.
        /// </summary>
        private RoyalProperty<bool> _CommandTaskContextGridAutomaticallyBestFitAllColumns = null;

        /// <summary>
        /// Keep-filter flag for the command task grid, with DefaultValue false.
        /// </summary>
        private RoyalProperty<bool> _CommandTaskGridKeepFilterAfterSelectionHasChanged = null;

        /// <summary>
        /// Best-fit flag for the command task grid, with DefaultValue false.
        /// </summary>
        private RoyalProperty<bool> _CommandTaskGridAutomaticallyBestFitAllColumns = null;

        /// <summary>
        /// Version kept as a string, not a number.
        /// </summary>
        private RoyalProperty<string> _ApplicationVersionFromLastWrite = null;

        /// <summary>
        /// Newer toolbar layout, kept apart from ToolbarLayout.
        /// </summary>
        private RoyalProperty<string> _ToolbarLayoutV3 = null;

        /// <summary>
        /// Newer dock layout, kept apart from DockLayout.
        /// </summary>
        private RoyalProperty<string> _DockLayoutV3 = null;

        /// <summary>
        /// The first of the "Messages" suppression flags. Each DontShow flag in this group has
        /// DefaultValue false and is read and written on its own; no field here switches several of
        /// them together.
        /// </summary>
        private RoyalProperty<bool> _DontShowActivateForScreenshotWarning = null;

        /// <summary>
        /// Message suppression flag, with DefaultValue false.
        /// </summary>
        private RoyalProperty<bool> _DontShowColorSettingInfo = null;

        /// <summary>
        /// Message suppression flag, with DefaultValue false.
        /// </summary>
        private RoyalProperty<bool> _DontShowEncryptionInfo = null;

        /// <summary>
        /// Message suppression flag, with DefaultValue false.
        /// </summary>
        private RoyalProperty<bool> _DontShowDuplicateNameWarning = null;

        /// <summary>
        /// Message suppression flag, with DefaultValue false.
        /// </summary>
        private RoyalProperty<bool> _DontShowSharedDocumentCredentialWarning = null;

        /// <summary>
        /// Message suppression flag, with DefaultValue false.
        /// </summary>
        private RoyalProperty<bool> _DontShowDashboardIntroduction = null;

        /// <summary>
        /// Message suppression flag, with DefaultValue false.
        /// </summary>
        private RoyalProperty<bool> _DontShowCredentialAssignmentHint = null;

        /// <summary>
        /// Message suppression flag, with DefaultValue false.
        /// </summary>
        private RoyalProperty<bool> _DontShowManagementEndpointAssignmentHint = null;

        /// <summary>
        /// Message suppression flag, with DefaultValue false.
        /// </summary>
        private RoyalProperty<bool> _DontShowMixedTypeBulkEditWarning = null;

        /// <summary>
        /// Message suppression flag, with DefaultValue false.
        /// </summary>
        private RoyalProperty<bool> _DontShowRDPConnectionFailMessage = null;

        /// <summary>
        /// Message suppression flag, with DefaultValue false.
        /// </summary>
        private RoyalProperty<bool> _DontShowTypingClipboardTextVeryLongWarning = null;

        /// <summary>
        /// Message suppression flag, with DefaultValue false.
        /// </summary>
        private RoyalProperty<bool> _DontShowMoveObjectWarning = null;

        /// <summary>
        /// Message suppression flag, with DefaultValue false.
        /// </summary>
        private RoyalProperty<bool> _DontShowPropertiesPaletteHint = null;

        /// <summary>
        /// Message suppression flag, with DefaultValue false.
        /// </summary>
        private RoyalProperty<bool> _DontShowKeepassMessage = null;

        /// <summary>
        /// Message suppression flag, with DefaultValue false.
        /// </summary>
        private RoyalProperty<bool> _DontShowFolderActionWarning = null;

        /// <summary>
        /// Message suppression flag, with DefaultValue false.
        /// </summary>
        private RoyalProperty<bool> _DontShowActivateForTypingClipboardWarning = null;

        /// <summary>
        /// Message suppression flag, with DefaultValue false.
        /// </summary>
        private RoyalProperty<bool> _DontShowClearLogWarning = null;

        /// <summary>
        /// A long in category "Messages", with DefaultValue 0. It is the only long-typed setting in
        /// this class, unlike the string ApplicationVersionFromLastWrite.
        /// </summary>
        private RoyalProperty<long> _VersionToSkip = null;

        /// <summary>
        /// Message suppression flag, with DefaultValue false.
        /// </summary>
        private RoyalProperty<bool> _DontShowTaskAssignmentHint = null;

        /// <summary>
        /// Message suppression flag, with DefaultValue false.
        /// </summary>
        private RoyalProperty<bool> _DontShowTaskContextHint = null;

        /// <summary>
        /// Message suppression flag, with DefaultValue false.
        /// </summary>
        private RoyalProperty<bool> _DontShowFileConversionMessage = null;

        /// <summary>
        /// The first of five int double-click modes in "Mouse Options". Their defaults are 4 here,
        /// 2 for Active, Tasks and Inactive, and 3 for Credentials; this class gives the numbers no
        /// names.
        /// </summary>
        private RoyalProperty<int> _MouseDoubleClickModeConnectionTabs = null;

        /// <summary>
        /// Double-click mode, with DefaultValue 2.
        /// </summary>
        private RoyalProperty<int> _MouseDoubleClickModeActive = null;

        /// <summary>
        /// Bool in "Mouse Options", with DefaultValue false.
        /// </summary>
        private RoyalProperty<bool> _ExternalWindowSelectDashboard = null;

        /// <summary>
        /// Int in "Mouse Options", with DefaultValue 0.
        /// </summary>
        private RoyalProperty<int> _ConnectAllInFolderBehavior = null;

        /// <summary>
        /// Bool in "Mouse Options", with DefaultValue true.
        /// </summary>
        private RoyalProperty<bool> _AutoFocus = null;

        /// <summary>
        /// One of a pair of selection-tracking flags, both with DefaultValue true. They are
        /// independent, so either direction can be turned off alone.
        /// </summary>
        private RoyalProperty<bool> _TrackTabSelectionInNavigation = null;

        /// <summary>
        /// The other selection-tracking flag, with DefaultValue true.
        /// </summary>
        private RoyalProperty<bool> _TrackNavigationSelectionInTabBar = null;

        /// <summary>
        /// Double-click mode, with DefaultValue 2.
        /// </summary>
        private RoyalProperty<int> _MouseDoubleClickModeTasks = null;

        /// <summary>
        /// Double-click mode, with DefaultValue 2.
        /// </summary>
        private RoyalProperty<int> _MouseDoubleClickModeInactive = null;

        /// <summary>
        /// Double-click mode, with DefaultValue 3.
        /// </summary>
        private RoyalProperty<int> _MouseDoubleClickModeCredentials = null;

        /// <summary>
        /// One of the five fields read and written as a group by PasswordGeneratorSettings.
        /// DefaultValue true.
        /// </summary>
        private RoyalProperty<bool> _PasswordGeneratorIncludeDigits = null;

        /// <summary>
        /// Generator symbols flag, with DefaultValue false. It is the only one of the three
        /// character-class flags that starts off.
        /// </summary>
        private RoyalProperty<bool> _PasswordGeneratorIncludeSymbols = null;

        /// <summary>
        /// Generator uppercase flag, with DefaultValue true.
        /// </summary>
        private RoyalProperty<bool> _PasswordGeneratorIncludeUpperCaseLetters = null;

        /// <summary>
        /// Generator length as an int, with DefaultValue 12. No minimum or maximum is checked here.
        /// </summary>
        private RoyalProperty<int> _PasswordGeneratorLength = null;

        /// <summary>
        /// Generator ambiguity flag, with DefaultValue true.
        /// </summary>
        private RoyalProperty<bool> _PasswordGeneratorAvoidAmbiguousCharacters = null;

        /// <summary>
        /// Int port with DefaultValue 54890. It is one of only two settings outside the caption
        /// group created with IsHiddenProperty false.
        /// </summary>
        private RoyalProperty<int> _PMListenerPort = null;

        /// <summary>
        /// Bool with DefaultValue true. It is the other non-hidden setting outside the caption
        /// group.
        /// </summary>
        private RoyalProperty<bool> _PMStartListenerOnLaunch = null;

        /// <summary>
        /// String array in "Plugins", with an empty array as DefaultValue. It is kept apart from
        /// the Win array; nothing here keeps the two in step.
        /// </summary>
        private RoyalProperty<string[]> _PlugInAssignmentOSX = null;

        /// <summary>
        /// String array in "Plugins", with an empty array as DefaultValue.
        /// </summary>
        private RoyalProperty<string[]> _PlugInAssignmentWin = null;

        /// <summary>
        /// Int in "Screenshot Options", with DefaultValue 0. The zero is not interpreted here.
        /// </summary>
        private RoyalProperty<int> _ScreenshotMaxSize = null;

        /// <summary>
        /// Folder string, with DefaultValue string.Empty.
        /// </summary>
        private RoyalProperty<string> _ScreenshotFolder = null;

        /// <summary>
        /// One of three search-box flags, one per tree. Only the navigation tree's flag defaults to
        /// true.
        /// </summary>
        private RoyalProperty<bool> _ShowCredentialTreeSearch = null;

        /// <summary>
        /// Search scope flag, with DefaultValue false. IncludeUriInTreeSearch defaults to true.
        /// </summary>
        private RoyalProperty<bool> _IncludeDescriptionInTreeSearch = null;

        /// <summary>
        /// Task tree search flag, with DefaultValue false.
        /// </summary>
        private RoyalProperty<bool> _ShowTaskTreeSearch = null;

        /// <summary>
        /// Navigation tree search flag, with DefaultValue true.
        /// </summary>
        private RoyalProperty<bool> _ShowNavigationTreeSearch = null;

        /// <summary>
        /// Search scope flag, with DefaultValue true.
        /// </summary>
        private RoyalProperty<bool> _IncludeUriInTreeSearch = null;

        /// <summary>
        /// Holds a RoyalStore.SortArgument with up to three criteria and directions. The default is
        /// built in InitializeProperties.
        /// </summary>
        private RoyalProperty<RoyalStore.SortArgument> _SortDefaultCriteria = null;

        /// <summary>
        /// Free-text name, with DefaultValue string.Empty. It is stored apart from
        /// ErrorReportingEmail.
        /// </summary>
        private RoyalProperty<string> _ErrorReportingName = null;

        /// <summary>
        /// Bool in "Troubleshooting", with DefaultValue true.
        /// </summary>
        private RoyalProperty<bool> _LoggingConsoleLoggingUseColors = null;

        /// <summary>
        /// Free-text address string, with DefaultValue string.Empty. No format check happens here.
        /// </summary>
        private RoyalProperty<string> _ErrorReportingEmail = null;

        /// <summary>
        /// Int threshold, with DefaultValue 0. It works with LoggingCreateNewFileUnit and
        /// LoggingCreateNewFileMode, but nothing here relates the three.
        /// </summary>
        private RoyalProperty<int> _LoggingCreateNewFileThreshold = null;

        /// <summary>
        /// Int unit selector, with DefaultValue 0.
        /// </summary>
        private RoyalProperty<int> _LoggingCreateNewFileUnit = null;

        /// <summary>
        /// General logging level, with DefaultValue 2. The per-target levels below all default to
        /// -1 instead.
        /// </summary>
        private RoyalProperty<int> _LoggingLevel = null;

        /// <summary>
        /// Standard log file name, with DefaultValue "DradaVikLog.rtsl".
        /// </summary>
        private RoyalProperty<string> _LoggingFileName = null;

        /// <summary>
        /// Standard log folder.
        /// </summary>
        private RoyalProperty<string> _LoggingFilePath = null;

        /// <summary>
        /// Template string for event log entries. Its default is set in InitializeProperties.
        /// </summary>
        private RoyalProperty<string> _LoggingEventLogTemplate = null;

        /// <summary>
        /// Per-target level for the console, with DefaultValue -1.
        /// </summary>
        private RoyalProperty<int> _LoggingLevelConsole = null;

        /// <summary>
        /// Per-target level for the log file, with DefaultValue -1.
        /// </summary>
        private RoyalProperty<int> _LoggingLevelFile = null;

        /// <summary>
        /// Int mode, with DefaultValue 0.
        /// </summary>
        private RoyalProperty<int> _LoggingCreateNewFileMode = null;

        /// <summary>
        /// Per-target level for the Windows event log, with DefaultValue -1.
        /// </summary>
        private RoyalProperty<int> _LoggingLevelWindowsEventLog = null;

        /// <summary>
        /// Int mode, with DefaultValue 0.
        /// </summary>
        private RoyalProperty<int> _LoggingSaveToFileMode = null;

        /// <summary>
        /// Per-target level for the trace file, with DefaultValue -1.
        /// </summary>
        private RoyalProperty<int> _LoggingLevelTraceFile = null;

        /// <summary>
        /// Int unit, with DefaultValue 0.
        /// </summary>
        private RoyalProperty<int> _LoggingSaveToFileUnit = null;

        /// <summary>
        /// Trace file name, with DefaultValue "DradaVikTrace.rtsl".
        /// </summary>
        private RoyalProperty<string> _LoggingTraceFileName = null;

        /// <summary>
        /// Bool with DefaultValue true.
        /// </summary>
        private RoyalProperty<bool> _LoggingUseStandardLogging = null;

        /// <summary>
        /// Trace file folder.
        /// </summary>
        private RoyalProperty<string> _LoggingTraceFilePath = null;

        /// <summary>
        /// Despite the "Use" prefix this is an int, with DefaultValue -1. It cannot be read as a
        /// bool the way LoggingUseStandardLogging and LoggingUseWindowsEventLog can.
        /// </summary>
        private RoyalProperty<int> _LoggingUseConsoleLogging = null;

        /// <summary>
        /// Bool with DefaultValue true.
        /// </summary>
        private RoyalProperty<bool> _LoggingTraceFileOverrideOnStart = null;

        /// <summary>
        /// An int like LoggingUseConsoleLogging, with DefaultValue -1.
        /// </summary>
        private RoyalProperty<int> _LoggingUseTraceFileLogging = null;

        /// <summary>
        /// Bool with DefaultValue true.
        /// </summary>
        private RoyalProperty<bool> _LoggingUseWindowsEventLog = null;

        /// <summary>
        /// Int with DefaultValue 60. It pairs with LoggingSaveToFileUnit and LoggingSaveToFileMode,
        /// but no unit is applied to it in this class.
        /// </summary>
        private RoyalProperty<int> _LoggingSaveToFileThreshold = null;

        /// <summary>
        /// Bool in "User Interface", with DefaultValue true.
        /// </summary>
        private RoyalProperty<bool> _ShowDescriptionInWindowTitle = null;

        /// <summary>
        /// Colour kept as a string, with DefaultValue string.Empty. No colour parsing happens here.
        /// </summary>
        private RoyalProperty<string> _SkinMaskColor1 = null;

        /// <summary>
        /// Int with DefaultValue 0.
        /// </summary>
        private RoyalProperty<int> _DocumentsListPosition = null;

        /// <summary>
        /// Colour kept as a string, with DefaultValue string.Empty.
        /// </summary>
        private RoyalProperty<string> _SkinMaskColor2 = null;

        /// <summary>
        /// Colour kept as a string, with DefaultValue string.Empty.
        /// </summary>
        private RoyalProperty<string> _SkinFormGlowColor = null;

        /// <summary>
        /// Bool with DefaultValue true.
        /// </summary>
        private RoyalProperty<bool> _ShowTabBar = null;

        /// <summary>
        /// Bool with DefaultValue true.
        /// </summary>
        private RoyalProperty<bool> _ActiveTabBold = null;

        /// <summary>
        /// Bool with DefaultValue false.
        /// </summary>
        private RoyalProperty<bool> _ShowTaskbarThumbnails = null;

        /// <summary>
        /// Bool with DefaultValue true.
        /// </summary>
        private RoyalProperty<bool> _AllowAnimations = null;

        /// <summary>
        /// Switch that goes with AdHocIdentifierString, with DefaultValue true. The two are stored
        /// separately.
        /// </summary>
        private RoyalProperty<bool> _AdHocIdentifierEnabled = null;

        /// <summary>
        /// Int with DefaultValue 0.
        /// </summary>
        private RoyalProperty<int> _ActiveSuperView = null;

        /// <summary>
        /// Text used as the ad hoc identifier. Its default starts with a space.
        /// </summary>
        private RoyalProperty<string> _AdHocIdentifierString = null;

        /// <summary>
        /// Bool with DefaultValue false.
        /// </summary>
        private RoyalProperty<bool> _ForceTreeLines = null;

        /// <summary>
        /// Bool with DefaultValue false. The name is a negation, so true keeps the tab.
        /// </summary>
        private RoyalProperty<bool> _DontCloseTabOnRemoteDisconnect = null;

        /// <summary>
        /// Bool with DefaultValue false.
        /// </summary>
        private RoyalProperty<bool> _ShowParentFolderNameInWindowTitle = null;

        /// <summary>
        /// Bool with DefaultValue false.
        /// </summary>
        private RoyalProperty<bool> _ResizeWindowToSessionSize = null;

        /// <summary>
        /// Bool with DefaultValue true.
        /// </summary>
        private RoyalProperty<bool> _ShowStatusBar = null;

        /// <summary>
        /// Bool with DefaultValue false.
        /// </summary>
        private RoyalProperty<bool> _MinimizeToSysTray = null;

        /// <summary>
        /// Bool with DefaultValue false.
        /// </summary>
        private RoyalProperty<bool> _UseExtendedFullScreen = null;

        /// <summary>
        /// Language code as a string, with DefaultValue string.Empty. No length or code check
        /// happens here.
        /// </summary>
        private RoyalProperty<string> _TwoLetterISOLanguageName = null;

        /// <summary>
        /// Int with DefaultValue 5. No unit is attached to it in this class.
        /// </summary>
        private RoyalProperty<int> _TabScanInterval = null;

        /// <summary>
        /// A double font size for grids, with DefaultValue 9.
        /// </summary>
        private RoyalProperty<double> _GridFontSize = null;

        /// <summary>
        /// A double font size for trees, with DefaultValue 9. It is set independently of
        /// GridFontSize.
        /// </summary>
        private RoyalProperty<double> _TreeFontSize = null;

        /// <summary>
        /// One of three colourize flags (tab, tree, connection). All three default to false and are
        /// set separately.
        /// </summary>
        private RoyalProperty<bool> _ColorizeTab = null;

        /// <summary>
        /// Int with DefaultValue 0.
        /// </summary>
        private RoyalProperty<int> _CredentialPickerMode = null;

        /// <summary>
        /// Colourize flag for the tree, with DefaultValue false.
        /// </summary>
        private RoyalProperty<bool> _ColorizeTree = null;

        /// <summary>
        /// Bool with DefaultValue true. It is independent of GridPixelScrolling.
        /// </summary>
        private RoyalProperty<bool> _TreePixelScrolling = null;

        /// <summary>
        /// Bool with DefaultValue true.
        /// </summary>
        private RoyalProperty<bool> _GridPixelScrolling = null;

        /// <summary>
        /// Int with DefaultValue 2.
        /// </summary>
        private RoyalProperty<int> _ConnectionBorderPadding = null;

        /// <summary>
        /// Int with DefaultValue 0.
        /// </summary>
        private RoyalProperty<int> _CloseTabActivationMode = null;

        /// <summary>
        /// Colourize flag for connections, with DefaultValue false.
        /// </summary>
        private RoyalProperty<bool> _ColorizeConnection = null;

        /// <summary>
        /// Bool with DefaultValue false.
        /// </summary>
        private RoyalProperty<bool> _AutoHideDocumentsList = null;

        /// <summary>
        /// Stored as an int, not a bool, with DefaultValue 1. Callers must not read it as a
        /// true/false flag.
        /// </summary>
        private RoyalProperty<int> _AllowFormGlass = null;

        #endregion

        #region Public Properties (Generated)

        /// <summary>
        /// Name of the object type.
        /// </summary>
        public override string ObjectType
        {
            // Returns the constant ObjectTypeName, which equals the class name "PrireVeletting".
            // ObjectTypeHirachy appends the same constant, so the two always agree.
            get
            {
                return ObjectTypeName;
            }
        }

        /// <summary>
        /// Full name of the object type.
        /// </summary>
        public override string ObjectTypeFull
        {
            // ObjectTypeFullName and ObjectTypeShortName both hold "Application Settings", so this
            // getter and ObjectTypeShort return the same text.
            get
            {
                return ObjectTypeFullName;
            }
        }

        /// <summary>
        /// Short name of the object type.
        /// </summary>
        public override string ObjectTypeShort
        {
            // Returns the same text as ObjectTypeFull, because both constants hold "Application
            // Settings".
            get
            {
                return ObjectTypeShortName;
            }
        }

        /// <summary>
        /// Returns the object type of this object including all ancestors.
        /// </summary>
        public override string ObjectTypeHirachy
        {
            get
            {
                // The type names are chained with '/'. If the base returns "A", this yields
                // "A/PrireVeletting". Code that splits the hierarchy on '/' relies on
                // ObjectTypeName never containing that character.
                return base.ObjectTypeHirachy + "/" + ObjectTypeName;
            }
        }

        /// <summary>
        /// True, if editing with the advanced editor is possible.
        /// </summary>
        public override bool CanAdvancedEdit
        {
            // Returns true with no check of any field or store state.
            get
            {
                return true;
            }
        }

        /// <summary>
        /// True, if editing is possible.
        /// </summary>
        public override bool CanEdit
        {
            // Also unconditionally true; no setting in this class turns editing off.
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Returns all <see cref="RoyalPasswordContainer" /> with their properties.
        /// </summary>
        /// <returns>List of all <see cref="RoyalPasswordContainer" /> with their properties.</returns>
        public List<RoyalPasswordProperty> GetAllPasswordProperties()
        {
            // A new List is built on every call, so callers can add, remove or sort its entries
            // without changing base.RegisteredPasswordProperties. Only the list is new; its
            // entries come straight from that collection.
            var list = new List<RoyalPasswordProperty>();

            // The list holds whatever the base has registered, in its enumeration order; this
            // method adds no entries of its own and does not sort. If nothing is registered, the
            // result is an empty list, not null.
            list.AddRange(base.RegisteredPasswordProperties.Values);
            return list;
        }

        /// <summary>
        /// Gets or sets the PasswordGeneratorSettings property of the <see cref="PrireVeletting" />.
        /// </summary>
        public JalmeTixSettings PasswordGeneratorSettings
        {
            get
            {
                // A new JalmeTixSettings is made on every read. Changing a member of the returned
                // object, such as settings.Length = 20, therefore does not reach the stored
                // properties; assign the whole object back through the setter.
                var result = new JalmeTixSettings();
                // These five properties are the only stored form of the generator settings. Any
                // member added to JalmeTixSettings also needs a backing property and
                // a line in both the getter and the setter, or it is lost on the round trip.
                result.Length = this.PasswordGeneratorLength;
                result.IncludeUpperCaseLetters = this.PasswordGeneratorIncludeUpperCaseLetters;
                result.IncludeDigits = this.PasswordGeneratorIncludeDigits;
                result.IncludeSymbols = this.PasswordGeneratorIncludeSymbols;
                result.AvoidAmbiguousCharacters = this.PasswordGeneratorAvoidAmbiguousCharacters;
                return result;
            }

            set
            {
                // value is dereferenced at once, so assigning null throws NullReferenceException
                // before any property is written. Otherwise the five writes run in order with no
                // rollback: if a later write throws, the earlier ones stay applied. For example,
                // Length 16 with IncludeSymbols true sets PasswordGeneratorLength to 16 first and
                // PasswordGeneratorIncludeSymbols to true fourth.
                this.PasswordGeneratorLength = value.Length;
                this.PasswordGeneratorIncludeUpperCaseLetters = value.IncludeUpperCaseLetters;
                this.PasswordGeneratorIncludeDigits = value.IncludeDigits;
                this.PasswordGeneratorIncludeSymbols = value.IncludeSymbols;
                this.PasswordGeneratorAvoidAmbiguousCharacters = value.AvoidAmbiguousCharacters;
            }
        }

        /// <summary>
        /// Returns the name of the requested CustomField.
        /// </summary>
        /// <param name="customFieldNumber">Number of the CustomField.</param>
        /// <returns>Name of the CustomField.</returns>
        public string GetCustomFieldName(int customFieldNumber)
        {
            // Maps 1 to 20 onto CustomFieldName1 to CustomFieldName20 through the public
            // properties, not the fields. Any other number (0, negatives, 21 or more) reaches the
            // default branch. For example, GetCustomFieldName(3) returns CustomFieldName3, and
            // GetCustomFieldName(21) returns string.Empty.
            switch (customFieldNumber)
            {
                case 1:
                    return this.CustomFieldName1;
                case 2:
                    return this.CustomFieldName2;
                case 3:
                    return this.CustomFieldName3;
                case 4:
                    return this.CustomFieldName4;
                case 5:
                    return this.CustomFieldName5;
                case 6:
                    return this.CustomFieldName6;
                case 7:
                    return this.CustomFieldName7;
                case 8:
                    return this.CustomFieldName8;
                case 9:
                    return this.CustomFieldName9;
                case 10:
                    return this.CustomFieldName10;
                case 11:
                    return this.CustomFieldName11;
                case 12:
                    return this.CustomFieldName12;
                case 13:
                    return this.CustomFieldName13;
                case 14:
                    return this.CustomFieldName14;
                case 15:
                    return this.CustomFieldName15;
                case 16:
                    return this.CustomFieldName16;
                case 17:
                    return this.CustomFieldName17;
                case 18:
                    return this.CustomFieldName18;
                case 19:
                    return this.CustomFieldName19;
                case 20:
                    return this.CustomFieldName20;
                // Out-of-range numbers end here without throwing. string.Empty is also every
                // caption's DefaultValue, so an empty result does not show whether the number was
                // invalid or the caption is blank.
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Sets the name of the requested CustomField.
        /// </summary>
        /// <param name="customFieldNumber">Number of the CustomField.</param>
        /// <param name="name">Name of the CustomField.</param>
        public void SetCustomFieldName(int customFieldNumber, string name)
        {
            // Mirror of GetCustomFieldName: 1 to 20 write the matching caption property. Any other
            // number matches no case, so the call returns without writing or throwing.
            // SetCustomFieldName(0, "Owner") therefore changes nothing, and a following
            // GetCustomFieldName(0) still returns string.Empty.
            switch (customFieldNumber)
            {
                case 1:
                    // name is passed through as given, with no trimming or null check in this
                    // method, so each case writes exactly the value the caller supplied.
                    this.CustomFieldName1 = name;
                    break;
                case 2:
                    this.CustomFieldName2 = name;
                    break;
                case 3:
                    this.CustomFieldName3 = name;
                    break;
                case 4:
                    this.CustomFieldName4 = name;
                    break;
                case 5:
                    this.CustomFieldName5 = name;
                    break;
                case 6:
                    this.CustomFieldName6 = name;
                    break;
                case 7:
                    this.CustomFieldName7 = name;
                    break;
                case 8:
                    this.CustomFieldName8 = name;
                    break;
                case 9:
                    this.CustomFieldName9 = name;
                    break;
                case 10:
                    this.CustomFieldName10 = name;
                    break;
                case 11:
                    this.CustomFieldName11 = name;
                    break;
                case 12:
                    this.CustomFieldName12 = name;
                    break;
                case 13:
                    this.CustomFieldName13 = name;
                    break;
                case 14:
                    this.CustomFieldName14 = name;
                    break;
                case 15:
                    this.CustomFieldName15 = name;
                    break;
                case 16:
                    this.CustomFieldName16 = name;
                    break;
                case 17:
                    this.CustomFieldName17 = name;
                    break;
                case 18:
                    this.CustomFieldName18 = name;
                    break;
                case 19:
                    this.CustomFieldName19 = name;
                    break;
                case 20:
                    this.CustomFieldName20 = name;
                    break;
            }
        }

        /// <summary>
        /// Gets or sets the CustomFieldName1 property of the <see cref="PrireVeletting" />.
        /// </summary>
        public string CustomFieldName1
        {
            get
            {
                // Reads the field directly. Until InitializeProperties has run the field is null,
                // and this access throws NullReferenceException, as does every setting accessor
                // below.
                return _CustomFieldName1.Value;
            }

            set
            {
                // The setter only assigns Value; it adds no validation or notification of its own.
                // The same holds for all the plain setting properties that follow.
                _CustomFieldName1.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the CustomFieldName2 property of the <see cref="PrireVeletting" />.
        /// </summary>
        public string CustomFieldName2
        {
            get
            {
                // Reads the same value GetCustomFieldName(2) returns.
                return _CustomFieldName2.Value;
            }

            set
            {
                _CustomFieldName2.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the CustomFieldName3 property of the <see cref="PrireVeletting" />.
        /// </summary>
        public string CustomFieldName3
        {
            get
            {
                return _CustomFieldName3.Value;
            }

            set
            {
                _CustomFieldName3.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the CustomFieldName4 property of the <see cref="PrireVeletting" />.
        /// </summary>
        public string CustomFieldName4
        {
            get
            {
                return _CustomFieldName4.Value;
            }

            set
            {
                _CustomFieldName4.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the CustomFieldName5 property of the <see cref="PrireVeletting" />.
        /// </summary>
        public string CustomFieldName5
        {
            get
            {
                return _CustomFieldName5.Value;
            }

            set
            {
                _CustomFieldName5.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the CustomFieldName6 property of the <see cref="PrireVeletting" />.
        /// </summary>
        public string CustomFieldName6
        {
            get
            {
                return _CustomFieldName6.Value;
            }

            set
            {
                _CustomFieldName6.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the CustomFieldName7 property of the <see cref="PrireVeletting" />.
        /// </summary>
        public string CustomFieldName7
        {
            get
            {
                return _CustomFieldName7.Value;
            }

            set
            {
                _CustomFieldName7.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the CustomFieldName8 property of the <see cref="PrireVeletting" />.
        /// </summary>
        public string CustomFieldName8
        {
            get
            {
                return _CustomFieldName8.Value;
            }

            set
            {
                _CustomFieldName8.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the CustomFieldName9 property of the <see cref="PrireVeletting" />.
        /// </summary>
        public string CustomFieldName9
        {
            get
            {
                return _CustomFieldName9.Value;
            }

            set
            {
                _CustomFieldName9.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the CustomFieldName10 property of the <see cref="PrireVeletting" />.
        /// </summary>
        public string CustomFieldName10
        {
            get
            {
                return _CustomFieldName10.Value;
            }

            set
            {
                _CustomFieldName10.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the CustomFieldName11 property of the <see cref="PrireVeletting" />.
        /// </summary>
        public string CustomFieldName11
        {
            get
            {
                return _CustomFieldName11.Value;
            }

            set
            {
                _CustomFieldName11.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the CustomFieldName12 property of the <see cref="PrireVeletting" />.
        /// </summary>
        public string CustomFieldName12
        {
            get
            {
                return _CustomFieldName12.Value;
            }

            set
            {
                _CustomFieldName12.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the CustomFieldName13 property of the <see cref="PrireVeletting" />.
        /// </summary>
        public string CustomFieldName13
        {
            get
            {
                return _CustomFieldName13.Value;
            }

            set
            {
                _CustomFieldName13.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the CustomFieldName14 property of the <see cref="PrireVeletting" />.
        /// </summary>
        public string CustomFieldName14
        {
            get
            {
                return _CustomFieldName14.Value;
            }

            set
            {
                _CustomFieldName14.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the CustomFieldName15 property of the <see cref="PrireVeletting" />.
        /// </summary>
        public string CustomFieldName15
        {
            get
            {
                return _CustomFieldName15.Value;
            }

            set
            {
                _CustomFieldName15.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the CustomFieldName16 property of the <see cref="PrireVeletting" />.
        /// </summary>
        public string CustomFieldName16
        {
            get
            {
                return _CustomFieldName16.Value;
            }

            set
            {
                _CustomFieldName16.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the CustomFieldName17 property of the <see cref="PrireVeletting" />.
        /// </summary>
        public string CustomFieldName17
        {
            get
            {
                return _CustomFieldName17.Value;
            }

            set
            {
                _CustomFieldName17.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the CustomFieldName18 property of the <see cref="PrireVeletting" />.
        /// </summary>
        public string CustomFieldName18
        {
            get
            {
                return _CustomFieldName18.Value;
            }

            set
            {
                _CustomFieldName18.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the CustomFieldName19 property of the <see cref="PrireVeletting" />.
        /// </summary>
        public string CustomFieldName19
        {
            get
            {
                return _CustomFieldName19.Value;
            }

            set
            {
                _CustomFieldName19.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the CustomFieldName20 property of the <see cref="PrireVeletting" />.
        /// </summary>
        public string CustomFieldName20
        {
            get
            {
                return _CustomFieldName20.Value;
            }

            set
            {
                _CustomFieldName20.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the DeepKeyboardHook property of the <see cref="PrireVeletting" />.
        /// </summary>
        public bool DeepKeyboardHook
        {
            get
            {
                // Plain read of the DeepKeyboardHook value; this class does not act on the flag.
                return _DeepKeyboardHook.Value;
            }

            set
            {
                _DeepKeyboardHook.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the ProxyUsername property of the <see cref="PrireVeletting" />.
        /// </summary>
        public string ProxyUsername
        {
            get
            {
                // Proxy settings are read one by one; no helper in this class combines
                // ProxyServer, ProxyPort, ProxyUsername and ProxyPassword into one object.
                return _ProxyUsername.Value;
            }

            set
            {
                _ProxyUsername.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the SkinName property of the <see cref="PrireVeletting" />.
        /// </summary>
        public string SkinName
        {
            get
            {
                return _SkinName.Value;
            }

            set
            {
                _SkinName.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the ProxyEnabled property of the <see cref="PrireVeletting" />.
        /// </summary>
        public bool ProxyEnabled
        {
            get
            {
                // Only reports the flag; this getter does not check whether ProxyServer is set.
                return _ProxyEnabled.Value;
            }

            set
            {
                _ProxyEnabled.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the DoNotCreateDashboardOnStartup property of the <see cref="PrireVeletting" />.
        /// </summary>
        public bool DoNotCreateDashboardOnStartup
        {
            get
            {
                // True means the dashboard is not created, because the name is a negation.
                return _DoNotCreateDashboardOnStartup.Value;
            }

            set
            {
                _DoNotCreateDashboardOnStartup.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the ConfirmClose property of the <see cref="PrireVeletting" />.
        /// </summary>
        public bool ConfirmClose
        {
            get
            {
                return _ConfirmClose.Value;
            }

            set
            {
                _ConfirmClose.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the ProxyServer property of the <see cref="PrireVeletting" />.
        /// </summary>
        public string ProxyServer
        {
            get
            {
                // Returns the host text exactly as stored.
                return _ProxyServer.Value;
            }

            set
            {
                _ProxyServer.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the AutoStartDocumentList property of the <see cref="PrireVeletting" />.
        /// </summary>
        public string[] AutoStartDocumentList
        {
            get
            {
                // Returns the stored array; with no list saved, the per-instance empty array is
                // the DefaultValue rather than null.
                return _AutoStartDocumentList.Value;
            }

            set
            {
                _AutoStartDocumentList.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the AutoStartDocumentMode property of the <see cref="PrireVeletting" />.
        /// </summary>
        public int AutoStartDocumentMode
        {
            get
            {
                // An int code whose values are not named in this class.
                return _AutoStartDocumentMode.Value;
            }

            set
            {
                _AutoStartDocumentMode.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the AutoRemoveAdHocWhenDisconnected property of the <see cref="PrireVeletting" />.
        /// </summary>
        public bool AutoRemoveAdHocWhenDisconnected
        {
            get
            {
                return _AutoRemoveAdHocWhenDisconnected.Value;
            }

            set
            {
                _AutoRemoveAdHocWhenDisconnected.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the ProxyPassword property of the <see cref="PrireVeletting" />.
        /// </summary>
        public string ProxyPassword
        {
            get
            {
                // Returns the value through RoyalPasswordProperty, the only property type of its
                // kind here.
                return _ProxyPassword.Value;
            }

            set
            {
                // Writes through the password property type rather than RoyalProperty<string>.
                _ProxyPassword.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the ProxyPort property of the <see cref="PrireVeletting" />.
        /// </summary>
        public int ProxyPort
        {
            get
            {
                // Any int is returned and accepted; no port range is enforced here.
                return _ProxyPort.Value;
            }

            set
            {
                _ProxyPort.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the ColorScheme property of the <see cref="PrireVeletting" />.
        /// </summary>
        public int ColorScheme
        {
            get
            {
                // An int selector with no enum in this class.
                return _ColorScheme.Value;
            }

            set
            {
                _ColorScheme.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the OverviewHidden property of the <see cref="PrireVeletting" />.
        /// </summary>
        public bool OverviewHidden
        {
            get
            {
                return _OverviewHidden.Value;
            }

            set
            {
                _OverviewHidden.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the AutoBackupGen property of the <see cref="PrireVeletting" />.
        /// </summary>
        public int AutoBackupGen
        {
            get
            {
                // An int whose limits are not checked here.
                return _AutoBackupGen.Value;
            }

            set
            {
                _AutoBackupGen.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the CheckForServerBetaUpdates property of the <see cref="PrireVeletting" />.
        /// </summary>
        public bool CheckForServerBetaUpdates
        {
            get
            {
                return _CheckForServerBetaUpdates.Value;
            }

            set
            {
                _CheckForServerBetaUpdates.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the CheckForBetaUpdates property of the <see cref="PrireVeletting" />.
        /// </summary>
        public bool CheckForBetaUpdates
        {
            get
            {
                return _CheckForBetaUpdates.Value;
            }

            set
            {
                _CheckForBetaUpdates.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the CheckForPlugInUpdates property of the <see cref="PrireVeletting" />.
        /// </summary>
        public bool CheckForPlugInUpdates
        {
            get
            {
                return _CheckForPlugInUpdates.Value;
            }

            set
            {
                _CheckForPlugInUpdates.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the AutoBackupPath property of the <see cref="PrireVeletting" />.
        /// </summary>
        public string AutoBackupPath
        {
            get
            {
                // Returns the stored text without expanding any environment-variable syntax it
                // holds.
                return _AutoBackupPath.Value;
            }

            set
            {
                _AutoBackupPath.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the CheckForServerUpdates property of the <see cref="PrireVeletting" />.
        /// </summary>
        public bool CheckForServerUpdates
        {
            get
            {
                return _CheckForServerUpdates.Value;
            }

            set
            {
                _CheckForServerUpdates.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the CheckForUpdatesOnStartup property of the <see cref="PrireVeletting" />.
        /// </summary>
        public bool CheckForUpdatesOnStartup
        {
            get
            {
                return _CheckForUpdatesOnStartup.Value;
            }

            set
            {
                _CheckForUpdatesOnStartup.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the SkinNameV3 property of the <see cref="PrireVeletting" />.
        /// </summary>
        public string SkinNameV3
        {
            get
            {
                return _SkinNameV3.Value;
            }

            set
            {
                _SkinNameV3.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the CustomSecurityInterfaceLibrary property of the <see cref="PrireVeletting" />.
        /// </summary>
        public string CustomSecurityInterfaceLibrary
        {
            get
            {
                // The single "Hidden"-category setting; reads and writes work like any other
                // string setting.
                return _CustomSecurityInterfaceLibrary.Value;
            }

            set
            {
                _CustomSecurityInterfaceLibrary.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the ResetMRU property of the <see cref="PrireVeletting" />.
        /// </summary>
        public bool ResetMRU
        {
            get
            {
                // Each reset flag is a plain bool. Setting it performs no reset here, and reading
                // it does not clear it.
                return _ResetMRU.Value;
            }

            set
            {
                _ResetMRU.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the ResetLayout property of the <see cref="PrireVeletting" />.
        /// </summary>
        public bool ResetLayout
        {
            get
            {
                return _ResetLayout.Value;
            }

            set
            {
                _ResetLayout.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the PositionLeft property of the <see cref="PrireVeletting" />.
        /// </summary>
        public int PositionLeft
        {
            get
            {
                // Position values are independent ints; callers combine them with PositionTop,
                // WindowWidth, WindowHeight and ScreenId themselves.
                return _PositionLeft.Value;
            }

            set
            {
                _PositionLeft.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the PropertiesGridExpandedCategoryList property of the <see cref="PrireVeletting" />.
        /// </summary>
        public string PropertiesGridExpandedCategoryList
        {
            get
            {
                // Returns one string; callers split or parse it as they need.
                return _PropertiesGridExpandedCategoryList.Value;
            }

            set
            {
                _PropertiesGridExpandedCategoryList.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the PositionTop property of the <see cref="PrireVeletting" />.
        /// </summary>
        public int PositionTop
        {
            get
            {
                return _PositionTop.Value;
            }

            set
            {
                _PositionTop.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the ResetAll property of the <see cref="PrireVeletting" />.
        /// </summary>
        public bool ResetAll
        {
            get
            {
                // Independent of ResetMRU, ResetLayout, ResetRibbon and ResetQAT; setting it does
                // not set them.
                return _ResetAll.Value;
            }

            set
            {
                _ResetAll.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the KeePassKeyFiles property of the <see cref="PrireVeletting" />.
        /// </summary>
        public string[] KeePassKeyFiles
        {
            get
            {
                // Array of key file entries, separate from the single KeePassPath string.
                return _KeePassKeyFiles.Value;
            }

            set
            {
                _KeePassKeyFiles.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the DetailsGridIncludeItemsFromAllSubfolders property of the <see cref="PrireVeletting" />.
        /// </summary>
        public bool DetailsGridIncludeItemsFromAllSubfolders
        {
            get
            {
                return _DetailsGridIncludeItemsFromAllSubfolders.Value;
            }

            set
            {
                _DetailsGridIncludeItemsFromAllSubfolders.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the CredentialGridAutomaticallyBestFitAllColumns property of the <see cref="PrireVeletting" />.
        /// </summary>
        public bool CredentialGridAutomaticallyBestFitAllColumns
        {
            get
            {
                return _CredentialGridAutomaticallyBestFitAllColumns.Value;
            }

            set
            {
                _CredentialGridAutomaticallyBestFitAllColumns.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the DetailsGridKeepFilterAfterSelectionHasChanged property of the <see cref="PrireVeletting" />.
        /// </summary>
        public bool DetailsGridKeepFilterAfterSelectionHasChanged
        {
            get
            {
                return _DetailsGridKeepFilterAfterSelectionHasChanged.Value;
            }

            set
            {
                _DetailsGridKeepFilterAfterSelectionHasChanged.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the ManagementEndpointGridAutomaticallyBestFitAllColumns property of the <see cref="PrireVeletting" />.
        /// </summary>
        public bool ManagementEndpointGridAutomaticallyBestFitAllColumns
        {
            get
            {
                return _ManagementEndpointGridAutomaticallyBestFitAllColumns.Value;
            }

            set
            {
                _ManagementEndpointGridAutomaticallyBestFitAllColumns.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the KeePassPath property of the <see cref="PrireVeletting" />.
        /// </summary>
        public string KeePassPath
        {
            get
            {
                return _KeePassPath.Value;
            }

            set
            {
                _KeePassPath.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the CommonFields property of the <see cref="PrireVeletting" />.
        /// </summary>
        public string[] CommonFields
        {
            get
            {
                // Reads the array whose default names "Name", "Description" and "CustomField1" to
                // "CustomField20". Those entries are not the CustomFieldName caption properties of
                // this class.
                return _CommonFields.Value;
            }

            set
            {
                _CommonFields.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the CredentialGridKeepFilterAfterSelectionHasChanged property of the <see cref="PrireVeletting" />.
        /// </summary>
        public bool CredentialGridKeepFilterAfterSelectionHasChanged
        {
            get
            {
                return _CredentialGridKeepFilterAfterSelectionHasChanged.Value;
            }

            set
            {
                _CredentialGridKeepFilterAfterSelectionHasChanged.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the CommandTaskGridLayout property of the <see cref="PrireVeletting" />.
        /// </summary>
        public string CommandTaskGridLayout
        {
            get
            {
                return _CommandTaskGridLayout.Value;
            }

            set
            {
                _CommandTaskGridLayout.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the DetailsGridAutomaticallyBestFitAllColumns property of the <see cref="PrireVeletting" />.
        /// </summary>
        public bool DetailsGridAutomaticallyBestFitAllColumns
        {
            get
            {
                return _DetailsGridAutomaticallyBestFitAllColumns.Value;
            }

            set
            {
                _DetailsGridAutomaticallyBestFitAllColumns.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the CredentialGridLayout property of the <see cref="PrireVeletting" />.
        /// </summary>
        public string CredentialGridLayout
        {
            get
            {
                return _CredentialGridLayout.Value;
            }

            set
            {
                _CredentialGridLayout.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the DetailsGridLayout property of the <see cref="PrireVeletting" />.
        /// </summary>
        public string DetailsGridLayout
        {
            get
            {
                return _DetailsGridLayout.Value;
            }

            set
            {
                _DetailsGridLayout.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the WindowMaximized property of the <see cref="PrireVeletting" />.
        /// </summary>
        public bool WindowMaximized
        {
            get
            {
                // Kept apart from WindowHeight and WindowWidth, so a maximized flag and a saved
                // size coexist.
                return _WindowMaximized.Value;
            }

            set
            {
                _WindowMaximized.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the WindowHeight property of the <see cref="PrireVeletting" />.
        /// </summary>
        public int WindowHeight
        {
            get
            {
                return _WindowHeight.Value;
            }

            set
            {
                _WindowHeight.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the ShowTooltipsInTree property of the <see cref="PrireVeletting" />.
        /// </summary>
        public bool ShowTooltipsInTree
        {
            get
            {
                return _ShowTooltipsInTree.Value;
            }

            set
            {
                _ShowTooltipsInTree.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the WindowWidth property of the <see cref="PrireVeletting" />.
        /// </summary>
        public int WindowWidth
        {
            get
            {
                return _WindowWidth.Value;
            }

            set
            {
                _WindowWidth.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the ResetRibbon property of the <see cref="PrireVeletting" />.
        /// </summary>
        public bool ResetRibbon
        {
            get
            {
                return _ResetRibbon.Value;
            }

            set
            {
                _ResetRibbon.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the ResetQAT property of the <see cref="PrireVeletting" />.
        /// </summary>
        public bool ResetQAT
        {
            get
            {
                return _ResetQAT.Value;
            }

            set
            {
                _ResetQAT.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the ShowToolbar property of the <see cref="PrireVeletting" />.
        /// </summary>
        public bool ShowToolbar
        {
            get
            {
                return _ShowToolbar.Value;
            }

            set
            {
                _ShowToolbar.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the RibbonLayout property of the <see cref="PrireVeletting" />.
        /// </summary>
        public string RibbonLayout
        {
            get
            {
                return _RibbonLayout.Value;
            }

            set
            {
                _RibbonLayout.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the ShowWindowListAlphabetically property of the <see cref="PrireVeletting" />.
        /// </summary>
        public bool ShowWindowListAlphabetically
        {
            get
            {
                return _ShowWindowListAlphabetically.Value;
            }

            set
            {
                _ShowWindowListAlphabetically.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the MRUFileCount property of the <see cref="PrireVeletting" />.
        /// </summary>
        public int MRUFileCount
        {
            get
            {
                // Count value only; MRUFiles is not trimmed to it here.
                return _MRUFileCount.Value;
            }

            set
            {
                _MRUFileCount.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the ManagementEndpointGridLayout property of the <see cref="PrireVeletting" />.
        /// </summary>
        public string ManagementEndpointGridLayout
        {
            get
            {
                return _ManagementEndpointGridLayout.Value;
            }

            set
            {
                _ManagementEndpointGridLayout.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the PanelSlideInDelay property of the <see cref="PrireVeletting" />.
        /// </summary>
        public int PanelSlideInDelay
        {
            get
            {
                return _PanelSlideInDelay.Value;
            }

            set
            {
                _PanelSlideInDelay.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the MRUFiles property of the <see cref="PrireVeletting" />.
        /// </summary>
        public string[] MRUFiles
        {
            get
            {
                // Recent files array; its length is not limited by this class.
                return _MRUFiles.Value;
            }

            set
            {
                _MRUFiles.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the MRUFolderCount property of the <see cref="PrireVeletting" />.
        /// </summary>
        public int MRUFolderCount
        {
            get
            {
                return _MRUFolderCount.Value;
            }

            set
            {
                _MRUFolderCount.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the ToolbarLayout property of the <see cref="PrireVeletting" />.
        /// </summary>
        public string ToolbarLayout
        {
            get
            {
                return _ToolbarLayout.Value;
            }

            set
            {
                _ToolbarLayout.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the OverviewZoomLevel property of the <see cref="PrireVeletting" />.
        /// </summary>
        public double OverviewZoomLevel
        {
            get
            {
                // Stored as a double; fractional values such as the 0.66 default are kept as they
                // are.
                return _OverviewZoomLevel.Value;
            }

            set
            {
                _OverviewZoomLevel.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the MRUFolders property of the <see cref="PrireVeletting" />.
        /// </summary>
        public string[] MRUFolders
        {
            get
            {
                // Recent folders array, not limited to MRUFolderCount here.
                return _MRUFolders.Value;
            }

            set
            {
                _MRUFolders.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the ShowRibbon property of the <see cref="PrireVeletting" />.
        /// </summary>
        public bool ShowRibbon
        {
            get
            {
                return _ShowRibbon.Value;
            }

            set
            {
                _ShowRibbon.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the DockLayout property of the <see cref="PrireVeletting" />.
        /// </summary>
        public string DockLayout
        {
            get
            {
                // Older dock layout; DockLayoutV3 is a separate setting and is not updated with
                // it.
                return _DockLayout.Value;
            }

            set
            {
                _DockLayout.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the KeySequenceTaskContextGridLayout property of the <see cref="PrireVeletting" />.
        /// </summary>
        public string KeySequenceTaskContextGridLayout
        {
            get
            {
                return _KeySequenceTaskContextGridLayout.Value;
            }

            set
            {
                _KeySequenceTaskContextGridLayout.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the KeySequenceTaskGridLayout property of the <see cref="PrireVeletting" />.
        /// </summary>
        public string KeySequenceTaskGridLayout
        {
            get
            {
                return _KeySequenceTaskGridLayout.Value;
            }

            set
            {
                _KeySequenceTaskGridLayout.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the KeySequenceTaskContextGridKeepFilterAfterSelectionHasChanged property of the <see cref="PrireVeletting" />.
        /// </summary>
        public bool KeySequenceTaskContextGridKeepFilterAfterSelectionHasChanged
        {
            get
            {
                return _KeySequenceTaskContextGridKeepFilterAfterSelectionHasChanged.Value;
            }

            set
            {
                _KeySequenceTaskContextGridKeepFilterAfterSelectionHasChanged.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the LastUsedAdHocType property of the <see cref="PrireVeletting" />.
        /// </summary>
        public string LastUsedAdHocType
        {
            get
            {
                // A type name as text.
                return _LastUsedAdHocType.Value;
            }

            set
            {
                _LastUsedAdHocType.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the KeySequenceTaskContextGridAutomaticallyBestFitAllColumns property of the <see cref="PrireVeletting" />.
        /// </summary>
        public bool KeySequenceTaskContextGridAutomaticallyBestFitAllColumns
        {
            get
            {
                return _KeySequenceTaskContextGridAutomaticallyBestFitAllColumns.Value;
            }

            set
            {
                _KeySequenceTaskContextGridAutomaticallyBestFitAllColumns.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the KeySequenceTaskGridAutomaticallyBestFitAllColumns property of the <see cref="PrireVeletting" />.
        /// </summary>
        public bool KeySequenceTaskGridAutomaticallyBestFitAllColumns
        {
            get
            {
                return _KeySequenceTaskGridAutomaticallyBestFitAllColumns.Value;
            }

            set
            {
                _KeySequenceTaskGridAutomaticallyBestFitAllColumns.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the KeySequenceTaskGridKeepFilterAfterSelectionHasChanged property of the <see cref="PrireVeletting" />.
        /// </summary>
        public bool KeySequenceTaskGridKeepFilterAfterSelectionHasChanged
        {
            get
            {
                return _KeySequenceTaskGridKeepFilterAfterSelectionHasChanged.Value;
            }

            set
            {
                _KeySequenceTaskGridKeepFilterAfterSelectionHasChanged.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the CommandTaskContextGridLayout property of the <see cref="PrireVeletting" />.
        /// </summary>
        public string CommandTaskContextGridLayout
        {
            get
            {
                return _CommandTaskContextGridLayout.Value;
            }

            set
            {
                _CommandTaskContextGridLayout.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the ManagementEndpointGridKeepFilterAfterSelectionHasChanged property of the <see cref="PrireVeletting" />.
        /// </summary>
        public bool ManagementEndpointGridKeepFilterAfterSelectionHasChanged
        {
            get
            {
                return _ManagementEndpointGridKeepFilterAfterSelectionHasChanged.Value;
            }

            set
            {
                _ManagementEndpointGridKeepFilterAfterSelectionHasChanged.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the CommandTaskContextGridKeepFilterAfterSelectionHasChanged property of the <see cref="PrireVeletting" />.
        /// </summary>
        public bool CommandTaskContextGridKeepFilterAfterSelectionHasChanged
        {
            get
            {
                return _CommandTaskContextGridKeepFilterAfterSelectionHasChanged.Value;
            }

            set
            {
                _CommandTaskContextGridKeepFilterAfterSelectionHasChanged.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the ShowConnectionTypeInTabTooltip property of the <see cref="PrireVeletting" />.
        /// </summary>
        public bool ShowConnectionTypeInTabTooltip
        {
            get
            {
                return _ShowConnectionTypeInTabTooltip.Value;
            }

            set
            {
                _ShowConnectionTypeInTabTooltip.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the ScreenId property of the <see cref="PrireVeletting" />.
        /// </summary>
        public int ScreenId
        {
            get
            {
                // Screen index as an int, with no check against the screens present.
                return _ScreenId.Value;
            }

            set
            {
                _ScreenId.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the CommandTaskContextGridAutomaticallyBestFitAllColumns property of the <see cref="PrireVeletting" />.
        /// </summary>
        public bool CommandTaskContextGridAutomaticallyBestFitAllColumns
        {
            get
            {
                return _CommandTaskContextGridAutomaticallyBestFitAllColumns.Value;
            }

            set
            {
                _CommandTaskContextGridAutomaticallyBestFitAllColumns.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the CommandTaskGridKeepFilterAfterSelectionHasChanged property of the <see cref="PrireVeletting" />.
        /// </summary>
        public bool CommandTaskGridKeepFilterAfterSelectionHasChanged
        {
            get
            {
                return _CommandTaskGridKeepFilterAfterSelectionHasChanged.Value;
            }

            set
            {
                _CommandTaskGridKeepFilterAfterSelectionHasChanged.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the CommandTaskGridAutomaticallyBestFitAllColumns property of the <see cref="PrireVeletting" />.
        /// </summary>
        public bool CommandTaskGridAutomaticallyBestFitAllColumns
        {
            get
            {
                return _CommandTaskGridAutomaticallyBestFitAllColumns.Value;
            }

            set
            {
                _CommandTaskGridAutomaticallyBestFitAllColumns.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the ApplicationVersionFromLastWrite property of the <see cref="PrireVeletting" />.
        /// </summary>
        public string ApplicationVersionFromLastWrite
        {
            get
            {
                // Returns the version as a string. Comparing two such strings as text is not
                // numeric ordering ("9" sorts after "10"), so callers must parse before comparing.
                return _ApplicationVersionFromLastWrite.Value;
            }

            set
            {
                _ApplicationVersionFromLastWrite.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the ToolbarLayoutV3 property of the <see cref="PrireVeletting" />.
        /// </summary>
        public string ToolbarLayoutV3
        {
            get
            {
                // Newer toolbar layout; writing it leaves ToolbarLayout unchanged.
                return _ToolbarLayoutV3.Value;
            }

            set
            {
                _ToolbarLayoutV3.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the DockLayoutV3 property of the <see cref="PrireVeletting" />.
        /// </summary>
        public string DockLayoutV3
        {
            get
            {
                // Newer dock layout; writing it leaves DockLayout unchanged.
                return _DockLayoutV3.Value;
            }

            set
            {
                _DockLayoutV3.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the DontShowActivateForScreenshotWarning property of the <see cref="PrireVeletting" />.
        /// </summary>
        public bool DontShowActivateForScreenshotWarning
        {
            get
            {
                // A suppression flag read on its own; this class never sets it.
                return _DontShowActivateForScreenshotWarning.Value;
            }

            set
            {
                _DontShowActivateForScreenshotWarning.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the DontShowColorSettingInfo property of the <see cref="PrireVeletting" />.
        /// </summary>
        public bool DontShowColorSettingInfo
        {
            get
            {
                return _DontShowColorSettingInfo.Value;
            }

            set
            {
                _DontShowColorSettingInfo.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the DontShowEncryptionInfo property of the <see cref="PrireVeletting" />.
        /// </summary>
        public bool DontShowEncryptionInfo
        {
            get
            {
                return _DontShowEncryptionInfo.Value;
            }

            set
            {
                _DontShowEncryptionInfo.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the DontShowDuplicateNameWarning property of the <see cref="PrireVeletting" />.
        /// </summary>
        public bool DontShowDuplicateNameWarning
        {
            get
            {
                return _DontShowDuplicateNameWarning.Value;
            }

            set
            {
                _DontShowDuplicateNameWarning.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the DontShowSharedDocumentCredentialWarning property of the <see cref="PrireVeletting" />.
        /// </summary>
        public bool DontShowSharedDocumentCredentialWarning
        {
            get
            {
                return _DontShowSharedDocumentCredentialWarning.Value;
            }

            set
            {
                _DontShowSharedDocumentCredentialWarning.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the DontShowDashboardIntroduction property of the <see cref="PrireVeletting" />.
        /// </summary>
        public bool DontShowDashboardIntroduction
        {
            get
            {
                return _DontShowDashboardIntroduction.Value;
            }

            set
            {
                _DontShowDashboardIntroduction.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the DontShowCredentialAssignmentHint property of the <see cref="PrireVeletting" />.
        /// </summary>
        public bool DontShowCredentialAssignmentHint
        {
            get
            {
                return _DontShowCredentialAssignmentHint.Value;
            }

            set
            {
                _DontShowCredentialAssignmentHint.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the DontShowManagementEndpointAssignmentHint property of the <see cref="PrireVeletting" />.
        /// </summary>
        public bool DontShowManagementEndpointAssignmentHint
        {
            get
            {
                return _DontShowManagementEndpointAssignmentHint.Value;
            }

            set
            {
                _DontShowManagementEndpointAssignmentHint.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the DontShowMixedTypeBulkEditWarning property of the <see cref="PrireVeletting" />.
        /// </summary>
        public bool DontShowMixedTypeBulkEditWarning
        {
            get
            {
                return _DontShowMixedTypeBulkEditWarning.Value;
            }

            set
            {
                _DontShowMixedTypeBulkEditWarning.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the DontShowRDPConnectionFailMessage property of the <see cref="PrireVeletting" />.
        /// </summary>
        public bool DontShowRDPConnectionFailMessage
        {
            get
            {
                return _DontShowRDPConnectionFailMessage.Value;
            }

            set
            {
                _DontShowRDPConnectionFailMessage.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the DontShowTypingClipboardTextVeryLongWarning property of the <see cref="PrireVeletting" />.
        /// </summary>
        public bool DontShowTypingClipboardTextVeryLongWarning
        {
            get
            {
                return _DontShowTypingClipboardTextVeryLongWarning.Value;
            }

            set
            {
                _DontShowTypingClipboardTextVeryLongWarning.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the DontShowMoveObjectWarning property of the <see cref="PrireVeletting" />.
        /// </summary>
        public bool DontShowMoveObjectWarning
        {
            get
            {
                return _DontShowMoveObjectWarning.Value;
            }

            set
            {
                _DontShowMoveObjectWarning.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the DontShowPropertiesPaletteHint property of the <see cref="PrireVeletting" />.
        /// </summary>
        public bool DontShowPropertiesPaletteHint
        {
            get
            {
                return _DontShowPropertiesPaletteHint.Value;
            }

            set
            {
                _DontShowPropertiesPaletteHint.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the DontShowKeepassMessage property of the <see cref="PrireVeletting" />.
        /// </summary>
        public bool DontShowKeepassMessage
        {
            get
            {
                return _DontShowKeepassMessage.Value;
            }

            set
            {
                _DontShowKeepassMessage.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the DontShowFolderActionWarning property of the <see cref="PrireVeletting" />.
        /// </summary>
        public bool DontShowFolderActionWarning
        {
            get
            {
                return _DontShowFolderActionWarning.Value;
            }

            set
            {
                _DontShowFolderActionWarning.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the DontShowActivateForTypingClipboardWarning property of the <see cref="PrireVeletting" />.
        /// </summary>
        public bool DontShowActivateForTypingClipboardWarning
        {
            get
            {
                return _DontShowActivateForTypingClipboardWarning.Value;
            }

            set
            {
                _DontShowActivateForTypingClipboardWarning.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the DontShowClearLogWarning property of the <see cref="PrireVeletting" />.
        /// </summary>
        public bool DontShowClearLogWarning
        {
            get
            {
                return _DontShowClearLogWarning.Value;
            }

            set
            {
                _DontShowClearLogWarning.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the VersionToSkip property of the <see cref="PrireVeletting" />.
        /// </summary>
        public long VersionToSkip
        {
            get
            {
                // A long, unlike every other numeric setting here, which is int or double.
                return _VersionToSkip.Value;
            }

            set
            {
                _VersionToSkip.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the DontShowTaskAssignmentHint property of the <see cref="PrireVeletting" />.
        /// </summary>
        public bool DontShowTaskAssignmentHint
        {
            get
            {
                return _DontShowTaskAssignmentHint.Value;
            }

            set
            {
                _DontShowTaskAssignmentHint.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the DontShowTaskContextHint property of the <see cref="PrireVeletting" />.
        /// </summary>
        public bool DontShowTaskContextHint
        {
            get
            {
                return _DontShowTaskContextHint.Value;
            }

            set
            {
                _DontShowTaskContextHint.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the DontShowFileConversionMessage property of the <see cref="PrireVeletting" />.
        /// </summary>
        public bool DontShowFileConversionMessage
        {
            get
            {
                return _DontShowFileConversionMessage.Value;
            }

            set
            {
                _DontShowFileConversionMessage.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the MouseDoubleClickModeConnectionTabs property of the <see cref="PrireVeletting" />.
        /// </summary>
        public int MouseDoubleClickModeConnectionTabs
        {
            get
            {
                // Int code for connection tabs; this class gives the values no names.
                return _MouseDoubleClickModeConnectionTabs.Value;
            }

            set
            {
                _MouseDoubleClickModeConnectionTabs.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the MouseDoubleClickModeActive property of the <see cref="PrireVeletting" />.
        /// </summary>
        public int MouseDoubleClickModeActive
        {
            get
            {
                return _MouseDoubleClickModeActive.Value;
            }

            set
            {
                _MouseDoubleClickModeActive.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the ExternalWindowSelectDashboard property of the <see cref="PrireVeletting" />.
        /// </summary>
        public bool ExternalWindowSelectDashboard
        {
            get
            {
                return _ExternalWindowSelectDashboard.Value;
            }

            set
            {
                _ExternalWindowSelectDashboard.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the ConnectAllInFolderBehavior property of the <see cref="PrireVeletting" />.
        /// </summary>
        public int ConnectAllInFolderBehavior
        {
            get
            {
                return _ConnectAllInFolderBehavior.Value;
            }

            set
            {
                _ConnectAllInFolderBehavior.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the AutoFocus property of the <see cref="PrireVeletting" />.
        /// </summary>
        public bool AutoFocus
        {
            get
            {
                return _AutoFocus.Value;
            }

            set
            {
                _AutoFocus.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the TrackTabSelectionInNavigation property of the <see cref="PrireVeletting" />.
        /// </summary>
        public bool TrackTabSelectionInNavigation
        {
            get
            {
                // Independent of TrackNavigationSelectionInTabBar; they do not toggle each other.
                return _TrackTabSelectionInNavigation.Value;
            }

            set
            {
                _TrackTabSelectionInNavigation.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the TrackNavigationSelectionInTabBar property of the <see cref="PrireVeletting" />.
        /// </summary>
        public bool TrackNavigationSelectionInTabBar
        {
            get
            {
                return _TrackNavigationSelectionInTabBar.Value;
            }

            set
            {
                _TrackNavigationSelectionInTabBar.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the MouseDoubleClickModeTasks property of the <see cref="PrireVeletting" />.
        /// </summary>
        public int MouseDoubleClickModeTasks
        {
            get
            {
                return _MouseDoubleClickModeTasks.Value;
            }

            set
            {
                _MouseDoubleClickModeTasks.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the MouseDoubleClickModeInactive property of the <see cref="PrireVeletting" />.
        /// </summary>
        public int MouseDoubleClickModeInactive
        {
            get
            {
                return _MouseDoubleClickModeInactive.Value;
            }

            set
            {
                _MouseDoubleClickModeInactive.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the MouseDoubleClickModeCredentials property of the <see cref="PrireVeletting" />.
        /// </summary>
        public int MouseDoubleClickModeCredentials
        {
            get
            {
                return _MouseDoubleClickModeCredentials.Value;
            }

            set
            {
                _MouseDoubleClickModeCredentials.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the PasswordGeneratorIncludeDigits property of the <see cref="PrireVeletting" />.
        /// </summary>
        public bool PasswordGeneratorIncludeDigits
        {
            get
            {
                // Also reached through PasswordGeneratorSettings, which copies this value in its
                // getter and overwrites it in its setter.
                return _PasswordGeneratorIncludeDigits.Value;
            }

            set
            {
                _PasswordGeneratorIncludeDigits.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the PasswordGeneratorIncludeSymbols property of the <see cref="PrireVeletting" />.
        /// </summary>
        public bool PasswordGeneratorIncludeSymbols
        {
            get
            {
                return _PasswordGeneratorIncludeSymbols.Value;
            }

            set
            {
                _PasswordGeneratorIncludeSymbols.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the PasswordGeneratorIncludeUpperCaseLetters property of the <see cref="PrireVeletting" />.
        /// </summary>
        public bool PasswordGeneratorIncludeUpperCaseLetters
        {
            get
            {
                return _PasswordGeneratorIncludeUpperCaseLetters.Value;
            }

            set
            {
                _PasswordGeneratorIncludeUpperCaseLetters.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the PasswordGeneratorLength property of the <see cref="PrireVeletting" />.
        /// </summary>
        public int PasswordGeneratorLength
        {
            get
            {
                // Also reached through PasswordGeneratorSettings. Any int is accepted, including
                // zero or negative numbers.
                return _PasswordGeneratorLength.Value;
            }

            set
            {
                _PasswordGeneratorLength.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the PasswordGeneratorAvoidAmbiguousCharacters property of the <see cref="PrireVeletting" />.
        /// </summary>
        public bool PasswordGeneratorAvoidAmbiguousCharacters
        {
            get
            {
                return _PasswordGeneratorAvoidAmbiguousCharacters.Value;
            }

            set
            {
                _PasswordGeneratorAvoidAmbiguousCharacters.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the PMListenerPort property of the <see cref="PrireVeletting" />.
        /// </summary>
        public int PMListenerPort
        {
            get
            {
                // Port as an int; no range check happens here.
                return _PMListenerPort.Value;
            }

            set
            {
                _PMListenerPort.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the PMStartListenerOnLaunch property of the <see cref="PrireVeletting" />.
        /// </summary>
        public bool PMStartListenerOnLaunch
        {
            get
            {
                // One of the two visible "Password Manager" settings, next to PMListenerPort.
                return _PMStartListenerOnLaunch.Value;
            }

            set
            {
                _PMStartListenerOnLaunch.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the PlugInAssignmentOSX property of the <see cref="PrireVeletting" />.
        /// </summary>
        public string[] PlugInAssignmentOSX
        {
            get
            {
                // OS X plug-in assignments, kept apart from PlugInAssignmentWin.
                return _PlugInAssignmentOSX.Value;
            }

            set
            {
                _PlugInAssignmentOSX.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the PlugInAssignmentWin property of the <see cref="PrireVeletting" />.
        /// </summary>
        public string[] PlugInAssignmentWin
        {
            get
            {
                return _PlugInAssignmentWin.Value;
            }

            set
            {
                _PlugInAssignmentWin.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the ScreenshotMaxSize property of the <see cref="PrireVeletting" />.
        /// </summary>
        public int ScreenshotMaxSize
        {
            get
            {
                // An int limit; zero is passed through without meaning attached here.
                return _ScreenshotMaxSize.Value;
            }

            set
            {
                _ScreenshotMaxSize.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the ScreenshotFolder property of the <see cref="PrireVeletting" />.
        /// </summary>
        public string ScreenshotFolder
        {
            get
            {
                return _ScreenshotFolder.Value;
            }

            set
            {
                _ScreenshotFolder.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the ShowCredentialTreeSearch property of the <see cref="PrireVeletting" />.
        /// </summary>
        public bool ShowCredentialTreeSearch
        {
            get
            {
                // One of three per-tree search toggles that are set independently.
                return _ShowCredentialTreeSearch.Value;
            }

            set
            {
                _ShowCredentialTreeSearch.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the IncludeDescriptionInTreeSearch property of the <see cref="PrireVeletting" />.
        /// </summary>
        public bool IncludeDescriptionInTreeSearch
        {
            get
            {
                return _IncludeDescriptionInTreeSearch.Value;
            }

            set
            {
                _IncludeDescriptionInTreeSearch.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the ShowTaskTreeSearch property of the <see cref="PrireVeletting" />.
        /// </summary>
        public bool ShowTaskTreeSearch
        {
            get
            {
                return _ShowTaskTreeSearch.Value;
            }

            set
            {
                _ShowTaskTreeSearch.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the ShowNavigationTreeSearch property of the <see cref="PrireVeletting" />.
        /// </summary>
        public bool ShowNavigationTreeSearch
        {
            get
            {
                return _ShowNavigationTreeSearch.Value;
            }

            set
            {
                _ShowNavigationTreeSearch.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the IncludeUriInTreeSearch property of the <see cref="PrireVeletting" />.
        /// </summary>
        public bool IncludeUriInTreeSearch
        {
            get
            {
                return _IncludeUriInTreeSearch.Value;
            }

            set
            {
                _IncludeUriInTreeSearch.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the SortDefaultCriteria property of the <see cref="PrireVeletting" />.
        /// </summary>
        public RoyalStore.SortArgument SortDefaultCriteria
        {
            get
            {
                // Returns the stored SortArgument; its default orders by ObjectType, then Name.
                return _SortDefaultCriteria.Value;
            }

            set
            {
                _SortDefaultCriteria.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the ErrorReportingName property of the <see cref="PrireVeletting" />.
        /// </summary>
        public string ErrorReportingName
        {
            get
            {
                return _ErrorReportingName.Value;
            }

            set
            {
                _ErrorReportingName.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the LoggingConsoleLoggingUseColors property of the <see cref="PrireVeletting" />.
        /// </summary>
        public bool LoggingConsoleLoggingUseColors
        {
            get
            {
                return _LoggingConsoleLoggingUseColors.Value;
            }

            set
            {
                _LoggingConsoleLoggingUseColors.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the ErrorReportingEmail property of the <see cref="PrireVeletting" />.
        /// </summary>
        public string ErrorReportingEmail
        {
            get
            {
                return _ErrorReportingEmail.Value;
            }

            set
            {
                _ErrorReportingEmail.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the LoggingCreateNewFileThreshold property of the <see cref="PrireVeletting" />.
        /// </summary>
        public int LoggingCreateNewFileThreshold
        {
            get
            {
                return _LoggingCreateNewFileThreshold.Value;
            }

            set
            {
                _LoggingCreateNewFileThreshold.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the LoggingCreateNewFileUnit property of the <see cref="PrireVeletting" />.
        /// </summary>
        public int LoggingCreateNewFileUnit
        {
            get
            {
                return _LoggingCreateNewFileUnit.Value;
            }

            set
            {
                _LoggingCreateNewFileUnit.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the LoggingLevel property of the <see cref="PrireVeletting" />.
        /// </summary>
        public int LoggingLevel
        {
            get
            {
                // General level, separate from the per-target levels that default to -1.
                return _LoggingLevel.Value;
            }

            set
            {
                _LoggingLevel.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the LoggingFileName property of the <see cref="PrireVeletting" />.
        /// </summary>
        public string LoggingFileName
        {
            get
            {
                return _LoggingFileName.Value;
            }

            set
            {
                _LoggingFileName.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the LoggingFilePath property of the <see cref="PrireVeletting" />.
        /// </summary>
        public string LoggingFilePath
        {
            get
            {
                return _LoggingFilePath.Value;
            }

            set
            {
                _LoggingFilePath.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the LoggingEventLogTemplate property of the <see cref="PrireVeletting" />.
        /// </summary>
        public string LoggingEventLogTemplate
        {
            get
            {
                // Returns the raw template with its placeholders still in it.
                return _LoggingEventLogTemplate.Value;
            }

            set
            {
                _LoggingEventLogTemplate.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the LoggingLevelConsole property of the <see cref="PrireVeletting" />.
        /// </summary>
        public int LoggingLevelConsole
        {
            get
            {
                return _LoggingLevelConsole.Value;
            }

            set
            {
                _LoggingLevelConsole.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the LoggingLevelFile property of the <see cref="PrireVeletting" />.
        /// </summary>
        public int LoggingLevelFile
        {
            get
            {
                return _LoggingLevelFile.Value;
            }

            set
            {
                _LoggingLevelFile.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the LoggingCreateNewFileMode property of the <see cref="PrireVeletting" />.
        /// </summary>
        public int LoggingCreateNewFileMode
        {
            get
            {
                return _LoggingCreateNewFileMode.Value;
            }

            set
            {
                _LoggingCreateNewFileMode.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the LoggingLevelWindowsEventLog property of the <see cref="PrireVeletting" />.
        /// </summary>
        public int LoggingLevelWindowsEventLog
        {
            get
            {
                return _LoggingLevelWindowsEventLog.Value;
            }

            set
            {
                _LoggingLevelWindowsEventLog.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the LoggingSaveToFileMode property of the <see cref="PrireVeletting" />.
        /// </summary>
        public int LoggingSaveToFileMode
        {
            get
            {
                return _LoggingSaveToFileMode.Value;
            }

            set
            {
                _LoggingSaveToFileMode.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the LoggingLevelTraceFile property of the <see cref="PrireVeletting" />.
        /// </summary>
        public int LoggingLevelTraceFile
        {
            get
            {
                return _LoggingLevelTraceFile.Value;
            }

            set
            {
                _LoggingLevelTraceFile.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the LoggingSaveToFileUnit property of the <see cref="PrireVeletting" />.
        /// </summary>
        public int LoggingSaveToFileUnit
        {
            get
            {
                return _LoggingSaveToFileUnit.Value;
            }

            set
            {
                _LoggingSaveToFileUnit.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the LoggingTraceFileName property of the <see cref="PrireVeletting" />.
        /// </summary>
        public string LoggingTraceFileName
        {
            get
            {
                return _LoggingTraceFileName.Value;
            }

            set
            {
                _LoggingTraceFileName.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the LoggingUseStandardLogging property of the <see cref="PrireVeletting" />.
        /// </summary>
        public bool LoggingUseStandardLogging
        {
            get
            {
                return _LoggingUseStandardLogging.Value;
            }

            set
            {
                _LoggingUseStandardLogging.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the LoggingTraceFilePath property of the <see cref="PrireVeletting" />.
        /// </summary>
        public string LoggingTraceFilePath
        {
            get
            {
                return _LoggingTraceFilePath.Value;
            }

            set
            {
                _LoggingTraceFilePath.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the LoggingUseConsoleLogging property of the <see cref="PrireVeletting" />.
        /// </summary>
        public int LoggingUseConsoleLogging
        {
            get
            {
                // Returns an int, not a bool; its -1 default is neither true nor false.
                return _LoggingUseConsoleLogging.Value;
            }

            set
            {
                _LoggingUseConsoleLogging.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the LoggingTraceFileOverrideOnStart property of the <see cref="PrireVeletting" />.
        /// </summary>
        public bool LoggingTraceFileOverrideOnStart
        {
            get
            {
                return _LoggingTraceFileOverrideOnStart.Value;
            }

            set
            {
                _LoggingTraceFileOverrideOnStart.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the LoggingUseTraceFileLogging property of the <see cref="PrireVeletting" />.
        /// </summary>
        public int LoggingUseTraceFileLogging
        {
            get
            {
                // Returns an int, like LoggingUseConsoleLogging.
                return _LoggingUseTraceFileLogging.Value;
            }

            set
            {
                _LoggingUseTraceFileLogging.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the LoggingUseWindowsEventLog property of the <see cref="PrireVeletting" />.
        /// </summary>
        public bool LoggingUseWindowsEventLog
        {
            get
            {
                return _LoggingUseWindowsEventLog.Value;
            }

            set
            {
                _LoggingUseWindowsEventLog.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the LoggingSaveToFileThreshold property of the <see cref="PrireVeletting" />.
        /// </summary>
        public int LoggingSaveToFileThreshold
        {
            get
            {
                return _LoggingSaveToFileThreshold.Value;
            }

            set
            {
                _LoggingSaveToFileThreshold.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the ShowDescriptionInWindowTitle property of the <see cref="PrireVeletting" />.
        /// </summary>
        public bool ShowDescriptionInWindowTitle
        {
            get
            {
                return _ShowDescriptionInWindowTitle.Value;
            }

            set
            {
                _ShowDescriptionInWindowTitle.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the SkinMaskColor1 property of the <see cref="PrireVeletting" />.
        /// </summary>
        public string SkinMaskColor1
        {
            get
            {
                // Colour as raw text; no colour value is parsed here.
                return _SkinMaskColor1.Value;
            }

            set
            {
                _SkinMaskColor1.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the DocumentsListPosition property of the <see cref="PrireVeletting" />.
        /// </summary>
        public int DocumentsListPosition
        {
            get
            {
                return _DocumentsListPosition.Value;
            }

            set
            {
                _DocumentsListPosition.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the SkinMaskColor2 property of the <see cref="PrireVeletting" />.
        /// </summary>
        public string SkinMaskColor2
        {
            get
            {
                return _SkinMaskColor2.Value;
            }

            set
            {
                _SkinMaskColor2.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the SkinFormGlowColor property of the <see cref="PrireVeletting" />.
        /// </summary>
        public string SkinFormGlowColor
        {
            get
            {
                return _SkinFormGlowColor.Value;
            }

            set
            {
                _SkinFormGlowColor.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the ShowTabBar property of the <see cref="PrireVeletting" />.
        /// </summary>
        public bool ShowTabBar
        {
            get
            {
                return _ShowTabBar.Value;
            }

            set
            {
                _ShowTabBar.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the ActiveTabBold property of the <see cref="PrireVeletting" />.
        /// </summary>
        public bool ActiveTabBold
        {
            get
            {
                return _ActiveTabBold.Value;
            }

            set
            {
                _ActiveTabBold.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the ShowTaskbarThumbnails property of the <see cref="PrireVeletting" />.
        /// </summary>
        public bool ShowTaskbarThumbnails
        {
            get
            {
                return _ShowTaskbarThumbnails.Value;
            }

            set
            {
                _ShowTaskbarThumbnails.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the AllowAnimations property of the <see cref="PrireVeletting" />.
        /// </summary>
        public bool AllowAnimations
        {
            get
            {
                return _AllowAnimations.Value;
            }

            set
            {
                _AllowAnimations.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the AdHocIdentifierEnabled property of the <see cref="PrireVeletting" />.
        /// </summary>
        public bool AdHocIdentifierEnabled
        {
            get
            {
                // Only the switch; the identifier text comes from AdHocIdentifierString.
                return _AdHocIdentifierEnabled.Value;
            }

            set
            {
                _AdHocIdentifierEnabled.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the ActiveSuperView property of the <see cref="PrireVeletting" />.
        /// </summary>
        public int ActiveSuperView
        {
            get
            {
                return _ActiveSuperView.Value;
            }

            set
            {
                _ActiveSuperView.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the AdHocIdentifierString property of the <see cref="PrireVeletting" />.
        /// </summary>
        public string AdHocIdentifierString
        {
            get
            {
                // Returns the identifier text exactly, including its leading space.
                return _AdHocIdentifierString.Value;
            }

            set
            {
                _AdHocIdentifierString.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the ForceTreeLines property of the <see cref="PrireVeletting" />.
        /// </summary>
        public bool ForceTreeLines
        {
            get
            {
                return _ForceTreeLines.Value;
            }

            set
            {
                _ForceTreeLines.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the DontCloseTabOnRemoteDisconnect property of the <see cref="PrireVeletting" />.
        /// </summary>
        public bool DontCloseTabOnRemoteDisconnect
        {
            get
            {
                return _DontCloseTabOnRemoteDisconnect.Value;
            }

            set
            {
                _DontCloseTabOnRemoteDisconnect.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the ShowParentFolderNameInWindowTitle property of the <see cref="PrireVeletting" />.
        /// </summary>
        public bool ShowParentFolderNameInWindowTitle
        {
            get
            {
                return _ShowParentFolderNameInWindowTitle.Value;
            }

            set
            {
                _ShowParentFolderNameInWindowTitle.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the ResizeWindowToSessionSize property of the <see cref="PrireVeletting" />.
        /// </summary>
        public bool ResizeWindowToSessionSize
        {
            get
            {
                return _ResizeWindowToSessionSize.Value;
            }

            set
            {
                _ResizeWindowToSessionSize.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the ShowStatusBar property of the <see cref="PrireVeletting" />.
        /// </summary>
        public bool ShowStatusBar
        {
            get
            {
                return _ShowStatusBar.Value;
            }

            set
            {
                _ShowStatusBar.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the MinimizeToSysTray property of the <see cref="PrireVeletting" />.
        /// </summary>
        public bool MinimizeToSysTray
        {
            get
            {
                return _MinimizeToSysTray.Value;
            }

            set
            {
                _MinimizeToSysTray.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the UseExtendedFullScreen property of the <see cref="PrireVeletting" />.
        /// </summary>
        public bool UseExtendedFullScreen
        {
            get
            {
                return _UseExtendedFullScreen.Value;
            }

            set
            {
                _UseExtendedFullScreen.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the TwoLetterISOLanguageName property of the <see cref="PrireVeletting" />.
        /// </summary>
        public string TwoLetterISOLanguageName
        {
            get
            {
                // Language code as stored; empty by default.
                return _TwoLetterISOLanguageName.Value;
            }

            set
            {
                _TwoLetterISOLanguageName.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the TabScanInterval property of the <see cref="PrireVeletting" />.
        /// </summary>
        public int TabScanInterval
        {
            get
            {
                return _TabScanInterval.Value;
            }

            set
            {
                _TabScanInterval.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the GridFontSize property of the <see cref="PrireVeletting" />.
        /// </summary>
        public double GridFontSize
        {
            get
            {
                // Font size as a double; no lower or upper bound is checked here.
                return _GridFontSize.Value;
            }

            set
            {
                _GridFontSize.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the TreeFontSize property of the <see cref="PrireVeletting" />.
        /// </summary>
        public double TreeFontSize
        {
            get
            {
                return _TreeFontSize.Value;
            }

            set
            {
                _TreeFontSize.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the ColorizeTab property of the <see cref="PrireVeletting" />.
        /// </summary>
        public bool ColorizeTab
        {
            get
            {
                return _ColorizeTab.Value;
            }

            set
            {
                _ColorizeTab.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the CredentialPickerMode property of the <see cref="PrireVeletting" />.
        /// </summary>
        public int CredentialPickerMode
        {
            get
            {
                return _CredentialPickerMode.Value;
            }

            set
            {
                _CredentialPickerMode.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the ColorizeTree property of the <see cref="PrireVeletting" />.
        /// </summary>
        public bool ColorizeTree
        {
            get
            {
                return _ColorizeTree.Value;
            }

            set
            {
                _ColorizeTree.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the TreePixelScrolling property of the <see cref="PrireVeletting" />.
        /// </summary>
        public bool TreePixelScrolling
        {
            get
            {
                return _TreePixelScrolling.Value;
            }

            set
            {
                _TreePixelScrolling.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the GridPixelScrolling property of the <see cref="PrireVeletting" />.
        /// </summary>
        public bool GridPixelScrolling
        {
            get
            {
                return _GridPixelScrolling.Value;
            }

            set
            {
                _GridPixelScrolling.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the ConnectionBorderPadding property of the <see cref="PrireVeletting" />.
        /// </summary>
        public int ConnectionBorderPadding
        {
            get
            {
                return _ConnectionBorderPadding.Value;
            }

            set
            {
                _ConnectionBorderPadding.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the CloseTabActivationMode property of the <see cref="PrireVeletting" />.
        /// </summary>
        public int CloseTabActivationMode
        {
            get
            {
                return _CloseTabActivationMode.Value;
            }

            set
            {
                _CloseTabActivationMode.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the ColorizeConnection property of the <see cref="PrireVeletting" />.
        /// </summary>
        public bool ColorizeConnection
        {
            get
            {
                return _ColorizeConnection.Value;
            }

            set
            {
                _ColorizeConnection.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the AutoHideDocumentsList property of the <see cref="PrireVeletting" />.
        /// </summary>
        public bool AutoHideDocumentsList
        {
            get
            {
                return _AutoHideDocumentsList.Value;
            }

            set
            {
                _AutoHideDocumentsList.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the AllowFormGlass property of the <see cref="PrireVeletting" />.
        /// </summary>
        public int AllowFormGlass
        {
            get
            {
                // Returns an int; callers that treat it as a flag must compare it with specific
                // numbers.
                return _AllowFormGlass.Value;
            }

            set
            {
                _AllowFormGlass.Value = value;
            }
        }

        #endregion

        #region Constructor & Init

        /// <summary>
        /// Initializes a new instance of the <see cref="PrireVeletting" /> class.
        /// </summary>
        /// <param name="royalStore">Store the <see cref="RoyalStore" /> to associate this object with.</param>
        public PrireVeletting(RoyalStore royalStore) : base(royalStore)
        {
            // Runs after base(royalStore) has finished, so during the base constructor every
            // setting field is still null. Any setting read before this call returns throws
            // NullReferenceException.
            InitializeProperties();
        }

        /// <summary>
        /// Initializes the properties.
        /// </summary>
        private void InitializeProperties()
        {
            // Creation lines are grouped by Category in alphabetical order, from "Custom Fields"
            // to "User Interface", and the field declarations follow the same order. Each caption
            // gets SortOrder equal to its number times ten and IsHiddenProperty false.
            _CustomFieldName1 = new RoyalProperty<string>(this, "CustomFieldName1", false) { DefaultValue = string.Empty, Category = "Custom Fields", FriendlyName = "Custom Field Caption 1", SortOrder = 10, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            _CustomFieldName2 = new RoyalProperty<string>(this, "CustomFieldName2", false) { DefaultValue = string.Empty, Category = "Custom Fields", FriendlyName = "Custom Field Caption 2", SortOrder = 20, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            _CustomFieldName3 = new RoyalProperty<string>(this, "CustomFieldName3", false) { DefaultValue = string.Empty, Category = "Custom Fields", FriendlyName = "Custom Field Caption 3", SortOrder = 30, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            _CustomFieldName4 = new RoyalProperty<string>(this, "CustomFieldName4", false) { DefaultValue = string.Empty, Category = "Custom Fields", FriendlyName = "Custom Field Caption 4", SortOrder = 40, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            _CustomFieldName5 = new RoyalProperty<string>(this, "CustomFieldName5", false) { DefaultValue = string.Empty, Category = "Custom Fields", FriendlyName = "Custom Field Caption 5", SortOrder = 50, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            _CustomFieldName6 = new RoyalProperty<string>(this, "CustomFieldName6", false) { DefaultValue = string.Empty, Category = "Custom Fields", FriendlyName = "Custom Field Caption 6", SortOrder = 60, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            _CustomFieldName7 = new RoyalProperty<string>(this, "CustomFieldName7", false) { DefaultValue = string.Empty, Category = "Custom Fields", FriendlyName = "Custom Field Caption 7", SortOrder = 70, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            _CustomFieldName8 = new RoyalProperty<string>(this, "CustomFieldName8", false) { DefaultValue = string.Empty, Category = "Custom Fields", FriendlyName = "Custom Field Caption 8", SortOrder = 80, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            _CustomFieldName9 = new RoyalProperty<string>(this, "CustomFieldName9", false) { DefaultValue = string.Empty, Category = "Custom Fields", FriendlyName = "Custom Field Caption 9", SortOrder = 90, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            _CustomFieldName10 = new RoyalProperty<string>(this, "CustomFieldName10", false) { DefaultValue = string.Empty, Category = "Custom Fields", FriendlyName = "Custom Field Caption 10", SortOrder = 100, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            _CustomFieldName11 = new RoyalProperty<string>(this, "CustomFieldName11", false) { DefaultValue = string.Empty, Category = "Custom Fields", FriendlyName = "Custom Field Caption 11", SortOrder = 110, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            _CustomFieldName12 = new RoyalProperty<string>(this, "CustomFieldName12", false) { DefaultValue = string.Empty, Category = "Custom Fields", FriendlyName = "Custom Field Caption 12", SortOrder = 120, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            _CustomFieldName13 = new RoyalProperty<string>(this, "CustomFieldName13", false) { DefaultValue = string.Empty, Category = "Custom Fields", FriendlyName = "Custom Field Caption 13", SortOrder = 130, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            _CustomFieldName14 = new RoyalProperty<string>(this, "CustomFieldName14", false) { DefaultValue = string.Empty, Category = "Custom Fields", FriendlyName = "Custom Field Caption 14", SortOrder = 140, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            _CustomFieldName15 = new RoyalProperty<string>(this, "CustomFieldName15", false) { DefaultValue = string.Empty, Category = "Custom Fields", FriendlyName = "Custom Field Caption 15", SortOrder = 150, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            _CustomFieldName16 = new RoyalProperty<string>(this, "CustomFieldName16", false) { DefaultValue = string.Empty, Category = "Custom Fields", FriendlyName = "Custom Field Caption 16", SortOrder = 160, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            _CustomFieldName17 = new RoyalProperty<string>(this, "CustomFieldName17", false) { DefaultValue = string.Empty, Category = "Custom Fields", FriendlyName = "Custom Field Caption 17", SortOrder = 170, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            _CustomFieldName18 = new RoyalProperty<string>(this, "CustomFieldName18", false) { DefaultValue = string.Empty, Category = "Custom Fields", FriendlyName = "Custom Field Caption 18", SortOrder = 180, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            _CustomFieldName19 = new RoyalProperty<string>(this, "CustomFieldName19", false) { DefaultValue = string.Empty, Category = "Custom Fields", FriendlyName = "Custom Field Caption 19", SortOrder = 190, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            // The last caption, SortOrder 200. IsCommonField and SkipIsModifiedCheck are false
            // here, as on every property in this method.
            _CustomFieldName20 = new RoyalProperty<string>(this, "CustomFieldName20", false) { DefaultValue = string.Empty, Category = "Custom Fields", FriendlyName = "Custom Field Caption 20", SortOrder = 200, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            // From here on every property has SortOrder 0 and IsHiddenProperty true, except
            // PMListenerPort and PMStartListenerOnLaunch. Most FriendlyName values simply repeat
            // the property name.
            _DeepKeyboardHook = new RoyalProperty<bool>(this, "DeepKeyboardHook", false) { DefaultValue = false, Category = "General", FriendlyName = "DeepKeyboardHook", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _ProxyUsername = new RoyalProperty<string>(this, "ProxyUsername", false) { DefaultValue = string.Empty, Category = "General", FriendlyName = "ProxyUsername", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            // The older skin's default is "Office 2010 Silver".
            _SkinName = new RoyalProperty<string>(this, "SkinName", false) { DefaultValue = "Office 2010 Silver", Category = "General", FriendlyName = "SkinName", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _ProxyEnabled = new RoyalProperty<bool>(this, "ProxyEnabled", false) { DefaultValue = false, Category = "General", FriendlyName = "ProxyEnabled", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _DoNotCreateDashboardOnStartup = new RoyalProperty<bool>(this, "DoNotCreateDashboardOnStartup", false) { DefaultValue = false, Category = "General", FriendlyName = "DoNotCreateDashboardOnStartup", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            // ConfirmClose is one of the "General" flags created with DefaultValue true.
            _ConfirmClose = new RoyalProperty<bool>(this, "ConfirmClose", false) { DefaultValue = true, Category = "General", FriendlyName = "ConfirmClose", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _ProxyServer = new RoyalProperty<string>(this, "ProxyServer", false) { DefaultValue = string.Empty, Category = "General", FriendlyName = "ProxyServer", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            // new string[0] runs on each call, so each PrireVeletting instance gets its own empty
            // default array rather than a shared one.
            _AutoStartDocumentList = new RoyalProperty<string[]>(this, "AutoStartDocumentList", false) { DefaultValue = new string[0], Category = "General", FriendlyName = "AutoStartDocumentList", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            // The default mode is the int 3; no names for the mode values appear here.
            _AutoStartDocumentMode = new RoyalProperty<int>(this, "AutoStartDocumentMode", false) { DefaultValue = 3, Category = "General", FriendlyName = "AutoStartDocumentMode", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _AutoRemoveAdHocWhenDisconnected = new RoyalProperty<bool>(this, "AutoRemoveAdHocWhenDisconnected", false) { DefaultValue = true, Category = "General", FriendlyName = "AutoRemoveAdHocWhenDisconnected", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            // The password property is built with only the owner and name. Unlike the
            // RoyalProperty<T> lines, it passes no third bool argument.
            _ProxyPassword = new RoyalPasswordProperty(this, "ProxyPassword") { DefaultValue = string.Empty, Category = "General", FriendlyName = "ProxyPassword", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            // Default proxy port 8080, stored as an int.
            _ProxyPort = new RoyalProperty<int>(this, "ProxyPort", false) { DefaultValue = 8080, Category = "General", FriendlyName = "ProxyPort", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _ColorScheme = new RoyalProperty<int>(this, "ColorScheme", false) { DefaultValue = 1, Category = "General", FriendlyName = "ColorScheme", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _OverviewHidden = new RoyalProperty<bool>(this, "OverviewHidden", false) { DefaultValue = false, Category = "General", FriendlyName = "OverviewHidden", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            // Default of 10 for AutoBackupGen.
            _AutoBackupGen = new RoyalProperty<int>(this, "AutoBackupGen", false) { DefaultValue = 10, Category = "General", FriendlyName = "AutoBackupGen", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _CheckForServerBetaUpdates = new RoyalProperty<bool>(this, "CheckForServerBetaUpdates", false) { DefaultValue = false, Category = "General", FriendlyName = "CheckForServerBetaUpdates", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _CheckForBetaUpdates = new RoyalProperty<bool>(this, "CheckForBetaUpdates", false) { DefaultValue = false, Category = "General", FriendlyName = "CheckForBetaUpdates", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            // Of the update flags, CheckForPlugInUpdates, CheckForServerUpdates and
            // CheckForUpdatesOnStartup default to true; both beta flags default to false.
            _CheckForPlugInUpdates = new RoyalProperty<bool>(this, "CheckForPlugInUpdates", false) { DefaultValue = true, Category = "General", FriendlyName = "CheckForPlugInUpdates", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _AutoBackupPath = new RoyalProperty<string>(this, "AutoBackupPath", false) { DefaultValue = "%temp%", Category = "General", FriendlyName = "AutoBackupPath", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _CheckForServerUpdates = new RoyalProperty<bool>(this, "CheckForServerUpdates", false) { DefaultValue = true, Category = "General", FriendlyName = "CheckForServerUpdates", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _CheckForUpdatesOnStartup = new RoyalProperty<bool>(this, "CheckForUpdatesOnStartup", false) { DefaultValue = true, Category = "General", FriendlyName = "CheckForUpdatesOnStartup", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            // SkinNameV3 is stored separately from SkinName, with its own default ("DradaVik"
            // versus "Office 2010 Silver"). Writing one never updates the other.
            _SkinNameV3 = new RoyalProperty<string>(this, "SkinNameV3", false) { DefaultValue = "DradaVik", Category = "General", FriendlyName = "SkinNameV3", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            // The only property created with Category "Hidden".
            _CustomSecurityInterfaceLibrary = new RoyalProperty<string>(this, "CustomSecurityInterfaceLibrary", false) { DefaultValue = string.Empty, Category = "Hidden", FriendlyName = "CustomSecurityInterfaceLibrary", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            // Category "Internal" starts here and runs through DockLayoutV3.
            _ResetMRU = new RoyalProperty<bool>(this, "ResetMRU", false) { DefaultValue = false, Category = "Internal", FriendlyName = "ResetMRU", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _ResetLayout = new RoyalProperty<bool>(this, "ResetLayout", false) { DefaultValue = false, Category = "Internal", FriendlyName = "ResetLayout", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            // PositionLeft and PositionTop both default to 25.
            _PositionLeft = new RoyalProperty<int>(this, "PositionLeft", false) { DefaultValue = 25, Category = "Internal", FriendlyName = "PositionLeft", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _PropertiesGridExpandedCategoryList = new RoyalProperty<string>(this, "PropertiesGridExpandedCategoryList", false) { DefaultValue = string.Empty, Category = "Internal", FriendlyName = "PropertiesGridExpandedCategoryList", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _PositionTop = new RoyalProperty<int>(this, "PositionTop", false) { DefaultValue = 25, Category = "Internal", FriendlyName = "PositionTop", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _ResetAll = new RoyalProperty<bool>(this, "ResetAll", false) { DefaultValue = false, Category = "Internal", FriendlyName = "ResetAll", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _KeePassKeyFiles = new RoyalProperty<string[]>(this, "KeePassKeyFiles", false) { DefaultValue = new string[0], Category = "Internal", FriendlyName = "KeePassKeyFiles", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _DetailsGridIncludeItemsFromAllSubfolders = new RoyalProperty<bool>(this, "DetailsGridIncludeItemsFromAllSubfolders", false) { DefaultValue = false, Category = "Internal", FriendlyName = "DetailsGridIncludeItemsFromAllSubfolders", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _CredentialGridAutomaticallyBestFitAllColumns = new RoyalProperty<bool>(this, "CredentialGridAutomaticallyBestFitAllColumns", false) { DefaultValue = false, Category = "Internal", FriendlyName = "CredentialGridAutomaticallyBestFitAllColumns", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _DetailsGridKeepFilterAfterSelectionHasChanged = new RoyalProperty<bool>(this, "DetailsGridKeepFilterAfterSelectionHasChanged", false) { DefaultValue = false, Category = "Internal", FriendlyName = "DetailsGridKeepFilterAfterSelectionHasChanged", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _ManagementEndpointGridAutomaticallyBestFitAllColumns = new RoyalProperty<bool>(this, "ManagementEndpointGridAutomaticallyBestFitAllColumns", false) { DefaultValue = false, Category = "Internal", FriendlyName = "ManagementEndpointGridAutomaticallyBestFitAllColumns", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _KeePassPath = new RoyalProperty<string>(this, "KeePassPath", false) { DefaultValue = string.Empty, Category = "Internal", FriendlyName = "KeePassPath", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            // The default lists 22 entries: "Name", "Description", then "CustomField1" to
            // "CustomField20" in numeric order. A new array is created for each instance.
            _CommonFields = new RoyalProperty<string[]>(this, "CommonFields", false) { DefaultValue = new string[] { "Name", "Description", "CustomField1", "CustomField2", "CustomField3", "CustomField4", "CustomField5", "CustomField6", "CustomField7", "CustomField8", "CustomField9", "CustomField10", "CustomField11", "CustomField12", "CustomField13", "CustomField14", "CustomField15", "CustomField16", "CustomField17", "CustomField18", "CustomField19", "CustomField20" }, Category = "Internal", FriendlyName = "CommonFields", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _CredentialGridKeepFilterAfterSelectionHasChanged = new RoyalProperty<bool>(this, "CredentialGridKeepFilterAfterSelectionHasChanged", false) { DefaultValue = false, Category = "Internal", FriendlyName = "CredentialGridKeepFilterAfterSelectionHasChanged", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _CommandTaskGridLayout = new RoyalProperty<string>(this, "CommandTaskGridLayout", false) { DefaultValue = string.Empty, Category = "Internal", FriendlyName = "CommandTaskGridLayout", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _DetailsGridAutomaticallyBestFitAllColumns = new RoyalProperty<bool>(this, "DetailsGridAutomaticallyBestFitAllColumns", false) { DefaultValue = false, Category = "Internal", FriendlyName = "DetailsGridAutomaticallyBestFitAllColumns", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _CredentialGridLayout = new RoyalProperty<string>(this, "CredentialGridLayout", false) { DefaultValue = string.Empty, Category = "Internal", FriendlyName = "CredentialGridLayout", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _DetailsGridLayout = new RoyalProperty<string>(this, "DetailsGridLayout", false) { DefaultValue = string.Empty, Category = "Internal", FriendlyName = "DetailsGridLayout", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            // Window defaults: maximized true, height 743, width 999, left and top 25.
            _WindowMaximized = new RoyalProperty<bool>(this, "WindowMaximized", false) { DefaultValue = true, Category = "Internal", FriendlyName = "WindowMaximized", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _WindowHeight = new RoyalProperty<int>(this, "WindowHeight", false) { DefaultValue = 743, Category = "Internal", FriendlyName = "WindowHeight", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _ShowTooltipsInTree = new RoyalProperty<bool>(this, "ShowTooltipsInTree", false) { DefaultValue = true, Category = "Internal", FriendlyName = "ShowTooltipsInTree", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _WindowWidth = new RoyalProperty<int>(this, "WindowWidth", false) { DefaultValue = 999, Category = "Internal", FriendlyName = "WindowWidth", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _ResetRibbon = new RoyalProperty<bool>(this, "ResetRibbon", false) { DefaultValue = false, Category = "Internal", FriendlyName = "ResetRibbon", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _ResetQAT = new RoyalProperty<bool>(this, "ResetQAT", false) { DefaultValue = false, Category = "Internal", FriendlyName = "ResetQAT", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            // ShowToolbar defaults to false while ShowRibbon defaults to true.
            _ShowToolbar = new RoyalProperty<bool>(this, "ShowToolbar", false) { DefaultValue = false, Category = "Internal", FriendlyName = "ShowToolbar", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _RibbonLayout = new RoyalProperty<string>(this, "RibbonLayout", false) { DefaultValue = string.Empty, Category = "Internal", FriendlyName = "RibbonLayout", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _ShowWindowListAlphabetically = new RoyalProperty<bool>(this, "ShowWindowListAlphabetically", false) { DefaultValue = true, Category = "Internal", FriendlyName = "ShowWindowListAlphabetically", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            // MRUFileCount and MRUFolderCount both default to 10.
            _MRUFileCount = new RoyalProperty<int>(this, "MRUFileCount", false) { DefaultValue = 10, Category = "Internal", FriendlyName = "MRUFileCount", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _ManagementEndpointGridLayout = new RoyalProperty<string>(this, "ManagementEndpointGridLayout", false) { DefaultValue = string.Empty, Category = "Internal", FriendlyName = "ManagementEndpointGridLayout", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            // PanelSlideInDelay defaults to -1; nothing here interprets the negative value.
            _PanelSlideInDelay = new RoyalProperty<int>(this, "PanelSlideInDelay", false) { DefaultValue = -1, Category = "Internal", FriendlyName = "PanelSlideInDelay", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _MRUFiles = new RoyalProperty<string[]>(this, "MRUFiles", false) { DefaultValue = new string[0], Category = "Internal", FriendlyName = "MRUFiles", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _MRUFolderCount = new RoyalProperty<int>(this, "MRUFolderCount", false) { DefaultValue = 10, Category = "Internal", FriendlyName = "MRUFolderCount", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _ToolbarLayout = new RoyalProperty<string>(this, "ToolbarLayout", false) { DefaultValue = string.Empty, Category = "Internal", FriendlyName = "ToolbarLayout", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            // The default zoom 0.66 is a double literal, so no rounding to an int happens.
            _OverviewZoomLevel = new RoyalProperty<double>(this, "OverviewZoomLevel", false) { DefaultValue = 0.66, Category = "Internal", FriendlyName = "OverviewZoomLevel", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _MRUFolders = new RoyalProperty<string[]>(this, "MRUFolders", false) { DefaultValue = new string[0], Category = "Internal", FriendlyName = "MRUFolders", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _ShowRibbon = new RoyalProperty<bool>(this, "ShowRibbon", false) { DefaultValue = true, Category = "Internal", FriendlyName = "ShowRibbon", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _DockLayout = new RoyalProperty<string>(this, "DockLayout", false) { DefaultValue = string.Empty, Category = "Internal", FriendlyName = "DockLayout", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _KeySequenceTaskContextGridLayout = new RoyalProperty<string>(this, "KeySequenceTaskContextGridLayout", false) { DefaultValue = string.Empty, Category = "Internal", FriendlyName = "KeySequenceTaskContextGridLayout", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _KeySequenceTaskGridLayout = new RoyalProperty<string>(this, "KeySequenceTaskGridLayout", false) { DefaultValue = string.Empty, Category = "Internal", FriendlyName = "KeySequenceTaskGridLayout", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _KeySequenceTaskContextGridKeepFilterAfterSelectionHasChanged = new RoyalProperty<bool>(this, "KeySequenceTaskContextGridKeepFilterAfterSelectionHasChanged", false) { DefaultValue = false, Category = "Internal", FriendlyName = "KeySequenceTaskContextGridKeepFilterAfterSelectionHasChanged", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _LastUsedAdHocType = new RoyalProperty<string>(this, "LastUsedAdHocType", false) { DefaultValue = string.Empty, Category = "Internal", FriendlyName = "LastUsedAdHocType", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _KeySequenceTaskContextGridAutomaticallyBestFitAllColumns = new RoyalProperty<bool>(this, "KeySequenceTaskContextGridAutomaticallyBestFitAllColumns", false) { DefaultValue = false, Category = "Internal", FriendlyName = "KeySequenceTaskContextGridAutomaticallyBestFitAllColumns", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _KeySequenceTaskGridAutomaticallyBestFitAllColumns = new RoyalProperty<bool>(this, "KeySequenceTaskGridAutomaticallyBestFitAllColumns", false) { DefaultValue = false, Category = "Internal", FriendlyName = "KeySequenceTaskGridAutomaticallyBestFitAllColumns", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _KeySequenceTaskGridKeepFilterAfterSelectionHasChanged = new RoyalProperty<bool>(this, "KeySequenceTaskGridKeepFilterAfterSelectionHasChanged", false) { DefaultValue = false, Category = "Internal", FriendlyName = "KeySequenceTaskGridKeepFilterAfterSelectionHasChanged", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _CommandTaskContextGridLayout = new RoyalProperty<string>(this, "CommandTaskContextGridLayout", false) { DefaultValue = string.Empty, Category = "Internal", FriendlyName = "CommandTaskContextGridLayout", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _ManagementEndpointGridKeepFilterAfterSelectionHasChanged = new RoyalProperty<bool>(this, "ManagementEndpointGridKeepFilterAfterSelectionHasChanged", false) { DefaultValue = false, Category = "Internal", FriendlyName = "ManagementEndpointGridKeepFilterAfterSelectionHasChanged", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _CommandTaskContextGridKeepFilterAfterSelectionHasChanged = new RoyalProperty<bool>(this, "CommandTaskContextGridKeepFilterAfterSelectionHasChanged", false) { DefaultValue = false, Category = "Internal", FriendlyName = "CommandTaskContextGridKeepFilterAfterSelectionHasChanged", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _ShowConnectionTypeInTabTooltip = new RoyalProperty<bool>(this, "ShowConnectionTypeInTabTooltip", false) { DefaultValue = false, Category = "Internal", FriendlyName = "ShowConnectionTypeInTabTooltip", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            // ScreenId defaults to 1, not 0.
            _ScreenId = new RoyalProperty<int>(this, "ScreenId", false) { DefaultValue = 1, Category = "Internal", FriendlyName = "ScreenId", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _CommandTaskContextGridAutomaticallyBestFitAllColumns = new RoyalProperty<bool>(this, "CommandTaskContextGridAutomaticallyBestFitAllColumns", false) { DefaultValue = false, Category = "Internal", FriendlyName = "CommandTaskContextGridAutomaticallyBestFitAllColumns", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _CommandTaskGridKeepFilterAfterSelectionHasChanged = new RoyalProperty<bool>(this, "CommandTaskGridKeepFilterAfterSelectionHasChanged", false) { DefaultValue = false, Category = "Internal", FriendlyName = "CommandTaskGridKeepFilterAfterSelectionHasChanged", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _CommandTaskGridAutomaticallyBestFitAllColumns = new RoyalProperty<bool>(this, "CommandTaskGridAutomaticallyBestFitAllColumns", false) { DefaultValue = false, Category = "Internal", FriendlyName = "CommandTaskGridAutomaticallyBestFitAllColumns", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            // The default is a fixed string literal; it stays text and is not parsed here.
            _ApplicationVersionFromLastWrite = new RoyalProperty<string>(this, "ApplicationVersionFromLastWrite", false) { DefaultValue = "1000010101", Category = "Internal", FriendlyName = "ApplicationVersionFromLastWrite", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _ToolbarLayoutV3 = new RoyalProperty<string>(this, "ToolbarLayoutV3", false) { DefaultValue = string.Empty, Category = "Internal", FriendlyName = "ToolbarLayoutV3", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _DockLayoutV3 = new RoyalProperty<string>(this, "DockLayoutV3", false) { DefaultValue = string.Empty, Category = "Internal", FriendlyName = "DockLayoutV3", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            // Category "Messages" starts here. Every DontShow flag is created with DefaultValue
            // false.
            _DontShowActivateForScreenshotWarning = new RoyalProperty<bool>(this, "DontShowActivateForScreenshotWarning", false) { DefaultValue = false, Category = "Messages", FriendlyName = "DontShowActivateForScreenshotWarning", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _DontShowColorSettingInfo = new RoyalProperty<bool>(this, "DontShowColorSettingInfo", false) { DefaultValue = false, Category = "Messages", FriendlyName = "DontShowColorSettingInfo", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _DontShowEncryptionInfo = new RoyalProperty<bool>(this, "DontShowEncryptionInfo", false) { DefaultValue = false, Category = "Messages", FriendlyName = "DontShowEncryptionInfo", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _DontShowDuplicateNameWarning = new RoyalProperty<bool>(this, "DontShowDuplicateNameWarning", false) { DefaultValue = false, Category = "Messages", FriendlyName = "DontShowDuplicateNameWarning", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _DontShowSharedDocumentCredentialWarning = new RoyalProperty<bool>(this, "DontShowSharedDocumentCredentialWarning", false) { DefaultValue = false, Category = "Messages", FriendlyName = "DontShowSharedDocumentCredentialWarning", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _DontShowDashboardIntroduction = new RoyalProperty<bool>(this, "DontShowDashboardIntroduction", false) { DefaultValue = false, Category = "Messages", FriendlyName = "DontShowDashboardIntroduction", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _DontShowCredentialAssignmentHint = new RoyalProperty<bool>(this, "DontShowCredentialAssignmentHint", false) { DefaultValue = false, Category = "Messages", FriendlyName = "DontShowCredentialAssignmentHint", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _DontShowManagementEndpointAssignmentHint = new RoyalProperty<bool>(this, "DontShowManagementEndpointAssignmentHint", false) { DefaultValue = false, Category = "Messages", FriendlyName = "DontShowManagementEndpointAssignmentHint", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _DontShowMixedTypeBulkEditWarning = new RoyalProperty<bool>(this, "DontShowMixedTypeBulkEditWarning", false) { DefaultValue = false, Category = "Messages", FriendlyName = "DontShowMixedTypeBulkEditWarning", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _DontShowRDPConnectionFailMessage = new RoyalProperty<bool>(this, "DontShowRDPConnectionFailMessage", false) { DefaultValue = false, Category = "Messages", FriendlyName = "DontShowRDPConnectionFailMessage", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _DontShowTypingClipboardTextVeryLongWarning = new RoyalProperty<bool>(this, "DontShowTypingClipboardTextVeryLongWarning", false) { DefaultValue = false, Category = "Messages", FriendlyName = "DontShowTypingClipboardTextVeryLongWarning", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _DontShowMoveObjectWarning = new RoyalProperty<bool>(this, "DontShowMoveObjectWarning", false) { DefaultValue = false, Category = "Messages", FriendlyName = "DontShowMoveObjectWarning", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _DontShowPropertiesPaletteHint = new RoyalProperty<bool>(this, "DontShowPropertiesPaletteHint", false) { DefaultValue = false, Category = "Messages", FriendlyName = "DontShowPropertiesPaletteHint", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _DontShowKeepassMessage = new RoyalProperty<bool>(this, "DontShowKeepassMessage", false) { DefaultValue = false, Category = "Messages", FriendlyName = "DontShowKeepassMessage", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _DontShowFolderActionWarning = new RoyalProperty<bool>(this, "DontShowFolderActionWarning", false) { DefaultValue = false, Category = "Messages", FriendlyName = "DontShowFolderActionWarning", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _DontShowActivateForTypingClipboardWarning = new RoyalProperty<bool>(this, "DontShowActivateForTypingClipboardWarning", false) { DefaultValue = false, Category = "Messages", FriendlyName = "DontShowActivateForTypingClipboardWarning", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _DontShowClearLogWarning = new RoyalProperty<bool>(this, "DontShowClearLogWarning", false) { DefaultValue = false, Category = "Messages", FriendlyName = "DontShowClearLogWarning", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            // VersionToSkip is the only "Messages" setting that is not a bool; it defaults to 0.
            _VersionToSkip = new RoyalProperty<long>(this, "VersionToSkip", false) { DefaultValue = 0, Category = "Messages", FriendlyName = "VersionToSkip", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _DontShowTaskAssignmentHint = new RoyalProperty<bool>(this, "DontShowTaskAssignmentHint", false) { DefaultValue = false, Category = "Messages", FriendlyName = "DontShowTaskAssignmentHint", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _DontShowTaskContextHint = new RoyalProperty<bool>(this, "DontShowTaskContextHint", false) { DefaultValue = false, Category = "Messages", FriendlyName = "DontShowTaskContextHint", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _DontShowFileConversionMessage = new RoyalProperty<bool>(this, "DontShowFileConversionMessage", false) { DefaultValue = false, Category = "Messages", FriendlyName = "DontShowFileConversionMessage", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            // Category "Mouse Options". The double-click mode defaults are 4 for connection tabs
            // and 2 for active.
            _MouseDoubleClickModeConnectionTabs = new RoyalProperty<int>(this, "MouseDoubleClickModeConnectionTabs", false) { DefaultValue = 4, Category = "Mouse Options", FriendlyName = "MouseDoubleClickModeConnectionTabs", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _MouseDoubleClickModeActive = new RoyalProperty<int>(this, "MouseDoubleClickModeActive", false) { DefaultValue = 2, Category = "Mouse Options", FriendlyName = "MouseDoubleClickModeActive", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _ExternalWindowSelectDashboard = new RoyalProperty<bool>(this, "ExternalWindowSelectDashboard", false) { DefaultValue = false, Category = "Mouse Options", FriendlyName = "ExternalWindowSelectDashboard", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            // ConnectAllInFolderBehavior defaults to 0.
            _ConnectAllInFolderBehavior = new RoyalProperty<int>(this, "ConnectAllInFolderBehavior", false) { DefaultValue = 0, Category = "Mouse Options", FriendlyName = "ConnectAllInFolderBehavior", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _AutoFocus = new RoyalProperty<bool>(this, "AutoFocus", false) { DefaultValue = true, Category = "Mouse Options", FriendlyName = "AutoFocus", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _TrackTabSelectionInNavigation = new RoyalProperty<bool>(this, "TrackTabSelectionInNavigation", false) { DefaultValue = true, Category = "Mouse Options", FriendlyName = "TrackTabSelectionInNavigation", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _TrackNavigationSelectionInTabBar = new RoyalProperty<bool>(this, "TrackNavigationSelectionInTabBar", false) { DefaultValue = true, Category = "Mouse Options", FriendlyName = "TrackNavigationSelectionInTabBar", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _MouseDoubleClickModeTasks = new RoyalProperty<int>(this, "MouseDoubleClickModeTasks", false) { DefaultValue = 2, Category = "Mouse Options", FriendlyName = "MouseDoubleClickModeTasks", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _MouseDoubleClickModeInactive = new RoyalProperty<int>(this, "MouseDoubleClickModeInactive", false) { DefaultValue = 2, Category = "Mouse Options", FriendlyName = "MouseDoubleClickModeInactive", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            // The credentials double-click mode defaults to 3, unlike the 2 used for active, tasks
            // and inactive.
            _MouseDoubleClickModeCredentials = new RoyalProperty<int>(this, "MouseDoubleClickModeCredentials", false) { DefaultValue = 3, Category = "Mouse Options", FriendlyName = "MouseDoubleClickModeCredentials", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            // The five generator settings give a default JalmeTixSettings of length 12, with
            // uppercase letters and digits, no symbols, and ambiguous characters avoided. Unlike
            // most settings, their FriendlyName values are readable phrases.
            _PasswordGeneratorIncludeDigits = new RoyalProperty<bool>(this, "PasswordGeneratorIncludeDigits", false) { DefaultValue = true, Category = "Password Manager", FriendlyName = "Password Generator Include Digits", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _PasswordGeneratorIncludeSymbols = new RoyalProperty<bool>(this, "PasswordGeneratorIncludeSymbols", false) { DefaultValue = false, Category = "Password Manager", FriendlyName = "Password Generator Include Symbols", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _PasswordGeneratorIncludeUpperCaseLetters = new RoyalProperty<bool>(this, "PasswordGeneratorIncludeUpperCaseLetters", false) { DefaultValue = true, Category = "Password Manager", FriendlyName = "Password Generator Include Uppercase Letters", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _PasswordGeneratorLength = new RoyalProperty<int>(this, "PasswordGeneratorLength", false) { DefaultValue = 12, Category = "Password Manager", FriendlyName = "Password Generator Length", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _PasswordGeneratorAvoidAmbiguousCharacters = new RoyalProperty<bool>(this, "PasswordGeneratorAvoidAmbiguousCharacters", false) { DefaultValue = true, Category = "Password Manager", FriendlyName = "Password Generator Avoid Ambiguous Characters", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            // One of the two visible "Password Manager" entries: FriendlyName "Listener Port",
            // SortOrder 10, default port 54890.
            _PMListenerPort = new RoyalProperty<int>(this, "PMListenerPort", false) { DefaultValue = 54890, Category = "Password Manager", FriendlyName = "Listener Port", SortOrder = 10, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            // The other visible entry: FriendlyName "Auto-Start", SortOrder 20, so it follows the
            // listener port.
            _PMStartListenerOnLaunch = new RoyalProperty<bool>(this, "PMStartListenerOnLaunch", false) { DefaultValue = true, Category = "Password Manager", FriendlyName = "Auto-Start", SortOrder = 20, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            // Both plug-in assignment arrays start as separate empty arrays.
            _PlugInAssignmentOSX = new RoyalProperty<string[]>(this, "PlugInAssignmentOSX", false) { DefaultValue = new string[0], Category = "Plugins", FriendlyName = "PlugInAssignmentOSX", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _PlugInAssignmentWin = new RoyalProperty<string[]>(this, "PlugInAssignmentWin", false) { DefaultValue = new string[0], Category = "Plugins", FriendlyName = "PlugInAssignmentWin", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            // ScreenshotMaxSize defaults to 0 and ScreenshotFolder to string.Empty.
            _ScreenshotMaxSize = new RoyalProperty<int>(this, "ScreenshotMaxSize", false) { DefaultValue = 0, Category = "Screenshot Options", FriendlyName = "ScreenshotMaxSize", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _ScreenshotFolder = new RoyalProperty<string>(this, "ScreenshotFolder", false) { DefaultValue = string.Empty, Category = "Screenshot Options", FriendlyName = "ScreenshotFolder", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _ShowCredentialTreeSearch = new RoyalProperty<bool>(this, "ShowCredentialTreeSearch", false) { DefaultValue = false, Category = "Search Options", FriendlyName = "ShowCredentialTreeSearch", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _IncludeDescriptionInTreeSearch = new RoyalProperty<bool>(this, "IncludeDescriptionInTreeSearch", false) { DefaultValue = false, Category = "Search Options", FriendlyName = "IncludeDescriptionInTreeSearch", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _ShowTaskTreeSearch = new RoyalProperty<bool>(this, "ShowTaskTreeSearch", false) { DefaultValue = false, Category = "Search Options", FriendlyName = "ShowTaskTreeSearch", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            // Only the navigation tree search box and the URI search scope default to true among
            // the search options.
            _ShowNavigationTreeSearch = new RoyalProperty<bool>(this, "ShowNavigationTreeSearch", false) { DefaultValue = true, Category = "Search Options", FriendlyName = "ShowNavigationTreeSearch", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _IncludeUriInTreeSearch = new RoyalProperty<bool>(this, "IncludeUriInTreeSearch", false) { DefaultValue = true, Category = "Search Options", FriendlyName = "IncludeUriInTreeSearch", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            // The default sort is ObjectType ascending, then Name ascending, with the third
            // criterion None. A new SortArgument is built for each instance.
            _SortDefaultCriteria = new RoyalProperty<RoyalStore.SortArgument>(this, "SortDefaultCriteria", false) { DefaultValue = new RoyalStore.SortArgument { SortCriteria1 = RoyalStore.SortCriteria.ObjectType, SortDirection1 = RoyalStore.SortDirection.Ascending, SortCriteria2 = RoyalStore.SortCriteria.Name, SortDirection2 = RoyalStore.SortDirection.Ascending, SortCriteria3 = RoyalStore.SortCriteria.None, SortDirection3 = RoyalStore.SortDirection.Ascending }, Category = "Sort Options", FriendlyName = "SortDefaultCriteria", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _ErrorReportingName = new RoyalProperty<string>(this, "ErrorReportingName", false) { DefaultValue = string.Empty, Category = "Troubleshooting", FriendlyName = "ErrorReportingName", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _LoggingConsoleLoggingUseColors = new RoyalProperty<bool>(this, "LoggingConsoleLoggingUseColors", false) { DefaultValue = true, Category = "Troubleshooting", FriendlyName = "LoggingConsoleLoggingUseColors", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _ErrorReportingEmail = new RoyalProperty<string>(this, "ErrorReportingEmail", false) { DefaultValue = string.Empty, Category = "Troubleshooting", FriendlyName = "ErrorReportingEmail", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _LoggingCreateNewFileThreshold = new RoyalProperty<int>(this, "LoggingCreateNewFileThreshold", false) { DefaultValue = 0, Category = "Troubleshooting", FriendlyName = "LoggingCreateNewFileThreshold", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _LoggingCreateNewFileUnit = new RoyalProperty<int>(this, "LoggingCreateNewFileUnit", false) { DefaultValue = 0, Category = "Troubleshooting", FriendlyName = "LoggingCreateNewFileUnit", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            // LoggingLevel defaults to 2, while the per-target levels further down default to -1.
            _LoggingLevel = new RoyalProperty<int>(this, "LoggingLevel", false) { DefaultValue = 2, Category = "Troubleshooting", FriendlyName = "LoggingLevel", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            // The standard log file name defaults to "DradaVikLog.rtsl".
            _LoggingFileName = new RoyalProperty<string>(this, "LoggingFileName", false) { DefaultValue = "DradaVikLog.rtsl", Category = "Troubleshooting", FriendlyName = "LoggingFileName", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            // Like AutoBackupPath, the "%temp%" default is kept unexpanded. It is also combined
            // with LoggingFileName ("DradaVikLog.rtsl") elsewhere, not here.
            _LoggingFilePath = new RoyalProperty<string>(this, "LoggingFilePath", false) { DefaultValue = "%temp%", Category = "Troubleshooting", FriendlyName = "LoggingFilePath", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            // The default template mixes $Name$ tokens with {0} markers in .NET composite-format
            // syntax. If it is passed to string.Format, any literal brace added to it must be
            // doubled or a FormatException follows.
            _LoggingEventLogTemplate = new RoyalProperty<string>(this, "LoggingEventLogTemplate", false) { DefaultValue = "$Message${0}{0}Details:{0}$Details${0}{0}More Information:{0}Local User: $LocalUser${0}Local Host: $LocalHost${0}Remote User: $RemoteUser${0}URI: $RemoteURI${0}Action: $Action${0}Object ID:$ObjectID${0}Object Display Name: $ObjectDisplayName${0}Object Type: $ObjectType${0}{0}Plugin ID: $PluginID${0}Plugin Name: $PluginName${0}Plugin Version: $PluginVersion$", Category = "Troubleshooting", FriendlyName = "LoggingEventLogTemplate", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            // Console, file, event log and trace file levels all default to -1.
            _LoggingLevelConsole = new RoyalProperty<int>(this, "LoggingLevelConsole", false) { DefaultValue = -1, Category = "Troubleshooting", FriendlyName = "LoggingLevelConsole", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _LoggingLevelFile = new RoyalProperty<int>(this, "LoggingLevelFile", false) { DefaultValue = -1, Category = "Troubleshooting", FriendlyName = "LoggingLevelFile", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _LoggingCreateNewFileMode = new RoyalProperty<int>(this, "LoggingCreateNewFileMode", false) { DefaultValue = 0, Category = "Troubleshooting", FriendlyName = "LoggingCreateNewFileMode", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _LoggingLevelWindowsEventLog = new RoyalProperty<int>(this, "LoggingLevelWindowsEventLog", false) { DefaultValue = -1, Category = "Troubleshooting", FriendlyName = "LoggingLevelWindowsEventLog", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _LoggingSaveToFileMode = new RoyalProperty<int>(this, "LoggingSaveToFileMode", false) { DefaultValue = 0, Category = "Troubleshooting", FriendlyName = "LoggingSaveToFileMode", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _LoggingLevelTraceFile = new RoyalProperty<int>(this, "LoggingLevelTraceFile", false) { DefaultValue = -1, Category = "Troubleshooting", FriendlyName = "LoggingLevelTraceFile", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _LoggingSaveToFileUnit = new RoyalProperty<int>(this, "LoggingSaveToFileUnit", false) { DefaultValue = 0, Category = "Troubleshooting", FriendlyName = "LoggingSaveToFileUnit", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            // The trace file name defaults to "DradaVikTrace.rtsl".
            _LoggingTraceFileName = new RoyalProperty<string>(this, "LoggingTraceFileName", false) { DefaultValue = "DradaVikTrace.rtsl", Category = "Troubleshooting", FriendlyName = "LoggingTraceFileName", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _LoggingUseStandardLogging = new RoyalProperty<bool>(this, "LoggingUseStandardLogging", false) { DefaultValue = true, Category = "Troubleshooting", FriendlyName = "LoggingUseStandardLogging", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            // The trace log has its own path and name, separate from the standard log. Its
            // defaults are "%temp%" and "DradaVikTrace.rtsl", so the two files only share a folder
            // by default.
            _LoggingTraceFilePath = new RoyalProperty<string>(this, "LoggingTraceFilePath", false) { DefaultValue = "%temp%", Category = "Troubleshooting", FriendlyName = "LoggingTraceFilePath", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            // LoggingUseConsoleLogging is created as RoyalProperty<int> with -1.
            // LoggingUseStandardLogging and LoggingUseWindowsEventLog next to it are bools.
            _LoggingUseConsoleLogging = new RoyalProperty<int>(this, "LoggingUseConsoleLogging", false) { DefaultValue = -1, Category = "Troubleshooting", FriendlyName = "LoggingUseConsoleLogging", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _LoggingTraceFileOverrideOnStart = new RoyalProperty<bool>(this, "LoggingTraceFileOverrideOnStart", false) { DefaultValue = true, Category = "Troubleshooting", FriendlyName = "LoggingTraceFileOverrideOnStart", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            // LoggingUseTraceFileLogging is also an int defaulting to -1.
            _LoggingUseTraceFileLogging = new RoyalProperty<int>(this, "LoggingUseTraceFileLogging", false) { DefaultValue = -1, Category = "Troubleshooting", FriendlyName = "LoggingUseTraceFileLogging", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _LoggingUseWindowsEventLog = new RoyalProperty<bool>(this, "LoggingUseWindowsEventLog", false) { DefaultValue = true, Category = "Troubleshooting", FriendlyName = "LoggingUseWindowsEventLog", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            // LoggingSaveToFileThreshold defaults to 60, the only non-zero threshold default; the
            // threshold and unit for new files default to 0.
            _LoggingSaveToFileThreshold = new RoyalProperty<int>(this, "LoggingSaveToFileThreshold", false) { DefaultValue = 60, Category = "Troubleshooting", FriendlyName = "LoggingSaveToFileThreshold", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            // Category "User Interface" starts here and runs to the end of the method.
            _ShowDescriptionInWindowTitle = new RoyalProperty<bool>(this, "ShowDescriptionInWindowTitle", false) { DefaultValue = true, Category = "User Interface", FriendlyName = "ShowDescriptionInWindowTitle", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            // The skin colour defaults are empty strings; only this setting and the other two skin
            // colours have spaced FriendlyNames.
            _SkinMaskColor1 = new RoyalProperty<string>(this, "SkinMaskColor1", false) { DefaultValue = string.Empty, Category = "User Interface", FriendlyName = "Skin Mask Color 1", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _DocumentsListPosition = new RoyalProperty<int>(this, "DocumentsListPosition", false) { DefaultValue = 0, Category = "User Interface", FriendlyName = "DocumentsListPosition", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _SkinMaskColor2 = new RoyalProperty<string>(this, "SkinMaskColor2", false) { DefaultValue = string.Empty, Category = "User Interface", FriendlyName = "Skin Mask Color 2", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _SkinFormGlowColor = new RoyalProperty<string>(this, "SkinFormGlowColor", false) { DefaultValue = string.Empty, Category = "User Interface", FriendlyName = "Skin Form Glow Color", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _ShowTabBar = new RoyalProperty<bool>(this, "ShowTabBar", false) { DefaultValue = true, Category = "User Interface", FriendlyName = "ShowTabBar", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _ActiveTabBold = new RoyalProperty<bool>(this, "ActiveTabBold", false) { DefaultValue = true, Category = "User Interface", FriendlyName = "ActiveTabBold", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _ShowTaskbarThumbnails = new RoyalProperty<bool>(this, "ShowTaskbarThumbnails", false) { DefaultValue = false, Category = "User Interface", FriendlyName = "ShowTaskbarThumbnails", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _AllowAnimations = new RoyalProperty<bool>(this, "AllowAnimations", false) { DefaultValue = true, Category = "User Interface", FriendlyName = "AllowAnimations", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            // FriendlyName "Use Ad Hoc Identifier", default true.
            _AdHocIdentifierEnabled = new RoyalProperty<bool>(this, "AdHocIdentifierEnabled", false) { DefaultValue = true, Category = "User Interface", FriendlyName = "Use Ad Hoc Identifier", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _ActiveSuperView = new RoyalProperty<int>(this, "ActiveSuperView", false) { DefaultValue = 0, Category = "User Interface", FriendlyName = "ActiveSuperView", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            // The default " (Ad Hoc)" begins with a space. Code that appends it straight to a
            // name, such as "Web01", gets "Web01 (Ad Hoc)" without adding a separator.
            _AdHocIdentifierString = new RoyalProperty<string>(this, "AdHocIdentifierString", false) { DefaultValue = " (Ad Hoc)", Category = "User Interface", FriendlyName = "Ad Hoc Identifier String", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _ForceTreeLines = new RoyalProperty<bool>(this, "ForceTreeLines", false) { DefaultValue = false, Category = "User Interface", FriendlyName = "ForceTreeLines", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _DontCloseTabOnRemoteDisconnect = new RoyalProperty<bool>(this, "DontCloseTabOnRemoteDisconnect", false) { DefaultValue = false, Category = "User Interface", FriendlyName = "DontCloseTabOnRemoteDisconnect", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _ShowParentFolderNameInWindowTitle = new RoyalProperty<bool>(this, "ShowParentFolderNameInWindowTitle", false) { DefaultValue = false, Category = "User Interface", FriendlyName = "ShowParentFolderNameInWindowTitle", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _ResizeWindowToSessionSize = new RoyalProperty<bool>(this, "ResizeWindowToSessionSize", false) { DefaultValue = false, Category = "User Interface", FriendlyName = "ResizeWindowToSessionSize", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _ShowStatusBar = new RoyalProperty<bool>(this, "ShowStatusBar", false) { DefaultValue = true, Category = "User Interface", FriendlyName = "ShowStatusBar", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _MinimizeToSysTray = new RoyalProperty<bool>(this, "MinimizeToSysTray", false) { DefaultValue = false, Category = "User Interface", FriendlyName = "MinimizeToSysTray", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _UseExtendedFullScreen = new RoyalProperty<bool>(this, "UseExtendedFullScreen", false) { DefaultValue = false, Category = "User Interface", FriendlyName = "UseExtendedFullScreen", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            // FriendlyName "Language", with an empty default.
            _TwoLetterISOLanguageName = new RoyalProperty<string>(this, "TwoLetterISOLanguageName", false) { DefaultValue = string.Empty, Category = "User Interface", FriendlyName = "Language", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            // TabScanInterval defaults to 5.
            _TabScanInterval = new RoyalProperty<int>(this, "TabScanInterval", false) { DefaultValue = 5, Category = "User Interface", FriendlyName = "TabScanInterval", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            // Both font sizes default to 9 on double-typed properties.
            _GridFontSize = new RoyalProperty<double>(this, "GridFontSize", false) { DefaultValue = 9, Category = "User Interface", FriendlyName = "GridFontSize", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _TreeFontSize = new RoyalProperty<double>(this, "TreeFontSize", false) { DefaultValue = 9, Category = "User Interface", FriendlyName = "TreeFontSize", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _ColorizeTab = new RoyalProperty<bool>(this, "ColorizeTab", false) { DefaultValue = false, Category = "User Interface", FriendlyName = "ColorizeTab", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _CredentialPickerMode = new RoyalProperty<int>(this, "CredentialPickerMode", false) { DefaultValue = 0, Category = "User Interface", FriendlyName = "CredentialPickerMode", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _ColorizeTree = new RoyalProperty<bool>(this, "ColorizeTree", false) { DefaultValue = false, Category = "User Interface", FriendlyName = "ColorizeTree", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            // Tree and grid pixel scrolling both default to true.
            _TreePixelScrolling = new RoyalProperty<bool>(this, "TreePixelScrolling", false) { DefaultValue = true, Category = "User Interface", FriendlyName = "TreePixelScrolling", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _GridPixelScrolling = new RoyalProperty<bool>(this, "GridPixelScrolling", false) { DefaultValue = true, Category = "User Interface", FriendlyName = "GridPixelScrolling", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            // ConnectionBorderPadding defaults to 2.
            _ConnectionBorderPadding = new RoyalProperty<int>(this, "ConnectionBorderPadding", false) { DefaultValue = 2, Category = "User Interface", FriendlyName = "ConnectionBorderPadding", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _CloseTabActivationMode = new RoyalProperty<int>(this, "CloseTabActivationMode", false) { DefaultValue = 0, Category = "User Interface", FriendlyName = "CloseTabActivationMode", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _ColorizeConnection = new RoyalProperty<bool>(this, "ColorizeConnection", false) { DefaultValue = false, Category = "User Interface", FriendlyName = "ColorizeConnection", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            _AutoHideDocumentsList = new RoyalProperty<bool>(this, "AutoHideDocumentsList", false) { DefaultValue = false, Category = "User Interface", FriendlyName = "AutoHideDocumentsList", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };
            // The last property created. AllowFormGlass is an int defaulting to 1, not a bool.
            _AllowFormGlass = new RoyalProperty<int>(this, "AllowFormGlass", false) { DefaultValue = 1, Category = "User Interface", FriendlyName = "AllowFormGlass", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true, SkipIsModifiedCheck = false };

        }

        #endregion

    }
}
