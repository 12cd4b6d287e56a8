/*
 * Edits the event log filter of a Windows Events connection through two tabs: Basic fields (log,
 * level, event ID and time range) and a free-form WQL editor on the Advanced tab.
 * SetPageFromObject copies the stored connection into the controls, UpdateObjectFromPage writes
 * them back, and UpdatePreview regenerates the where-clause preview whenever an input changes. A
 * ManagementConnectionHelper is built on demand from the URI and credentials entered on other
 * property pages. It either fetches extra log names or test-runs the query, and it is torn down
 * after each response. The pageIsInitializing flag suppresses preview updates while controls are
 * being loaded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using gallelia.DradaVik;
using gallelia.DradaVik.Events;
using gallelia.DradaVik.Plugins;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraLayout;
using CytaTro.Server.RoyalServer;
using CytaTro.Utils;
using RoyalDocumentLibrary;
using DevExpress.XtraLayout.Utils;
using gallelia.DradaVik.Shell;
using System.Diagnostics;
using UiHelpers;
using App.Import.Settings2;
using App.Web.Pages;
using Resources;
using App.Resources;
using App.Vnc.Pages;
using App.Dashboard;
using ns33;
using PluginResources = ns33.PluginResources;

namespace App.Performance.Settings2
{
	/// <summary>
	/// Property page bound to a RoyalWindowsEventsConnection. It also registers bulk-edit overrides
	/// so several connections can be edited at once.
	/// </summary>
	internal class WindowsEventsFilterPage : PropertyPageBase
	{
		/// <summary>
		/// True only inside SetPageFromObject. While it is set, UpdatePreview returns early, so
		/// change events raised while controls are loaded one by one never build a preview from
		/// half-loaded values.
		/// </summary>
		private bool pageIsInitializing;
		/// <summary>
		/// Last request sent through the helper. The response handler reads its RequestCommand to
		/// tell a log-name lookup apart from a query test.
		/// </summary>
		private RoyalServerRequest royalServerRequest;
		/// <summary>
		/// Connection being edited, assigned in SetPageFromObject. getCredentialInfo and the Test
		/// button read it, so both rely on a page having been loaded first.
		/// </summary>
		RoyalWindowsEventsConnection royalWindowsEventsConnection;
		/// <summary>
		/// Null whenever no server URI is available. It is recreated before every request and
		/// destroyed once a response arrives, so each instance serves a single request.
		/// </summary>
		private ManagementConnectionHelper managementConnectionHelper;

		private System.ComponentModel.IContainer components;
		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private DevExpress.XtraBars.BarManager barManager;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.BarButtonItem barButtonItem1;
		private DevExpress.XtraBars.BarSubItem BarSubItemFieldName;
		private DevExpress.XtraBars.BarStaticItem barStaticItem1;
		private DevExpress.XtraBars.BarStaticItem barStaticItem2;
		private DevExpress.XtraBars.BarButtonItem barButtonItem2;
		private DevExpress.XtraBars.BarToolbarsListItem barToolbarsListItem1;
		private DevExpress.XtraBars.BarSubItem barSubItem2;
		private DevExpress.XtraBars.BarStaticItem barStaticItem3;
		private DevExpress.XtraBars.BarStaticItem barStaticItem4;
		private DevExpress.XtraBars.BarStaticItem barStaticItem5;
		private DevExpress.XtraBars.BarStaticItem barStaticItem6;
		private DevExpress.XtraBars.BarStaticItem barStaticItem7;
		private DevExpress.XtraBars.BarStaticItem barStaticItem8;
		private DevExpress.XtraBars.BarSubItem barSubItem3;
		private DevExpress.XtraBars.BarStaticItem barStaticItem9;
		private DevExpress.XtraBars.BarStaticItem barStaticItem10;
		private DevExpress.XtraBars.BarStaticItem barStaticItem11;
		private DevExpress.XtraBars.BarSubItem barSubItem4;
		private DevExpress.XtraBars.BarStaticItem barStaticItem12;
		private DevExpress.XtraBars.BarStaticItem barStaticItem13;
		private DevExpress.XtraBars.BarStaticItem barStaticItem14;
		private DevExpress.XtraBars.BarStaticItem barStaticItem15;
		private DevExpress.XtraBars.BarStaticItem barStaticItem16;
		private DevExpress.XtraBars.BarStaticItem barStaticItem17;
		private DevExpress.XtraBars.BarStaticItem barStaticItem18;
		private DevExpress.XtraBars.BarStaticItem barStaticItem19;
		private DevExpress.XtraBars.BarStaticItem barStaticItem20;
		private DevExpress.XtraBars.BarStaticItem barStaticItem21;
		private DevExpress.XtraBars.BarButtonItem barButtonItem3;
		private DevExpress.XtraBars.BarButtonItem barButtonItem4;
		private DevExpress.XtraBars.BarButtonItem barButtonItem5;
		private DevExpress.XtraBars.BarButtonItem barButtonItem6;
		private DevExpress.XtraBars.BarButtonItem barButtonItem7;
		private DevExpress.XtraBars.BarButtonItem barButtonItem8;
		private DevExpress.XtraBars.BarButtonItem barButtonItem9;
		private DevExpress.XtraBars.BarButtonItem barButtonItem10;
		private DevExpress.XtraBars.BarButtonItem barButtonItem11;
		private DevExpress.XtraBars.BarButtonItem barButtonItem12;
		private DevExpress.XtraBars.BarButtonItem barButtonItem13;
		private DevExpress.XtraBars.BarButtonItem barButtonItem14;
		private DevExpress.XtraBars.BarButtonItem barButtonItem15;
		private DevExpress.XtraBars.BarButtonItem barButtonItem16;
		private DevExpress.XtraBars.BarButtonItem barButtonItem17;
		private DevExpress.XtraBars.BarButtonItem barButtonItem18;
		private DevExpress.XtraBars.BarButtonItem barButtonItem19;
		private DevExpress.XtraBars.BarButtonItem barButtonItem20;
		private DevExpress.XtraBars.BarButtonItem barButtonItem21;
		private DevExpress.XtraBars.BarButtonItem barButtonItem22;
		private DevExpress.XtraBars.BarButtonItem barButtonItem23;
		private DevExpress.XtraEditors.ComboBoxEdit ComboBoxEditLogFile;
		private DevExpress.XtraLayout.TabbedControlGroup TabbedControlGroupFilter;
		private DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroupBasic;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
		private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemLog;
		private DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroupAdvanced;
		private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl2;
		private DevExpress.XtraBars.Bar barQuery;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
		private DevExpress.XtraEditors.ImageComboBoxEdit ImageComboBoxEditEventLevel;
		private DevExpress.Utils.ImageCollection imageCollection;
		private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemEventLevel;
		private DevExpress.XtraEditors.ComboBoxEdit ComboBoxEditEventIDs;
		private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemIDMode;
		private DevExpress.XtraEditors.SpinEdit SpinEditID2;
		private DevExpress.XtraEditors.SpinEdit SpinEditID1;
		private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemID1;
		private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemID2;
		private DevExpress.XtraEditors.LabelControl LabelControlAnd;
		private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemAnd;
		private DevExpress.XtraEditors.ComboBoxEdit ComboBoxEditTimeRangeMode;
		private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemTimeRangeMode;
		private DevExpress.XtraEditors.ComboBoxEdit ComboBoxEditRelativeUnit;
		private DevExpress.XtraEditors.SpinEdit SpinEditRelativeValue;
		private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemRelativeValue;
		private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemRelativeUnit;
		private DevExpress.XtraEditors.DateEdit DateEditTo;
		private DevExpress.XtraEditors.DateEdit DateEditFrom;
		private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemFrom;
		private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemTo;
		private DevExpress.XtraEditors.CheckEdit CheckEditTo;
		private DevExpress.XtraEditors.CheckEdit CheckEditFrom;
		private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemSpecificFrom;
		private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemSpecificTo;
		private DevExpress.XtraEditors.MemoEdit MemoEditFilterPreview;
		private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemFilterPreview;
		private DevExpress.XtraBars.BarSubItem BarSubItemOperator;
		private DevExpress.XtraBars.BarButtonItem barButtonItem27;
		private DevExpress.XtraBars.BarButtonItem barButtonItem28;
		private DevExpress.XtraBars.BarButtonItem barButtonItem29;
		private DevExpress.XtraBars.BarButtonItem barButtonItem30;
		private DevExpress.XtraBars.BarButtonItem barButtonItem31;
		private DevExpress.XtraBars.BarButtonItem barButtonItem32;
		private DevExpress.XtraBars.BarSubItem BarSubItemEventTypes;
		private DevExpress.XtraBars.BarButtonItem BarButtonItemError;
		private DevExpress.XtraBars.BarButtonItem BarButtonItemWarning;
		private DevExpress.XtraBars.BarButtonItem BarButtonItemInformation;
		private DevExpress.XtraBars.BarButtonItem BarButtonItemFailureAudit;
		private DevExpress.XtraBars.BarButtonItem BarButtonItemSuccessAudit;
		private DevExpress.XtraBars.BarSubItem barSubItem1;
		private DevExpress.XtraBars.BarButtonItem barButtonItem33;
		private DevExpress.XtraBars.BarButtonItem barButtonItem34;
		private DevExpress.XtraBars.BarButtonItem barButtonItem35;
		private DevExpress.XtraBars.BarButtonItem barButtonItem36;
		private DevExpress.XtraBars.BarButtonItem barButtonItem37;
		private DevExpress.XtraBars.BarButtonItem barButtonItem24;
		private DevExpress.XtraBars.BarButtonItem barButtonItem25;
		private DevExpress.XtraBars.BarButtonItem barButtonItem26;
		private DevExpress.XtraBars.BarButtonItem barButtonItem43;
		private DevExpress.XtraBars.BarButtonItem barButtonItem44;
		private DevExpress.XtraBars.BarButtonItem barButtonItem45;
		private DevExpress.XtraBars.BarStaticItem barStaticItem22;
		private DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItemInfo;
		private DevExpress.XtraBars.BarButtonItem BarButtonItemSyntaxHelp;
		private DevExpress.XtraBars.BarButtonItem BarButtonItemTestQuery;
		private FastColoredTextBoxNS.FastColoredTextBox SyntaxEditorWQL;
		private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemSyntaxEditorWQL;
		
		/// <summary>
		/// Builds the designer controls, then registers overrides, images and glyphs that
		/// InitializeComponent does not set.
		/// </summary>
		public WindowsEventsFilterPage()
		{
			this.InitializeComponent();
			// Each AddOverride registers an override id, a label and a comma-separated list of
			// connection properties it governs. For example, FilterIDMode covers FilterIDMode,
			// FilterID1 and FilterID2. The ids must match those used in
			// TabbedControlGroupFilter_SelectedPageChanged and OnOverrideChanged.
			this.AddOverride("FilterLog", Localizer.Translate("&Event Log").StripAccelerator(), "FilterLog", false);
			this.AddOverride("FilterLevel", Localizer.Translate("&Event Log").StripAccelerator(), "FilterLevel", false);
			this.AddOverride("FilterIDMode", Localizer.Translate("Event &ID").StripAccelerator(), "FilterIDMode,FilterID1,FilterID2", false);
			this.AddOverride("FilterTimeRangeMode", Localizer.Translate("Time &Range").StripAccelerator(), "FilterTimeRangeMode,FilterTimeRangeRelativeValue,FilterTimeRangeRelativeUnit,FilterTimeRangeSpecificDateTimeFromEnabled,FilterTimeRangeSpecificDateTimeFrom,FilterTimeRangeSpecificDateTimeToEnabled,FilterTimeRangeSpecificDateTimeTo", false);
			this.AddOverride("AdvancedFilterString", Localizer.Translate("Advanced"), "AdvancedFilterString", false);

			// Images are appended in a fixed order, so their positions 0 to 5 are the image
			// indexes referenced by the third argument of each ImageComboBoxItem added below.
			// Reordering these lines would give the level entries the wrong icons.
			this.imageCollection.AddImage(PluginResources.WindowsEventsAllLevels_16x16);
			this.imageCollection.AddImage(PluginResources.WindowsEventsError_16x16);
			this.imageCollection.AddImage(PluginResources.WindowsEventsWarning_16x16);
			this.imageCollection.AddImage(PluginResources.WindowsEventInfo_16x16);
			this.imageCollection.AddImage(PluginResources.WindowsEventsAuditFailure_16x16);
			this.imageCollection.AddImage(PluginResources.WindowsEventsAuditSuccess_16x16);

			// Each item's position is persisted, because FilterLevel stores SelectedIndex: 0 All,
			// 1 Error, 2 Warning, 3 Information, 4 Success Audit, 5 Failure Audit. The Event
			// Levels menu inserts the same numbers through each item's Tag; for example, Warning
			// inserts " 2 ".
			this.ImageComboBoxEditEventLevel.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] { new DevExpress.XtraEditors.Controls.ImageComboBoxItem("All", "0", 0), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Error", "1", 1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Warning", "2", 2), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Information", "3", 3), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Success Audit", "4", 5), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Failure Audit", "5", 4) });

			// The toolbar sub-menus and buttons get their 16x16 glyphs here;
			// LoadLanguageAndResources later sets their captions and tooltips.
			this.BarSubItemFieldName.Glyph = PluginResources.ActionFieldInfo_16x16;
			this.BarSubItemOperator.Glyph = PluginResources.ActionOperator_16x16;
			this.BarSubItemEventTypes.Glyph = PluginResources.WindowsEventsAllLevels_16x16;
			this.BarButtonItemSyntaxHelp.Glyph = PluginResources.ActionHelp_16x16;
			this.BarButtonItemTestQuery.Glyph = PluginResources.ActionSyntaxCheck_16x16;

			this.BarButtonItemError.Glyph = PluginResources.WindowsEventsError_16x16;
			this.BarButtonItemWarning.Glyph = PluginResources.WindowsEventsWarning_16x16;
			this.BarButtonItemInformation.Glyph = PluginResources.WindowsEventInfo_16x16;
			this.BarButtonItemSuccessAudit.Glyph = PluginResources.WindowsEventsAuditSuccess_16x16;
			this.BarButtonItemFailureAudit.Glyph = PluginResources.WindowsEventsAuditFailure_16x16;


			// SQL highlighting is applied to the WQL text. TextChanged is attached here, so every
			// edit in the Advanced tab refreshes the preview.
			this.SyntaxEditorWQL.Language = FastColoredTextBoxNS.Language.SQL;
			this.SyntaxEditorWQL.TextChanged += this.SyntaxEditorWQL_TextChanged;
			// Runs the tab handler once so the override enablement matches the initially selected
			// Basic tab before any user interaction.
			this.TabbedControlGroupFilter_SelectedPageChanged(null, null);

			
		}

		/// <summary>
		/// Default log choices. The first entry is the translated "All", which maps to an empty
		/// FilterLog. The list is also used to skip server-reported names that are already present.
		/// </summary>
		readonly List<string> eventLogNames = new List<string>() {Localizer.Translate("All"), "Application", "Security", "System"};
		/// <summary>
		/// ID of the most recently sent request. A response carrying any other ID is discarded and
		/// the helper is torn down.
		/// </summary>
		Guid requestGuid = Guid.Empty;

		/// <summary>
		/// Applies translated texts after the base page has loaded its own resources.
		/// </summary>
		public override void LoadLanguageAndResources()
		{
			base.LoadLanguageAndResources();
			
			this.EmptySpaceItemInfo.Image = ResourceCatalog.ViewFilter_48x48;
			this.EmptySpaceItemInfo.Text = Localizer.Translate("Configure filter settings to display and work with a subset of records. For more control use the Advanced tab to specify a custom WQL based query.");

			this.LayoutControlGroupBasic.Text = (Localizer.Translate("Basic"));
			this.LayoutControlGroupAdvanced.Text = (Localizer.Translate("Advanced"));

			this.LayoutControlItemLog.Text = Localizer.Translate("&Event Log").AppendColon();

			this.LayoutControlItemEventLevel.Text = Localizer.Translate("E&vent Level").AppendColon();
			// Indexes 0 to 5 follow the order in which the constructor added the level items, so
			// the descriptions must follow that same order.
			this.ImageComboBoxEditEventLevel.Properties.Items[0].Description = (Localizer.Translate("All"));
			this.ImageComboBoxEditEventLevel.Properties.Items[1].Description = (Localizer.Translate("Error"));
			this.ImageComboBoxEditEventLevel.Properties.Items[2].Description = (Localizer.Translate("Warning"));
			this.ImageComboBoxEditEventLevel.Properties.Items[3].Description = (Localizer.Translate("Information"));
			this.ImageComboBoxEditEventLevel.Properties.Items[4].Description = (Localizer.Translate("Success Audit"));
			this.ImageComboBoxEditEventLevel.Properties.Items[5].Description = (Localizer.Translate("Failure Audit"));

			this.LayoutControlItemIDMode.Text = Localizer.Translate("Event &ID").AppendColon();
			// The combo is cleared and refilled rather than relabelled. Item order defines the
			// persisted FilterIDMode: 0 All, 1 Equals, 2 Between.
			this.ComboBoxEditEventIDs.Properties.Items.Clear();
			this.ComboBoxEditEventIDs.Properties.Items.Add(Localizer.Translate("All")); 
			this.ComboBoxEditEventIDs.Properties.Items.Add(Localizer.Translate("Equals"));
			this.ComboBoxEditEventIDs.Properties.Items.Add(Localizer.Translate("Between"));

			this.LabelControlAnd.Text = Localizer.Translate("&and");

			// Order defines FilterTimeRangeMode: 0 Relative, 1 Specific, 2 None. UpdateLayout
			// depends on indexes 0 and 1.
			this.ComboBoxEditTimeRangeMode.Properties.Items.Clear(); 
			this.ComboBoxEditTimeRangeMode.Properties.Items.Add(Localizer.Translate("Relative"));
			this.ComboBoxEditTimeRangeMode.Properties.Items.Add(Localizer.Translate("Specific"));
			this.ComboBoxEditTimeRangeMode.Properties.Items.Add(Localizer.Translate("None"));

			this.LayoutControlItemTimeRangeMode.Text = Localizer.Translate("Time &Range").AppendColon();

			this.LayoutControlItemRelativeValue.Text = Localizer.Translate("&Last").AppendColon();
			// Order defines FilterTimeRangeRelativeUnit: 0 minutes, 1 hours, 2 days.
			this.ComboBoxEditRelativeUnit.Properties.Items.Clear(); 
			this.ComboBoxEditRelativeUnit.Properties.Items.Add(Localizer.Translate("Minute(s)"));
			this.ComboBoxEditRelativeUnit.Properties.Items.Add(Localizer.Translate("Hour(s)"));
			this.ComboBoxEditRelativeUnit.Properties.Items.Add(Localizer.Translate("Day(s)"));

			this.CheckEditFrom.Text = Localizer.Translate("&from").AppendColon();
			this.CheckEditTo.Text = Localizer.Translate("&to").AppendColon();

			// Tooltips with untranslated text for the log, level, ID and time-range editors.
			this.ComboBoxEditLogFile.SuperTip = ToolTipFactory.CreateToolTip("Event Log", "Select the Event Log to retrieve the events from.", ResourceCatalog.StatusInformation_32x32, "You may enter a custom Event Log name as well.", "");
			this.ImageComboBoxEditEventLevel.SuperTip = ToolTipFactory.CreateToolTip("Event Level", "Whether or not to filter for a specific event level.", ResourceCatalog.StatusInformation_32x32, "To query multiple levels, select 'All' and specify a custom filter in the Advanced tab.", "");
			this.ComboBoxEditEventIDs.SuperTip = ToolTipFactory.CreateToolTip("Event ID", "You can include all IDs, a specific ID or a range of IDs.", ResourceCatalog.StatusInformation_32x32, "To specify a more complex query, select 'All' and specify a custom filter in the Advanced tab.", "");
			this.SpinEditID1.SuperTip = ToolTipFactory.CreateToolTip("First Event ID", "Enter the Event ID.", ResourceCatalog.StatusInformation_32x32, "", "");
			this.SpinEditID2.SuperTip = ToolTipFactory.CreateToolTip("Last Event ID", "Enter the Event ID.", ResourceCatalog.StatusInformation_32x32, "", "");
			this.ComboBoxEditTimeRangeMode.SuperTip = ToolTipFactory.CreateToolTip("Time Range", "Query events for a specific time frame or relative time range.", ResourceCatalog.StatusInformation_32x32, "", "");
			this.SpinEditRelativeValue.SuperTip = ToolTipFactory.CreateToolTip("Time Range Value", "The time period to query the events from.", ResourceCatalog.StatusInformation_32x32, "", "");
			this.ComboBoxEditRelativeUnit.SuperTip = ToolTipFactory.CreateToolTip("Time Range Unit", "The time period to query the events from.", ResourceCatalog.StatusInformation_32x32, "", "");
			this.CheckEditFrom.SuperTip = ToolTipFactory.CreateToolTip("Time Range From", "The time period to query the events from.", ResourceCatalog.StatusInformation_32x32, "", "");
			this.DateEditFrom.SuperTip = ToolTipFactory.CreateToolTip("Time Range From", "The time period to query the events from.", ResourceCatalog.StatusInformation_32x32, "", "");
			this.CheckEditTo.SuperTip = ToolTipFactory.CreateToolTip("Time Range To", "The time period to query the events from.", ResourceCatalog.StatusInformation_32x32, "", "");
			this.DateEditTo.SuperTip = ToolTipFactory.CreateToolTip("Time Range To", "The time period to query the events from.", ResourceCatalog.StatusInformation_32x32, "", "");
			this.BarSubItemFieldName.SuperTip = ToolTipFactory.CreateToolTip("Fields", "Shows a list of available fields for the query.", PluginResources.ActionFieldInfo_32x32, "", "");
			this.BarSubItemOperator.SuperTip = ToolTipFactory.CreateToolTip("Operator", "Shows a list of supported operators for the query.", PluginResources.ActionOperator_32x32, "", "");
			this.BarSubItemEventTypes.SuperTip = ToolTipFactory.CreateToolTip("Event Types", "Shows a list of event levels which will be substituted with the corresponding event level IDs for the query.", PluginResources.WindowsEventsAllLevels_32x32, "", "");
			this.BarButtonItemSyntaxHelp.SuperTip = ToolTipFactory.CreateToolTip("Syntax Help", "Online syntax documentation for WQL.", PluginResources.ActionHelp_32x32, "", "");
			this.BarButtonItemTestQuery.SuperTip = ToolTipFactory.CreateToolTip("Test", "Click to test if your query can be executed successfully.", PluginResources.ActionSyntaxCheck_32x32, "", "");
			this.MemoEditFilterPreview.SuperTip = ToolTipFactory.CreateToolTip("Filter Preview", "Shows the 'where-clause' of the WMI query to be executed.", ResourceCatalog.StatusInformation_32x32, "", "");
			
			this.BarSubItemFieldName.Caption = Localizer.Translate("&Fields");
			this.BarSubItemOperator.Caption = Localizer.Translate("&Operator");
			this.BarSubItemEventTypes.Caption = Localizer.Translate("E&vent Levels");
			this.BarButtonItemSyntaxHelp.Caption = Localizer.Translate("&Syntax Help");
			this.BarButtonItemTestQuery.Caption = Localizer.Translate("&Test");

			this.BarButtonItemError.Caption = (Localizer.Translate("Error"));
			this.BarButtonItemWarning.Caption =(Localizer.Translate("Warning"));
			this.BarButtonItemInformation.Caption =(Localizer.Translate("Information"));
			this.BarButtonItemFailureAudit.Caption = Localizer.Translate("Failure Audit");
			this.BarButtonItemSuccessAudit.Caption = Localizer.Translate("Success Audit");

			// These assignments replace the tooltips set above for the same toolbar items and the
			// preview, this time with translated titles and descriptions.
			this.BarSubItemFieldName.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Fields").StripAccelerator(), Localizer.Translate("Shows a list of available fields for the query."), PluginResources.ActionFieldInfo_32x32, "", "");
			this.BarSubItemOperator.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Operator").StripAccelerator(), Localizer.Translate("Shows a list of supported operators for the query."), PluginResources.ActionOperator_32x32, "", "");
			this.BarSubItemEventTypes.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("E&vent Levels").StripAccelerator(), Localizer.Translate("Shows a list of event levels which will be substituted with the corresponding event level IDs for the query."), PluginResources.WindowsEventsAllLevels_32x32, "", "");
			this.BarButtonItemSyntaxHelp.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Syntax Help").StripAccelerator(), Localizer.Translate("Online syntax documentation for WQL."), PluginResources.ActionHelp_32x32, "", "");
			this.BarButtonItemTestQuery.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Test").StripAccelerator(), Localizer.Translate("Click to test if your query can be executed successfully."), PluginResources.ActionSyntaxCheck_32x32, "", "");
			this.LayoutControlItemFilterPreview.Text = Localizer.Translate("Filter Preview");
			this.MemoEditFilterPreview.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Filter Preview"), Localizer.Translate("Shows the 'where-clause' of the WMI query to be executed."), ResourceCatalog.StatusInformation_32x32, "", "");

		}

	


		/// <summary>
		/// The helper is torn down before the components, which removes this page's handlers from
		/// it so no server callback reaches a disposed page.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			this.destroyManagementConnectionHelper(this.managementConnectionHelper);

			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Loads the connection into the controls. A non-connection object throws with the actual
		/// type name in the message.
		/// </summary>
		public override void SetPageFromObject(object dataObject)
		{
			// Set first so that every control assignment below skips the preview regeneration.
			this.pageIsInitializing = true;
			if (!(dataObject is RoyalWindowsEventsConnection))
			{
				throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalWindowsEventsConnection\" object.".FormatWith(dataObject.GetType().Name));
			}
			royalWindowsEventsConnection = (RoyalWindowsEventsConnection)dataObject;

			// An empty FilterLog is shown as the translated "All"; UpdateObjectFromPage maps it
			// back to an empty string.
			this.ComboBoxEditLogFile.Text = royalWindowsEventsConnection.FilterLog == string.Empty ? Localizer.Translate("All") : royalWindowsEventsConnection.FilterLog;
			// Level, ID mode, time mode and unit are stored as combo indexes, so the persisted
			// numbers depend on item order. For example, FilterLevel 2 selects Warning.
			this.ImageComboBoxEditEventLevel.SelectedIndex = royalWindowsEventsConnection.FilterLevel;
			this.ComboBoxEditEventIDs.SelectedIndex = royalWindowsEventsConnection.FilterIDMode;
			this.SpinEditID1.Value = royalWindowsEventsConnection.FilterID1;
			this.SpinEditID2.Value = royalWindowsEventsConnection.FilterID2;
			// Called directly so the ID spin editors and the "and" label are shown or hidden for
			// the loaded mode. Its UpdatePreview call returns at once because the flag is still
			// set.
			ComboBoxEditEventIDs_SelectedIndexChanged(null, null);

			this.ComboBoxEditTimeRangeMode.SelectedIndex = royalWindowsEventsConnection.FilterTimeRangeMode;
			this.SpinEditRelativeValue.Value = royalWindowsEventsConnection.FilterTimeRangeRelativeValue;
			this.ComboBoxEditRelativeUnit.SelectedIndex = royalWindowsEventsConnection.FilterTimeRangeRelativeUnit;

			this.CheckEditFrom.Checked = royalWindowsEventsConnection.FilterTimeRangeSpecificDateTimeFromEnabled;
			this.CheckEditTo.Checked = royalWindowsEventsConnection.FilterTimeRangeSpecificDateTimeToEnabled;
			this.DateEditFrom.EditValue = royalWindowsEventsConnection.FilterTimeRangeSpecificDateTimeFrom;
			this.DateEditTo.EditValue = royalWindowsEventsConnection.FilterTimeRangeSpecificDateTimeTo;
			// Mirrors the CheckStateChanged handlers: a date can only be edited while its check
			// box is ticked.
			this.DateEditFrom.Properties.ReadOnly = !this.CheckEditFrom.Checked;
			this.DateEditTo.Properties.ReadOnly = !this.CheckEditTo.Checked;
			// Must run after royalWindowsEventsConnection is assigned, because building the helper
			// may fall back to the connection's credentials. The log-name request it starts
			// completes later through managementConnectionHelper_ResponseRetrieved.
			this.InitializeEventLogComboBox();
			// Shows the relative or the specific time-range controls for the loaded mode.
			this.UpdateLayout();
			
			// Assigned while the flag is still set, so this TextChanged does not regenerate the
			// preview.
			this.SyntaxEditorWQL.Text = royalWindowsEventsConnection.AdvancedFilterString;
			this.pageIsInitializing = false;
			// The flag is cleared first. The initial preview is then built from the stored
			// connection itself rather than from the controls.
			MemoEditFilterPreview.Text = WindowsEventsFilterStringGenerator.GenerateFilterString(royalWindowsEventsConnection);
		}

		

		/// <summary>
		/// Writes the control values back into the given connection, using the same index and "All"
		/// mappings that SetPageFromObject reads.
		/// </summary>
		public override void UpdateObjectFromPage(ref object dataObject)
		{
			if (!(dataObject is RoyalWindowsEventsConnection))
			{
				throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalWindowsEventsConnection\" object.".FormatWith(dataObject.GetType().Name));
			}

			RoyalWindowsEventsConnection c = (RoyalWindowsEventsConnection)dataObject;
			// The comparison is against the translated "All", so a log that happens to carry that
			// exact name is also stored as empty.
			c.FilterLog = (this.ComboBoxEditLogFile.Text == Localizer.Translate("All") ? string.Empty : this.ComboBoxEditLogFile.Text);
			c.FilterLevel = this.ImageComboBoxEditEventLevel.SelectedIndex;
			c.FilterIDMode = this.ComboBoxEditEventIDs.SelectedIndex;
			// Spin editors hold decimals and are truncated to int. For example, 4624.0 becomes
			// 4624.
			c.FilterID1 = (int)this.SpinEditID1.Value;
			c.FilterID2 = (int)this.SpinEditID2.Value;
			c.FilterTimeRangeMode = this.ComboBoxEditTimeRangeMode.SelectedIndex;
			c.FilterTimeRangeRelativeValue = (int)this.SpinEditRelativeValue.Value;
			c.FilterTimeRangeRelativeUnit = this.ComboBoxEditRelativeUnit.SelectedIndex;
			c.FilterTimeRangeSpecificDateTimeFromEnabled = this.CheckEditFrom.Checked;
			c.FilterTimeRangeSpecificDateTimeToEnabled = this.CheckEditTo.Checked;
			// Dates are written only when an editor holds a value; otherwise the connection keeps
			// its previous dates.
			if (this.DateEditFrom.EditValue != null)
			{
				c.FilterTimeRangeSpecificDateTimeFrom = (DateTime)this.DateEditFrom.EditValue;
			}
			if (this.DateEditTo.EditValue != null)
			{
				c.FilterTimeRangeSpecificDateTimeTo = (DateTime)this.DateEditTo.EditValue;
			}

			// The WQL text is stored even while the Basic tab is selected.
			c.AdvancedFilterString = this.SyntaxEditorWQL.Text;
		}

		/// <summary>
		/// Adds nothing to the base implementation.
		/// </summary>
		public override void RefreshAvailability()
		{
			base.RefreshAvailability();
		}

		/// <summary>
		/// Static members that hand out a new page, its localized title and its 16x16 icon.
		/// </summary>
		public static WindowsEventsFilterPage CreatePage()
		{
			return new WindowsEventsFilterPage();
		}

		public static string GetPageTitle()
		{
			return Localizer.Translate("Filter");
		}

		public static Image GetPageIcon()
		{
			return ResourceCatalog.ViewFilter_16x16;
		}

		/// <summary>
		/// Changing the time mode changes which fields are visible, so the layout is updated before
		/// the preview.
		/// </summary>
		private void ComboBoxEditTimeRangeMode_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.UpdateLayout();
			this.UpdatePreview();
		}

		/// <summary>
		/// Shared change handler. InitializeComponent also wires it to the level combo, both ID
		/// spin editors, the relative value and unit, and both date editors, so renaming or
		/// changing it affects all of them.
		/// </summary>
		private void ComboBoxEditLogFile_SelectedIndexChanged(object sender, EventArgs e)
		{
			UpdatePreview();
		}

		/// <summary>
		/// Index 0 (All) hides every ID field. Index 1 (Equals) shows only the first ID. Index 2
		/// (Between) shows the first ID, the "and" label and the second ID. ContentVisible hides
		/// the controls but keeps their layout space, so the row does not reflow.
		/// </summary>
		private void ComboBoxEditEventIDs_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.LayoutControlItemID1.ContentVisible = false;
			this.LayoutControlItemAnd.ContentVisible = false;
			this.LayoutControlItemID2.ContentVisible = false; 
			if (this.ComboBoxEditEventIDs.SelectedIndex == 1 || this.ComboBoxEditEventIDs.SelectedIndex == 2)
			{
				this.LayoutControlItemID1.ContentVisible = true;
			}
			if (this.ComboBoxEditEventIDs.SelectedIndex == 2)
			{
				this.LayoutControlItemAnd.ContentVisible = true;
				this.LayoutControlItemID2.ContentVisible = true;
			}
			UpdatePreview();
		}

		/// <summary>
		/// Fills the log combo with the defaults, then asks the server for more log names. With no
		/// server URI, only the defaults remain.
		/// </summary>
		private void InitializeEventLogComboBox()
		{
			// AddRange appends, so each call adds the default names again to whatever the combo
			// already holds.
			this.ComboBoxEditLogFile.Properties.Items.AddRange(eventLogNames);

			//Retrieve Log File List
			this.destroyManagementConnectionHelper(managementConnectionHelper);
			// Any earlier helper is destroyed first, which drops its handlers so a late response
			// from it is not processed.
			initializeManagementConnectionHelper();
			if (this.managementConnectionHelper == null) return;

			// GetLogfileNames is sent without parameters. The flag passed is true exactly when the
			// helper has no management endpoint, which is the case in which the ExecuteLocally
			// handler was attached.
			this.managementConnectionHelper.Execute("GetLogfileNames", (RUSerializableDictionary<string, string>)null, 0, 0, this.managementConnectionHelper.ManagementEndpoint == null, false, "");
		}

		/// <summary>
		/// Builds a helper from the URI typed on the Windows Events page and the resolved
		/// credentials. With an empty or whitespace URI, managementConnectionHelper stays as it
		/// was, which is null after the preceding destroy call.
		/// </summary>
		private void initializeManagementConnectionHelper()
		{
			string serverAddress = Host.GetInformationFromOtherPropertyPage(Localizer.Translate("Windows Events"), "URI") as string;

			if (string.IsNullOrWhiteSpace(serverAddress)) return;

			this.managementConnectionHelper = new ManagementConnectionHelper("RoyalServer.ManagementEndpoint.Module.EventLog", getCredentialInfo(), EventHub.Hub.RoyalServerUpdateManager, "");
			this.managementConnectionHelper.DestinationHost = serverAddress;

			RoyalManagementEndpoint managementEndpoint = this.getManagementEndpoint();

			// Without a management endpoint, requests are executed in-process through
			// ExecuteLocally; with one, they are routed through that endpoint.
			if (managementEndpoint == null)
			{
				this.managementConnectionHelper.ExecuteLocally += managementConnectionHelper_ExecuteLocally;
			}
			else
			{
				this.managementConnectionHelper.ManagementEndpoint = managementEndpoint;
			}
			
			// These subscriptions are removed again in destroyManagementConnectionHelper, and the
			// two methods must stay in step.
			this.managementConnectionHelper.RequestSent += new EventHandler<RoyalServerEventArgs>(managementConnectionHelper_RequestSent);
			this.managementConnectionHelper.ResponseRetrieved += new EventHandler<RoyalServerEventArgs>(managementConnectionHelper_ResponseRetrieved);


		}

		/// <summary>
		/// Resolves the endpoint chosen on the Management Endpoint page. Only a Guid value is
		/// looked up, trashed objects are excluded, and an object of another type yields null
		/// through the as cast.
		/// </summary>
		private RoyalManagementEndpoint getManagementEndpoint()
		{
			object managementEndpointID = Host.GetInformationFromOtherPropertyPage("Management Endpoint", "ManagementEndpointID");

			if (managementEndpointID is Guid)
			{
				return EventHub.Hub.Store.GetObjectByID((Guid)managementEndpointID, ObjectScopes.ExcludeTrashcan) as RoyalManagementEndpoint;
			}
			
			return null;
		}

		/// <summary>
		/// Credentials from the Credentials page win only when both user name and password are
		/// non-null. Otherwise the connection's effective values are used, which requires
		/// SetPageFromObject to have run.
		/// </summary>
		private CredentialInfo getCredentialInfo()
		{
			string userName = (string)Host.GetInformationFromOtherPropertyPage("Credentials", "UserName");
			string password = (string)Host.GetInformationFromOtherPropertyPage("Credentials", "Password");

			if (userName != null && password != null)
			{
				return new CredentialInfo(userName, password, string.Empty, string.Empty, Guid.Empty, false);
			}

			userName = this.royalWindowsEventsConnection.EffectiveUsername;
			password = this.royalWindowsEventsConnection.EffectivePassword;

			return new CredentialInfo(userName, password, string.Empty, string.Empty, Guid.Empty, false);
		}

		/// <summary>
		/// Shared by the field, operator and keyword buttons. The clicked caption is inserted
		/// padded with spaces; for example, clicking "&lt;=" inserts " &lt;= ".
		/// </summary>
		private void barButtonItem37_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.SyntaxEditorWQL.InsertText(" " + e.Link.Caption + " ");
		}

		/// <summary>
		/// Shared by the event-level buttons. The item's Tag holds the level number, so Error
		/// inserts " 1 ".
		/// </summary>
		private void barButtonItem22_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.SyntaxEditorWQL.InsertText(" " + e.Item.Tag + " ");
		}

		/// <summary>
		/// Unchecking makes the From date read-only; the preview is then rebuilt so it reflects
		/// whether that bound still applies.
		/// </summary>
		private void CheckEditFrom_CheckStateChanged(object sender, EventArgs e)
		{
			this.DateEditFrom.Properties.ReadOnly = !this.CheckEditFrom.Checked;
			this.UpdatePreview();
		}

		private void CheckEditTo_CheckStateChanged(object sender, EventArgs e)
		{
			this.DateEditTo.Properties.ReadOnly = !this.CheckEditTo.Checked;
			this.UpdatePreview();
		}

		private void SyntaxEditorWQL_TextChanged(object sender, FastColoredTextBoxNS.TextChangedEventArgs e)
		{
			this.UpdatePreview();
		}

		/// <summary>
		/// Opens the WQL syntax documentation in an external browser.
		/// </summary>
		private void BarButtonItemSyntaxHelp_ItemClick(object sender, ItemClickEventArgs e)
		{
			gallelia.DradaVik.StringExtensions.RunExternal("http://msdn.microsoft.com/en-us/library/aa394606(v=vs.85).aspx", "", true, "", false, "", "", false);
		}

		/// <summary>
		/// Test-runs the filter against the server with a new helper built from the current URI and
		/// credentials. The result arrives asynchronously in
		/// managementConnectionHelper_ResponseRetrieved.
		/// </summary>
		private void BarButtonItemTestQuery_ItemClick(object sender, ItemClickEventArgs e)
		{
			this.destroyManagementConnectionHelper(managementConnectionHelper);
			this.initializeManagementConnectionHelper();

			// With no server URI there is nothing to test, and the click does nothing.
			if (this.managementConnectionHelper == null) return;

			// The basic settings come from royalWindowsEventsConnection as last loaded or saved,
			// not from the controls; only the WQL text is read live from the editor.
			string query = WindowsEventsFilterStringGenerator.GenerateFilterString(royalWindowsEventsConnection.FilterLog, royalWindowsEventsConnection.FilterLevel, royalWindowsEventsConnection.FilterIDMode, royalWindowsEventsConnection.FilterID1, royalWindowsEventsConnection.FilterID2, royalWindowsEventsConnection.FilterTimeRangeMode, royalWindowsEventsConnection.FilterTimeRangeRelativeUnit, royalWindowsEventsConnection.FilterTimeRangeRelativeValue, royalWindowsEventsConnection.FilterTimeRangeSpecificDateTimeFromEnabled, royalWindowsEventsConnection.FilterTimeRangeSpecificDateTimeFrom, royalWindowsEventsConnection.FilterTimeRangeSpecificDateTimeToEnabled, royalWindowsEventsConnection.FilterTimeRangeSpecificDateTimeTo, this.SyntaxEditorWQL.Text);

			RUSerializableDictionary<string, string> serializableDictionary = new RUSerializableDictionary<string, string>
			{
				{"WQLWhereClause", query}
			};

			// GetEntries carries the generated clause under the WQLWhereClause key. The same
			// local-execution flag rule applies as for the log-name request.
			this.managementConnectionHelper.Execute("GetEntries", serializableDictionary, 1, 0, this.managementConnectionHelper.ManagementEndpoint == null, false, "");
		}

		/// <summary>
		/// Only the overrides of the visible tab can be enabled. Every id is disabled first, then
		/// either the four Basic ids or the Advanced one are re-enabled. For example, switching to
		/// Advanced leaves only AdvancedFilterString switchable.
		/// </summary>
		private void TabbedControlGroupFilter_SelectedPageChanged(object sender, LayoutTabPageChangedEventArgs e)
		{
			this.SetOverrideEnabled(false, "FilterLog");
			this.SetOverrideEnabled(false, "FilterLevel");
			this.SetOverrideEnabled(false, "FilterIDMode");
			this.SetOverrideEnabled(false, "FilterTimeRangeMode");
			this.SetOverrideEnabled(false, "AdvancedFilterString");

			if (this.TabbedControlGroupFilter.SelectedTabPage == this.LayoutControlGroupBasic)
			{
				this.SetOverrideEnabled(true, "FilterLog");
				this.SetOverrideEnabled(true, "FilterLevel");
				this.SetOverrideEnabled(true, "FilterIDMode");
				this.SetOverrideEnabled(true, "FilterTimeRangeMode");
			}
			else
			{
				this.SetOverrideEnabled(true, "AdvancedFilterString");
			}
		}

		/// <summary>
		/// Enables or disables the editors governed by an override when its check state changes,
		/// after the base class has handled the change itself.
		/// </summary>
		protected override void OnOverrideChanged(BulkEditEventArgs eventArgs)
		{
			base.OnOverrideChanged(eventArgs);
			
			// Each case enables the controls whose properties are listed in the matching
			// AddOverride call, so the two must be kept in step.
			switch (eventArgs.Override.Id)
			{
				case "FilterLog":
					this.ComboBoxEditLogFile.Enabled = eventArgs.Override.Checked;
					break;
				case "FilterLevel":
					this.ImageComboBoxEditEventLevel.Enabled = eventArgs.Override.Checked;
					break;
				case "FilterIDMode":
					this.ComboBoxEditEventIDs.Enabled = eventArgs.Override.Checked;				
					this.SpinEditID1.Enabled = eventArgs.Override.Checked;
					this.SpinEditID2.Enabled = eventArgs.Override.Checked;
					break;
				case "FilterTimeRangeMode":
					this.ComboBoxEditTimeRangeMode.Enabled = eventArgs.Override.Checked;
					this.SpinEditRelativeValue.Enabled = eventArgs.Override.Checked;
					this.ComboBoxEditRelativeUnit.Enabled = eventArgs.Override.Checked;
					this.CheckEditFrom.Enabled = eventArgs.Override.Checked;
					this.DateEditFrom.Enabled = eventArgs.Override.Checked;
					this.CheckEditTo.Enabled = eventArgs.Override.Checked;
					this.DateEditTo.Enabled = eventArgs.Override.Checked;
					break;
				case "AdvancedFilterString":
					this.SyntaxEditorWQL.Enabled = eventArgs.Override.Checked;
					break;
			}
		}

		/// <summary>
		/// For the no-endpoint case, the request is processed in-process through EventHub and the
		/// result is handed back on the event arguments.
		/// </summary>
		void managementConnectionHelper_ExecuteLocally(object sender, RoyalServerEventArgs e)
		{
			e.LocalExecutionResult = EventHub.Hub.ProcessServerRequest(e.Request);

		}

		/// <summary>
		/// Records the outgoing request so the response handler can match its ID and read its
		/// command.
		/// </summary>
		void managementConnectionHelper_RequestSent(object sender, RoyalServerEventArgs e)
		{
			this.royalServerRequest = e.Request;

			requestGuid = e.Request.RequestID;	
		}

		/// <summary>
		/// Handles the single response a helper is expected to produce, then destroys the helper.
		/// </summary>
		void managementConnectionHelper_ResponseRetrieved(object sender, RoyalServerEventArgs royalServerEventArgs)
		{
			// A response whose ID differs from the last sent request is not processed, and the
			// helper is destroyed.
			if (royalServerEventArgs.Response.RequestID != requestGuid)
			{
				this.destroyManagementConnectionHelper(managementConnectionHelper);
				return;
			}

			// The response can arrive on another thread, so control and message-box work is
			// marshalled to the UI thread when needed.
			TextEditHelper.InvokeIfRequired(this, new MethodInvoker(delegate()
			{
				if (this.royalServerRequest.RequestCommand == "GetLogfileNames")
				{
					if (royalServerEventArgs.Response.ResponseState == ResponseStates.Success)
					{
						// Each result row's first value is converted to text with string.Concat,
						// which turns null into an empty string. Names already in the default list
						// are skipped, so Application, Security and System are not added twice.
						foreach (RUDataRow rRow in SharedUtils.GetResultTable(royalServerEventArgs.Response.ServiceResponses[0].ResponseData).Rows)
						{
							string logFile = string.Concat(rRow.Values[0]);
							if (!this.eventLogNames.Contains(logFile))
							{
								this.ComboBoxEditLogFile.Properties.Items.Add(logFile);
							}
						}
					}
					else
					{
						// A failed log-name lookup is logged against the plugin and the connection
						// instead of being shown to the user.
						PluginManager.Instance.LogPluginEvent(WindowsEventsPlugin.pluginGuid, this.royalWindowsEventsConnection, RoyalLogEntry.Severities.Error, "Plugin", royalServerEventArgs.Response.ResponseErrorText, royalServerEventArgs.Response.ResponseErrorInfo.ToString(), null);
					}
				}
				else
				{
					// Any other command is treated as the Test button's GetEntries request.
					// Success or the server's error text is reported in a message box.
					if (royalServerEventArgs.Response.ResponseState == ResponseStates.Success)
					{
						MessageBoxHelper.ShowMessageWithIconOwned(MainWindow.CurrentForm, Localizer.Translate("The query was successfully executed."), Localizer.Translate("Syntax Check"), MessageBoxButtons.OK, MessageBoxIcon.Information);
					}
					else
					{
						MessageBoxHelper.ShowMessageWithIconOwned(MainWindow.CurrentForm, "An error occurred while executing the query: {0}".FormatWith(royalServerEventArgs.Response.ResponseErrorText), Localizer.Translate("Syntax Check"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
				}
			}));
			this.destroyManagementConnectionHelper(managementConnectionHelper);
		}

		/// <summary>
		/// Rebuilds the where-clause preview from the live control values, using the same "All" and
		/// index mappings as UpdateObjectFromPage.
		/// </summary>
		private void UpdatePreview()
		{
			if (this.pageIsInitializing) return;
					
			// The DateTime casts expect both date editors to hold a value. InitializeComponent
			// gives each a default date and sets AllowNullInput to False.
			MemoEditFilterPreview.Text = WindowsEventsFilterStringGenerator.GenerateFilterString(this.ComboBoxEditLogFile.Text == Localizer.Translate("All") ? string.Empty : this.ComboBoxEditLogFile.Text, this.ImageComboBoxEditEventLevel.SelectedIndex, this.ComboBoxEditEventIDs.SelectedIndex, (int)this.SpinEditID1.Value, (int)this.SpinEditID2.Value, this.ComboBoxEditTimeRangeMode.SelectedIndex, this.ComboBoxEditRelativeUnit.SelectedIndex, (int)this.SpinEditRelativeValue.Value, this.CheckEditFrom.Checked, (DateTime)this.DateEditFrom.EditValue, this.CheckEditTo.Checked, (DateTime)this.DateEditTo.EditValue, this.SyntaxEditorWQL.Text);
		}

		/// <summary>
		/// Unlike the ID fields, these rows are removed from the layout altogether. Mode 0 shows
		/// the relative value and unit, mode 1 shows both check boxes and dates, and mode 2 (None)
		/// shows neither.
		/// </summary>
		private void UpdateLayout()
		{
			this.LayoutControlItemRelativeValue.Visibility = LayoutVisibility.Never;
			this.LayoutControlItemRelativeUnit.Visibility = LayoutVisibility.Never;
			this.LayoutControlItemSpecificFrom.Visibility = LayoutVisibility.Never;
			this.LayoutControlItemFrom.Visibility = LayoutVisibility.Never;
			this.LayoutControlItemSpecificTo.Visibility = LayoutVisibility.Never;
			this.LayoutControlItemTo.Visibility = LayoutVisibility.Never;

			if (this.ComboBoxEditTimeRangeMode.SelectedIndex == 0)
			{
				this.LayoutControlItemRelativeValue.Visibility = LayoutVisibility.Always;
				this.LayoutControlItemRelativeUnit.Visibility = LayoutVisibility.Always;
			}
			if (this.ComboBoxEditTimeRangeMode.SelectedIndex == 1)
			{
				this.LayoutControlItemSpecificFrom.Visibility = LayoutVisibility.Always;
				this.LayoutControlItemFrom.Visibility = LayoutVisibility.Always;
				this.LayoutControlItemSpecificTo.Visibility = LayoutVisibility.Always;
				this.LayoutControlItemTo.Visibility = LayoutVisibility.Always;
			}

		}

		/// <summary>
		/// The parameter shadows the field of the same name. The field is cleared only when it
		/// refers to the same instance being disposed, so passing another helper leaves the current
		/// one in place.
		/// </summary>
		private void destroyManagementConnectionHelper(ManagementConnectionHelper managementConnectionHelper)
		{
			if (managementConnectionHelper == null) return;

			// All three handlers are removed before Dispose, so the page is no longer referenced
			// by the helper and cannot be called back.
			managementConnectionHelper.RequestSent -= this.managementConnectionHelper_RequestSent;
			managementConnectionHelper.ResponseRetrieved -= this.managementConnectionHelper_ResponseRetrieved;
			managementConnectionHelper.ExecuteLocally -= this.managementConnectionHelper_ExecuteLocally;

			managementConnectionHelper.Dispose();
			if (this.managementConnectionHelper == managementConnectionHelper)
			{
				this.managementConnectionHelper = null;
			}
			managementConnectionHelper = null;
		}

		/// <summary>
		/// Designer-built layout. It wires the shared change handler to most editors, gives the
		/// event-level menu items their numeric Tags, and places the Basic and Advanced tab groups
		/// under the information banner.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WindowsEventsFilterPage));
			this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			this.SyntaxEditorWQL = new FastColoredTextBoxNS.FastColoredTextBox();
			this.MemoEditFilterPreview = new DevExpress.XtraEditors.MemoEdit();
			this.barManager = new DevExpress.XtraBars.BarManager(this.components);
			this.barQuery = new DevExpress.XtraBars.Bar();
			this.BarSubItemFieldName = new DevExpress.XtraBars.BarSubItem();
			this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem10 = new DevExpress.XtraBars.BarButtonItem();
			this.BarSubItemOperator = new DevExpress.XtraBars.BarSubItem();
			this.barButtonItem43 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem44 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem45 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem27 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem28 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem29 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem30 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem31 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem32 = new DevExpress.XtraBars.BarButtonItem();
			this.BarSubItemEventTypes = new DevExpress.XtraBars.BarSubItem();
			this.BarButtonItemError = new DevExpress.XtraBars.BarButtonItem();
			this.BarButtonItemWarning = new DevExpress.XtraBars.BarButtonItem();
			this.BarButtonItemInformation = new DevExpress.XtraBars.BarButtonItem();
			this.BarButtonItemFailureAudit = new DevExpress.XtraBars.BarButtonItem();
			this.BarButtonItemSuccessAudit = new DevExpress.XtraBars.BarButtonItem();
			this.BarButtonItemSyntaxHelp = new DevExpress.XtraBars.BarButtonItem();
			this.BarButtonItemTestQuery = new DevExpress.XtraBars.BarButtonItem();
			this.standaloneBarDockControl2 = new DevExpress.XtraBars.StandaloneBarDockControl();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
			this.barToolbarsListItem1 = new DevExpress.XtraBars.BarToolbarsListItem();
			this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
			this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
			this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
			this.barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
			this.barStaticItem4 = new DevExpress.XtraBars.BarStaticItem();
			this.barStaticItem5 = new DevExpress.XtraBars.BarStaticItem();
			this.barStaticItem6 = new DevExpress.XtraBars.BarStaticItem();
			this.barStaticItem7 = new DevExpress.XtraBars.BarStaticItem();
			this.barStaticItem8 = new DevExpress.XtraBars.BarStaticItem();
			this.barSubItem3 = new DevExpress.XtraBars.BarSubItem();
			this.barButtonItem11 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem12 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem13 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem14 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem15 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem16 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem17 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem18 = new DevExpress.XtraBars.BarButtonItem();
			this.barStaticItem9 = new DevExpress.XtraBars.BarStaticItem();
			this.barStaticItem10 = new DevExpress.XtraBars.BarStaticItem();
			this.barStaticItem11 = new DevExpress.XtraBars.BarStaticItem();
			this.barSubItem4 = new DevExpress.XtraBars.BarSubItem();
			this.barButtonItem19 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem20 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem21 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem23 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem22 = new DevExpress.XtraBars.BarButtonItem();
			this.barStaticItem12 = new DevExpress.XtraBars.BarStaticItem();
			this.barStaticItem13 = new DevExpress.XtraBars.BarStaticItem();
			this.barStaticItem14 = new DevExpress.XtraBars.BarStaticItem();
			this.barStaticItem15 = new DevExpress.XtraBars.BarStaticItem();
			this.barStaticItem16 = new DevExpress.XtraBars.BarStaticItem();
			this.barStaticItem17 = new DevExpress.XtraBars.BarStaticItem();
			this.barStaticItem18 = new DevExpress.XtraBars.BarStaticItem();
			this.barStaticItem19 = new DevExpress.XtraBars.BarStaticItem();
			this.barStaticItem20 = new DevExpress.XtraBars.BarStaticItem();
			this.barStaticItem21 = new DevExpress.XtraBars.BarStaticItem();
			this.barButtonItem24 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem25 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem26 = new DevExpress.XtraBars.BarButtonItem();
			this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
			this.barButtonItem33 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem34 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem35 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem36 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem37 = new DevExpress.XtraBars.BarButtonItem();
			this.barStaticItem22 = new DevExpress.XtraBars.BarStaticItem();
			this.CheckEditTo = new DevExpress.XtraEditors.CheckEdit();
			this.CheckEditFrom = new DevExpress.XtraEditors.CheckEdit();
			this.DateEditTo = new DevExpress.XtraEditors.DateEdit();
			this.DateEditFrom = new DevExpress.XtraEditors.DateEdit();
			this.ComboBoxEditRelativeUnit = new DevExpress.XtraEditors.ComboBoxEdit();
			this.SpinEditRelativeValue = new DevExpress.XtraEditors.SpinEdit();
			this.ComboBoxEditTimeRangeMode = new DevExpress.XtraEditors.ComboBoxEdit();
			this.LabelControlAnd = new DevExpress.XtraEditors.LabelControl();
			this.SpinEditID2 = new DevExpress.XtraEditors.SpinEdit();
			this.SpinEditID1 = new DevExpress.XtraEditors.SpinEdit();
			this.ComboBoxEditEventIDs = new DevExpress.XtraEditors.ComboBoxEdit();
			this.ImageComboBoxEditEventLevel = new DevExpress.XtraEditors.ImageComboBoxEdit();
			this.imageCollection = new DevExpress.Utils.ImageCollection(this.components);
			this.ComboBoxEditLogFile = new DevExpress.XtraEditors.ComboBoxEdit();
			this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
			this.TabbedControlGroupFilter = new DevExpress.XtraLayout.TabbedControlGroup();
			this.LayoutControlGroupAdvanced = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
			this.LayoutControlItemFilterPreview = new DevExpress.XtraLayout.LayoutControlItem();
			this.LayoutControlItemSyntaxEditorWQL = new DevExpress.XtraLayout.LayoutControlItem();
			this.LayoutControlGroupBasic = new DevExpress.XtraLayout.LayoutControlGroup();
			this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.LayoutControlItemLog = new DevExpress.XtraLayout.LayoutControlItem();
			this.LayoutControlItemEventLevel = new DevExpress.XtraLayout.LayoutControlItem();
			this.LayoutControlItemIDMode = new DevExpress.XtraLayout.LayoutControlItem();
			this.LayoutControlItemID1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.LayoutControlItemID2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.LayoutControlItemAnd = new DevExpress.XtraLayout.LayoutControlItem();
			this.LayoutControlItemTimeRangeMode = new DevExpress.XtraLayout.LayoutControlItem();
			this.LayoutControlItemRelativeValue = new DevExpress.XtraLayout.LayoutControlItem();
			this.LayoutControlItemRelativeUnit = new DevExpress.XtraLayout.LayoutControlItem();
			this.LayoutControlItemFrom = new DevExpress.XtraLayout.LayoutControlItem();
			this.LayoutControlItemTo = new DevExpress.XtraLayout.LayoutControlItem();
			this.LayoutControlItemSpecificFrom = new DevExpress.XtraLayout.LayoutControlItem();
			this.LayoutControlItemSpecificTo = new DevExpress.XtraLayout.LayoutControlItem();
			this.EmptySpaceItemInfo = new DevExpress.XtraLayout.EmptySpaceItem();
			((System.ComponentModel.ISupportInitialize)(this.PopupMenuBulkEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.SyntaxEditorWQL)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.MemoEditFilterPreview.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CheckEditTo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CheckEditFrom.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DateEditTo.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DateEditTo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DateEditFrom.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DateEditFrom.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditRelativeUnit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.SpinEditRelativeValue.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditTimeRangeMode.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.SpinEditID2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.SpinEditID1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditEventIDs.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ImageComboBoxEditEventLevel.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditLogFile.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TabbedControlGroupFilter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupAdvanced)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemFilterPreview)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemSyntaxEditorWQL)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupBasic)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemLog)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemEventLevel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemIDMode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemID1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemID2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemAnd)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemTimeRangeMode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemRelativeValue)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemRelativeUnit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemFrom)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemTo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemSpecificFrom)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemSpecificTo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItemInfo)).BeginInit();
			this.SuspendLayout();
			// 
			// layoutControl1
			// 
			this.layoutControl1.Controls.Add(this.SyntaxEditorWQL);
			this.layoutControl1.Controls.Add(this.MemoEditFilterPreview);
			this.layoutControl1.Controls.Add(this.CheckEditTo);
			this.layoutControl1.Controls.Add(this.CheckEditFrom);
			this.layoutControl1.Controls.Add(this.DateEditTo);
			this.layoutControl1.Controls.Add(this.DateEditFrom);
			this.layoutControl1.Controls.Add(this.ComboBoxEditRelativeUnit);
			this.layoutControl1.Controls.Add(this.SpinEditRelativeValue);
			this.layoutControl1.Controls.Add(this.ComboBoxEditTimeRangeMode);
			this.layoutControl1.Controls.Add(this.LabelControlAnd);
			this.layoutControl1.Controls.Add(this.SpinEditID2);
			this.layoutControl1.Controls.Add(this.SpinEditID1);
			this.layoutControl1.Controls.Add(this.ComboBoxEditEventIDs);
			this.layoutControl1.Controls.Add(this.ImageComboBoxEditEventLevel);
			this.layoutControl1.Controls.Add(this.standaloneBarDockControl2);
			this.layoutControl1.Controls.Add(this.ComboBoxEditLogFile);
			this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl1.Location = new System.Drawing.Point(10, 10);
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1271, 317, 250, 350);
			this.layoutControl1.Root = this.Root;
			this.layoutControl1.Size = new System.Drawing.Size(480, 370);
			this.layoutControl1.TabIndex = 0;
			this.layoutControl1.Text = "layoutControl1";
			// 
			// SyntaxEditorWQL
			// 
			this.SyntaxEditorWQL.AllowMacroRecording = false;
			this.SyntaxEditorWQL.AutoCompleteBracketsList = new char[] { '(', ')', '{', '}', '[', ']', '"', '"', '\'', '\'' };
			this.SyntaxEditorWQL.AutoIndent = false;
			this.SyntaxEditorWQL.AutoIndentExistingLines = false;
			this.SyntaxEditorWQL.AutoScrollMinSize = new System.Drawing.Size(6, 22);
			this.SyntaxEditorWQL.BackBrush = null;
			this.SyntaxEditorWQL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.SyntaxEditorWQL.CharHeight = 18;
			this.SyntaxEditorWQL.CharWidth = 9;
			this.SyntaxEditorWQL.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.SyntaxEditorWQL.DisabledColor = System.Drawing.Color.FromArgb(100, 180, 180, 180);
			this.SyntaxEditorWQL.Font = new System.Drawing.Font("Consolas", 12F);
			this.SyntaxEditorWQL.IsReplaceMode = false;
			this.SyntaxEditorWQL.Location = new System.Drawing.Point(16, 135);
			this.SyntaxEditorWQL.Name = "SyntaxEditorWQL";
			this.SyntaxEditorWQL.Paddings = new System.Windows.Forms.Padding(2);
			this.SyntaxEditorWQL.SelectionColor = System.Drawing.Color.FromArgb(60, 0, 0, 255);
			this.SyntaxEditorWQL.ServiceColors = (FastColoredTextBoxNS.ServiceColors)resources.GetObject("SyntaxEditorWQL.ServiceColors");
			this.SyntaxEditorWQL.ShowLineNumbers = false;
			this.SyntaxEditorWQL.Size = new System.Drawing.Size(448, 125);
			this.SyntaxEditorWQL.TabIndex = 14;
			this.SyntaxEditorWQL.Zoom = 100;
			// 
			// MemoEditFilterPreview
			// 
			this.MemoEditFilterPreview.Enabled = false;
			this.MemoEditFilterPreview.Location = new System.Drawing.Point(16, 284);
			this.MemoEditFilterPreview.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
			this.MemoEditFilterPreview.MenuManager = this.barManager;
			this.MemoEditFilterPreview.Name = "MemoEditFilterPreview";
			this.MemoEditFilterPreview.Size = new System.Drawing.Size(448, 70);
			this.MemoEditFilterPreview.StyleController = this.layoutControl1;
			this.MemoEditFilterPreview.TabIndex = 1;
			// 
			// barManager
			// 
			this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.barQuery });
			this.barManager.Categories.AddRange(new DevExpress.XtraBars.BarManagerCategory[] { new DevExpress.XtraBars.BarManagerCategory("Cat1", new System.Guid("80696cac-38d9-4fb6-8447-d2548da882e6")) });
			this.barManager.DockControls.Add(this.barDockControlTop);
			this.barManager.DockControls.Add(this.barDockControlBottom);
			this.barManager.DockControls.Add(this.barDockControlLeft);
			this.barManager.DockControls.Add(this.barDockControlRight);
			this.barManager.DockControls.Add(this.standaloneBarDockControl2);
			this.barManager.Form = this;
			this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
				this.barButtonItem1,
				this.barButtonItem2,
				this.barToolbarsListItem1,
				this.BarSubItemFieldName,
				this.barSubItem2,
				this.barStaticItem1,
				this.barStaticItem2,
				this.barStaticItem3,
				this.barStaticItem4,
				this.barStaticItem5,
				this.barStaticItem6,
				this.barStaticItem7,
				this.barStaticItem8,
				this.barSubItem3,
				this.barStaticItem9,
				this.barStaticItem10,
				this.barStaticItem11,
				this.barSubItem4,
				this.barStaticItem12,
				this.barStaticItem13,
				this.barStaticItem14,
				this.barStaticItem15,
				this.barStaticItem16,
				this.barStaticItem17,
				this.barStaticItem18,
				this.barStaticItem19,
				this.barStaticItem20,
				this.barStaticItem21,
				this.barButtonItem3,
				this.barButtonItem4,
				this.barButtonItem5,
				this.barButtonItem6,
				this.barButtonItem7,
				this.barButtonItem8,
				this.barButtonItem9,
				this.barButtonItem10,
				this.barButtonItem11,
				this.barButtonItem12,
				this.barButtonItem13,
				this.barButtonItem14,
				this.barButtonItem15,
				this.barButtonItem16,
				this.barButtonItem17,
				this.barButtonItem18,
				this.barButtonItem19,
				this.barButtonItem20,
				this.barButtonItem21,
				this.barButtonItem22,
				this.barButtonItem23,
				this.BarSubItemOperator,
				this.barButtonItem24,
				this.barButtonItem25,
				this.barButtonItem26,
				this.barButtonItem27,
				this.barButtonItem28,
				this.barButtonItem29,
				this.barButtonItem30,
				this.barButtonItem31,
				this.barButtonItem32,
				this.barSubItem1,
				this.barButtonItem33,
				this.barButtonItem34,
				this.barButtonItem35,
				this.barButtonItem36,
				this.barButtonItem37,
				this.BarSubItemEventTypes,
				this.BarButtonItemError,
				this.BarButtonItemWarning,
				this.BarButtonItemInformation,
				this.BarButtonItemFailureAudit,
				this.BarButtonItemSuccessAudit,
				this.barButtonItem43,
				this.barButtonItem44,
				this.barButtonItem45,
				this.barStaticItem22,
				this.BarButtonItemSyntaxHelp,
				this.BarButtonItemTestQuery});
			this.barManager.MaxItemId = 77;
			// 
			// barQuery
			// 
			this.barQuery.BarName = "Custom 3";
			this.barQuery.DockCol = 0;
			this.barQuery.DockRow = 0;
			this.barQuery.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
			this.barQuery.FloatLocation = new System.Drawing.Point(1394, 379);
			this.barQuery.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
				new DevExpress.XtraBars.LinkPersistInfo(this.BarSubItemFieldName),
				new DevExpress.XtraBars.LinkPersistInfo(this.BarSubItemOperator),
				new DevExpress.XtraBars.LinkPersistInfo(this.BarSubItemEventTypes),
				new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonItemSyntaxHelp, true),
				new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonItemTestQuery, true)});
			this.barQuery.OptionsBar.AllowQuickCustomization = false;
			this.barQuery.OptionsBar.DisableClose = true;
			this.barQuery.OptionsBar.DisableCustomization = true;
			this.barQuery.OptionsBar.DrawDragBorder = false;
			this.barQuery.OptionsBar.UseWholeRow = true;
			this.barQuery.StandaloneBarDockControl = this.standaloneBarDockControl2;
			this.barQuery.Text = "Custom 3";
			// 
			// BarSubItemFieldName
			// 
			this.BarSubItemFieldName.Caption = "&Fields";
			this.BarSubItemFieldName.Id = 3;
			this.BarSubItemFieldName.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem3),
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem4),
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem5),
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem6),
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem7),
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem8),
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem9),
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem10)});
			this.BarSubItemFieldName.Name = "BarSubItemFieldName";
			this.BarSubItemFieldName.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			// 
			// barButtonItem3
			// 
			this.barButtonItem3.Caption = "RecordNumber";
			this.barButtonItem3.Id = 28;
			this.barButtonItem3.Name = "barButtonItem3";
			this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem37_ItemClick);
			// 
			// barButtonItem4
			// 
			this.barButtonItem4.Caption = "Category";
			this.barButtonItem4.Id = 29;
			this.barButtonItem4.Name = "barButtonItem4";
			this.barButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem37_ItemClick);
			// 
			// barButtonItem5
			// 
			this.barButtonItem5.Caption = "SourceName";
			this.barButtonItem5.Id = 30;
			this.barButtonItem5.Name = "barButtonItem5";
			this.barButtonItem5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem37_ItemClick);
			// 
			// barButtonItem6
			// 
			this.barButtonItem6.Caption = "EventCode";
			this.barButtonItem6.Id = 31;
			this.barButtonItem6.Name = "barButtonItem6";
			this.barButtonItem6.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem37_ItemClick);
			// 
			// barButtonItem7
			// 
			this.barButtonItem7.Caption = "EventType";
			this.barButtonItem7.Id = 32;
			this.barButtonItem7.Name = "barButtonItem7";
			this.barButtonItem7.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem37_ItemClick);
			// 
			// barButtonItem8
			// 
			this.barButtonItem8.Caption = "User";
			this.barButtonItem8.Id = 33;
			this.barButtonItem8.Name = "barButtonItem8";
			this.barButtonItem8.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem37_ItemClick);
			// 
			// barButtonItem9
			// 
			this.barButtonItem9.Caption = "TimeGenerated";
			this.barButtonItem9.Id = 34;
			this.barButtonItem9.Name = "barButtonItem9";
			this.barButtonItem9.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem37_ItemClick);
			// 
			// barButtonItem10
			// 
			this.barButtonItem10.Caption = "Logfile";
			this.barButtonItem10.Id = 35;
			this.barButtonItem10.Name = "barButtonItem10";
			this.barButtonItem10.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem37_ItemClick);
			// 
			// BarSubItemOperator
			// 
			this.BarSubItemOperator.Caption = "&Operator";
			this.BarSubItemOperator.Id = 49;
			this.BarSubItemOperator.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem43),
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem44),
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem45),
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem27, true),
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem28),
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem29),
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem30),
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem31),
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem32)});
			this.BarSubItemOperator.Name = "BarSubItemOperator";
			this.BarSubItemOperator.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			// 
			// barButtonItem43
			// 
			this.barButtonItem43.Caption = "AND";
			this.barButtonItem43.Id = 71;
			this.barButtonItem43.Name = "barButtonItem43";
			this.barButtonItem43.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem37_ItemClick);
			// 
			// barButtonItem44
			// 
			this.barButtonItem44.Caption = "OR";
			this.barButtonItem44.Id = 72;
			this.barButtonItem44.Name = "barButtonItem44";
			this.barButtonItem44.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem37_ItemClick);
			// 
			// barButtonItem45
			// 
			this.barButtonItem45.Caption = "NOT";
			this.barButtonItem45.Id = 73;
			this.barButtonItem45.Name = "barButtonItem45";
			this.barButtonItem45.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem37_ItemClick);
			// 
			// barButtonItem27
			// 
			this.barButtonItem27.Caption = "=";
			this.barButtonItem27.Id = 53;
			this.barButtonItem27.Name = "barButtonItem27";
			this.barButtonItem27.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem37_ItemClick);
			// 
			// barButtonItem28
			// 
			this.barButtonItem28.Caption = "<";
			this.barButtonItem28.Id = 54;
			this.barButtonItem28.Name = "barButtonItem28";
			this.barButtonItem28.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem37_ItemClick);
			// 
			// barButtonItem29
			// 
			this.barButtonItem29.Caption = ">";
			this.barButtonItem29.Id = 55;
			this.barButtonItem29.Name = "barButtonItem29";
			this.barButtonItem29.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem37_ItemClick);
			// 
			// barButtonItem30
			// 
			this.barButtonItem30.Caption = "<=";
			this.barButtonItem30.Id = 56;
			this.barButtonItem30.Name = "barButtonItem30";
			this.barButtonItem30.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem37_ItemClick);
			// 
			// barButtonItem31
			// 
			this.barButtonItem31.Caption = ">=";
			this.barButtonItem31.Id = 57;
			this.barButtonItem31.Name = "barButtonItem31";
			this.barButtonItem31.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem37_ItemClick);
			// 
			// barButtonItem32
			// 
			this.barButtonItem32.Caption = "!=";
			this.barButtonItem32.Id = 58;
			this.barButtonItem32.Name = "barButtonItem32";
			this.barButtonItem32.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem37_ItemClick);
			// 
			// BarSubItemEventTypes
			// 
			this.BarSubItemEventTypes.Caption = "&Event Types";
			this.BarSubItemEventTypes.Id = 65;
			this.BarSubItemEventTypes.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
				new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonItemError),
				new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonItemWarning),
				new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonItemInformation),
				new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonItemFailureAudit),
				new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonItemSuccessAudit)});
			this.BarSubItemEventTypes.Name = "BarSubItemEventTypes";
			this.BarSubItemEventTypes.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			// 
			// BarButtonItemError
			// 
			this.BarButtonItemError.Caption = "Error";
			this.BarButtonItemError.Id = 66;
			this.BarButtonItemError.Name = "BarButtonItemError";
			this.BarButtonItemError.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.BarButtonItemError.Tag = "1";
			this.BarButtonItemError.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem22_ItemClick);
			// 
			// BarButtonItemWarning
			// 
			this.BarButtonItemWarning.Caption = "Warning";
			this.BarButtonItemWarning.Id = 67;
			this.BarButtonItemWarning.Name = "BarButtonItemWarning";
			this.BarButtonItemWarning.Tag = "2";
			this.BarButtonItemWarning.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem22_ItemClick);
			// 
			// BarButtonItemInformation
			// 
			this.BarButtonItemInformation.Caption = "Information";
			this.BarButtonItemInformation.Id = 68;
			this.BarButtonItemInformation.Name = "BarButtonItemInformation";
			this.BarButtonItemInformation.Tag = "3";
			this.BarButtonItemInformation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem22_ItemClick);
			// 
			// BarButtonItemFailureAudit
			// 
			this.BarButtonItemFailureAudit.Caption = "Failure Audit";
			this.BarButtonItemFailureAudit.Id = 69;
			this.BarButtonItemFailureAudit.Name = "BarButtonItemFailureAudit";
			this.BarButtonItemFailureAudit.Tag = "5";
			this.BarButtonItemFailureAudit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem22_ItemClick);
			// 
			// BarButtonItemSuccessAudit
			// 
			this.BarButtonItemSuccessAudit.Caption = "Success Audit";
			this.BarButtonItemSuccessAudit.Id = 70;
			this.BarButtonItemSuccessAudit.Name = "BarButtonItemSuccessAudit";
			this.BarButtonItemSuccessAudit.Tag = "4";
			this.BarButtonItemSuccessAudit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem22_ItemClick);
			// 
			// BarButtonItemSyntaxHelp
			// 
			this.BarButtonItemSyntaxHelp.Caption = "&Syntax Help";
			this.BarButtonItemSyntaxHelp.Id = 75;
			this.BarButtonItemSyntaxHelp.Name = "BarButtonItemSyntaxHelp";
			this.BarButtonItemSyntaxHelp.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.BarButtonItemSyntaxHelp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemSyntaxHelp_ItemClick);
			// 
			// BarButtonItemTestQuery
			// 
			this.BarButtonItemTestQuery.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
			this.BarButtonItemTestQuery.Caption = "&Test";
			this.BarButtonItemTestQuery.Id = 76;
			this.BarButtonItemTestQuery.Name = "BarButtonItemTestQuery";
			this.BarButtonItemTestQuery.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.BarButtonItemTestQuery.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemTestQuery_ItemClick);
			// 
			// standaloneBarDockControl2
			// 
			this.standaloneBarDockControl2.CausesValidation = false;
			this.standaloneBarDockControl2.Location = new System.Drawing.Point(14, 100);
			this.standaloneBarDockControl2.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
			this.standaloneBarDockControl2.Name = "standaloneBarDockControl2";
			this.standaloneBarDockControl2.Size = new System.Drawing.Size(452, 29);
			this.standaloneBarDockControl2.Text = "standaloneBarDockControl2";
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControlTop.Location = new System.Drawing.Point(10, 10);
			this.barDockControlTop.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
			this.barDockControlTop.Size = new System.Drawing.Size(480, 0);
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlBottom.Location = new System.Drawing.Point(10, 380);
			this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
			this.barDockControlBottom.Size = new System.Drawing.Size(480, 0);
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControlLeft.Location = new System.Drawing.Point(10, 10);
			this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
			this.barDockControlLeft.Size = new System.Drawing.Size(0, 370);
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControlRight.Location = new System.Drawing.Point(490, 10);
			this.barDockControlRight.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
			this.barDockControlRight.Size = new System.Drawing.Size(0, 370);
			// 
			// barButtonItem1
			// 
			this.barButtonItem1.Caption = "barButtonItem1";
			this.barButtonItem1.CategoryGuid = new System.Guid("80696cac-38d9-4fb6-8447-d2548da882e6");
			this.barButtonItem1.Id = 0;
			this.barButtonItem1.Name = "barButtonItem1";
			// 
			// barButtonItem2
			// 
			this.barButtonItem2.Caption = "Operator";
			this.barButtonItem2.Id = 1;
			this.barButtonItem2.Name = "barButtonItem2";
			// 
			// barToolbarsListItem1
			// 
			this.barToolbarsListItem1.Caption = "barToolbarsListItem1";
			this.barToolbarsListItem1.Id = 2;
			this.barToolbarsListItem1.Name = "barToolbarsListItem1";
			// 
			// barSubItem2
			// 
			this.barSubItem2.Caption = "barSubItem2";
			this.barSubItem2.Id = 4;
			this.barSubItem2.Name = "barSubItem2";
			// 
			// barStaticItem1
			// 
			this.barStaticItem1.Caption = "RecordNumber";
			this.barStaticItem1.Id = 5;
			this.barStaticItem1.Name = "barStaticItem1";
			this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
			// 
			// barStaticItem2
			// 
			this.barStaticItem2.Caption = "Category";
			this.barStaticItem2.Id = 6;
			this.barStaticItem2.Name = "barStaticItem2";
			this.barStaticItem2.TextAlignment = System.Drawing.StringAlignment.Near;
			// 
			// barStaticItem3
			// 
			this.barStaticItem3.Caption = "SourceName";
			this.barStaticItem3.Id = 7;
			this.barStaticItem3.Name = "barStaticItem3";
			this.barStaticItem3.TextAlignment = System.Drawing.StringAlignment.Near;
			// 
			// barStaticItem4
			// 
			this.barStaticItem4.Caption = "EventCode";
			this.barStaticItem4.Id = 8;
			this.barStaticItem4.Name = "barStaticItem4";
			this.barStaticItem4.TextAlignment = System.Drawing.StringAlignment.Near;
			// 
			// barStaticItem5
			// 
			this.barStaticItem5.Caption = "EventType";
			this.barStaticItem5.Id = 9;
			this.barStaticItem5.Name = "barStaticItem5";
			this.barStaticItem5.TextAlignment = System.Drawing.StringAlignment.Near;
			// 
			// barStaticItem6
			// 
			this.barStaticItem6.Caption = "User";
			this.barStaticItem6.Id = 10;
			this.barStaticItem6.Name = "barStaticItem6";
			this.barStaticItem6.TextAlignment = System.Drawing.StringAlignment.Near;
			// 
			// barStaticItem7
			// 
			this.barStaticItem7.Caption = "TimeGenerated";
			this.barStaticItem7.Id = 11;
			this.barStaticItem7.Name = "barStaticItem7";
			this.barStaticItem7.TextAlignment = System.Drawing.StringAlignment.Near;
			// 
			// barStaticItem8
			// 
			this.barStaticItem8.Caption = "Logfile";
			this.barStaticItem8.Id = 12;
			this.barStaticItem8.Name = "barStaticItem8";
			this.barStaticItem8.TextAlignment = System.Drawing.StringAlignment.Near;
			// 
			// barSubItem3
			// 
			this.barSubItem3.Caption = "Operator";
			this.barSubItem3.Id = 13;
			this.barSubItem3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem11),
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem12),
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem13),
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem14),
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem15),
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem16),
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem17),
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem18)});
			this.barSubItem3.Name = "barSubItem3";
			// 
			// barButtonItem11
			// 
			this.barButtonItem11.Caption = "AND";
			this.barButtonItem11.Id = 36;
			this.barButtonItem11.Name = "barButtonItem11";
			this.barButtonItem11.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem37_ItemClick);
			// 
			// barButtonItem12
			// 
			this.barButtonItem12.Caption = "OR";
			this.barButtonItem12.Id = 37;
			this.barButtonItem12.Name = "barButtonItem12";
			this.barButtonItem12.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem37_ItemClick);
			// 
			// barButtonItem13
			// 
			this.barButtonItem13.Caption = "NOT";
			this.barButtonItem13.Id = 38;
			this.barButtonItem13.Name = "barButtonItem13";
			this.barButtonItem13.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem37_ItemClick);
			// 
			// barButtonItem14
			// 
			this.barButtonItem14.Caption = ">";
			this.barButtonItem14.Id = 39;
			this.barButtonItem14.Name = "barButtonItem14";
			this.barButtonItem14.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem37_ItemClick);
			// 
			// barButtonItem15
			// 
			this.barButtonItem15.Caption = ">=";
			this.barButtonItem15.Id = 40;
			this.barButtonItem15.Name = "barButtonItem15";
			this.barButtonItem15.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem37_ItemClick);
			// 
			// barButtonItem16
			// 
			this.barButtonItem16.Caption = "<";
			this.barButtonItem16.Id = 41;
			this.barButtonItem16.Name = "barButtonItem16";
			this.barButtonItem16.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem37_ItemClick);
			// 
			// barButtonItem17
			// 
			this.barButtonItem17.Caption = "<=";
			this.barButtonItem17.Id = 42;
			this.barButtonItem17.Name = "barButtonItem17";
			this.barButtonItem17.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem37_ItemClick);
			// 
			// barButtonItem18
			// 
			this.barButtonItem18.Caption = "!=";
			this.barButtonItem18.Id = 43;
			this.barButtonItem18.Name = "barButtonItem18";
			this.barButtonItem18.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem37_ItemClick);
			// 
			// barStaticItem9
			// 
			this.barStaticItem9.Caption = "AND";
			this.barStaticItem9.Id = 14;
			this.barStaticItem9.Name = "barStaticItem9";
			this.barStaticItem9.TextAlignment = System.Drawing.StringAlignment.Near;
			// 
			// barStaticItem10
			// 
			this.barStaticItem10.Caption = "OR";
			this.barStaticItem10.Id = 15;
			this.barStaticItem10.Name = "barStaticItem10";
			this.barStaticItem10.TextAlignment = System.Drawing.StringAlignment.Near;
			// 
			// barStaticItem11
			// 
			this.barStaticItem11.Caption = "NOT";
			this.barStaticItem11.Id = 16;
			this.barStaticItem11.Name = "barStaticItem11";
			this.barStaticItem11.TextAlignment = System.Drawing.StringAlignment.Near;
			// 
			// barSubItem4
			// 
			this.barSubItem4.Caption = "EventTypes";
			this.barSubItem4.Id = 17;
			this.barSubItem4.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem19),
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem20),
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem21),
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem23),
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem22)});
			this.barSubItem4.Name = "barSubItem4";
			// 
			// barButtonItem19
			// 
			this.barButtonItem19.Caption = "Information";
			this.barButtonItem19.Id = 44;
			this.barButtonItem19.Name = "barButtonItem19";
			this.barButtonItem19.Tag = "3";
			this.barButtonItem19.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem22_ItemClick);
			// 
			// barButtonItem20
			// 
			this.barButtonItem20.Caption = "Warning";
			this.barButtonItem20.Id = 45;
			this.barButtonItem20.Name = "barButtonItem20";
			this.barButtonItem20.Tag = "2";
			this.barButtonItem20.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem22_ItemClick);
			// 
			// barButtonItem21
			// 
			this.barButtonItem21.Caption = "Error";
			this.barButtonItem21.Id = 46;
			this.barButtonItem21.Name = "barButtonItem21";
			this.barButtonItem21.Tag = "1";
			this.barButtonItem21.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem22_ItemClick);
			// 
			// barButtonItem23
			// 
			this.barButtonItem23.Caption = "Audit Failure";
			this.barButtonItem23.Id = 48;
			this.barButtonItem23.Name = "barButtonItem23";
			this.barButtonItem23.Tag = "4";
			this.barButtonItem23.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem22_ItemClick);
			// 
			// barButtonItem22
			// 
			this.barButtonItem22.Caption = "Audit Success";
			this.barButtonItem22.Id = 47;
			this.barButtonItem22.Name = "barButtonItem22";
			this.barButtonItem22.Tag = "5";
			this.barButtonItem22.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem22_ItemClick);
			// 
			// barStaticItem12
			// 
			this.barStaticItem12.Caption = "Information";
			this.barStaticItem12.Id = 18;
			this.barStaticItem12.Name = "barStaticItem12";
			this.barStaticItem12.TextAlignment = System.Drawing.StringAlignment.Near;
			// 
			// barStaticItem13
			// 
			this.barStaticItem13.Caption = "Warning";
			this.barStaticItem13.Id = 19;
			this.barStaticItem13.Name = "barStaticItem13";
			this.barStaticItem13.TextAlignment = System.Drawing.StringAlignment.Near;
			// 
			// barStaticItem14
			// 
			this.barStaticItem14.Caption = "Error";
			this.barStaticItem14.Id = 20;
			this.barStaticItem14.Name = "barStaticItem14";
			this.barStaticItem14.TextAlignment = System.Drawing.StringAlignment.Near;
			// 
			// barStaticItem15
			// 
			this.barStaticItem15.Caption = "Audit Success";
			this.barStaticItem15.Id = 21;
			this.barStaticItem15.Name = "barStaticItem15";
			this.barStaticItem15.TextAlignment = System.Drawing.StringAlignment.Near;
			// 
			// barStaticItem16
			// 
			this.barStaticItem16.Caption = "Audit Failure";
			this.barStaticItem16.Id = 22;
			this.barStaticItem16.Name = "barStaticItem16";
			this.barStaticItem16.TextAlignment = System.Drawing.StringAlignment.Near;
			// 
			// barStaticItem17
			// 
			this.barStaticItem17.Caption = ">";
			this.barStaticItem17.Id = 23;
			this.barStaticItem17.Name = "barStaticItem17";
			this.barStaticItem17.TextAlignment = System.Drawing.StringAlignment.Near;
			// 
			// barStaticItem18
			// 
			this.barStaticItem18.Caption = ">=";
			this.barStaticItem18.Id = 24;
			this.barStaticItem18.Name = "barStaticItem18";
			this.barStaticItem18.TextAlignment = System.Drawing.StringAlignment.Near;
			// 
			// barStaticItem19
			// 
			this.barStaticItem19.Caption = "<";
			this.barStaticItem19.Id = 25;
			this.barStaticItem19.Name = "barStaticItem19";
			this.barStaticItem19.TextAlignment = System.Drawing.StringAlignment.Near;
			// 
			// barStaticItem20
			// 
			this.barStaticItem20.Caption = ">=";
			this.barStaticItem20.Id = 26;
			this.barStaticItem20.Name = "barStaticItem20";
			this.barStaticItem20.TextAlignment = System.Drawing.StringAlignment.Near;
			// 
			// barStaticItem21
			// 
			this.barStaticItem21.Caption = "!=";
			this.barStaticItem21.Id = 27;
			this.barStaticItem21.Name = "barStaticItem21";
			this.barStaticItem21.TextAlignment = System.Drawing.StringAlignment.Near;
			// 
			// barButtonItem24
			// 
			this.barButtonItem24.Caption = "AND";
			this.barButtonItem24.Id = 50;
			this.barButtonItem24.Name = "barButtonItem24";
			// 
			// barButtonItem25
			// 
			this.barButtonItem25.Caption = "OR";
			this.barButtonItem25.Id = 51;
			this.barButtonItem25.Name = "barButtonItem25";
			// 
			// barButtonItem26
			// 
			this.barButtonItem26.Caption = "NOT";
			this.barButtonItem26.Id = 52;
			this.barButtonItem26.Name = "barButtonItem26";
			// 
			// barSubItem1
			// 
			this.barSubItem1.Caption = "Keywords";
			this.barSubItem1.Id = 59;
			this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem33),
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem34),
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem35),
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem36),
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem37)});
			this.barSubItem1.Name = "barSubItem1";
			// 
			// barButtonItem33
			// 
			this.barButtonItem33.Caption = "AND";
			this.barButtonItem33.Id = 60;
			this.barButtonItem33.Name = "barButtonItem33";
			this.barButtonItem33.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem37_ItemClick);
			// 
			// barButtonItem34
			// 
			this.barButtonItem34.Caption = "OR";
			this.barButtonItem34.Id = 61;
			this.barButtonItem34.Name = "barButtonItem34";
			this.barButtonItem34.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem37_ItemClick);
			// 
			// barButtonItem35
			// 
			this.barButtonItem35.Caption = "NOT";
			this.barButtonItem35.Id = 62;
			this.barButtonItem35.Name = "barButtonItem35";
			this.barButtonItem35.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem37_ItemClick);
			// 
			// barButtonItem36
			// 
			this.barButtonItem36.Caption = "WHERE";
			this.barButtonItem36.Id = 63;
			this.barButtonItem36.Name = "barButtonItem36";
			this.barButtonItem36.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem37_ItemClick);
			// 
			// barButtonItem37
			// 
			this.barButtonItem37.Caption = "WITHIN";
			this.barButtonItem37.Id = 64;
			this.barButtonItem37.Name = "barButtonItem37";
			this.barButtonItem37.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem37_ItemClick);
			// 
			// barStaticItem22
			// 
			this.barStaticItem22.Caption = "---";
			this.barStaticItem22.Id = 74;
			this.barStaticItem22.Name = "barStaticItem22";
			this.barStaticItem22.TextAlignment = System.Drawing.StringAlignment.Near;
			// 
			// CheckEditTo
			// 
			this.CheckEditTo.EditValue = true;
			this.CheckEditTo.Location = new System.Drawing.Point(96, 296);
			this.CheckEditTo.MenuManager = this.barManager;
			this.CheckEditTo.Name = "CheckEditTo";
			this.CheckEditTo.Properties.Caption = "&to";
			this.CheckEditTo.Size = new System.Drawing.Size(60, 19);
			this.CheckEditTo.StyleController = this.layoutControl1;
			this.CheckEditTo.TabIndex = 11;
			this.CheckEditTo.CheckStateChanged += new System.EventHandler(this.CheckEditTo_CheckStateChanged);
			// 
			// CheckEditFrom
			// 
			this.CheckEditFrom.EditValue = true;
			this.CheckEditFrom.Location = new System.Drawing.Point(96, 264);
			this.CheckEditFrom.MenuManager = this.barManager;
			this.CheckEditFrom.Name = "CheckEditFrom";
			this.CheckEditFrom.Properties.Caption = "&from";
			this.CheckEditFrom.Size = new System.Drawing.Size(60, 19);
			this.CheckEditFrom.StyleController = this.layoutControl1;
			this.CheckEditFrom.TabIndex = 9;
			this.CheckEditFrom.CheckStateChanged += new System.EventHandler(this.CheckEditFrom_CheckStateChanged);
			// 
			// DateEditTo
			// 
			this.DateEditTo.EditValue = new System.DateTime(2013, 10, 17, 16, 25, 26, 0);
			this.DateEditTo.Location = new System.Drawing.Point(174, 296);
			this.DateEditTo.MaximumSize = new System.Drawing.Size(150, 0);
			this.DateEditTo.MenuManager = this.barManager;
			this.DateEditTo.MinimumSize = new System.Drawing.Size(150, 0);
			this.DateEditTo.Name = "DateEditTo";
			this.DateEditTo.Properties.AllowDropDownWhenReadOnly = DevExpress.Utils.DefaultBoolean.False;
			this.DateEditTo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.DateEditTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.DateEditTo.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True;
			this.DateEditTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.DateEditTo.Properties.CalendarTimeProperties.EditFormat.FormatString = "T";
			this.DateEditTo.Properties.DisplayFormat.FormatString = "G";
			this.DateEditTo.Properties.Mask.EditMask = "G";
			this.DateEditTo.Size = new System.Drawing.Size(150, 20);
			this.DateEditTo.StyleController = this.layoutControl1;
			this.DateEditTo.TabIndex = 12;
			this.DateEditTo.EditValueChanged += new System.EventHandler(this.ComboBoxEditLogFile_SelectedIndexChanged);
			// 
			// DateEditFrom
			// 
			this.DateEditFrom.EditValue = new System.DateTime(2013, 10, 17, 17, 5, 17, 0);
			this.DateEditFrom.Location = new System.Drawing.Point(174, 264);
			this.DateEditFrom.MaximumSize = new System.Drawing.Size(150, 0);
			this.DateEditFrom.MenuManager = this.barManager;
			this.DateEditFrom.MinimumSize = new System.Drawing.Size(150, 0);
			this.DateEditFrom.Name = "DateEditFrom";
			this.DateEditFrom.Properties.AllowDropDownWhenReadOnly = DevExpress.Utils.DefaultBoolean.False;
			this.DateEditFrom.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.DateEditFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.DateEditFrom.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True;
			this.DateEditFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.DateEditFrom.Properties.CalendarTimeProperties.EditFormat.FormatString = "T";
			this.DateEditFrom.Properties.DisplayFormat.FormatString = "G";
			this.DateEditFrom.Properties.Mask.EditMask = "G";
			this.DateEditFrom.Size = new System.Drawing.Size(150, 20);
			this.DateEditFrom.StyleController = this.layoutControl1;
			this.DateEditFrom.TabIndex = 10;
			this.DateEditFrom.EditValueChanged += new System.EventHandler(this.ComboBoxEditLogFile_SelectedIndexChanged);
			// 
			// ComboBoxEditRelativeUnit
			// 
			this.ComboBoxEditRelativeUnit.EditValue = "Hour(s)";
			this.ComboBoxEditRelativeUnit.Location = new System.Drawing.Point(174, 232);
			this.ComboBoxEditRelativeUnit.MaximumSize = new System.Drawing.Size(150, 0);
			this.ComboBoxEditRelativeUnit.MenuManager = this.barManager;
			this.ComboBoxEditRelativeUnit.MinimumSize = new System.Drawing.Size(150, 0);
			this.ComboBoxEditRelativeUnit.Name = "ComboBoxEditRelativeUnit";
			this.ComboBoxEditRelativeUnit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.ComboBoxEditRelativeUnit.Properties.Items.AddRange(new object[] { "Minute(s)", "Hour(s)", "Day(s)" });
			this.ComboBoxEditRelativeUnit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.ComboBoxEditRelativeUnit.Size = new System.Drawing.Size(150, 20);
			this.ComboBoxEditRelativeUnit.StyleController = this.layoutControl1;
			this.ComboBoxEditRelativeUnit.TabIndex = 8;
			this.ComboBoxEditRelativeUnit.SelectedIndexChanged += new System.EventHandler(this.ComboBoxEditLogFile_SelectedIndexChanged);
			// 
			// SpinEditRelativeValue
			// 
			this.SpinEditRelativeValue.EditValue = new decimal(new int[] { 2, 0, 0, 0 });
			this.SpinEditRelativeValue.Location = new System.Drawing.Point(96, 232);
			this.SpinEditRelativeValue.MenuManager = this.barManager;
			this.SpinEditRelativeValue.Name = "SpinEditRelativeValue";
			this.SpinEditRelativeValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.SpinEditRelativeValue.Properties.Mask.EditMask = "d";
			this.SpinEditRelativeValue.Size = new System.Drawing.Size(54, 20);
			this.SpinEditRelativeValue.StyleController = this.layoutControl1;
			this.SpinEditRelativeValue.TabIndex = 7;
			this.SpinEditRelativeValue.EditValueChanged += new System.EventHandler(this.ComboBoxEditLogFile_SelectedIndexChanged);
			// 
			// ComboBoxEditTimeRangeMode
			// 
			this.ComboBoxEditTimeRangeMode.EditValue = "Relative";
			this.ComboBoxEditTimeRangeMode.Location = new System.Drawing.Point(96, 200);
			this.ComboBoxEditTimeRangeMode.MaximumSize = new System.Drawing.Size(130, 0);
			this.ComboBoxEditTimeRangeMode.MenuManager = this.barManager;
			this.ComboBoxEditTimeRangeMode.MinimumSize = new System.Drawing.Size(130, 0);
			this.ComboBoxEditTimeRangeMode.Name = "ComboBoxEditTimeRangeMode";
			this.ComboBoxEditTimeRangeMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.ComboBoxEditTimeRangeMode.Properties.Items.AddRange(new object[] { "Relative", "Specific", "None" });
			this.ComboBoxEditTimeRangeMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.ComboBoxEditTimeRangeMode.Size = new System.Drawing.Size(130, 20);
			this.ComboBoxEditTimeRangeMode.StyleController = this.layoutControl1;
			this.ComboBoxEditTimeRangeMode.TabIndex = 6;
			this.ComboBoxEditTimeRangeMode.SelectedIndexChanged += new System.EventHandler(this.ComboBoxEditTimeRangeMode_SelectedIndexChanged);
			// 
			// LabelControlAnd
			// 
			this.LabelControlAnd.Location = new System.Drawing.Point(344, 171);
			this.LabelControlAnd.Name = "LabelControlAnd";
			this.LabelControlAnd.Size = new System.Drawing.Size(18, 13);
			this.LabelControlAnd.StyleController = this.layoutControl1;
			this.LabelControlAnd.TabIndex = 4;
			this.LabelControlAnd.Text = "&and";
			// 
			// SpinEditID2
			// 
			this.SpinEditID2.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.SpinEditID2.Location = new System.Drawing.Point(376, 168);
			this.SpinEditID2.MaximumSize = new System.Drawing.Size(80, 0);
			this.SpinEditID2.MenuManager = this.barManager;
			this.SpinEditID2.MinimumSize = new System.Drawing.Size(80, 0);
			this.SpinEditID2.Name = "SpinEditID2";
			this.SpinEditID2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.SpinEditID2.Properties.Mask.EditMask = "d";
			this.SpinEditID2.Size = new System.Drawing.Size(80, 20);
			this.SpinEditID2.StyleController = this.layoutControl1;
			this.SpinEditID2.TabIndex = 5;
			this.SpinEditID2.EditValueChanged += new System.EventHandler(this.ComboBoxEditLogFile_SelectedIndexChanged);
			// 
			// SpinEditID1
			// 
			this.SpinEditID1.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.SpinEditID1.Location = new System.Drawing.Point(250, 168);
			this.SpinEditID1.MaximumSize = new System.Drawing.Size(80, 0);
			this.SpinEditID1.MenuManager = this.barManager;
			this.SpinEditID1.MinimumSize = new System.Drawing.Size(80, 0);
			this.SpinEditID1.Name = "SpinEditID1";
			this.SpinEditID1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.SpinEditID1.Properties.Mask.EditMask = "d";
			this.SpinEditID1.Size = new System.Drawing.Size(80, 20);
			this.SpinEditID1.StyleController = this.layoutControl1;
			this.SpinEditID1.TabIndex = 3;
			this.SpinEditID1.EditValueChanged += new System.EventHandler(this.ComboBoxEditLogFile_SelectedIndexChanged);
			// 
			// ComboBoxEditEventIDs
			// 
			this.ComboBoxEditEventIDs.EditValue = "All";
			this.ComboBoxEditEventIDs.Location = new System.Drawing.Point(96, 168);
			this.ComboBoxEditEventIDs.MenuManager = this.barManager;
			this.ComboBoxEditEventIDs.Name = "ComboBoxEditEventIDs";
			this.ComboBoxEditEventIDs.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.ComboBoxEditEventIDs.Properties.Items.AddRange(new object[] { "All", "Equals", "Between" });
			this.ComboBoxEditEventIDs.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.ComboBoxEditEventIDs.Size = new System.Drawing.Size(130, 20);
			this.ComboBoxEditEventIDs.StyleController = this.layoutControl1;
			this.ComboBoxEditEventIDs.TabIndex = 2;
			this.ComboBoxEditEventIDs.SelectedIndexChanged += new System.EventHandler(this.ComboBoxEditEventIDs_SelectedIndexChanged);
			// 
			// ImageComboBoxEditEventLevel
			// 
			this.ImageComboBoxEditEventLevel.EditValue = "0";
			this.ImageComboBoxEditEventLevel.Location = new System.Drawing.Point(96, 136);
			this.ImageComboBoxEditEventLevel.MenuManager = this.barManager;
			this.ImageComboBoxEditEventLevel.Name = "ImageComboBoxEditEventLevel";
			this.ImageComboBoxEditEventLevel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.ImageComboBoxEditEventLevel.Properties.SmallImages = this.imageCollection;
			this.ImageComboBoxEditEventLevel.Size = new System.Drawing.Size(360, 20);
			this.ImageComboBoxEditEventLevel.StyleController = this.layoutControl1;
			this.ImageComboBoxEditEventLevel.TabIndex = 1;
			this.ImageComboBoxEditEventLevel.SelectedIndexChanged += new System.EventHandler(this.ComboBoxEditLogFile_SelectedIndexChanged);
			// 
			// imageCollection
			// 
			this.imageCollection.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("ImageCollectionLevels.ImageStream");
			// 
			// ComboBoxEditLogFile
			// 
			this.ComboBoxEditLogFile.EditValue = "Application";
			this.ComboBoxEditLogFile.Location = new System.Drawing.Point(96, 104);
			this.ComboBoxEditLogFile.MenuManager = this.barManager;
			this.ComboBoxEditLogFile.Name = "ComboBoxEditLogFile";
			this.ComboBoxEditLogFile.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.ComboBoxEditLogFile.Size = new System.Drawing.Size(360, 20);
			this.ComboBoxEditLogFile.StyleController = this.layoutControl1;
			this.ComboBoxEditLogFile.TabIndex = 0;
			this.ComboBoxEditLogFile.SelectedIndexChanged += new System.EventHandler(this.ComboBoxEditLogFile_SelectedIndexChanged);
			// 
			// Root
			// 
			this.Root.CustomizationFormText = "Root";
			this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.TabbedControlGroupFilter, this.EmptySpaceItemInfo });
			this.Root.Location = new System.Drawing.Point(0, 0);
			this.Root.Name = "Root";
			this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.Root.Size = new System.Drawing.Size(480, 370);
			this.Root.TextVisible = false;
			// 
			// TabbedControlGroupFilter
			// 
			this.TabbedControlGroupFilter.AppearanceItemCaption.Options.UseTextOptions = true;
			this.TabbedControlGroupFilter.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.TabbedControlGroupFilter.CustomizationFormText = "tabbedControlGroup1";
			this.TabbedControlGroupFilter.Location = new System.Drawing.Point(0, 64);
			this.TabbedControlGroupFilter.Name = "TabbedControlGroupFilter";
			this.TabbedControlGroupFilter.SelectedTabPage = this.LayoutControlGroupBasic;
			this.TabbedControlGroupFilter.SelectedTabPageIndex = 0;
			this.TabbedControlGroupFilter.Size = new System.Drawing.Size(480, 306);
			this.TabbedControlGroupFilter.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.LayoutControlGroupBasic, this.LayoutControlGroupAdvanced });
			this.TabbedControlGroupFilter.SelectedPageChanged += new DevExpress.XtraLayout.LayoutTabPageChangedEventHandler(this.TabbedControlGroupFilter_SelectedPageChanged);
			// 
			// LayoutControlGroupAdvanced
			// 
			this.LayoutControlGroupAdvanced.CustomizationFormText = "Advanced";
			this.LayoutControlGroupAdvanced.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem3, this.LayoutControlItemFilterPreview, this.LayoutControlItemSyntaxEditorWQL });
			this.LayoutControlGroupAdvanced.Location = new System.Drawing.Point(0, 0);
			this.LayoutControlGroupAdvanced.Name = "LayoutControlGroupAdvanced";
			this.LayoutControlGroupAdvanced.Size = new System.Drawing.Size(456, 260);
			this.LayoutControlGroupAdvanced.Text = "Advanced";
			// 
			// layoutControlItem3
			// 
			this.layoutControlItem3.Control = this.standaloneBarDockControl2;
			this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
			this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem3.Name = "layoutControlItem3";
			this.layoutControlItem3.Size = new System.Drawing.Size(456, 33);
			this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem3.TextVisible = false;
			// 
			// LayoutControlItemFilterPreview
			// 
			this.LayoutControlItemFilterPreview.AppearanceItemCaption.Options.UseTextOptions = true;
			this.LayoutControlItemFilterPreview.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.LayoutControlItemFilterPreview.Control = this.MemoEditFilterPreview;
			this.LayoutControlItemFilterPreview.CustomizationFormText = "Filter Preview:";
			this.LayoutControlItemFilterPreview.Location = new System.Drawing.Point(0, 166);
			this.LayoutControlItemFilterPreview.Name = "LayoutControlItemFilterPreview";
			this.LayoutControlItemFilterPreview.Size = new System.Drawing.Size(456, 94);
			this.LayoutControlItemFilterPreview.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
			this.LayoutControlItemFilterPreview.Text = "Filter Preview:";
			this.LayoutControlItemFilterPreview.TextLocation = DevExpress.Utils.Locations.Top;
			this.LayoutControlItemFilterPreview.TextSize = new System.Drawing.Size(69, 13);
			// 
			// LayoutControlItemSyntaxEditorWQL
			// 
			this.LayoutControlItemSyntaxEditorWQL.Control = this.SyntaxEditorWQL;
			this.LayoutControlItemSyntaxEditorWQL.CustomizationFormText = "layouLControlItemSyntaxEditorWQL";
			this.LayoutControlItemSyntaxEditorWQL.Location = new System.Drawing.Point(0, 33);
			this.LayoutControlItemSyntaxEditorWQL.Name = "LayoutControlItemSyntaxEditorWQL";
			this.LayoutControlItemSyntaxEditorWQL.Size = new System.Drawing.Size(456, 133);
			this.LayoutControlItemSyntaxEditorWQL.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
			this.LayoutControlItemSyntaxEditorWQL.TextSize = new System.Drawing.Size(0, 0);
			this.LayoutControlItemSyntaxEditorWQL.TextVisible = false;
			// 
			// LayoutControlGroupBasic
			// 
			this.LayoutControlGroupBasic.CustomizationFormText = "Basic";
			this.LayoutControlGroupBasic.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
				this.emptySpaceItem2,
				this.LayoutControlItemLog,
				this.LayoutControlItemEventLevel,
				this.LayoutControlItemIDMode,
				this.LayoutControlItemID1,
				this.LayoutControlItemID2,
				this.LayoutControlItemAnd,
				this.LayoutControlItemTimeRangeMode,
				this.LayoutControlItemRelativeValue,
				this.LayoutControlItemRelativeUnit,
				this.LayoutControlItemFrom,
				this.LayoutControlItemTo,
				this.LayoutControlItemSpecificFrom,
				this.LayoutControlItemSpecificTo});
			this.LayoutControlGroupBasic.Location = new System.Drawing.Point(0, 0);
			this.LayoutControlGroupBasic.Name = "LayoutControlGroupBasic";
			this.LayoutControlGroupBasic.Size = new System.Drawing.Size(456, 260);
			this.LayoutControlGroupBasic.Text = "Basic";
			// 
			// emptySpaceItem2
			// 
			this.emptySpaceItem2.AllowHotTrack = false;
			this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
			this.emptySpaceItem2.Location = new System.Drawing.Point(0, 224);
			this.emptySpaceItem2.Name = "emptySpaceItem2";
			this.emptySpaceItem2.Size = new System.Drawing.Size(456, 36);
			this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
			// 
			// LayoutControlItemLog
			// 
			this.LayoutControlItemLog.Control = this.ComboBoxEditLogFile;
			this.LayoutControlItemLog.CustomizationFormText = "&Event Log:";
			this.LayoutControlItemLog.Location = new System.Drawing.Point(0, 0);
			this.LayoutControlItemLog.Name = "LayoutControlItemLog";
			this.LayoutControlItemLog.Size = new System.Drawing.Size(456, 32);
			this.LayoutControlItemLog.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
			this.LayoutControlItemLog.Text = "&Event Log:";
			this.LayoutControlItemLog.TextSize = new System.Drawing.Size(69, 13);
			// 
			// LayoutControlItemEventLevel
			// 
			this.LayoutControlItemEventLevel.Control = this.ImageComboBoxEditEventLevel;
			this.LayoutControlItemEventLevel.CustomizationFormText = "layoutControlItem4";
			this.LayoutControlItemEventLevel.Location = new System.Drawing.Point(0, 32);
			this.LayoutControlItemEventLevel.Name = "LayoutControlItemEventLevel";
			this.LayoutControlItemEventLevel.Size = new System.Drawing.Size(456, 32);
			this.LayoutControlItemEventLevel.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
			this.LayoutControlItemEventLevel.Text = "E&vent Level:";
			this.LayoutControlItemEventLevel.TextSize = new System.Drawing.Size(69, 13);
			// 
			// LayoutControlItemIDMode
			// 
			this.LayoutControlItemIDMode.Control = this.ComboBoxEditEventIDs;
			this.LayoutControlItemIDMode.CustomizationFormText = "Event &IDs:";
			this.LayoutControlItemIDMode.Location = new System.Drawing.Point(0, 64);
			this.LayoutControlItemIDMode.Name = "LayoutControlItemIDMode";
			this.LayoutControlItemIDMode.Size = new System.Drawing.Size(226, 32);
			this.LayoutControlItemIDMode.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
			this.LayoutControlItemIDMode.Text = "Event &ID:";
			this.LayoutControlItemIDMode.TextSize = new System.Drawing.Size(69, 13);
			// 
			// LayoutControlItemID1
			// 
			this.LayoutControlItemID1.Control = this.SpinEditID1;
			this.LayoutControlItemID1.CustomizationFormText = "LayoutControlItemID1";
			this.LayoutControlItemID1.Location = new System.Drawing.Point(226, 64);
			this.LayoutControlItemID1.Name = "LayoutControlItemID1";
			this.LayoutControlItemID1.Size = new System.Drawing.Size(104, 32);
			this.LayoutControlItemID1.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
			this.LayoutControlItemID1.TextSize = new System.Drawing.Size(0, 0);
			this.LayoutControlItemID1.TextVisible = false;
			// 
			// LayoutControlItemID2
			// 
			this.LayoutControlItemID2.Control = this.SpinEditID2;
			this.LayoutControlItemID2.CustomizationFormText = "and";
			this.LayoutControlItemID2.Location = new System.Drawing.Point(352, 64);
			this.LayoutControlItemID2.Name = "LayoutControlItemID2";
			this.LayoutControlItemID2.Size = new System.Drawing.Size(104, 32);
			this.LayoutControlItemID2.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
			this.LayoutControlItemID2.Text = "and";
			this.LayoutControlItemID2.TextSize = new System.Drawing.Size(0, 0);
			this.LayoutControlItemID2.TextVisible = false;
			// 
			// LayoutControlItemAnd
			// 
			this.LayoutControlItemAnd.Control = this.LabelControlAnd;
			this.LayoutControlItemAnd.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.LayoutControlItemAnd.CustomizationFormText = "layoutControlItem4";
			this.LayoutControlItemAnd.Location = new System.Drawing.Point(330, 64);
			this.LayoutControlItemAnd.Name = "LayoutControlItemAnd";
			this.LayoutControlItemAnd.Size = new System.Drawing.Size(22, 32);
			this.LayoutControlItemAnd.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 4, 4);
			this.LayoutControlItemAnd.TextSize = new System.Drawing.Size(0, 0);
			this.LayoutControlItemAnd.TextVisible = false;
			this.LayoutControlItemAnd.TrimClientAreaToControl = false;
			// 
			// LayoutControlItemTimeRangeMode
			// 
			this.LayoutControlItemTimeRangeMode.Control = this.ComboBoxEditTimeRangeMode;
			this.LayoutControlItemTimeRangeMode.CustomizationFormText = "layoutControlItem5";
			this.LayoutControlItemTimeRangeMode.Location = new System.Drawing.Point(0, 96);
			this.LayoutControlItemTimeRangeMode.Name = "LayoutControlItemTimeRangeMode";
			this.LayoutControlItemTimeRangeMode.Size = new System.Drawing.Size(456, 32);
			this.LayoutControlItemTimeRangeMode.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
			this.LayoutControlItemTimeRangeMode.Text = "Time &Range:";
			this.LayoutControlItemTimeRangeMode.TextSize = new System.Drawing.Size(69, 13);
			// 
			// LayoutControlItemRelativeValue
			// 
			this.LayoutControlItemRelativeValue.Control = this.SpinEditRelativeValue;
			this.LayoutControlItemRelativeValue.CustomizationFormText = "&Last";
			this.LayoutControlItemRelativeValue.Location = new System.Drawing.Point(0, 128);
			this.LayoutControlItemRelativeValue.MaxSize = new System.Drawing.Size(150, 32);
			this.LayoutControlItemRelativeValue.MinSize = new System.Drawing.Size(150, 32);
			this.LayoutControlItemRelativeValue.Name = "LayoutControlItemRelativeValue";
			this.LayoutControlItemRelativeValue.Size = new System.Drawing.Size(150, 32);
			this.LayoutControlItemRelativeValue.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.LayoutControlItemRelativeValue.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
			this.LayoutControlItemRelativeValue.Text = "&Last";
			this.LayoutControlItemRelativeValue.TextSize = new System.Drawing.Size(69, 13);
			// 
			// LayoutControlItemRelativeUnit
			// 
			this.LayoutControlItemRelativeUnit.Control = this.ComboBoxEditRelativeUnit;
			this.LayoutControlItemRelativeUnit.CustomizationFormText = "layoutControlItem6";
			this.LayoutControlItemRelativeUnit.Location = new System.Drawing.Point(150, 128);
			this.LayoutControlItemRelativeUnit.Name = "LayoutControlItemRelativeUnit";
			this.LayoutControlItemRelativeUnit.Size = new System.Drawing.Size(306, 32);
			this.LayoutControlItemRelativeUnit.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
			this.LayoutControlItemRelativeUnit.TextSize = new System.Drawing.Size(0, 0);
			this.LayoutControlItemRelativeUnit.TextVisible = false;
			// 
			// LayoutControlItemFrom
			// 
			this.LayoutControlItemFrom.Control = this.DateEditFrom;
			this.LayoutControlItemFrom.CustomizationFormText = "&From:";
			this.LayoutControlItemFrom.Location = new System.Drawing.Point(150, 160);
			this.LayoutControlItemFrom.Name = "LayoutControlItemFrom";
			this.LayoutControlItemFrom.Size = new System.Drawing.Size(306, 32);
			this.LayoutControlItemFrom.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
			this.LayoutControlItemFrom.Text = "&From:";
			this.LayoutControlItemFrom.TextSize = new System.Drawing.Size(0, 0);
			this.LayoutControlItemFrom.TextVisible = false;
			// 
			// LayoutControlItemTo
			// 
			this.LayoutControlItemTo.Control = this.DateEditTo;
			this.LayoutControlItemTo.CustomizationFormText = "&To:";
			this.LayoutControlItemTo.Location = new System.Drawing.Point(150, 192);
			this.LayoutControlItemTo.Name = "LayoutControlItemTo";
			this.LayoutControlItemTo.Size = new System.Drawing.Size(306, 32);
			this.LayoutControlItemTo.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
			this.LayoutControlItemTo.Text = "&To:";
			this.LayoutControlItemTo.TextSize = new System.Drawing.Size(0, 0);
			this.LayoutControlItemTo.TextVisible = false;
			// 
			// LayoutControlItemSpecificFrom
			// 
			this.LayoutControlItemSpecificFrom.Control = this.CheckEditFrom;
			this.LayoutControlItemSpecificFrom.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.LayoutControlItemSpecificFrom.CustomizationFormText = " ";
			this.LayoutControlItemSpecificFrom.Location = new System.Drawing.Point(0, 160);
			this.LayoutControlItemSpecificFrom.MaxSize = new System.Drawing.Size(150, 31);
			this.LayoutControlItemSpecificFrom.MinSize = new System.Drawing.Size(150, 31);
			this.LayoutControlItemSpecificFrom.Name = "LayoutControlItemSpecificFrom";
			this.LayoutControlItemSpecificFrom.Size = new System.Drawing.Size(150, 32);
			this.LayoutControlItemSpecificFrom.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.LayoutControlItemSpecificFrom.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 4, 4, 4);
			this.LayoutControlItemSpecificFrom.Text = " ";
			this.LayoutControlItemSpecificFrom.TextSize = new System.Drawing.Size(69, 13);
			this.LayoutControlItemSpecificFrom.TrimClientAreaToControl = false;
			// 
			// LayoutControlItemSpecificTo
			// 
			this.LayoutControlItemSpecificTo.Control = this.CheckEditTo;
			this.LayoutControlItemSpecificTo.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.LayoutControlItemSpecificTo.CustomizationFormText = " ";
			this.LayoutControlItemSpecificTo.Location = new System.Drawing.Point(0, 192);
			this.LayoutControlItemSpecificTo.MaxSize = new System.Drawing.Size(150, 31);
			this.LayoutControlItemSpecificTo.MinSize = new System.Drawing.Size(150, 31);
			this.LayoutControlItemSpecificTo.Name = "LayoutControlItemSpecificTo";
			this.LayoutControlItemSpecificTo.Size = new System.Drawing.Size(150, 32);
			this.LayoutControlItemSpecificTo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.LayoutControlItemSpecificTo.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 4, 4, 4);
			this.LayoutControlItemSpecificTo.Text = " ";
			this.LayoutControlItemSpecificTo.TextSize = new System.Drawing.Size(69, 13);
			this.LayoutControlItemSpecificTo.TrimClientAreaToControl = false;
			// 
			// EmptySpaceItemInfo
			// 
			this.EmptySpaceItemInfo.AllowHotTrack = false;
			this.EmptySpaceItemInfo.AllowHtmlStringInCaption = true;
			this.EmptySpaceItemInfo.AppearanceItemCaption.Options.UseTextOptions = true;
			this.EmptySpaceItemInfo.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.EmptySpaceItemInfo.CustomizationFormText = "Configure the filter using the Basic tab and for even more fine grained conditions use the Advanced tab.";
			this.EmptySpaceItemInfo.ImageToTextDistance = 10;
			this.EmptySpaceItemInfo.Location = new System.Drawing.Point(0, 0);
			this.EmptySpaceItemInfo.MaxSize = new System.Drawing.Size(0, 64);
			this.EmptySpaceItemInfo.MinSize = new System.Drawing.Size(173, 64);
			this.EmptySpaceItemInfo.Name = "EmptySpaceItemInfo";
			this.EmptySpaceItemInfo.Size = new System.Drawing.Size(480, 64);
			this.EmptySpaceItemInfo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.EmptySpaceItemInfo.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
			this.EmptySpaceItemInfo.Text = "Configure filter settings to display and work with a subset of records. For more control use the Advanced tab to specify a custom WQL based query.";
			this.EmptySpaceItemInfo.TextSize = new System.Drawing.Size(69, 0);
			this.EmptySpaceItemInfo.TextVisible = true;
			// 
			// WindowsEventsFilterPage
			// 
			this.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.Appearance.Options.UseFont = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.layoutControl1);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.MinimumSize = new System.Drawing.Size(500, 350);
			this.Name = "FilterPage";
			this.Size = new System.Drawing.Size(500, 390);
			this.Controls.SetChildIndex(this.barDockControlTop, 0);
			this.Controls.SetChildIndex(this.barDockControlBottom, 0);
			this.Controls.SetChildIndex(this.barDockControlRight, 0);
			this.Controls.SetChildIndex(this.barDockControlLeft, 0);
			this.Controls.SetChildIndex(this.layoutControl1, 0);
			((System.ComponentModel.ISupportInitialize)(this.PopupMenuBulkEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.SyntaxEditorWQL)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.MemoEditFilterPreview.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CheckEditTo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CheckEditFrom.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DateEditTo.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DateEditTo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DateEditFrom.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DateEditFrom.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditRelativeUnit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.SpinEditRelativeValue.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditTimeRangeMode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.SpinEditID2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.SpinEditID1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditEventIDs.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ImageComboBoxEditEventLevel.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditLogFile.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TabbedControlGroupFilter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupAdvanced)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemFilterPreview)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemSyntaxEditorWQL)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupBasic)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemLog)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemEventLevel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemIDMode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemID1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemID2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemAnd)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemTimeRangeMode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemRelativeValue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemRelativeUnit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemFrom)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemTo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemSpecificFrom)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemSpecificTo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItemInfo)).EndInit();
			this.ResumeLayout(false);
		}
	}


}
