/*
 * Declares an options page for advanced terminal-session settings, built on PropertyPageBase and
 * laid out with DevExpress layout controls. It holds a string constant for each setting, editor
 * fields grouped into tabbed sections (general, bell, connection, features, translation and
 * environment), two translated labels, and an in-memory list of environment-variable name/value
 * pairs. The constructor only calls InitializeLayout, after the field initializers have built the
 * labels and the empty list.
 */
#region Using Directives

using App.SimpleButtons;
using App.Web.Pages;
using gallelia.DradaVik.Shell;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Resources;

#endregion

namespace gallelia.DradaVik.Plugins.Putty
{
    public partial class AdvancedPage : PropertyPageBase
    {
        /// <summary>
        /// The setting names are const strings, so the compiler copies each value wherever it is
        /// used. Renaming a field is harmless, but editing a value changes the name used at every
        /// use site, and text stored under the old name would no longer match.
        /// </summary>
        private const string encodingKey = "Encoding";
        private const string eResponseKey = "EResponse";
        private const string puttyLocalEchoKey = "PuttyLocalEcho";
        private const string puttyLocalLineEditingKey = "PuttyLocalLineEditing";
        private const string autoWrapModeKey = "AutoWrapMode";
        private const string decOriginModeKey = "DECOriginMode";
        private const string implicitCrInLfKey = "ImplicitCRinLF";
        private const string implicitLfInCrKey = "ImplicitLFinCR";
        private const string forceNonDestructiveBackspaceKey = "ForceNonDestructiveBackspace";
        private const string terminalSpeedsKey = "TerminalSpeeds";
        private const string printerKey = "Printer";
        private const string bellActionKey = "BellAction";
        private const string soundFileKey = "SoundFile";
        private const string taskbarIndicatorKey = "TaskbarIndicator";
        private const string bellOverloadKey = "BellOverload";
        private const string numberOfBellsKey = "NumberOfBells";
        private const string bellOverloadTimespanKey = "BellOverloadTimespan";
        private const string secondsOfSilenceKey = "SecondsOfSilence";
        private const string disableRemoteControlledTermResizingKey = "DisableRemoteControlledTermResizing";
        private const string disableRemoteControlledWindowTitleChangeKey = "DisableRemoteControlledWindowTitleChange";
        private const string disableRemoteControlledCharSetConfigKey = "DisableRemoteControlledCharSetConfig";
        private const string disableSwitchingToAltScreenKey = "DisableSwitchingToAltScreen";
        private const string disableArabicTextShapingKey = "DisableArabicTextShaping";
        private const string disableBiDirectionalTextDisplayKey = "DisableBiDirectionalTextDisplay";
        private const string remoteTitleQueryKey = "RemoteTitleQuery";
        /// <summary>
        /// Connection settings: keep-alive interval, the TCP no-delay and SO_KEEPALIVE socket
        /// options, IP version and a logical host name. Each is edited through the Connection tab's
        /// controls declared below.
        /// </summary>
        private const string keepAliveIntervalKey = "KeepAliveInterval";
        private const string tcpNoDelayOptionKey = "TCPNoDelayOption";
        private const string soKeepAliveOptionKey = "SOKeepAliveOption";
        private const string ipVersionKey = "IPVersion";
        private const string logicalNameForRemoteHostKey = "LogicalNameForRemoteHost";
        private const string treatCjikAsWideKey = "TreatCJIKAsWide";
        private const string capsLockCyrillicSwitchKey = "CapsLockCyrillicSwitch";
        private const string lineDrawingHandlingKey = "LineDrawingHandling";
        private const string copyPasteLineDrawingKey = "CopyPasteLineDrawingAslqqqk";
        private const string environmentKey = "Environment";
        /// <summary>
        /// Typed as System.ComponentModel.IContainer, which is IDisposable, so components added to
        /// it are disposed together when the container is disposed.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Top of the visual tree: LayoutControlMain hosts everything, Root is its top group, and
        /// TabbedControlGroupAdvanced holds the tab pages declared after it. Each editor gets a
        /// LayoutControlItem that places it and shows its caption.
        /// </summary>
        private LayoutControl LayoutControlMain;
        private CheckEdit CheckEditImplicitCRLF;
        private CheckEdit CheckEditForceNonDestructiveBackspace;
        private ComboBoxEdit ComboBoxEditEncoding;
        private LayoutControlGroup Root;
        private LayoutControlItem LayoutControlItemForceNonDestructiveBackspace;
        private LayoutControlItem LayoutControlItemImplicitCRinLF;
        private TabbedControlGroup TabbedControlGroupAdvanced;
        private LayoutControlGroup LayoutControlGroupGeneral;
        private LayoutControlItem LayoutControlItemEncoding;
        /// <summary>
        /// The group name carries a third "l"; it is an ordinary identifier, so the spelling only
        /// matters to code that refers to it.
        /// </summary>
        private LayoutControlGroup LayoutControlGroupBelll;
        private LayoutControlGroup LayoutControlGroupConnection;
        private LayoutControlGroup LayoutControlGroupFeatures;
        private TextEdit TextEditEResponse;
        private LayoutControlItem LayoutControlItemEResponse;
        private ComboBoxEdit ComboBoxEditLineEditing;
        private ComboBoxEdit ComboBoxEditLocalEcho;
        private LayoutControlItem LayoutControlItemLocalEcho;
        private LayoutControlItem LayoutControlItemLineEditing;
        private LayoutControlGroup LayoutControlGroupTranslation;
        private LayoutControlGroup LayoutControlGroupEnvironment;
        private CheckEdit CheckEditImplicitLFinCR;
        private CheckEdit CheckEditDECMode;
        private CheckEdit CheckEditAutoWrap;
        private LayoutControlItem LayoutControlItemAutoWrap;
        private LayoutControlItem LayoutControlItemDECMode;
        private LayoutControlItem LayoutControlItemImplicitLFinCR;
        private ComboBoxEdit ComboBoxEditPrinting;
        private LayoutControlItem LayoutControlItemPrinting;
        /// <summary>
        /// EmptySpaceItem fields take up layout space without hosting a control, keeping
        /// neighbouring items in position when the page is resized.
        /// </summary>
        private EmptySpaceItem emptySpaceItem1;
        private TextEdit TextEditTerminalSpeeds;
        private LayoutControlItem LayoutControlItemTerminalSpeeds;
        private ComboBoxEdit ComboBoxEditBellAction;
        private LayoutControlItem LayoutControlItemBellAction;
        /// <summary>
        /// A DevExpress ButtonEdit is a text box with embedded buttons, which suits a file-path
        /// field such as the sound file.
        /// </summary>
        private ButtonEdit ButtonEditSoundFile;
        private LayoutControlItem LayoutControlItemSoundFile;
        private ComboBoxEdit ComboBoxEditTaskbarIndicator;
        private LayoutControlItem LayoutControlItemTaskbarIndication;
        private CheckEdit CheckEditBellOverload;
        private LayoutControlItem LayoutControlItemBellOverload;
        /// <summary>
        /// The three SpinEdits hold numeric values for the bell-overload rule: number of bells, the
        /// timespan they fall in, and seconds of silence. SpinEditKeepalive below is the one
        /// numeric editor on the connection side.
        /// </summary>
        private SpinEdit SpinEditSilence;
        private SpinEdit SpinEditTimespan;
        private SpinEdit SpinEditNumberOfBells;
        private LayoutControlItem LayoutControlItemNumberOfBells;
        private LayoutControlItem LayoutControlItemSecondsOfSilence;
        private LayoutControlItem LayoutControlItemPerSeconds;
        private EmptySpaceItem emptySpaceItem3;
        private CheckEdit CheckEditDisableRemoteControlledTermResizing;
        private LayoutControlItem LayoutControlItemDisableRemoteControlledTermResizing;
        private CheckEdit CheckEditDisableSwitchingToAltScreen;
        private LayoutControlItem LayoutControlItemDisableSwitchingToAltScreen;
        private CheckEdit CheckEditDisableRemoteControlledWindowTitleSwitching;
        private LayoutControlItem LayoutControlItemDisableRemoteControlledWindowTitleSwitching;
        private CheckEdit CheckEditDisableRemoteControlledCharSetConfig;
        private LayoutControlItem LayoutControlItemDisableRemoteControlledCharSetConfig;
        private CheckEdit CheckEditDisableBiDirectionalDisplay;
        private CheckEdit CheckEditDisableArabicTextShaping;
        private LayoutControlItem LayoutControlItemDisableArabicTextShaping;
        private LayoutControlItem LayoutControlItemDisableBiDirectionalDisplay;
        private ComboBoxEdit ComboBoxEditResponseToRemoteTitleQuery;
        private LayoutControlItem LayoutControlItemResponseToRemoteTitleQuery;
        /// <summary>
        /// The upper-case names echo the socket option names. The two check boxes are separate from
        /// SpinEditKeepalive, so the interval and the SO_KEEPALIVE flag are edited independently.
        /// </summary>
        private CheckEdit CheckEditKEEPALIVE;
        private CheckEdit CheckEditNODELAY;
        private LayoutControlItem LayoutControlItemNODELAY;
        private LayoutControlItem LayoutControlItemKEEPALIVE;
        private SpinEdit SpinEditKeepalive;
        private LayoutControlItem LayoutControlItemKeepaliveSeconds;
        private ComboBoxEdit ComboBoxEditIPVersion;
        private LayoutControlItem LayoutControlItemIPVersion;
        private TextEdit TextEditLogicalName;
        private LayoutControlItem LayoutControlItemLogicalName;
        private CheckEdit CheckEditLineDrawingCopyPaste;
        private ComboBoxEdit ComboBoxEditLineDrawingHandling;
        private CheckEdit CheckEditCapsLockCyrillicSwitch;
        private CheckEdit CheckEditCJIK;
        private LayoutControlItem LayoutControlItemCJIK;
        private LayoutControlItem LayoutControlItemCapsLockCyrillicSwitch;
        private LayoutControlItem LayoutControlItemLineDrawingHandling;
        private LayoutControlItem LayoutControlItemLineDrawingCopyPaste;
        /// <summary>
        /// Both labels are translated in field initializers. In C# these run before the base-class
        /// constructor and before InitializeLayout, so the text is ready when the page is built. It
        /// is fixed for the page's lifetime, and a later language change will not update it.
        /// </summary>
        private string nonePrintingLabel = Localizer.Translate("None (printing disabled)");
        private string defaultEncodingLabel = Localizer.Translate("Default Encoding");
        /// <summary>
        /// Entry fields for one environment variable, paired with the add and remove buttons below.
        /// </summary>
        private TextEdit TextEditVariable;
        private LayoutControlItem LayoutControlItemVariable;
        private TextEdit TextEditValue;
        private LayoutControlItem LayoutControlItemValue;
        /// <summary>
        /// The add and remove buttons are ImageTextSimpleButton from App.SimpleButtons, and each
        /// gets its own layout item.
        /// </summary>
        private ImageTextSimpleButton SimpleButtonAdd;
        private LayoutControlItem layoutControlItem1;
        private ImageTextSimpleButton SimpleButtonRemove;
        private LayoutControlItem LayoutControlItemRemove;
        /// <summary>
        /// Grid of environment variables, with one view and two columns: variable and value.
        /// </summary>
        private GridControl GridControlEnvironment;
        private GridView GridViewEnvironment;
        private LayoutControlItem LayoutControlItemEnvironment;
        private GridColumn GridColumnVariable;
        private GridColumn GridColumnValue;
        /// <summary>
        /// Created empty by its initializer, so it is never null once construction starts. A List
        /// allows duplicate names. Tuple items are read-only, so changing a value means replacing
        /// the whole tuple.
        /// </summary>
        private List<Tuple<string, string>> environmentVariables = new List<Tuple<string, string>>();
        private EmptySpaceItem emptySpaceItem2;
        /// <summary>
        /// A second empty-space item, reserved next to the environment section.
        /// </summary>
        private EmptySpaceItem EmptySpaceItemInfo;

        /// <summary>
        /// By the time this body runs, every field initializer and PropertyPageBase's constructor
        /// have already run, so InitializeLayout can rely on the translated labels and the empty
        /// environment list.
        /// </summary>
        public AdvancedPage()
        {
            InitializeLayout();
        }
    }
}
