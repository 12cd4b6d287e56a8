/*
 * Settings page for logging, built on PropertyPageBase, with controls for an in-memory internal
 * log saved to XML files, the Windows Event Log, console output, a trace file and a database
 * target. The constructor first creates the controls through InitializeComponent_1, then sets the
 * default value of each target and calls that target's CheckedChanged handler directly.
 * LoadLanguageAndResources later sets every caption, tooltip and combo item list from Localizer,
 * so a level index set in the constructor means the entry at that position in the list built
 * there. The static members let a caller get a page, its translated name and its icon.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using App.Web.Pages;
using gallelia.DradaVik.Shell;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Resources;
using CytaTro.Utils;
using UiHelpers;

namespace App.Logging
{
	internal partial class LoggingPage : PropertyPageBase
	{
		/// <summary>
		/// Container for the page's components; it holds no logging settings itself.
		/// </summary>
		private IContainer Components;
		private ToolTip PageToolTip;
		private CheckEdit CheckBoxEnableInternalLogging;
		private LabelControl LabelInternalLoggingIcon;
		private TextEdit TextBoxLogFileName;
		/// <summary>
		/// ButtonEdit rather than a plain text box, so the directory field also carries an edit
		/// button; its tooltip says environment variables such as %TEMP% may be typed here.
		/// </summary>
		private ButtonEdit TextBoxLogFilePath;
		/// <summary>
		/// Works with ComboBoxCreateNewFileMode and ComboBoxCreateNewFileUnit as one phrase: mode
		/// "on exit or", the label "after", this number, then "minutes" or "log entries".
		/// </summary>
		private SpinEdit NumericUpDownCreateNewFileThreshold;
		private ComboBoxEdit ComboBoxCreateNewFileMode;
		/// <summary>
		/// Offers two units, index 0 "minutes" and index 1 "log entries", which give the meaning of
		/// NumericUpDownSaveToFileThreshold.
		/// </summary>
		private ComboBoxEdit ComboBoxSaveToFileUnit;
		private SpinEdit NumericUpDownSaveToFileThreshold;
		private ComboBoxEdit ComboBoxSaveToFileMode;
		private ComboBoxEdit ComboBoxCreateNewFileUnit;
		private LabelControl LabelEventLogIcon;
		private CheckEdit CheckBoxEnableWindowsEventLogging;
		/// <summary>
		/// Holds the event log template text; SimpleButtonReset sits beside it and its tooltip
		/// warns that a reset discards the user's edits.
		/// </summary>
		private MemoEdit TextBoxTemplate;
		private LabelControl LabelControlDBIcon;
		/// <summary>
		/// Password field as a ButtonEdit; the constructor passes it to
		/// TextEditHelper.SetPasswordChar with false.
		/// </summary>
		private ButtonEdit TextBoxPassword;
		private TextEdit TextBoxUsername;
		private ComboBoxEdit ComboBoxAuthentication;
		private TextEdit TextBoxDatabase;
		private TextEdit TextBoxServer;
		private CheckEdit CheckBoxEnableDatabaseLogging;
		private SimpleButton ButtonCreate;
		private SimpleButton ButtonTest;
		private TextEdit TextBoxAdvancedSettings;
		/// <summary>
		/// Shows "Policy Settings Applied" with a small information icon, both set in
		/// LoadLanguageAndResources.
		/// </summary>
		private LabelControl LabelPolicy;
		private LayoutControl LayoutControlInternalLogging;
		private LayoutControlGroup LayoutControlGroupInternalLogging;
		private LayoutControlItem LayoutControlItemInternalLoggingIcon;
		private LayoutControlItem LayoutControlItemInternalLogging;
		private LayoutControlItem LayoutControlItemSaveToFileMode;
		private LayoutControlItem LayoutControlItemSaveToFileAfter;
		private LayoutControlItem LayoutControlItemSaveToFileUnit;
		private LayoutControlItem LayoutControlItemCreateNewFileMode;
		private LayoutControlItem LayoutControlItemCreateNewFileAfter;
		private LayoutControlItem LayoutControlItemCreateNewFileUnit;
		private LayoutControlItem LayoutControlItemLogFileDirectory;
		private LayoutControlItem layoutControlItemLogFileName;
		/// <summary>
		/// Static "after" labels that join the "on exit or" mode to its threshold and unit
		/// controls.
		/// </summary>
		private LabelControl LabelControlCreateNewFileAfter;
		private LabelControl LabelControlSaveToFileAfter;
		private LayoutControlItem LayoutControlItemSaveFileAfterLabel;
		private LayoutControlItem LayoutControlItemCreateNewFileAfterLabel;
		private SimpleButton SimpleButtonReset;
		/// <summary>
		/// Tab container for the logging groups; the Internal, Event Log, Console and Trace File
		/// groups get their tab captions in LoadLanguageAndResources.
		/// </summary>
		private TabbedControlGroup TabbedControlGroupLogging;
		private LayoutControlGroup LayoutControlGroupInternal;
		private EmptySpaceItem emptySpaceItem2;
		private LayoutControlItem LayoutControlItemPolicy;
		/// <summary>
		/// Each target has its own level combo, filled with the same six entries in the same order,
		/// so one index means the same level in each list.
		/// </summary>
		private ComboBoxEdit ComboBoxEditInternalLoggingLevel;
		private LayoutControlGroup LayoutControlGroupDatabaseLogging;
		private LayoutControlItem LayoutControlItemDatabaseIcon;
		private LayoutControlItem LayoutControlItemDatabaseCheckbox;
		private LayoutControlItem LayoutControlItemDatabaseServer;
		private LayoutControlItem LayoutControlItemDatabase;
		private LayoutControlItem LayoutControlItemAuthentication;
		private LayoutControlItem LayoutControlItemUsername;
		private LayoutControlItem LayoutControlItemPassword;
		private LayoutControlItem LayoutControlItemInternalLoggingLevel;
		private LayoutControlGroup LayoutControlGroupWindowsEventLogging;
		private LayoutControlItem LayoutControlItemEventLogIcon;
		private LayoutControlItem LayoutControlItemEventLog;
		private LayoutControlItem LayoutControlItemEventLogTemplate;
		private LayoutControlItem LayoutControlItemResetTemplate;
		private LayoutControlItem layoutControlItem9;
		private LayoutControlItem layoutControlItem10;
		private LayoutControlItem layoutControlItem11;
		private EmptySpaceItem emptySpaceItem3;
		private EmptySpaceItem emptySpaceItem1;
		private LayoutControlGroup LayoutControlGroupConsole;
		private LayoutControlGroup LayoutControlGroupTracefil;
		private LabelControl LabelControlConsole;
		private LayoutControlItem layoutControlItem1;
		private CheckEdit CheckEditConsole;
		private LayoutControlItem LayoutControlItemConsole;
		private EmptySpaceItem emptySpaceItem4;
		private ComboBoxEdit ComboBoxEditEventLogLevel;
		private LayoutControlItem LayoutControlItemEventLogLoggingLevel;
		private ComboBoxEdit ComboBoxEditConsoleLevel;
		private LayoutControlItem LayoutControlItemConsoleLoggingLevel;
		private CheckEdit CheckEditConsoleUseColors;
		private LayoutControlItem layoutControlItem6;
		private CheckEdit CheckEditTraceFile;
		private LabelControl LabelControlTraceFile;
		private ComboBoxEdit ComboBoxEditTraceFileLevel;
		private LayoutControlItem LayoutControlItemTraceFileLoggingLevel1;
		private LayoutControlItem layoutControlItem8;
		private LayoutControlItem layoutControlItem12;
		private ComboBoxEdit comboBoxEdit4;
		private LayoutControlItem layoutControlItem13;
		private EmptySpaceItem emptySpaceItem5;
		private ButtonEdit ButtonEditTraceFileDirectory;
		private LayoutControlItem LayoutControlItem1TraceFileDir;
		private TextEdit TextEditTraceFileName;
		private LayoutControlItem LayoutControlItem1TraceFileName;
		private CheckEdit CheckEditOverwriteOnStart;
		private LayoutControlItem layoutControlItem2;

		/// <summary>
		/// Gives the page its defaults: internal logging on, every other target off.
		/// </summary>
		public LoggingPage()
		{
			// The fields here have no initializers, so the controls must be created before any
			// line below touches them; moving this call down would dereference null fields.
			this.InitializeComponent_1();
			// Internal logging is the only target enabled by default.
			this.CheckBoxEnableInternalLogging.Checked = true;
			// Index 3 is the fourth entry added in LoadLanguageAndResources (Activity,
			// Information, Warning, Error, ...), that is "Error".
			this.ComboBoxEditInternalLoggingLevel.SelectedIndex = 3;
			// Index 0 is "never", so by default the internal log is not written to a file and the
			// threshold below stays unused until the mode changes.
			this.ComboBoxSaveToFileMode.SelectedIndex = 0;
			// SpinEdit.Value is decimal, hence the m suffix. With mode "on exit or" and unit
			// "minutes", 60 reads as saving on exit or after 60 minutes.
			this.NumericUpDownSaveToFileThreshold.Value = 60m;
			this.ComboBoxSaveToFileUnit.SelectedIndex = 0;
			// Index 0 here is "never (overwrite)", so the default writes to one file rather than
			// starting new ones.
			this.ComboBoxCreateNewFileMode.SelectedIndex = 0;
			this.NumericUpDownCreateNewFileThreshold.Value = 60m;
			this.ComboBoxCreateNewFileUnit.SelectedIndex = 0;
			// Calls the handler directly with a null sender and null event args. Setting Checked
			// above may not raise the event if the box already held that value, so this makes the
			// handler's work follow the default. The handler must therefore accept null arguments.
			this.CheckBoxEnableInternalLogging_CheckedChanged(null, null);
			this.CheckBoxEnableWindowsEventLogging.Checked = false;
			// The event log level starts at index 3 ("Error") even though this target starts
			// unchecked, so enabling it later shows a ready value.
			this.ComboBoxEditEventLogLevel.SelectedIndex = 3;
			this.CheckBoxEnableWindowsEventLogging_CheckedChanged(null, null);
			this.CheckEditConsole.Checked = false;
			// Index 4 is "Debug", a more detailed level than the internal log default.
			this.ComboBoxEditConsoleLevel.SelectedIndex = 4;
			// Console color output starts on, although the console target itself starts off.
			this.CheckEditConsoleUseColors.Checked = true;
			this.CheckEditConsole_CheckedChanged(null, null);
			this.CheckEditTraceFile.Checked = false;
			// The trace file also defaults to index 4, "Debug".
			this.ComboBoxEditTraceFileLevel.SelectedIndex = 4;
			this.CheckEditTraceFile_CheckedChanged(null, null);
			this.CheckBoxEnableDatabaseLogging.Checked = false;
			// Applied before the database handler runs, so the password field is already
			// configured when the handler sees the unchecked state.
			TextEditHelper.SetPasswordChar(this.TextBoxPassword, false);
			// Same direct call with null arguments as for the other targets, run last so each
			// target is synchronized once after all its defaults are in place.
			this.CheckBoxEnableDatabaseLogging_CheckedChanged(null, null);
		}

		/// <summary>
		/// Sets every visible text, icon and combo list of the page from the current translation;
		/// it can run again, and each list is rebuilt rather than appended to.
		/// </summary>
		public override void LoadLanguageAndResources()
		{
			// The base class does its own resource setup first; the page's texts are set after it.
			base.LoadLanguageAndResources();
			// The "&" marks the keyboard accelerator letter in each tab caption.
			this.LayoutControlGroupInternal.Text = Localizer.Translate("&Internal");
			this.LayoutControlGroupWindowsEventLogging.Text = Localizer.Translate("Event Lo&g");
			this.LayoutControlGroupConsole.Text = Localizer.Translate("C&onsole");
			this.LayoutControlGroupTracefil.Text = Localizer.Translate("T&race File");
			this.LabelInternalLoggingIcon.Appearance.Image = ResourceCatalog.ApplicationLog_48x48;
			this.CheckBoxEnableInternalLogging.Text = Localizer.Translate("&Enable Internal Logging");
			// Tooltip titles are built from the same translation key as the caption, passed
			// through StringExtensions.StripAccelerator, so caption and title change together when
			// the text is translated.
			this.CheckBoxEnableInternalLogging.SuperTip = ToolTipFactory.CreateToolTip(CytaTro.Utils.StringExtensions.StripAccelerator(Localizer.Translate("&Enable Internal Logging")), Localizer.Translate("If checked, DradaVik stores log entries in memory. Optionally you can configure DradaVik to write the log to the file system as XML files."), ResourceCatalog.StatusInformation_32x32, "", "");
			// Layout item captions pass through StringExtensions.AppendColon, so the translation
			// itself is stored without a colon.
			this.LayoutControlItemInternalLoggingLevel.Text = CytaTro.Utils.StringExtensions.AppendColon(Localizer.Translate("Logging Le&vel"));
			// Clearing first keeps a repeated call from adding the six levels a second time;
			// without it a second run would produce twelve entries.
			this.ComboBoxEditInternalLoggingLevel.Properties.Items.Clear();
			// The order of these Add calls sets the index meaning relied on by the constructor: 0
			// Activity, 1 Information, 2 Warning, 3 Error, 4 Debug, 5 Verbose.
			this.ComboBoxEditInternalLoggingLevel.Properties.Items.Add(Localizer.Translate("Activity"));
			this.ComboBoxEditInternalLoggingLevel.Properties.Items.Add(Localizer.Translate("Information"));
			this.ComboBoxEditInternalLoggingLevel.Properties.Items.Add(Localizer.Translate("Warning"));
			this.ComboBoxEditInternalLoggingLevel.Properties.Items.Add(Localizer.Translate("Error"));
			this.ComboBoxEditInternalLoggingLevel.Properties.Items.Add(Localizer.Translate("Debug"));
			this.ComboBoxEditInternalLoggingLevel.Properties.Items.Add(Localizer.Translate("Verbose"));
			this.ComboBoxEditInternalLoggingLevel.SuperTip = ToolTipFactory.CreateToolTip(CytaTro.Utils.StringExtensions.StripAccelerator(Localizer.Translate("Logging Le&vel")), Localizer.Translate("Select which log entry severities to include in the internal log."), ResourceCatalog.StatusInformation_32x32, "", "");
			this.LayoutControlItemSaveToFileMode.Text = CytaTro.Utils.StringExtensions.AppendColon(Localizer.Translate("&Save to File"));
			this.ComboBoxSaveToFileMode.Properties.Items.Clear();
			// Index 0 "never", 1 "on exit", 2 "on exit or"; only index 2 reads on into the "after"
			// threshold and unit controls.
			this.ComboBoxSaveToFileMode.Properties.Items.Add(Localizer.Translate("never"));
			this.ComboBoxSaveToFileMode.Properties.Items.Add(Localizer.Translate("on exit"));
			this.ComboBoxSaveToFileMode.Properties.Items.Add(Localizer.Translate("on exit or"));
			this.ComboBoxSaveToFileMode.SuperTip = ToolTipFactory.CreateToolTip(CytaTro.Utils.StringExtensions.StripAccelerator(Localizer.Translate("&Save to File")), Localizer.Translate("Configure whether or not to save the log to a file.<br><br><b>never:</b> log is cleared and lost after you quit DradaVik<br><b>on exit:</b> log is saved when you quit DradaVik<br><b>on exit or after:</b> log is saved regularly"), ResourceCatalog.StatusInformation_32x32, "", "");
			this.LabelControlSaveToFileAfter.Text = Localizer.Translate("after");
			// The threshold and unit controls share one tooltip, since both describe the same
			// setting.
			this.NumericUpDownSaveToFileThreshold.SuperTip = ToolTipFactory.CreateToolTip(CytaTro.Utils.StringExtensions.StripAccelerator(Localizer.Translate("Save to file threshold")), Localizer.Translate("Configure the threshold when a new file should be saved."), ResourceCatalog.StatusInformation_32x32, "", "");
			this.ComboBoxSaveToFileUnit.Properties.Items.Clear();
			this.ComboBoxSaveToFileUnit.Properties.Items.Add(Localizer.Translate("minutes"));
			this.ComboBoxSaveToFileUnit.Properties.Items.Add(Localizer.Translate("log entries"));
			this.ComboBoxSaveToFileUnit.SuperTip = ToolTipFactory.CreateToolTip(CytaTro.Utils.StringExtensions.StripAccelerator(Localizer.Translate("Save to file threshold")), Localizer.Translate("Configure the threshold when a new file should be saved."), ResourceCatalog.StatusInformation_32x32, "", "");
			this.LayoutControlItemCreateNewFileMode.Text = CytaTro.Utils.StringExtensions.AppendColon(Localizer.Translate("Create Ne&w File"));
			this.ComboBoxCreateNewFileMode.Properties.Items.Clear();
			// Index 0 is "never (overwrite)": the log always goes to the same file, matching the
			// constructor's default of 0.
			this.ComboBoxCreateNewFileMode.Properties.Items.Add(Localizer.Translate("never (overwrite)"));
			this.ComboBoxCreateNewFileMode.Properties.Items.Add(Localizer.Translate("on exit"));
			this.ComboBoxCreateNewFileMode.Properties.Items.Add(Localizer.Translate("on exit or"));
			this.ComboBoxCreateNewFileMode.SuperTip = ToolTipFactory.CreateToolTip(CytaTro.Utils.StringExtensions.StripAccelerator(Localizer.Translate("&Create Ne&w File")), Localizer.Translate("Configure whether or not to create a new log file.<br><br><b>never (overwrite):</b> log is always saved to the same file<br><b>on exit:</b> a new log file is created when you quit DradaVik<br><b>on exit or after:</b> a new log file is created regularly"), ResourceCatalog.StatusInformation_32x32, "", "");
			this.LabelControlCreateNewFileAfter.Text = Localizer.Translate("after");
			this.NumericUpDownCreateNewFileThreshold.SuperTip = ToolTipFactory.CreateToolTip(CytaTro.Utils.StringExtensions.StripAccelerator(Localizer.Translate("Create new file threshold")), Localizer.Translate("Configure the threshold when a new file should be created."), ResourceCatalog.StatusInformation_32x32, "", "");
			this.ComboBoxCreateNewFileUnit.Properties.Items.Clear();
			this.ComboBoxCreateNewFileUnit.Properties.Items.Add(Localizer.Translate("minutes"));
			this.ComboBoxCreateNewFileUnit.Properties.Items.Add(Localizer.Translate("log entries"));
			this.ComboBoxCreateNewFileUnit.SuperTip = ToolTipFactory.CreateToolTip(CytaTro.Utils.StringExtensions.StripAccelerator(Localizer.Translate("Create new file threshold")), Localizer.Translate("Configure the threshold when a new file should be created."), ResourceCatalog.StatusInformation_32x32, "", "");
			this.LayoutControlItemLogFileDirectory.Text = CytaTro.Utils.StringExtensions.AppendColon(Localizer.Translate("&Logfile Directory"));
			// The fourth argument adds a hint line to the tooltip, here about environment
			// variables; most tooltips pass an empty string for it.
			this.TextBoxLogFilePath.SuperTip = ToolTipFactory.CreateToolTip(CytaTro.Utils.StringExtensions.StripAccelerator(Localizer.Translate("&Logfile Directory")), Localizer.Translate("Specify a directory where the log file(s) should be saved."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate("You may also use environment variables like %TEMP%."), "");
			this.layoutControlItemLogFileName.Text = CytaTro.Utils.StringExtensions.AppendColon(Localizer.Translate("Logfile &Name"));
			// The hint notes that date and time are added to the file name when logging is set to
			// create several files.
			this.TextBoxLogFileName.SuperTip = ToolTipFactory.CreateToolTip(CytaTro.Utils.StringExtensions.StripAccelerator(Localizer.Translate("Logfile &Name")), Localizer.Translate("Specify the name of the log file."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate("If have configured logging to create multiple files, the date and time is automatically added to the file name."), "");
			this.LabelPolicy.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
			// Only the text and image are set here; nothing in this method shows or hides the
			// label.
			this.LabelPolicy.Text = Localizer.Translate("Policy Settings Applied");
			this.LabelEventLogIcon.Appearance.Image = ResourceCatalog.PageWindowsEventLog_48x48;
			this.CheckBoxEnableWindowsEventLogging.Text = Localizer.Translate("&Enable Logging to the Windows Event Log");
			// The hint warns that the program must be started once as local Administrator with
			// this setting on, because enabling it creates a new event log on the system.
			this.CheckBoxEnableWindowsEventLogging.SuperTip = ToolTipFactory.CreateToolTip(CytaTro.Utils.StringExtensions.StripAccelerator(Localizer.Translate("&Enable Logging to the Windows Event Log")), Localizer.Translate("If checked, DradaVik writes log entries to the Windows Event Log."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate("Since DradaVik creates a new event log on your system you need to start DradaVik at least once as local Administrator with this setting enabled!"), "");
			this.LayoutControlItemEventLogLoggingLevel.Text = CytaTro.Utils.StringExtensions.AppendColon(Localizer.Translate("Logging Le&vel"));
			// Rebuilt in the same six-entry order as the internal level list, so the constructor's
			// index 3 again means "Error".
			this.ComboBoxEditEventLogLevel.Properties.Items.Clear();
			this.ComboBoxEditEventLogLevel.Properties.Items.Add(Localizer.Translate("Activity"));
			this.ComboBoxEditEventLogLevel.Properties.Items.Add(Localizer.Translate("Information"));
			this.ComboBoxEditEventLogLevel.Properties.Items.Add(Localizer.Translate("Warning"));
			this.ComboBoxEditEventLogLevel.Properties.Items.Add(Localizer.Translate("Error"));
			this.ComboBoxEditEventLogLevel.Properties.Items.Add(Localizer.Translate("Debug"));
			this.ComboBoxEditEventLogLevel.Properties.Items.Add(Localizer.Translate("Verbose"));
			this.ComboBoxEditEventLogLevel.SuperTip = ToolTipFactory.CreateToolTip(CytaTro.Utils.StringExtensions.StripAccelerator(Localizer.Translate("Logging Le&vel")), Localizer.Translate("Select which log entry severities to include in the Windows event log."), ResourceCatalog.StatusInformation_32x32, "", "");
			this.LayoutControlItemEventLogTemplate.Text = CytaTro.Utils.StringExtensions.AppendColon(Localizer.Translate("&Template"));
			this.SimpleButtonReset.Text = Localizer.Translate("&Reset Template");
			// The extra hint line warns that resetting loses all changes to the template.
			this.SimpleButtonReset.SuperTip = ToolTipFactory.CreateToolTip(CytaTro.Utils.StringExtensions.StripAccelerator(Localizer.Translate("&Reset Template")), Localizer.Translate("Click to reset the template text to the default setting."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate("All your changes to the template will be lost!"), "");
			this.LabelControlConsole.Appearance.Image = ResourceCatalog.PageCommandTask_48x48;
			this.CheckEditConsole.Text = Localizer.Translate("&Enable Logging to the Console");
			this.CheckEditConsole.SuperTip = ToolTipFactory.CreateToolTip(CytaTro.Utils.StringExtensions.StripAccelerator(Localizer.Translate("&Enable Logging to the Console")), Localizer.Translate("If checked, DradaVik writes log entries to the STDOUT console."), ResourceCatalog.StatusInformation_32x32, "", "");
			this.LayoutControlItemConsoleLoggingLevel.Text = CytaTro.Utils.StringExtensions.AppendColon(Localizer.Translate("Logging Le&vel"));
			// Same six levels in the same order; the constructor's index 4 here means "Debug".
			this.ComboBoxEditConsoleLevel.Properties.Items.Clear();
			this.ComboBoxEditConsoleLevel.Properties.Items.Add(Localizer.Translate("Activity"));
			this.ComboBoxEditConsoleLevel.Properties.Items.Add(Localizer.Translate("Information"));
			this.ComboBoxEditConsoleLevel.Properties.Items.Add(Localizer.Translate("Warning"));
			this.ComboBoxEditConsoleLevel.Properties.Items.Add(Localizer.Translate("Error"));
			this.ComboBoxEditConsoleLevel.Properties.Items.Add(Localizer.Translate("Debug"));
			this.ComboBoxEditConsoleLevel.Properties.Items.Add(Localizer.Translate("Verbose"));
			this.ComboBoxEditConsoleLevel.SuperTip = ToolTipFactory.CreateToolTip(CytaTro.Utils.StringExtensions.StripAccelerator(Localizer.Translate("Logging Le&vel")), Localizer.Translate("Select which log entry severities to include in the console log."), ResourceCatalog.StatusInformation_32x32, "", "");
			// Only the tooltip is set for the color option; this method gives the check box no
			// caption text.
			this.CheckEditConsoleUseColors.SuperTip = ToolTipFactory.CreateToolTip(CytaTro.Utils.StringExtensions.StripAccelerator(Localizer.Translate("&Use Color Output")), Localizer.Translate("If checked, log messages are shown in different colors depending of the log level."), ResourceCatalog.StatusInformation_32x32, "", "");
			this.LabelControlTraceFile.Appearance.Image = ResourceCatalog.FileIconTXT_48x48;
			this.CheckEditTraceFile.Text = Localizer.Translate("&Enable Logging to a Trace File");
			this.CheckEditTraceFile.SuperTip = ToolTipFactory.CreateToolTip(CytaTro.Utils.StringExtensions.StripAccelerator(Localizer.Translate("&Enable Logging to a Trace File")), Localizer.Translate("If checked, DradaVik writes log entries to a trace file."), ResourceCatalog.StatusInformation_32x32, "", "");
			this.LayoutControlItemTraceFileLoggingLevel1.Text = CytaTro.Utils.StringExtensions.AppendColon(Localizer.Translate("Logging Le&vel"));
			// Same six-level order as the other targets, with the constructor's default index 4,
			// "Debug".
			this.ComboBoxEditTraceFileLevel.Properties.Items.Clear();
			this.ComboBoxEditTraceFileLevel.Properties.Items.Add(Localizer.Translate("Activity"));
			this.ComboBoxEditTraceFileLevel.Properties.Items.Add(Localizer.Translate("Information"));
			this.ComboBoxEditTraceFileLevel.Properties.Items.Add(Localizer.Translate("Warning"));
			this.ComboBoxEditTraceFileLevel.Properties.Items.Add(Localizer.Translate("Error"));
			this.ComboBoxEditTraceFileLevel.Properties.Items.Add(Localizer.Translate("Debug"));
			this.ComboBoxEditTraceFileLevel.Properties.Items.Add(Localizer.Translate("Verbose"));
			this.ComboBoxEditTraceFileLevel.SuperTip = ToolTipFactory.CreateToolTip(CytaTro.Utils.StringExtensions.StripAccelerator(Localizer.Translate("Logging Le&vel")), Localizer.Translate("Select which log entry severities to include in the trace file log."), ResourceCatalog.StatusInformation_32x32, "", "");
			this.LayoutControlItem1TraceFileDir.Text = CytaTro.Utils.StringExtensions.AppendColon(Localizer.Translate("Trace File &Directory"));
			// Same environment variable hint as the log file directory field.
			this.ButtonEditTraceFileDirectory.SuperTip = ToolTipFactory.CreateToolTip(CytaTro.Utils.StringExtensions.StripAccelerator(Localizer.Translate("Trace File &Directory")), Localizer.Translate("Specify a directory where the trace file should be saved."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate("You may also use environment variables like %TEMP%."), "");
			this.LayoutControlItem1TraceFileName.Text = CytaTro.Utils.StringExtensions.AppendColon(Localizer.Translate("Trace File &Name"));
			this.TextEditTraceFileName.SuperTip = ToolTipFactory.CreateToolTip(CytaTro.Utils.StringExtensions.StripAccelerator(Localizer.Translate("Trace File &Name")), Localizer.Translate("Specify the name of the trace file."), ResourceCatalog.StatusInformation_32x32, "", "");
			// The tooltip states the choice: overwrite the trace file on each start, or append to
			// the existing file.
			this.CheckEditOverwriteOnStart.SuperTip = ToolTipFactory.CreateToolTip(CytaTro.Utils.StringExtensions.StripAccelerator(Localizer.Translate("Over&write File on Application Start")), Localizer.Translate("If checked, the trace file is overwritten when DradaVik starts, otherwise the trace messages will be appended to the existing file."), ResourceCatalog.StatusInformation_32x32, "", "");
		}

        #region Static Methods

        /// <summary>
        /// Returns a new page on each call, which then runs the full constructor defaults.
        /// </summary>
        public static LoggingPage CreateInstance()
        {
            return new LoggingPage();
        }

        /// <summary>
        /// Translated again on each call, so the name follows the current language.
        /// </summary>
        public static string GetPageName()
        {
            return Localizer.Translate("Logging");
        }

        /// <summary>
        /// The 16x16 version of the image whose 48x48 version sits beside the internal logging
        /// check box.
        /// </summary>
        public static Image GetIcon()
        {
            return ResourceCatalog.ApplicationLog_16x16;
        }


        #endregion
	}
}
