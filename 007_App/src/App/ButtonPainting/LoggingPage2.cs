/*
 * Provides a settings page that edits the recording and logging fields of a RoyalSSHConnection.
 * SetPageFromObject copies the connection's values into the controls, and UpdateObjectFromPage
 * writes them back, with logging stored as a single integer where 0 means off and 1 to 4 select a
 * level. Each setting is also registered as a bulk-edit override, and OnOverrideChanged enables or
 * disables the matching control when that override is toggled. InitializeComponent builds the
 * layout with fixed captions, and LoadLanguageAndResources later replaces those captions and
 * tooltips with strings passed through WithAppGuid.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using App.RemoteTunnels;
using UiHelpers;
using App.Web.Pages;
using Backstage.Import;
using App.Vnc.Pages;
using App.ExternalApp.Pages;
using CytaTro.Utils;
using RoyalDocumentLibrary;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using gallelia.DradaVik;
using gallelia.DradaVik.Shell;

namespace App.ButtonPainting
{
	internal class LoggingPage2 : PropertyPageBase
	{
		/// <summary>
		/// These key strings are the same values used as override ids in SetPageFromObject and
		/// compared in OnOverrideChanged.
		/// </summary>
		private const string RecorderOutputPathKey = "RecorderOutputPath";

		private const string RecordCreateSubDirKey = "RecordCreateSubDir";

		private const string RecordAlwaysPromptKey = "RecordAlwaysPrompt";

		private const string RecordStartOnConnectKey = "RecordStartOnConnect";

		private const string LoggingLevelKey = "LoggingLevel";

		/// <summary>
		/// Disposed in Dispose only when it is not null.
		/// </summary>
		private IContainer components;

		private LayoutControl LayoutControlMain;

		private SimpleButton SimpleButtonExplorer;

		private ButtonEdit ButtonEditFolder;

		private LayoutControlGroup Root;

		private LayoutControlItem LayoutControlItemCustomFolder;

		private LayoutControlItem LayoutControlItemExplorer;

		private CheckEdit CheckEditAutoStart;

		private CheckEdit CheckEditAlwaysPrompt;

		private CheckEdit CheckEditCreateConnectionDir;

		private LayoutControlItem LayoutControlItemCreateConnectionDir;

		private LayoutControlItem LayoutControlItemAlwaysPrompt;

		private LayoutControlItem LayoutControlItemAutoStart;

		private CheckEdit CheckEditLogging;

		private LayoutControlItem LayoutControlItemLogging;

		/// <summary>
		/// Holds four fixed entries, Error, Info, Debug and Verbose, in that order, so a list index
		/// plus one gives the stored logging level. Text editing is turned off, so only list
		/// entries can be chosen.
		/// </summary>
		private ComboBoxEdit ComboBoxEditLogLevel;

		private LayoutControlItem LayoutControlItemLogLevel;

		/// <summary>
		/// Header row, 64 pixels high, that shows the page image and an HTML caption;
		/// AllowHtmlStringInCaption lets the &lt;b&gt; tags render as bold.
		/// </summary>
		private EmptySpaceItem EmptySpaceItemInfo;

		private EmptySpaceItem emptySpaceItem1;
		
		public LoggingPage2()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Runs after the base implementation and overwrites the designer captions and tooltips.
		/// The captions set here are the same strings that SetPageFromObject and GetTitle pass
		/// through StripAccelerator to get titles without the ampersand.
		/// </summary>
		public override void LoadLanguageAndResources()
		{
			base.LoadLanguageAndResources();
			EmptySpaceItemInfo.Image = PageImages.PageLogging_48x48;
			EmptySpaceItemInfo.Text = StringGuidExtensions.WithAppGuid("DradaVik allows you to <b>capture (record)</b> and save your session to a file. A recorded session can be <b>played back</b> or <b>exported</b> to a number of formats in the <b>dashboard</b>.");
			LayoutControlItemCustomFolder.Text = (StringGuidExtensions.WithAppGuid("&Path")).AppendColon();
			ButtonEditFolder.SuperTip = ToolTipFactory.CreateToolTip((StringGuidExtensions.WithAppGuid("&Path")).StripAccelerator(), StringGuidExtensions.WithAppGuid("Specify a path where all the recordings are saved. Each recording file will be named automatically based on the connection name and the time stamp."), ResourceCatalog.StatusInformation_32x32, StringGuidExtensions.WithAppGuid("The same path will be used for (optional) logging."), "");
			SimpleButtonExplorer.Text = StringGuidExtensions.WithAppGuid("&Open in Explorer");
			CheckEditCreateConnectionDir.Text = StringGuidExtensions.WithAppGuid("&Create Sub-Directory with Connection Name");
			CheckEditCreateConnectionDir.SuperTip = ToolTipFactory.CreateToolTip((StringGuidExtensions.WithAppGuid("&Create Sub-Directory with Connection Name")).StripAccelerator(), StringGuidExtensions.WithAppGuid("If checked, DradaVik will create a directory with the connection name and write the recording files into it."), ResourceCatalog.StatusInformation_32x32, StringGuidExtensions.WithAppGuid("When 'Always prompt for path and file name' is checked, this option is ignored for recordings."), "");
			CheckEditAlwaysPrompt.Text = StringGuidExtensions.WithAppGuid("&Always Prompt for Output Path");
			CheckEditAlwaysPrompt.SuperTip = ToolTipFactory.CreateToolTip((StringGuidExtensions.WithAppGuid("&Always Prompt for Output Path")).StripAccelerator(), StringGuidExtensions.WithAppGuid("If checked, DradaVik will ask you where to save the recording file when you start recording."), ResourceCatalog.StatusInformation_32x32, StringGuidExtensions.WithAppGuid(""), "");
			CheckEditAutoStart.Text = StringGuidExtensions.WithAppGuid("Auto-&Start Recording when Connected");
			CheckEditAutoStart.SuperTip = ToolTipFactory.CreateToolTip((StringGuidExtensions.WithAppGuid("Auto-&Start Recording when Connected")).StripAccelerator(), StringGuidExtensions.WithAppGuid("If checked, DradaVik will automatically start the recording as soon as the client connected."), ResourceCatalog.StatusInformation_32x32, StringGuidExtensions.WithAppGuid(""), "");
			CheckEditLogging.Text = (StringGuidExtensions.WithAppGuid("&Logging")).AppendColon();
			CheckEditLogging.SuperTip = ToolTipFactory.CreateToolTip((StringGuidExtensions.WithAppGuid("&Logging")).StripAccelerator(), StringGuidExtensions.WithAppGuid("If checked, DradaVik will additionally write a log file containing connection specific information (not content related)."), ResourceCatalog.StatusInformation_32x32, StringGuidExtensions.WithAppGuid(""), "");
		}
		
		/// <summary>
		/// Calls the base first and then registers the five overrides before the type check. Any
		/// object that is not a RoyalSSHConnection throws. With a null object, the GetType call in
		/// the message throws instead.
		/// </summary>
		public override void SetPageFromObject(object dataObject)
		{
			base.SetPageFromObject(dataObject);
			AddOverride("RecorderOutputPath", (StringGuidExtensions.WithAppGuid("&Path")).StripAccelerator(), "RecorderOutputPath", false);
			AddOverride("RecordCreateSubDir", (StringGuidExtensions.WithAppGuid("&Create Sub-Directory with Connection Name")).StripAccelerator(), "RecordCreateSubDir", false);
			AddOverride("RecordAlwaysPrompt", (StringGuidExtensions.WithAppGuid("&Always Prompt for Output Path")).StripAccelerator(), "RecordAlwaysPrompt", false);
			AddOverride("RecordStartOnConnect", (StringGuidExtensions.WithAppGuid("Auto-&Start Recording when Connected")).StripAccelerator(), "RecordStartOnConnect", false);
			AddOverride("LoggingLevel", (StringGuidExtensions.WithAppGuid("&Logging")).StripAccelerator(), "LoggingLevel", false);
			if (!(dataObject is RoyalSSHConnection))
			{
                throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalSSHConnection\" object.".FormatWith(
					dataObject.GetType().Name));
			}
			RoyalSSHConnection royalSSHConnection = (RoyalSSHConnection)dataObject;
			ButtonEditFolder.Text = royalSSHConnection.RecorderOutputPath;
			CheckEditCreateConnectionDir.Checked = royalSSHConnection.RecordCreateSubDir;
			CheckEditAlwaysPrompt.Checked = royalSSHConnection.RecordAlwaysPrompt;
			CheckEditAutoStart.Checked = royalSSHConnection.RecordStartOnConnect;
			// The checkbox is checked for any level above zero. At level 0 the combo keeps its
			// current selection and is disabled through CheckEditLogging_CheckedChanged.
			CheckEditLogging.Checked = (royalSSHConnection.LoggingLevel > 0);
			if (royalSSHConnection.LoggingLevel > 0)
			{
				// Levels 1 to 4 map to combo indexes 0 to 3 (Error, Info, Debug, Verbose); a
				// stored 3 selects index 2, Debug. The value is passed through
				// RangeHelper.Clamp with bounds 0 and 4 before the minus one. Only levels
				// above zero reach this line, so level 0 never selects anything here.
				ComboBoxEditLogLevel.SelectedIndex = RangeHelper.Clamp(royalSSHConnection.LoggingLevel, 0, 4, 0) - 1;
			}
		}

		/// <summary>
		/// Performs the reverse of SetPageFromObject. For example, choosing Verbose (index 3)
		/// stores level 4. If logging is checked while nothing is selected, SelectedIndex is -1 and
		/// the stored level becomes 0, the same as logging off.
		/// </summary>
		public override void UpdateObjectFromPage(ref object dataObject)
		{
			base.UpdateObjectFromPage(ref dataObject);
			if (!(dataObject is RoyalSSHConnection))
			{
                throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalSSHConnection\" object.".FormatWith(
					dataObject.GetType().Name));
			}
			RoyalSSHConnection royalSSHConnection = (RoyalSSHConnection)dataObject;
			royalSSHConnection.RecorderOutputPath = ButtonEditFolder.Text;
			royalSSHConnection.RecordCreateSubDir = CheckEditCreateConnectionDir.Checked;
			royalSSHConnection.RecordAlwaysPrompt = CheckEditAlwaysPrompt.Checked;
			royalSSHConnection.RecordStartOnConnect = CheckEditAutoStart.Checked;
			if (CheckEditLogging.Checked)
			{
				royalSSHConnection.LoggingLevel = ComboBoxEditLogLevel.SelectedIndex + 1;
				// Returns early so the level that was just set is not overwritten by the zero
				// below.
				return;
			}
			royalSSHConnection.LoggingLevel = 0;
		}
		
		
		/// <summary>
		/// Creates the page together with the static title and image, which can be read without
		/// creating an instance.
		/// </summary>
		public static LoggingPage2 Create()
		{
			return new LoggingPage2();
		}

		public static string GetTitle()
		{
			return (StringGuidExtensions.WithAppGuid("&Logging")).StripAccelerator();
		}

		public static Image GetImage()
		{
			return PageImages.PageLogging_16x16;
		}

		#region Base events
		/// <summary>
		/// Each override id enables only its own control, using the override's checked state. For
		/// LoggingLevel, the combo does not follow the override flag; it follows whether the
		/// logging checkbox is checked.
		/// </summary>
		protected override void OnOverrideChanged(BulkEditEventArgs args)
		{
			base.OnOverrideChanged(args);
			string id;
			// A null id, or an id that matches none of the five, changes nothing.
			if ((id = args.Override.Id) != null)
			{
				if (id == "RecorderOutputPath")
				{
					ButtonEditFolder.Enabled = args.Override.Checked;
					return;
				}
				if (id == "RecordCreateSubDir")
				{
					CheckEditCreateConnectionDir.Enabled = args.Override.Checked;
					return;
				}
				if (id == "RecordAlwaysPrompt")
				{
					CheckEditAlwaysPrompt.Enabled = args.Override.Checked;
					return;
				}
				if (id == "RecordStartOnConnect")
				{
					CheckEditAutoStart.Enabled = args.Override.Checked;
					return;
				}
				if (!(id == "LoggingLevel"))
				{
					return;
				}
				CheckEditLogging.Enabled = args.Override.Checked;
				ComboBoxEditLogLevel.Enabled = CheckEditLogging.Checked;
			}
		}
		#endregion 

		#region UI events
		/// <summary>
		/// Enables the level combo only while logging is checked; the same rule is applied again
		/// after an override change.
		/// </summary>
		private void CheckEditLogging_CheckedChanged(object sender, EventArgs e)
		{
			ComboBoxEditLogLevel.Enabled = CheckEditLogging.Checked;
		}

		/// <summary>
		/// Selects all existing text when the path box gains focus, so typing replaces it.
		/// </summary>
		private void ButtonEditFolder_Enter(object sender, EventArgs e)
		{
			ButtonEditFolder.SelectAll();
		}

		/// <summary>
		/// Opens a folder browser that starts at the current path text. The text changes only when
		/// the dialog returns OK. The dialog is disposed afterwards whether or not OK was chosen.
		/// </summary>
		private void ButtonEditFolder_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog
			{
				ShowNewFolderButton = true,
				RootFolder = Environment.SpecialFolder.Desktop,
				SelectedPath = ButtonEditFolder.Text
			};
			if (folderBrowserDialog.ShowDialog(this) == DialogResult.OK)
			{
				ButtonEditFolder.Text = folderBrowserDialog.SelectedPath;
			}
			folderBrowserDialog.Dispose();
		}

		/// <summary>
		/// A path that is empty or only whitespace does nothing. Otherwise the trimmed path is
		/// handed to RunExternal.
		/// </summary>
		private void SimpleButtonExplorer_Click(object sender, EventArgs e)
		{
			if (ButtonEditFolder.Text.Trim().Length == 0)
			{
				return;
			}
			gallelia.DradaVik.StringExtensions.RunExternal(ButtonEditFolder.Text.Trim(), string.Empty, true, "", false, "", "", false);
		}
		#endregion

		#region Base methods
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		/// <summary>
		/// Designer setup. The BeginInit/EndInit pairs and the SuspendLayout/ResumeLayout calls
		/// keep the controls from recalculating layout after every property assignment. The rows
		/// stack vertically in a 480 by 320 area: info 0–64, path 64–96, Explorer button 96–130,
		/// sub-directory 130–157, prompt 157–184, auto-start 184–211, and the logging row 211–243,
		/// which is split 107/373 between the checkbox and the combo. An empty filler item takes up
		/// the space from 243 to 320.
		/// </summary>
		private void InitializeComponent()
		{
			SuperToolTip superToolTip = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem = new ToolTipTitleItem();
			ToolTipItem toolTipItem = new ToolTipItem();
			ToolTipSeparatorItem toolTipSeparatorItem = new ToolTipSeparatorItem();
			ToolTipTitleItem toolTipTitleItem2 = new ToolTipTitleItem();
			SuperToolTip superToolTip2 = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem3 = new ToolTipTitleItem();
			ToolTipItem toolTipItem2 = new ToolTipItem();
			SuperToolTip superToolTip3 = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem4 = new ToolTipTitleItem();
			ToolTipItem toolTipItem3 = new ToolTipItem();
			SuperToolTip superToolTip4 = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem5 = new ToolTipTitleItem();
			ToolTipItem toolTipItem4 = new ToolTipItem();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(LoggingPage2));
			SerializableAppearanceObject serializableAppearanceObject = new SerializableAppearanceObject();
			SuperToolTip superToolTip5 = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem6 = new ToolTipTitleItem();
			ToolTipItem toolTipItem5 = new ToolTipItem();
			ToolTipSeparatorItem toolTipSeparatorItem2 = new ToolTipSeparatorItem();
			ToolTipTitleItem toolTipTitleItem7 = new ToolTipTitleItem();
			SuperToolTip superToolTip6 = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem8 = new ToolTipTitleItem();
			ToolTipItem toolTipItem6 = new ToolTipItem();
			ToolTipSeparatorItem toolTipSeparatorItem3 = new ToolTipSeparatorItem();
			ToolTipTitleItem toolTipTitleItem9 = new ToolTipTitleItem();
			LayoutControlMain = new LayoutControl();
			ComboBoxEditLogLevel = new ComboBoxEdit();
			CheckEditLogging = new CheckEdit();
			CheckEditAutoStart = new CheckEdit();
			CheckEditAlwaysPrompt = new CheckEdit();
			SimpleButtonExplorer = new SimpleButton();
			ButtonEditFolder = new ButtonEdit();
			CheckEditCreateConnectionDir = new CheckEdit();
			Root = new LayoutControlGroup();
			LayoutControlItemCustomFolder = new LayoutControlItem();
			LayoutControlItemExplorer = new LayoutControlItem();
			LayoutControlItemAutoStart = new LayoutControlItem();
			LayoutControlItemLogging = new LayoutControlItem();
			LayoutControlItemLogLevel = new LayoutControlItem();
			LayoutControlItemCreateConnectionDir = new LayoutControlItem();
			LayoutControlItemAlwaysPrompt = new LayoutControlItem();
			EmptySpaceItemInfo = new EmptySpaceItem();
			emptySpaceItem1 = new EmptySpaceItem();
			((ISupportInitialize)PopupMenuBulkEdit).BeginInit();
			((ISupportInitialize)LayoutControlMain).BeginInit();
			LayoutControlMain.SuspendLayout();
			((ISupportInitialize)ComboBoxEditLogLevel.Properties).BeginInit();
			((ISupportInitialize)CheckEditLogging.Properties).BeginInit();
			((ISupportInitialize)CheckEditAutoStart.Properties).BeginInit();
			((ISupportInitialize)CheckEditAlwaysPrompt.Properties).BeginInit();
			((ISupportInitialize)ButtonEditFolder.Properties).BeginInit();
			((ISupportInitialize)CheckEditCreateConnectionDir.Properties).BeginInit();
			((ISupportInitialize)Root).BeginInit();
			((ISupportInitialize)LayoutControlItemCustomFolder).BeginInit();
			((ISupportInitialize)LayoutControlItemExplorer).BeginInit();
			((ISupportInitialize)LayoutControlItemAutoStart).BeginInit();
			((ISupportInitialize)LayoutControlItemLogging).BeginInit();
			((ISupportInitialize)LayoutControlItemLogLevel).BeginInit();
			((ISupportInitialize)LayoutControlItemCreateConnectionDir).BeginInit();
			((ISupportInitialize)LayoutControlItemAlwaysPrompt).BeginInit();
			((ISupportInitialize)EmptySpaceItemInfo).BeginInit();
			((ISupportInitialize)emptySpaceItem1).BeginInit();
			SuspendLayout();
			LayoutControlMain.AllowCustomizationMenu = false;
			LayoutControlMain.Controls.Add(ComboBoxEditLogLevel);
			LayoutControlMain.Controls.Add(CheckEditLogging);
			LayoutControlMain.Controls.Add(CheckEditAutoStart);
			LayoutControlMain.Controls.Add(CheckEditAlwaysPrompt);
			LayoutControlMain.Controls.Add(SimpleButtonExplorer);
			LayoutControlMain.Controls.Add(ButtonEditFolder);
			LayoutControlMain.Controls.Add(CheckEditCreateConnectionDir);
			LayoutControlMain.Dock = DockStyle.Fill;
			LayoutControlMain.Location = new System.Drawing.Point(10, 10);
			LayoutControlMain.Margin = new Padding(41, 19, 41, 19);
			LayoutControlMain.Name = "LayoutControlMain";
			LayoutControlMain.OptionsCustomizationForm.AllowHandleDeleteKey = false;
			LayoutControlMain.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(821, 109, 250, 350);
			LayoutControlMain.OptionsCustomizationForm.EnableUndoManager = false;
			LayoutControlMain.OptionsCustomizationForm.ShowLayoutTreeView = false;
			LayoutControlMain.OptionsCustomizationForm.ShowLoadButton = false;
			LayoutControlMain.OptionsCustomizationForm.ShowRedoButton = false;
			LayoutControlMain.OptionsCustomizationForm.ShowSaveButton = false;
			LayoutControlMain.OptionsCustomizationForm.ShowUndoButton = false;
			LayoutControlMain.OptionsFocus.EnableAutoTabOrder = false;
			LayoutControlMain.Root = Root;
			LayoutControlMain.Size = new System.Drawing.Size(480, 320);
			LayoutControlMain.TabIndex = 0;
			LayoutControlMain.Text = "layoutControl1";
			ComboBoxEditLogLevel.EditValue = "Error";
			ComboBoxEditLogLevel.Enabled = false;
			ComboBoxEditLogLevel.Location = new System.Drawing.Point(113, 217);
			ComboBoxEditLogLevel.MaximumSize = new System.Drawing.Size(150, 0);
			ComboBoxEditLogLevel.MinimumSize = new System.Drawing.Size(150, 0);
			ComboBoxEditLogLevel.Name = "ComboBoxEditLogLevel";
			EditorButton[] items = new EditorButton[] { new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) };
			ComboBoxEditLogLevel.Properties.Buttons.AddRange(items);
			object[] items2 = new object[] { "Error", "Info", "Debug", "Verbose" };
			ComboBoxEditLogLevel.Properties.Items.AddRange(items2);
			ComboBoxEditLogLevel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			ComboBoxEditLogLevel.Size = new System.Drawing.Size(150, 20);
			ComboBoxEditLogLevel.StyleController = LayoutControlMain;
			ComboBoxEditLogLevel.TabIndex = 6;
			CheckEditLogging.AutoSizeInLayoutControl = true;
			CheckEditLogging.Location = new System.Drawing.Point(44, 219);
			CheckEditLogging.Name = "CheckEditLogging";
			CheckEditLogging.Properties.Caption = "&Logging:";
			CheckEditLogging.Size = new System.Drawing.Size(59, 15);
			CheckEditLogging.StyleController = LayoutControlMain;
			toolTipTitleItem.Text = "Logging";
			toolTipItem.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem.Appearance.Options.UseImage = true;
			toolTipItem.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem.LeftIndent = 6;
			toolTipItem.Text = "If checked, DradaVik will additionally write a log file containing connection specific information (not content related).";
			toolTipTitleItem2.LeftIndent = 6;
			toolTipTitleItem2.Text = "This option should be used for troubleshooting or debugging.";
			superToolTip.Items.Add(toolTipTitleItem);
			superToolTip.Items.Add(toolTipItem);
			superToolTip.Items.Add(toolTipSeparatorItem);
			superToolTip.Items.Add(toolTipTitleItem2);
			CheckEditLogging.SuperTip = superToolTip;
			CheckEditLogging.TabIndex = 5;
			CheckEditLogging.CheckedChanged += CheckEditLogging_CheckedChanged;
			CheckEditAutoStart.AutoSizeInLayoutControl = true;
			CheckEditAutoStart.Location = new System.Drawing.Point(44, 190);
			CheckEditAutoStart.Name = "CheckEditAutoStart";
			CheckEditAutoStart.Properties.Caption = "Auto-&Start Recording when Connected";
			CheckEditAutoStart.Size = new System.Drawing.Size(204, 15);
			CheckEditAutoStart.StyleController = LayoutControlMain;
			toolTipTitleItem3.Text = "Auto-&Start Recording when Connected";
			toolTipItem2.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem2.Appearance.Options.UseImage = true;
			toolTipItem2.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem2.LeftIndent = 6;
			toolTipItem2.Text = "If checked, DradaVik will automatically start the recording as soon as the client connected.";
			superToolTip2.Items.Add(toolTipTitleItem3);
			superToolTip2.Items.Add(toolTipItem2);
			CheckEditAutoStart.SuperTip = superToolTip2;
			CheckEditAutoStart.TabIndex = 4;
			CheckEditAlwaysPrompt.AutoSizeInLayoutControl = true;
			CheckEditAlwaysPrompt.Location = new System.Drawing.Point(44, 163);
			CheckEditAlwaysPrompt.Name = "CheckEditAlwaysPrompt";
			CheckEditAlwaysPrompt.Properties.Caption = "&Always Prompt for Output Path";
			CheckEditAlwaysPrompt.Size = new System.Drawing.Size(168, 15);
			CheckEditAlwaysPrompt.StyleController = LayoutControlMain;
			toolTipTitleItem4.Text = "Always Prompt for Output Path";
			toolTipItem3.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem3.Appearance.Options.UseImage = true;
			toolTipItem3.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem3.LeftIndent = 6;
			toolTipItem3.Text = "If checked, DradaVik will ask you where to save the recording file when you start recording.";
			superToolTip3.Items.Add(toolTipTitleItem4);
			superToolTip3.Items.Add(toolTipItem3);
			CheckEditAlwaysPrompt.SuperTip = superToolTip3;
			CheckEditAlwaysPrompt.TabIndex = 3;
			SimpleButtonExplorer.Location = new System.Drawing.Point(348, 102);
			SimpleButtonExplorer.MaximumSize = new System.Drawing.Size(120, 0);
			SimpleButtonExplorer.MinimumSize = new System.Drawing.Size(120, 0);
			SimpleButtonExplorer.Name = "SimpleButtonExplorer";
			SimpleButtonExplorer.Size = new System.Drawing.Size(120, 22);
			SimpleButtonExplorer.StyleController = LayoutControlMain;
			toolTipTitleItem5.Text = "Open in Explorer";
			toolTipItem4.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem4.Appearance.Options.UseImage = true;
			toolTipItem4.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem4.LeftIndent = 6;
			toolTipItem4.Text = "Click to open the specified folder in the Windows Explorer.";
			superToolTip4.Items.Add(toolTipTitleItem5);
			superToolTip4.Items.Add(toolTipItem4);
			SimpleButtonExplorer.SuperTip = superToolTip4;
			SimpleButtonExplorer.TabIndex = 1;
			SimpleButtonExplorer.Text = "&Open in Explorer";
			SimpleButtonExplorer.Click += SimpleButtonExplorer_Click;
			ButtonEditFolder.Location = new System.Drawing.Point(44, 70);
			ButtonEditFolder.Margin = new Padding(41, 19, 41, 19);
			ButtonEditFolder.Name = "ButtonEditFolder";
			ButtonEditFolder.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, ImageLocation.MiddleCenter, (System.Drawing.Image)componentResourceManager.GetObject("ButtonEditFolder.Properties.Buttons"), new KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject, "", null, null, true) });
			ButtonEditFolder.Size = new System.Drawing.Size(424, 20);
			ButtonEditFolder.StyleController = LayoutControlMain;
			toolTipTitleItem6.Text = "Path";
			toolTipItem5.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem5.Appearance.Options.UseImage = true;
			toolTipItem5.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem5.LeftIndent = 6;
			toolTipItem5.Text = "Specify a path where all the recordings are saved. Each recording file will be named automatically based on the connection name and the time stamp.";
			toolTipTitleItem7.LeftIndent = 6;
			toolTipTitleItem7.Text = "The same path will be used for (optional) logging.";
			superToolTip5.Items.Add(toolTipTitleItem6);
			superToolTip5.Items.Add(toolTipItem5);
			superToolTip5.Items.Add(toolTipSeparatorItem2);
			superToolTip5.Items.Add(toolTipTitleItem7);
			ButtonEditFolder.SuperTip = superToolTip5;
			ButtonEditFolder.TabIndex = 0;
			ButtonEditFolder.ButtonClick += ButtonEditFolder_ButtonClick;
			ButtonEditFolder.Enter += ButtonEditFolder_Enter;
			CheckEditCreateConnectionDir.AutoSizeInLayoutControl = true;
			CheckEditCreateConnectionDir.Location = new System.Drawing.Point(44, 136);
			CheckEditCreateConnectionDir.Name = "CheckEditCreateConnectionDir";
			CheckEditCreateConnectionDir.Properties.Caption = "&Create Sub-Directory with Connection Name";
			CheckEditCreateConnectionDir.Size = new System.Drawing.Size(230, 15);
			CheckEditCreateConnectionDir.StyleController = LayoutControlMain;
			toolTipTitleItem8.Text = "Create a sub directory using the connection name";
			toolTipItem6.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem6.Appearance.Options.UseImage = true;
			toolTipItem6.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem6.LeftIndent = 6;
			toolTipItem6.Text = "If checked, DradaVik will create a directory with the connection name and write the recording files into it.";
			toolTipTitleItem9.LeftIndent = 6;
			toolTipTitleItem9.Text = "When \"Always prompt for path and file name\" is checked, this option is ignored for recordings.";
			superToolTip6.Items.Add(toolTipTitleItem8);
			superToolTip6.Items.Add(toolTipItem6);
			superToolTip6.Items.Add(toolTipSeparatorItem3);
			superToolTip6.Items.Add(toolTipTitleItem9);
			CheckEditCreateConnectionDir.SuperTip = superToolTip6;
			CheckEditCreateConnectionDir.TabIndex = 2;
			Root.CustomizationFormText = "Root";
			Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			Root.GroupBordersVisible = false;
			Root.Items.AddRange(new BaseLayoutItem[] { LayoutControlItemCustomFolder, LayoutControlItemExplorer, LayoutControlItemAutoStart, LayoutControlItemLogging, LayoutControlItemLogLevel, LayoutControlItemCreateConnectionDir, LayoutControlItemAlwaysPrompt, EmptySpaceItemInfo, emptySpaceItem1 });
			Root.Location = new System.Drawing.Point(0, 0);
			Root.Name = "Root";
			Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0);
			Root.Size = new System.Drawing.Size(480, 320);
			Root.Text = "Root";
			Root.TextVisible = false;
			LayoutControlItemCustomFolder.Control = ButtonEditFolder;
			LayoutControlItemCustomFolder.CustomizationFormText = " ";
			LayoutControlItemCustomFolder.Location = new System.Drawing.Point(0, 64);
			LayoutControlItemCustomFolder.Name = "LayoutControlItemCustomFolder";
			LayoutControlItemCustomFolder.Size = new System.Drawing.Size(480, 32);
			LayoutControlItemCustomFolder.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
			LayoutControlItemCustomFolder.Text = " &Path:";
			LayoutControlItemCustomFolder.TextSize = new System.Drawing.Size(29, 13);
			LayoutControlItemExplorer.Control = SimpleButtonExplorer;
			LayoutControlItemExplorer.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
			LayoutControlItemExplorer.CustomizationFormText = "LayoutControlItemExplorer";
			LayoutControlItemExplorer.Location = new System.Drawing.Point(0, 96);
			LayoutControlItemExplorer.Name = "LayoutControlItemExplorer";
			LayoutControlItemExplorer.Size = new System.Drawing.Size(480, 34);
			LayoutControlItemExplorer.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
			LayoutControlItemExplorer.Text = "LayoutControlItemExplorer";
			LayoutControlItemExplorer.TextSize = new System.Drawing.Size(0, 0);
			LayoutControlItemExplorer.TextToControlDistance = 0;
			LayoutControlItemExplorer.TextVisible = false;
			LayoutControlItemAutoStart.Control = CheckEditAutoStart;
			LayoutControlItemAutoStart.CustomizationFormText = " ";
			LayoutControlItemAutoStart.Location = new System.Drawing.Point(0, 184);
			LayoutControlItemAutoStart.Name = "LayoutControlItemAutoStart";
			LayoutControlItemAutoStart.Size = new System.Drawing.Size(480, 27);
			LayoutControlItemAutoStart.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
			LayoutControlItemAutoStart.Text = " ";
			LayoutControlItemAutoStart.TextSize = new System.Drawing.Size(29, 13);
			LayoutControlItemLogging.Control = CheckEditLogging;
			LayoutControlItemLogging.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			LayoutControlItemLogging.CustomizationFormText = " ";
			LayoutControlItemLogging.Location = new System.Drawing.Point(0, 211);
			LayoutControlItemLogging.Name = "LayoutControlItemLogging";
			LayoutControlItemLogging.Size = new System.Drawing.Size(107, 32);
			LayoutControlItemLogging.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 2, 4, 4);
			LayoutControlItemLogging.Text = " ";
			LayoutControlItemLogging.TextSize = new System.Drawing.Size(29, 13);
			LayoutControlItemLogging.TrimClientAreaToControl = false;
			LayoutControlItemLogLevel.Control = ComboBoxEditLogLevel;
			LayoutControlItemLogLevel.CustomizationFormText = "layoutControlItem1";
			LayoutControlItemLogLevel.Location = new System.Drawing.Point(107, 211);
			LayoutControlItemLogLevel.Name = "LayoutControlItemLogLevel";
			LayoutControlItemLogLevel.Size = new System.Drawing.Size(373, 32);
			LayoutControlItemLogLevel.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			LayoutControlItemLogLevel.Text = "LayoutControlItemLogLevel";
			LayoutControlItemLogLevel.TextSize = new System.Drawing.Size(0, 0);
			LayoutControlItemLogLevel.TextToControlDistance = 0;
			LayoutControlItemLogLevel.TextVisible = false;
			LayoutControlItemCreateConnectionDir.Control = CheckEditCreateConnectionDir;
			LayoutControlItemCreateConnectionDir.CustomizationFormText = " ";
			LayoutControlItemCreateConnectionDir.Location = new System.Drawing.Point(0, 130);
			LayoutControlItemCreateConnectionDir.Name = "LayoutControlItemCreateConnectionDir";
			LayoutControlItemCreateConnectionDir.Size = new System.Drawing.Size(480, 27);
			LayoutControlItemCreateConnectionDir.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
			LayoutControlItemCreateConnectionDir.Text = " ";
			LayoutControlItemCreateConnectionDir.TextSize = new System.Drawing.Size(29, 13);
			LayoutControlItemAlwaysPrompt.Control = CheckEditAlwaysPrompt;
			LayoutControlItemAlwaysPrompt.CustomizationFormText = " ";
			LayoutControlItemAlwaysPrompt.Location = new System.Drawing.Point(0, 157);
			LayoutControlItemAlwaysPrompt.Name = "LayoutControlItemAlwaysPrompt";
			LayoutControlItemAlwaysPrompt.Size = new System.Drawing.Size(480, 27);
			LayoutControlItemAlwaysPrompt.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
			LayoutControlItemAlwaysPrompt.Text = " ";
			LayoutControlItemAlwaysPrompt.TextSize = new System.Drawing.Size(29, 13);
			EmptySpaceItemInfo.AllowHotTrack = false;
			EmptySpaceItemInfo.AllowHtmlStringInCaption = true;
			EmptySpaceItemInfo.AppearanceItemCaption.Options.UseTextOptions = true;
			EmptySpaceItemInfo.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			EmptySpaceItemInfo.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			EmptySpaceItemInfo.CustomizationFormText = "DradaVik allows you to <b>capture (record)</b> and save your session to a file. A recorded session can be <b>played back</b> or <b>exported</b> to a number of formats in the <b>dashboard</b>.";
			EmptySpaceItemInfo.ImageToTextDistance = 10;
			EmptySpaceItemInfo.Location = new System.Drawing.Point(0, 0);
			EmptySpaceItemInfo.MaxSize = new System.Drawing.Size(0, 64);
			EmptySpaceItemInfo.MinSize = new System.Drawing.Size(133, 64);
			EmptySpaceItemInfo.Name = "EmptySpaceItemInfo";
			EmptySpaceItemInfo.Size = new System.Drawing.Size(480, 64);
			EmptySpaceItemInfo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			EmptySpaceItemInfo.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
			EmptySpaceItemInfo.Text = "DradaVik allows you to <b>capture (record)</b> and save your session to a file. A recorded session can be <b>played back</b> or <b>exported</b> to a number of formats in the <b>dashboard</b>.";
			EmptySpaceItemInfo.TextSize = new System.Drawing.Size(29, 0);
			EmptySpaceItemInfo.TextVisible = true;
			emptySpaceItem1.AllowHotTrack = false;
			emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
			emptySpaceItem1.Location = new System.Drawing.Point(0, 243);
			emptySpaceItem1.Name = "emptySpaceItem1";
			emptySpaceItem1.Size = new System.Drawing.Size(480, 77);
			emptySpaceItem1.Text = "emptySpaceItem1";
			emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
			Appearance.Font = new System.Drawing.Font("Segoe UI", 9f);
			Appearance.Options.UseFont = true;
			AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
			AutoScaleMode = AutoScaleMode.Dpi;
			Controls.Add(LayoutControlMain);
			Name = "LoggingPage";
			Controls.SetChildIndex(LayoutControlMain, 0);
			((ISupportInitialize)PopupMenuBulkEdit).EndInit();
			((ISupportInitialize)LayoutControlMain).EndInit();
			LayoutControlMain.ResumeLayout(false);
			((ISupportInitialize)ComboBoxEditLogLevel.Properties).EndInit();
			((ISupportInitialize)CheckEditLogging.Properties).EndInit();
			((ISupportInitialize)CheckEditAutoStart.Properties).EndInit();
			((ISupportInitialize)CheckEditAlwaysPrompt.Properties).EndInit();
			((ISupportInitialize)ButtonEditFolder.Properties).EndInit();
			((ISupportInitialize)CheckEditCreateConnectionDir.Properties).EndInit();
			((ISupportInitialize)Root).EndInit();
			((ISupportInitialize)LayoutControlItemCustomFolder).EndInit();
			((ISupportInitialize)LayoutControlItemExplorer).EndInit();
			((ISupportInitialize)LayoutControlItemAutoStart).EndInit();
			((ISupportInitialize)LayoutControlItemLogging).EndInit();
			((ISupportInitialize)LayoutControlItemLogLevel).EndInit();
			((ISupportInitialize)LayoutControlItemCreateConnectionDir).EndInit();
			((ISupportInitialize)LayoutControlItemAlwaysPrompt).EndInit();
			((ISupportInitialize)EmptySpaceItemInfo).EndInit();
			((ISupportInitialize)emptySpaceItem1).EndInit();
			ResumeLayout(false);
		}
	}
}
