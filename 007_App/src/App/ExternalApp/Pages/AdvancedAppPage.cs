/*
 * Edits the advanced launch and process-tracking settings of a MiviToConnection. SetPageFromObject
 * checks the object's type, registers one bulk-edit override per field and copies the object's
 * values into the controls. UpdateObjectFromPage copies them back. Each override's checked state
 * enables or disables its control. RefreshOverrideStates exposes only the overrides of the tab
 * currently shown. Two CheckedChanged handlers keep dependent controls in step: Load Profile
 * follows Use Credentials, and Start Unattached disables the controls that only matter when the
 * process is tracked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using gallelia.DradaVik.Shell;
using CytaTro.Utils;
using RoyalDocumentLibrary;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using UiHelpers;
using App.PortForwarding;
using App.Pages;
using App.Web.Pages;
using Resources;
using App.Vnc.Pages;
using ActionGroups;

namespace App.ExternalApp.Pages
{
	/// <summary>
	/// Property page for the advanced options of a MiviToConnection: credentials, profile
	/// loading, start mode, kill on disconnect, and how the process or window is found. Every field
	/// has a bulk-edit override, and its id must match one of the constants below.
	/// </summary>
	internal class AdvancedAppPage : PropertyPageBase
	{
		#region Constants

		/// <summary>
		/// Override ids. Each one is passed to AddOverride, matched in
		/// OnOverrideChanged and listed in RefreshOverrideStates, so a renamed id has to
		/// change in all three places. This id ("RunAs") is not the same as the property name it
		/// registers against ("UseCredentials").
		/// </summary>
		private const string CONST_STR_PropertyId_UseCredentials = "RunAs";
		private const string CONST_STR_PropertyId_LoadProfile = "LoadProfile";
		private const string CONST_STR_PropertyId_StartUnattached = "StartUnattached";
		private const string CONST_STR_PropertyId_StartHidden = "StartHidden";
		private const string CONST_STR_PropertyId_KillOnDisconnect = "KillOnDisconnect";
		private const string CONST_STR_PropertyId_WindowTitleMatch = "WindowTitleMatch";
		private const string CONST_STR_PropertyId_ProcessNameToTrack = "ProcessNameToTrack";
		private const string CONST_STR_PropertyId_CommandLineMatch = "CommandLineMatchString";
		private const string CONST_STR_PropertyId_MinWaitTime = "MinWaitTime";
		private const string CONST_STR_PropertyId_MaxWaitTime = "MaxWaitTime";

		#endregion //Constants

		#region Constructors

		/// <summary>
		/// InitializeComponent fills the controls with designer defaults and English texts. Use
		/// Credentials and Load Profile start unchecked, and Load Profile starts disabled. The
		/// Options tab is selected first.
		/// </summary>
		public AdvancedAppPage()
		{
			InitializeComponent();
		}

		#endregion //Constructors

		/// <summary>
		/// Replaces the English captions and tooltips set in InitializeComponent with translated
		/// ones. Only text and images change here, so calling it again only refreshes the language.
		/// Each tooltip title is the translated caption passed through StripAccelerator, and the
		/// label captions get AppendColon.
		/// </summary>
		public override void LoadLanguageAndResources()
		{
			base.LoadLanguageAndResources();

			// EmptySpaceItemInfo is the header strip at the top of the page. It shows the large
			// icon beside the wrapped description text.
			EmptySpaceItemInfo.Image = ImageResources.PageAdvanced_48x48;
			EmptySpaceItemInfo.Text = Localizer.Translate("Configure advanced settings for the external application, such as 'runas' behavior, timings and window title to look for when embedding external applications.");

			LayoutControlGroupOptions.Text = Localizer.Translate("Options");
			CheckEditUseCredentials.Text = Localizer.Translate("&Use Credentials");
			CheckEditUseCredentials.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Use Credentials").StripAccelerator(), Localizer.Translate("If checked, DradaVik will start the process running as the user configured in the Credential settings page."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate("Ensure the user has the right to log on locally on this machine."), "");
			CheckEditLoadProfile.Text = Localizer.Translate("&Load Profile");
			CheckEditLoadProfile.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Load Profile").StripAccelerator(), Localizer.Translate("If checked, DradaVik will load the user profile for the configured credential."), ResourceCatalog.StatusInformation_32x32, "", "");
			CheckEditStartUnattached.Text = Localizer.Translate("&Start Unattached");
			CheckEditStartUnattached.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Start Unattached").StripAccelerator(), Localizer.Translate("If checked, DradaVik will not track (embed) the process of the application. The process will be started independently (like starting an application using a shortcut)."), ResourceCatalog.StatusInformation_32x32, "", "");
			CheckEditStartHidden.Text = Localizer.Translate("Start &Hidden");
			CheckEditStartHidden.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Start &Hidden").StripAccelerator(), Localizer.Translate("DradaVik will start the process hidden so that the main window will not be shown until availble to embed into the tab."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate("This setting should only be used when you plan to embed the external app in a tab."), "");
			CheckEditKillOnClose.Text = Localizer.Translate("&Kill on Disconnect");
			CheckEditKillOnClose.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Kill on Disconnect").StripAccelerator(), Localizer.Translate("DradaVik will kill the process when the external app connection is disconnected."), ResourceCatalog.StatusInformation_32x32, "", "");

			layoutControlGroup1.Text = Localizer.Translate("Process Tracking");
			LayoutControlItemWindowTitleMatch.Text = Localizer.Translate("Window &Title Match").AppendColon();
			TextEditWindowTitleMatchString.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Window &Title Match").StripAccelerator(), Localizer.Translate("Enter the window title or part of the window title to identify the window DradaVik should embed into the tab."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate("Optional: Leave empty if you want DradaVik to use the main window of the process."), "");
			LayoutControlItemProcessNameToTrack.Text = Localizer.Translate("&Process Name to Track").AppendColon();
			TextEditProcessName.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Process Name to Track").StripAccelerator(), Localizer.Translate("Enter the process name (other than the configured command) to identify the process DradaVik should track or embed into the tab."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate("Optional: Leave empty if you want DradaVik to use the original process provided in the command field."), "");
			LayoutControlItemCommandLineMatch.Text = Localizer.Translate("&Command Line Match").AppendColon();
			TextEditCommandLineMatch.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Command Line Match").StripAccelerator(), Localizer.Translate("Enter the command line or part of the command line to identify the process DradaVik should track or embed into the tab."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate("Optional: Leave empty if you want DradaVik to use the original process provided in the command field."), "");
			LayoutControlItemMinWaitTime.Text = Localizer.Translate("&Min. Wait Time").AppendColon();
			SpinEditMinWaitTime.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Min. Wait Time").StripAccelerator(), Localizer.Translate("The minimum amount of time (in seconds) to wait before DradaVik grabs the window of the external application."), ResourceCatalog.StatusInformation_32x32, "", "");
			LayoutControlItemMaxWaitTime.Text = Localizer.Translate("Ma&x. Wait Time").AppendColon();
			SpinEditMaxWaitTime.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Ma&x. Wait Time").StripAccelerator(), Localizer.Translate("The maximum amount of time (in seconds) to wait before DradaVik stops trying to  grab the window of the external application."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate("When the max. wait time expired, DradaVik will cancel the connection attempt."), "");
		}

		/// <summary>
		/// Fills the page from a connection. Overrides are registered on every call, before the
		/// controls get their values.
		/// </summary>
		public override void SetPageFromObject(object dataObject)
		{
			#region Object Type Check

			// Accepts MiviToConnection or any subclass. A null dataObject fails at GetType with
			// a NullReferenceException before this message is built.
			if (!typeof (MiviToConnection).IsAssignableFrom(dataObject.GetType()))
				throw new Exception("Invalid object type \"{0}\". Expected object: \"MiviToConnection\" object.".FormatWith(dataObject.GetType().Name));

			#endregion //Object Type Check

			// The base call runs only after the type check, so a wrong object never reaches it.
			base.SetPageFromObject(dataObject);

			// The fourth argument differs between overrides: true for Start Unattached, Kill on
			// Disconnect and Min. Wait Time, and false for the rest. Its meaning is defined by
			// AddOverride.
			AddOverride(CONST_STR_PropertyId_UseCredentials, Localizer.Translate("&Use Credentials").StripAccelerator(), "UseCredentials", false);
			AddOverride(CONST_STR_PropertyId_LoadProfile, Localizer.Translate("&Load Profile").StripAccelerator(), CONST_STR_PropertyId_LoadProfile, false);
			AddOverride(CONST_STR_PropertyId_StartUnattached, Localizer.Translate("&Start Unattached").StripAccelerator(), CONST_STR_PropertyId_StartUnattached, true);
			AddOverride(CONST_STR_PropertyId_StartHidden, Localizer.Translate("Start &Hidden").StripAccelerator(), CONST_STR_PropertyId_StartHidden, false);
			AddOverride(CONST_STR_PropertyId_KillOnDisconnect, Localizer.Translate("&Kill on Disconnect").StripAccelerator(), CONST_STR_PropertyId_KillOnDisconnect, true);
			AddOverride(CONST_STR_PropertyId_WindowTitleMatch, Localizer.Translate("Window &Title Match").StripAccelerator(), CONST_STR_PropertyId_WindowTitleMatch, false);
			AddOverride(CONST_STR_PropertyId_ProcessNameToTrack, Localizer.Translate("&Process Name to Track").StripAccelerator(), CONST_STR_PropertyId_ProcessNameToTrack, false);
			AddOverride(CONST_STR_PropertyId_CommandLineMatch, Localizer.Translate("&Command Line Match").StripAccelerator(), CONST_STR_PropertyId_CommandLineMatch, false);
			AddOverride(CONST_STR_PropertyId_MinWaitTime, Localizer.Translate("&Min. Wait Time").StripAccelerator(), CONST_STR_PropertyId_MinWaitTime, true);
			AddOverride(CONST_STR_PropertyId_MaxWaitTime, Localizer.Translate("Ma&x. Wait Time").StripAccelerator(), CONST_STR_PropertyId_MaxWaitTime, false);

			var rtsApp = (MiviToConnection) dataObject;

			// Setting Checked raises CheckedChanged when the value differs from the current one.
			// Use Credentials is therefore set before Load Profile, and its handler decides
			// whether Load Profile is enabled. If a value stays false, nothing fires and the
			// designer's enabled state remains.
			CheckEditUseCredentials.Checked = rtsApp.UseCredentials;
			CheckEditLoadProfile.Checked = rtsApp.LoadProfile;
			CheckEditStartUnattached.Checked = rtsApp.StartUnattached;
			CheckEditStartHidden.Checked = rtsApp.StartHidden;
			CheckEditKillOnClose.Checked = rtsApp.KillOnDisconnect;

			TextEditWindowTitleMatchString.Text = rtsApp.WindowTitleMatchString;
			TextEditProcessName.Text = rtsApp.ProcessNameToTrack;
			TextEditCommandLineMatch.Text = rtsApp.CommandLineMatchString;

			// The int wait times widen implicitly to the spin editors' decimal Value.
			SpinEditMinWaitTime.Value = rtsApp.MinWaitTime;
			SpinEditMaxWaitTime.Value = rtsApp.MaxWaitTime;
		}

		/// <summary>
		/// Writes the control values back into the connection. Unlike SetPageFromObject, the base
		/// call runs before the type check, so it runs even for an object this page then rejects.
		/// </summary>
		public override void UpdateObjectFromPage(ref object dataObject)
		{
			base.UpdateObjectFromPage(ref dataObject);

			#region Object Type Check

			if (!typeof (MiviToConnection).IsAssignableFrom(dataObject.GetType()))
				throw new Exception("Invalid object type \"{0}\". Expected object: \"MiviToConnection\" object.".FormatWith(dataObject.GetType().Name));

			#endregion //Object Type Check

			var rtsApp = (MiviToConnection) dataObject;

			rtsApp.UseCredentials = CheckEditUseCredentials.Checked;
			rtsApp.LoadProfile = CheckEditLoadProfile.Checked;
			rtsApp.StartUnattached = CheckEditStartUnattached.Checked;
			rtsApp.StartHidden = CheckEditStartHidden.Checked;
			rtsApp.KillOnDisconnect = CheckEditKillOnClose.Checked;

			rtsApp.WindowTitleMatchString = TextEditWindowTitleMatchString.Text;
			rtsApp.ProcessNameToTrack = TextEditProcessName.Text;
			rtsApp.CommandLineMatchString = TextEditCommandLineMatch.Text;

			// The decimal-to-int cast truncates toward zero: a Value of 2.9 becomes 2 and -1.5
			// becomes -1. The "d" edit mask normally keeps the editor on whole numbers.
			rtsApp.MinWaitTime = (int)SpinEditMinWaitTime.Value;
			rtsApp.MaxWaitTime = (int) SpinEditMaxWaitTime.Value;


		}

		#region Statics

		/// <summary>
		/// Parameterless factory that only calls the constructor. Language texts are applied
		/// separately by LoadLanguageAndResources.
		/// </summary>
		public static AdvancedAppPage Create()
		{
			return new AdvancedAppPage();
		}

		/// <summary>
		/// The name is translated on each call, so it follows the language active at that moment.
		/// </summary>
		public static string GetPageName()
		{
			return Localizer.Translate("Advanced");
		}

		public static Image GetPageIcon()
		{
			return ImageResources.PageAdvanced_16x16;
		}
		#endregion //Statics

		#region Property Overloads
		/// <summary>
		/// Runs after the base handles an override toggle. When an override is checked, its control
		/// is enabled; when it is unchecked, the control is disabled. An id matching no case
		/// changes nothing, so a new field needs its own case here.
		/// </summary>
		protected override void OnOverrideChanged(BulkEditEventArgs e)
		{
			base.OnOverrideChanged(e);

			switch (e.Override.Id)
			{
				#region PropertyId_UseCredentials
				case CONST_STR_PropertyId_UseCredentials:
					CheckEditUseCredentials.Enabled = e.Override.Checked;
					break;
				#endregion //PropertyId_UseCredentials

				#region PropertyId_LoadProfile
				case CONST_STR_PropertyId_LoadProfile:
					CheckEditLoadProfile.Enabled = e.Override.Checked;
					// The handler ignores its sender and arguments, so nulls are safe to pass.
					// Unless EditMode is Imported, it sets Load Profile's Enabled from Use
					// Credentials, replacing the value set on the line above.
					CheckEditUseCredentials_CheckedChanged(null, null);
					break;
				#endregion //PropertyId_LoadProfile

				#region PropertyId_StartUnattached
				case CONST_STR_PropertyId_StartUnattached:
					CheckEditStartUnattached.Enabled = e.Override.Checked;
					// Re-applies Start Unattached's effect on the dependent controls. This happens
					// whether the override was checked or unchecked.
					CheckEditStartUnattached_CheckedChanged(null, null);
					break;
				#endregion //PropertyId_StartUnattached

				#region PropertyId_StartHidden
				case CONST_STR_PropertyId_StartHidden:
					CheckEditStartHidden.Enabled = e.Override.Checked;
					break;
				#endregion //PropertyId_StartHidden

				#region PropertyId_KillOnClose
				case CONST_STR_PropertyId_KillOnDisconnect:
					CheckEditKillOnClose.Enabled = e.Override.Checked;
					break;
				#endregion //PropertyId_KillOnClose

				#region PropertyId_WindowTitleMatch
				case CONST_STR_PropertyId_WindowTitleMatch:
					TextEditWindowTitleMatchString.Enabled = e.Override.Checked;
					break;
				#endregion //PropertyId_WindowTitleMatch

				#region PropertyId_ProcessNameToTrack
				case CONST_STR_PropertyId_ProcessNameToTrack:
					TextEditProcessName.Enabled = e.Override.Checked;
					break;
				#endregion //PropertyId_ProcessNameToTrack

				#region PropertyId_CommandLineMatch
				case CONST_STR_PropertyId_CommandLineMatch:
					TextEditCommandLineMatch.Enabled = e.Override.Checked;
					break;
				#endregion //PropertyId_CommandLineMatch

				#region PropertyId_MinWaitTime
				case CONST_STR_PropertyId_MinWaitTime:
					SpinEditMinWaitTime.Enabled = e.Override.Checked;
					break;
				#endregion //PropertyId_MinWaitTime

				#region PropertyId_MaxWaitTime
				case CONST_STR_PropertyId_MaxWaitTime:
					SpinEditMaxWaitTime.Enabled = e.Override.Checked;
					break;
					#endregion //PropertyId_MaxWaitTime

			}
		}
		/// <summary>
		/// Limits the override menu to the fields of the visible tab. Example: with Process
		/// Tracking selected, only the five ids from Window Title Match to Max. Wait Time are
		/// enabled.
		/// </summary>
		protected override void RefreshOverrideStates()
		{
			base.RefreshOverrideStates();

			#region Common Settings
			// SetOverrideEnabled(false) is called without an id, before the tab-specific ids are
			// enabled. If neither known tab is selected, nothing is re-enabled.
			SetOverrideEnabled(false);
			if (TabbedControlGroupMain.SelectedTabPage == LayoutControlGroupOptions)
			{
				SetOverrideEnabled(true, CONST_STR_PropertyId_UseCredentials);
				SetOverrideEnabled(true, CONST_STR_PropertyId_LoadProfile);
				SetOverrideEnabled(true, CONST_STR_PropertyId_StartUnattached);
				SetOverrideEnabled(true, CONST_STR_PropertyId_StartHidden);
				SetOverrideEnabled(true, CONST_STR_PropertyId_KillOnDisconnect);
			}
			else if (TabbedControlGroupMain.SelectedTabPage == layoutControlGroup1)
			{
				SetOverrideEnabled(true, CONST_STR_PropertyId_WindowTitleMatch);
				SetOverrideEnabled(true, CONST_STR_PropertyId_ProcessNameToTrack);
				SetOverrideEnabled(true, CONST_STR_PropertyId_CommandLineMatch);
				SetOverrideEnabled(true, CONST_STR_PropertyId_MinWaitTime);
				SetOverrideEnabled(true, CONST_STR_PropertyId_MaxWaitTime);
			}
			#endregion //Common Settings

		}
		#endregion //Property Overloads

		#region Event Handlers


		/// <summary>
		/// Wired to Use Credentials.CheckedChanged in InitializeComponent, and also called directly
		/// from OnOverrideChanged. In Imported edit mode it returns early and leaves Load Profile's
		/// Enabled state unchanged.
		/// </summary>
		private void CheckEditUseCredentials_CheckedChanged(object sender, EventArgs e)
		{
			if (EditMode == PageEditMode.Imported)
				return;

			CheckEditLoadProfile.Enabled = CheckEditUseCredentials.Checked;
		}

		/// <summary>
		/// Wired to Start Unattached.CheckedChanged and also called from OnOverrideChanged. When
		/// checked, Start Hidden, Window Title Match and both wait times are disabled. When
		/// unchecked, all four are enabled. Process Name and Command Line Match are not touched in
		/// either case.
		/// </summary>
		private void CheckEditStartUnattached_CheckedChanged(object sender, EventArgs e)
		{
			CheckEditStartHidden.Enabled = !CheckEditStartUnattached.Checked;
			TextEditWindowTitleMatchString.Enabled = !CheckEditStartUnattached.Checked;
			SpinEditMinWaitTime.Enabled = !CheckEditStartUnattached.Checked;
			SpinEditMaxWaitTime.Enabled = !CheckEditStartUnattached.Checked;
		}

		/// <summary>
		/// Wired only to the Window Title Match editor's Enter event, so sender is always that
		/// TextEdit. The cast would fail if another control type were attached to this handler.
		/// </summary>
		private void TextEditWindowTitleMatchString_Enter(object sender, EventArgs e)
		{
			TextEditHelper.SelectAllText((TextEdit) sender);
		}
		#endregion //Event Handlers

		#region Designer

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Standard designer disposal: releases the components container, then lets the base
		/// dispose its own parts.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout: a header item above a tabbed group with Options and Process Tracking
		/// pages, each control hosted in a layout item. It also wires the three event handlers.
		/// PopupMenuBulkEdit comes from the base class and is included in the BeginInit/EndInit
		/// pairs. The page's Name is "AdvancedPage".
		/// </summary>
		private void InitializeComponent()
		{
			DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem2 = new DevExpress.Utils.ToolTipSeparatorItem();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem3 = new DevExpress.Utils.ToolTipSeparatorItem();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem4 = new DevExpress.Utils.ToolTipSeparatorItem();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem5 = new DevExpress.Utils.ToolTipSeparatorItem();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem12 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem13 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem14 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem15 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem6 = new DevExpress.Utils.ToolTipSeparatorItem();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem16 = new DevExpress.Utils.ToolTipTitleItem();
			this.LayoutControlMain = new DevExpress.XtraLayout.LayoutControl();
			this.CheckEditKillOnClose = new DevExpress.XtraEditors.CheckEdit();
			this.TextEditCommandLineMatch = new DevExpress.XtraEditors.TextEdit();
			this.TextEditProcessName = new DevExpress.XtraEditors.TextEdit();
			this.CheckEditStartUnattached = new DevExpress.XtraEditors.CheckEdit();
			this.CheckEditStartHidden = new DevExpress.XtraEditors.CheckEdit();
			this.TextEditWindowTitleMatchString = new DevExpress.XtraEditors.TextEdit();
			this.SpinEditMaxWaitTime = new DevExpress.XtraEditors.SpinEdit();
			this.SpinEditMinWaitTime = new DevExpress.XtraEditors.SpinEdit();
			this.CheckEditLoadProfile = new DevExpress.XtraEditors.CheckEdit();
			this.CheckEditUseCredentials = new DevExpress.XtraEditors.CheckEdit();
			this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
			this.EmptySpaceItemInfo = new DevExpress.XtraLayout.EmptySpaceItem();
			this.TabbedControlGroupMain = new DevExpress.XtraLayout.TabbedControlGroup();
			this.LayoutControlGroupOptions = new DevExpress.XtraLayout.LayoutControlGroup();
			this.LayoutControlItemUseCredentials = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.LayoutControlItemKillOnClose = new DevExpress.XtraLayout.LayoutControlItem();
			this.LayoutControlItemStartHidden = new DevExpress.XtraLayout.LayoutControlItem();
			this.LayoutControlItemLoadProfile = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.LayoutControlItemWindowTitleMatch = new DevExpress.XtraLayout.LayoutControlItem();
			this.LayoutControlItemProcessNameToTrack = new DevExpress.XtraLayout.LayoutControlItem();
			this.LayoutControlItemCommandLineMatch = new DevExpress.XtraLayout.LayoutControlItem();
			this.LayoutControlItemMinWaitTime = new DevExpress.XtraLayout.LayoutControlItem();
			this.LayoutControlItemMaxWaitTime = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			((System.ComponentModel.ISupportInitialize)(this.PopupMenuBulkEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlMain)).BeginInit();
			this.LayoutControlMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.CheckEditKillOnClose.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextEditCommandLineMatch.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextEditProcessName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CheckEditStartUnattached.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CheckEditStartHidden.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextEditWindowTitleMatchString.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.SpinEditMaxWaitTime.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.SpinEditMinWaitTime.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CheckEditLoadProfile.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CheckEditUseCredentials.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItemInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TabbedControlGroupMain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupOptions)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemUseCredentials)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemKillOnClose)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemStartHidden)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemLoadProfile)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemWindowTitleMatch)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemProcessNameToTrack)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemCommandLineMatch)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemMinWaitTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemMaxWaitTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
			this.SuspendLayout();
			// 
			// LayoutControlMain
			// 
			this.LayoutControlMain.AllowCustomizationMenu = false;
			this.LayoutControlMain.Controls.Add(this.CheckEditKillOnClose);
			this.LayoutControlMain.Controls.Add(this.TextEditCommandLineMatch);
			this.LayoutControlMain.Controls.Add(this.TextEditProcessName);
			this.LayoutControlMain.Controls.Add(this.CheckEditStartUnattached);
			this.LayoutControlMain.Controls.Add(this.CheckEditStartHidden);
			this.LayoutControlMain.Controls.Add(this.TextEditWindowTitleMatchString);
			this.LayoutControlMain.Controls.Add(this.SpinEditMaxWaitTime);
			this.LayoutControlMain.Controls.Add(this.SpinEditMinWaitTime);
			this.LayoutControlMain.Controls.Add(this.CheckEditLoadProfile);
			this.LayoutControlMain.Controls.Add(this.CheckEditUseCredentials);
			this.LayoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.LayoutControlMain.Location = new System.Drawing.Point(10, 10);
			this.LayoutControlMain.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
			this.LayoutControlMain.Name = "LayoutControlMain";
			this.LayoutControlMain.OptionsCustomizationForm.AllowHandleDeleteKey = false;
			this.LayoutControlMain.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(821, 109, 250, 350);
			this.LayoutControlMain.OptionsCustomizationForm.EnableUndoManager = false;
			this.LayoutControlMain.OptionsCustomizationForm.ShowLayoutTreeView = false;
			this.LayoutControlMain.OptionsCustomizationForm.ShowLoadButton = false;
			this.LayoutControlMain.OptionsCustomizationForm.ShowRedoButton = false;
			this.LayoutControlMain.OptionsCustomizationForm.ShowSaveButton = false;
			this.LayoutControlMain.OptionsCustomizationForm.ShowUndoButton = false;
			this.LayoutControlMain.OptionsFocus.EnableAutoTabOrder = false;
			this.LayoutControlMain.Root = this.Root;
			this.LayoutControlMain.Size = new System.Drawing.Size(480, 320);
			this.LayoutControlMain.TabIndex = 0;
			this.LayoutControlMain.Text = "layoutControl1";
			// 
			// CheckEditKillOnClose
			// 
			this.CheckEditKillOnClose.AutoSizeInLayoutControl = true;
			this.CheckEditKillOnClose.Location = new System.Drawing.Point(18, 228);
			this.CheckEditKillOnClose.Name = "CheckEditKillOnClose";
			this.CheckEditKillOnClose.Properties.Caption = "&Kill on Disconnect";
			this.CheckEditKillOnClose.Size = new System.Drawing.Size(104, 19);
			this.CheckEditKillOnClose.StyleController = this.LayoutControlMain;
			toolTipTitleItem1.Text = "Kill on Disconnect";
			toolTipItem1.Appearance.Options.UseImage = true;
			toolTipItem1.LeftIndent = 6;
			toolTipItem1.Text = "DradaVik will kill the process when the external app connection is disconnected.";
			superToolTip1.Items.Add(toolTipTitleItem1);
			superToolTip1.Items.Add(toolTipItem1);
			this.CheckEditKillOnClose.SuperTip = superToolTip1;
			this.CheckEditKillOnClose.TabIndex = 4;
			// 
			// TextEditCommandLineMatch
			// 
			this.TextEditCommandLineMatch.Location = new System.Drawing.Point(141, 168);
			this.TextEditCommandLineMatch.Name = "TextEditCommandLineMatch";
			this.TextEditCommandLineMatch.Size = new System.Drawing.Size(321, 20);
			this.TextEditCommandLineMatch.StyleController = this.LayoutControlMain;
			toolTipTitleItem2.Text = "Command Line Match";
			toolTipItem2.Appearance.Options.UseImage = true;
			toolTipItem2.LeftIndent = 6;
			toolTipItem2.Text = "Enter the command line or part of the command line to identify the process DradaVik should track or embed into the tab.";
			toolTipTitleItem3.LeftIndent = 6;
			toolTipTitleItem3.Text = "Optional: Leave empty if you want DradaVik to use the original process provided in the command field.";
			superToolTip2.Items.Add(toolTipTitleItem2);
			superToolTip2.Items.Add(toolTipItem2);
			superToolTip2.Items.Add(toolTipSeparatorItem1);
			superToolTip2.Items.Add(toolTipTitleItem3);
			this.TextEditCommandLineMatch.SuperTip = superToolTip2;
			this.TextEditCommandLineMatch.TabIndex = 2;
			// 
			// TextEditProcessName
			// 
			this.TextEditProcessName.Location = new System.Drawing.Point(141, 136);
			this.TextEditProcessName.Name = "TextEditProcessName";
			this.TextEditProcessName.Size = new System.Drawing.Size(321, 20);
			this.TextEditProcessName.StyleController = this.LayoutControlMain;
			toolTipTitleItem4.Text = "Process Name to Track";
			toolTipItem3.Appearance.Options.UseImage = true;
			toolTipItem3.LeftIndent = 6;
			toolTipItem3.Text = "Enter the process name (other than the configured command) to identify the process DradaVik should track or embed into the tab.";
			toolTipTitleItem5.LeftIndent = 6;
			toolTipTitleItem5.Text = "Optional: Leave empty if you want DradaVik to use the original process provided in the command field.";
			superToolTip3.Items.Add(toolTipTitleItem4);
			superToolTip3.Items.Add(toolTipItem3);
			superToolTip3.Items.Add(toolTipSeparatorItem2);
			superToolTip3.Items.Add(toolTipTitleItem5);
			this.TextEditProcessName.SuperTip = superToolTip3;
			this.TextEditProcessName.TabIndex = 1;
			// 
			// CheckEditStartUnattached
			// 
			this.CheckEditStartUnattached.AutoSizeInLayoutControl = true;
			this.CheckEditStartUnattached.Location = new System.Drawing.Point(18, 166);
			this.CheckEditStartUnattached.Name = "CheckEditStartUnattached";
			this.CheckEditStartUnattached.Properties.Caption = "&Start Unattached";
			this.CheckEditStartUnattached.Size = new System.Drawing.Size(105, 19);
			this.CheckEditStartUnattached.StyleController = this.LayoutControlMain;
			toolTipTitleItem6.Text = "Start Unattached";
			toolTipItem4.Appearance.Options.UseImage = true;
			toolTipItem4.LeftIndent = 6;
			toolTipItem4.Text = "If checked, DradaVik will not track (embed) the process of the application. The process will be started independently (like starting an application using a shortcut).";
			superToolTip4.Items.Add(toolTipTitleItem6);
			superToolTip4.Items.Add(toolTipItem4);
			this.CheckEditStartUnattached.SuperTip = superToolTip4;
			this.CheckEditStartUnattached.TabIndex = 2;
			this.CheckEditStartUnattached.CheckedChanged += new System.EventHandler(this.CheckEditStartUnattached_CheckedChanged);
			// 
			// CheckEditStartHidden
			// 
			this.CheckEditStartHidden.AutoSizeInLayoutControl = true;
			this.CheckEditStartHidden.Location = new System.Drawing.Point(18, 197);
			this.CheckEditStartHidden.Name = "CheckEditStartHidden";
			this.CheckEditStartHidden.Properties.Caption = "Start &Hidden";
			this.CheckEditStartHidden.Size = new System.Drawing.Size(82, 19);
			this.CheckEditStartHidden.StyleController = this.LayoutControlMain;
			toolTipTitleItem7.Text = "Start Hidden";
			toolTipItem5.Appearance.Options.UseImage = true;
			toolTipItem5.LeftIndent = 6;
			toolTipItem5.Text = "DradaVik will start the process hidden so that the main window will not be shown until availble to embed into the tab.";
			toolTipTitleItem8.LeftIndent = 6;
			toolTipTitleItem8.Text = "This setting should only be used when you plan to embed the external app in a tab.";
			superToolTip5.Items.Add(toolTipTitleItem7);
			superToolTip5.Items.Add(toolTipItem5);
			superToolTip5.Items.Add(toolTipSeparatorItem3);
			superToolTip5.Items.Add(toolTipTitleItem8);
			this.CheckEditStartHidden.SuperTip = superToolTip5;
			this.CheckEditStartHidden.TabIndex = 3;
			// 
			// TextEditWindowTitleMatchString
			// 
			this.TextEditWindowTitleMatchString.Location = new System.Drawing.Point(141, 104);
			this.TextEditWindowTitleMatchString.Name = "TextEditWindowTitleMatchString";
			this.TextEditWindowTitleMatchString.Size = new System.Drawing.Size(321, 20);
			this.TextEditWindowTitleMatchString.StyleController = this.LayoutControlMain;
			toolTipTitleItem9.Text = "Window Title Match";
			toolTipItem6.Appearance.Options.UseImage = true;
			toolTipItem6.LeftIndent = 6;
			toolTipItem6.Text = "Enter the window title or part of the window title to identify the window DradaVik should embed into the tab.";
			toolTipTitleItem10.LeftIndent = 6;
			toolTipTitleItem10.Text = "Optional: Leave empty if you want DradaVik to use the main window of the process.";
			superToolTip6.Items.Add(toolTipTitleItem9);
			superToolTip6.Items.Add(toolTipItem6);
			superToolTip6.Items.Add(toolTipSeparatorItem4);
			superToolTip6.Items.Add(toolTipTitleItem10);
			this.TextEditWindowTitleMatchString.SuperTip = superToolTip6;
			this.TextEditWindowTitleMatchString.TabIndex = 0;
			this.TextEditWindowTitleMatchString.Enter += new System.EventHandler(this.TextEditWindowTitleMatchString_Enter);
			// 
			// SpinEditMaxWaitTime
			// 
			this.SpinEditMaxWaitTime.EditValue = new decimal(new int[] {0, 0, 0, 0});
			this.SpinEditMaxWaitTime.Location = new System.Drawing.Point(141, 232);
			this.SpinEditMaxWaitTime.MaximumSize = new System.Drawing.Size(60, 0);
			this.SpinEditMaxWaitTime.Name = "SpinEditMaxWaitTime";
			this.SpinEditMaxWaitTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton()});
			this.SpinEditMaxWaitTime.Properties.Mask.EditMask = "d";
			this.SpinEditMaxWaitTime.Size = new System.Drawing.Size(60, 20);
			this.SpinEditMaxWaitTime.StyleController = this.LayoutControlMain;
			toolTipTitleItem11.Text = "Max. Wait Time";
			toolTipItem7.Appearance.Options.UseImage = true;
			toolTipItem7.LeftIndent = 6;
			toolTipItem7.Text = "The maximum amount of time (in seconds) to wait before DradaVik stops trying to  grab the window of the external application.";
			toolTipTitleItem12.LeftIndent = 6;
			toolTipTitleItem12.Text = "When the max. wait time expired, DradaVik will cancel the connection attempt.";
			superToolTip7.Items.Add(toolTipTitleItem11);
			superToolTip7.Items.Add(toolTipItem7);
			superToolTip7.Items.Add(toolTipSeparatorItem5);
			superToolTip7.Items.Add(toolTipTitleItem12);
			this.SpinEditMaxWaitTime.SuperTip = superToolTip7;
			this.SpinEditMaxWaitTime.TabIndex = 4;
			// 
			// SpinEditMinWaitTime
			// 
			this.SpinEditMinWaitTime.EditValue = new decimal(new int[] {0, 0, 0, 0});
			this.SpinEditMinWaitTime.Location = new System.Drawing.Point(141, 200);
			this.SpinEditMinWaitTime.MaximumSize = new System.Drawing.Size(60, 0);
			this.SpinEditMinWaitTime.Name = "SpinEditMinWaitTime";
			this.SpinEditMinWaitTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton()});
			this.SpinEditMinWaitTime.Properties.Mask.EditMask = "d";
			this.SpinEditMinWaitTime.Size = new System.Drawing.Size(60, 20);
			this.SpinEditMinWaitTime.StyleController = this.LayoutControlMain;
			toolTipTitleItem13.Text = "Min. Wait Time";
			toolTipItem8.Appearance.Options.UseImage = true;
			toolTipItem8.LeftIndent = 6;
			toolTipItem8.Text = "The minimum amount of time (in seconds) to wait before DradaVik grabs the window of the external application.";
			superToolTip8.Items.Add(toolTipTitleItem13);
			superToolTip8.Items.Add(toolTipItem8);
			this.SpinEditMinWaitTime.SuperTip = superToolTip8;
			this.SpinEditMinWaitTime.TabIndex = 3;
			// 
			// CheckEditLoadProfile
			// 
			this.CheckEditLoadProfile.AutoSizeInLayoutControl = true;
			this.CheckEditLoadProfile.Enabled = false;
			this.CheckEditLoadProfile.Location = new System.Drawing.Point(38, 135);
			this.CheckEditLoadProfile.Name = "CheckEditLoadProfile";
			this.CheckEditLoadProfile.Properties.Caption = "&Load Profile";
			this.CheckEditLoadProfile.Size = new System.Drawing.Size(78, 19);
			this.CheckEditLoadProfile.StyleController = this.LayoutControlMain;
			toolTipTitleItem14.Text = "Load Profile";
			toolTipItem9.Appearance.Options.UseImage = true;
			toolTipItem9.LeftIndent = 6;
			toolTipItem9.Text = "If checked, DradaVik will load the user profile for the configured credential.";
			superToolTip9.Items.Add(toolTipTitleItem14);
			superToolTip9.Items.Add(toolTipItem9);
			this.CheckEditLoadProfile.SuperTip = superToolTip9;
			this.CheckEditLoadProfile.TabIndex = 1;
			// 
			// CheckEditUseCredentials
			// 
			this.CheckEditUseCredentials.AutoSizeInLayoutControl = true;
			this.CheckEditUseCredentials.Location = new System.Drawing.Point(18, 104);
			this.CheckEditUseCredentials.Name = "CheckEditUseCredentials";
			this.CheckEditUseCredentials.Properties.Caption = "&Use Credentials";
			this.CheckEditUseCredentials.Size = new System.Drawing.Size(97, 19);
			this.CheckEditUseCredentials.StyleController = this.LayoutControlMain;
			toolTipTitleItem15.Text = "Use Credentials";
			toolTipItem10.Appearance.Options.UseImage = true;
			toolTipItem10.LeftIndent = 6;
			toolTipItem10.Text = "If checked, DradaVik will start the process running as the user configured in the Credential settings page.";
			toolTipTitleItem16.LeftIndent = 6;
			toolTipTitleItem16.Text = "Ensure the user has the right to log on locally on this machine.";
			superToolTip10.Items.Add(toolTipTitleItem15);
			superToolTip10.Items.Add(toolTipItem10);
			superToolTip10.Items.Add(toolTipSeparatorItem6);
			superToolTip10.Items.Add(toolTipTitleItem16);
			this.CheckEditUseCredentials.SuperTip = superToolTip10;
			this.CheckEditUseCredentials.TabIndex = 0;
			this.CheckEditUseCredentials.CheckedChanged += new System.EventHandler(this.CheckEditUseCredentials_CheckedChanged);
			// 
			// Root
			// 
			this.Root.AppearanceItemCaption.Options.UseTextOptions = true;
			this.Root.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.Root.CustomizationFormText = "Root";
			this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
				this.EmptySpaceItemInfo,
				this.TabbedControlGroupMain});
			this.Root.Location = new System.Drawing.Point(0, 0);
			this.Root.Name = "Root";
			this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.Root.Size = new System.Drawing.Size(480, 320);
			this.Root.Text = "Root";
			this.Root.TextVisible = false;
			// 
			// EmptySpaceItemInfo
			// 
			this.EmptySpaceItemInfo.AllowHotTrack = false;
			this.EmptySpaceItemInfo.AllowHtmlStringInCaption = true;
			this.EmptySpaceItemInfo.AppearanceItemCaption.Options.UseTextOptions = true;
			this.EmptySpaceItemInfo.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.EmptySpaceItemInfo.CustomizationFormText = "Configure advanced settings for the external application, such as \"runas\" behavior, timings and window title to look for when embedding external applications.";
			this.EmptySpaceItemInfo.ImageToTextDistance = 10;
			this.EmptySpaceItemInfo.Location = new System.Drawing.Point(0, 0);
			this.EmptySpaceItemInfo.MaxSize = new System.Drawing.Size(0, 64);
			this.EmptySpaceItemInfo.MinSize = new System.Drawing.Size(124, 64);
			this.EmptySpaceItemInfo.Name = "EmptySpaceItemInfo";
			this.EmptySpaceItemInfo.Size = new System.Drawing.Size(480, 64);
			this.EmptySpaceItemInfo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.EmptySpaceItemInfo.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
			this.EmptySpaceItemInfo.Text = "Configure advanced settings for the external application, such as \"runas\" behavior, timings and window title to look for when embedding external applications.";
			this.EmptySpaceItemInfo.TextSize = new System.Drawing.Size(120, 0);
			this.EmptySpaceItemInfo.TextVisible = true;
			// 
			// TabbedControlGroupMain
			// 
			this.TabbedControlGroupMain.CustomizationFormText = "TabbedControlGroupMain";
			this.TabbedControlGroupMain.Location = new System.Drawing.Point(0, 64);
			this.TabbedControlGroupMain.Name = "TabbedControlGroupMain";
			this.TabbedControlGroupMain.SelectedTabPage = this.LayoutControlGroupOptions;
			this.TabbedControlGroupMain.SelectedTabPageIndex = 0;
			this.TabbedControlGroupMain.Size = new System.Drawing.Size(480, 256);
			this.TabbedControlGroupMain.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
				this.LayoutControlGroupOptions,
				this.layoutControlGroup1});
			this.TabbedControlGroupMain.Text = "TabbedControlGroupMain";
			// 
			// LayoutControlGroupOptions
			// 
			this.LayoutControlGroupOptions.CustomizationFormText = "Options";
			this.LayoutControlGroupOptions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
				this.LayoutControlItemUseCredentials,
				this.layoutControlItem1,
				this.LayoutControlItemKillOnClose,
				this.LayoutControlItemStartHidden,
				this.LayoutControlItemLoadProfile,
				this.emptySpaceItem2});
			this.LayoutControlGroupOptions.Location = new System.Drawing.Point(0, 0);
			this.LayoutControlGroupOptions.Name = "LayoutControlGroupOptions";
			this.LayoutControlGroupOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.LayoutControlGroupOptions.Size = new System.Drawing.Size(456, 210);
			this.LayoutControlGroupOptions.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.LayoutControlGroupOptions.Text = "Options";
			// 
			// LayoutControlItemUseCredentials
			// 
			this.LayoutControlItemUseCredentials.Control = this.CheckEditUseCredentials;
			this.LayoutControlItemUseCredentials.CustomizationFormText = "LayoutControlItemUseCredentials";
			this.LayoutControlItemUseCredentials.Location = new System.Drawing.Point(0, 0);
			this.LayoutControlItemUseCredentials.Name = "LayoutControlItemUseCredentials";
			this.LayoutControlItemUseCredentials.Size = new System.Drawing.Size(456, 31);
			this.LayoutControlItemUseCredentials.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.LayoutControlItemUseCredentials.Text = "LayoutControlItemUseCredentials";
			this.LayoutControlItemUseCredentials.TextSize = new System.Drawing.Size(0, 0);
			this.LayoutControlItemUseCredentials.TextToControlDistance = 0;
			this.LayoutControlItemUseCredentials.TextVisible = false;
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this.CheckEditStartUnattached;
			this.layoutControlItem1.CustomizationFormText = "LayoutControlItemStartUnattached";
			this.layoutControlItem1.Location = new System.Drawing.Point(0, 62);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new System.Drawing.Size(456, 31);
			this.layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.layoutControlItem1.Text = "layoutControlItem1";
			this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem1.TextToControlDistance = 0;
			this.layoutControlItem1.TextVisible = false;
			// 
			// LayoutControlItemKillOnClose
			// 
			this.LayoutControlItemKillOnClose.Control = this.CheckEditKillOnClose;
			this.LayoutControlItemKillOnClose.CustomizationFormText = "LayoutControlItemKillOnClose";
			this.LayoutControlItemKillOnClose.Location = new System.Drawing.Point(0, 124);
			this.LayoutControlItemKillOnClose.Name = "LayoutControlItemKillOnClose";
			this.LayoutControlItemKillOnClose.Size = new System.Drawing.Size(456, 31);
			this.LayoutControlItemKillOnClose.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.LayoutControlItemKillOnClose.Text = "LayoutControlItemKillOnClose";
			this.LayoutControlItemKillOnClose.TextSize = new System.Drawing.Size(0, 0);
			this.LayoutControlItemKillOnClose.TextToControlDistance = 0;
			this.LayoutControlItemKillOnClose.TextVisible = false;
			// 
			// LayoutControlItemStartHidden
			// 
			this.LayoutControlItemStartHidden.Control = this.CheckEditStartHidden;
			this.LayoutControlItemStartHidden.CustomizationFormText = "LayoutControlItemStartHidden";
			this.LayoutControlItemStartHidden.Location = new System.Drawing.Point(0, 93);
			this.LayoutControlItemStartHidden.Name = "LayoutControlItemStartHidden";
			this.LayoutControlItemStartHidden.Size = new System.Drawing.Size(456, 31);
			this.LayoutControlItemStartHidden.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.LayoutControlItemStartHidden.Text = "LayoutControlItemStartHidden";
			this.LayoutControlItemStartHidden.TextSize = new System.Drawing.Size(0, 0);
			this.LayoutControlItemStartHidden.TextToControlDistance = 0;
			this.LayoutControlItemStartHidden.TextVisible = false;
			// 
			// LayoutControlItemLoadProfile
			// 
			this.LayoutControlItemLoadProfile.Control = this.CheckEditLoadProfile;
			this.LayoutControlItemLoadProfile.CustomizationFormText = "LayoutControlItemLoadProfile";
			this.LayoutControlItemLoadProfile.Location = new System.Drawing.Point(0, 31);
			this.LayoutControlItemLoadProfile.Name = "LayoutControlItemLoadProfile";
			this.LayoutControlItemLoadProfile.Size = new System.Drawing.Size(456, 31);
			this.LayoutControlItemLoadProfile.Spacing = new DevExpress.XtraLayout.Utils.Padding(24, 4, 4, 4);
			this.LayoutControlItemLoadProfile.Text = "LayoutControlItemLoadProfile";
			this.LayoutControlItemLoadProfile.TextSize = new System.Drawing.Size(0, 0);
			this.LayoutControlItemLoadProfile.TextToControlDistance = 0;
			this.LayoutControlItemLoadProfile.TextVisible = false;
			// 
			// emptySpaceItem2
			// 
			this.emptySpaceItem2.AllowHotTrack = false;
			this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
			this.emptySpaceItem2.Location = new System.Drawing.Point(0, 155);
			this.emptySpaceItem2.Name = "emptySpaceItem2";
			this.emptySpaceItem2.Size = new System.Drawing.Size(456, 55);
			this.emptySpaceItem2.Text = "emptySpaceItem2";
			this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.CustomizationFormText = "Process Tracking";
			this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
				this.LayoutControlItemWindowTitleMatch,
				this.LayoutControlItemProcessNameToTrack,
				this.LayoutControlItemCommandLineMatch,
				this.LayoutControlItemMinWaitTime,
				this.emptySpaceItem1,
				this.LayoutControlItemMaxWaitTime});
			this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup1.Name = "layoutControlGroup1";
			this.layoutControlGroup1.Size = new System.Drawing.Size(456, 210);
			this.layoutControlGroup1.Text = "Process Tracking";
			// 
			// LayoutControlItemWindowTitleMatch
			// 
			this.LayoutControlItemWindowTitleMatch.Control = this.TextEditWindowTitleMatchString;
			this.LayoutControlItemWindowTitleMatch.CustomizationFormText = "Window &Title Match:";
			this.LayoutControlItemWindowTitleMatch.Location = new System.Drawing.Point(0, 0);
			this.LayoutControlItemWindowTitleMatch.Name = "LayoutControlItemWindowTitleMatch";
			this.LayoutControlItemWindowTitleMatch.Size = new System.Drawing.Size(456, 32);
			this.LayoutControlItemWindowTitleMatch.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.LayoutControlItemWindowTitleMatch.Text = "Window &Title Match:";
			this.LayoutControlItemWindowTitleMatch.TextSize = new System.Drawing.Size(120, 13);
			// 
			// LayoutControlItemProcessNameToTrack
			// 
			this.LayoutControlItemProcessNameToTrack.Control = this.TextEditProcessName;
			this.LayoutControlItemProcessNameToTrack.CustomizationFormText = "&Process Name:";
			this.LayoutControlItemProcessNameToTrack.Location = new System.Drawing.Point(0, 32);
			this.LayoutControlItemProcessNameToTrack.Name = "LayoutControlItemProcessNameToTrack";
			this.LayoutControlItemProcessNameToTrack.Size = new System.Drawing.Size(456, 32);
			this.LayoutControlItemProcessNameToTrack.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.LayoutControlItemProcessNameToTrack.Text = "&Process Name to Track:";
			this.LayoutControlItemProcessNameToTrack.TextSize = new System.Drawing.Size(120, 13);
			// 
			// LayoutControlItemCommandLineMatch
			// 
			this.LayoutControlItemCommandLineMatch.Control = this.TextEditCommandLineMatch;
			this.LayoutControlItemCommandLineMatch.CustomizationFormText = "&Command Line Match:";
			this.LayoutControlItemCommandLineMatch.Location = new System.Drawing.Point(0, 64);
			this.LayoutControlItemCommandLineMatch.Name = "LayoutControlItemCommandLineMatch";
			this.LayoutControlItemCommandLineMatch.Size = new System.Drawing.Size(456, 32);
			this.LayoutControlItemCommandLineMatch.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.LayoutControlItemCommandLineMatch.Text = "&Command Line Match:";
			this.LayoutControlItemCommandLineMatch.TextSize = new System.Drawing.Size(120, 13);
			// 
			// LayoutControlItemMinWaitTime
			// 
			this.LayoutControlItemMinWaitTime.Control = this.SpinEditMinWaitTime;
			this.LayoutControlItemMinWaitTime.CustomizationFormText = "Min. Wait Time (in sec.):";
			this.LayoutControlItemMinWaitTime.Location = new System.Drawing.Point(0, 96);
			this.LayoutControlItemMinWaitTime.Name = "LayoutControlItemMinWaitTime";
			this.LayoutControlItemMinWaitTime.Size = new System.Drawing.Size(456, 32);
			this.LayoutControlItemMinWaitTime.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.LayoutControlItemMinWaitTime.Text = "&Min. Wait Time (in sec.):";
			this.LayoutControlItemMinWaitTime.TextSize = new System.Drawing.Size(120, 13);
			// 
			// LayoutControlItemMaxWaitTime
			// 
			this.LayoutControlItemMaxWaitTime.Control = this.SpinEditMaxWaitTime;
			this.LayoutControlItemMaxWaitTime.CustomizationFormText = "Max. Wait Time (in sec.):";
			this.LayoutControlItemMaxWaitTime.Location = new System.Drawing.Point(0, 128);
			this.LayoutControlItemMaxWaitTime.Name = "LayoutControlItemMaxWaitTime";
			this.LayoutControlItemMaxWaitTime.Size = new System.Drawing.Size(456, 32);
			this.LayoutControlItemMaxWaitTime.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.LayoutControlItemMaxWaitTime.Text = "Ma&x. Wait Time (in sec.):";
			this.LayoutControlItemMaxWaitTime.TextSize = new System.Drawing.Size(120, 13);
			// 
			// emptySpaceItem1
			// 
			this.emptySpaceItem1.AllowHotTrack = false;
			this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
			this.emptySpaceItem1.Location = new System.Drawing.Point(0, 160);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new System.Drawing.Size(456, 50);
			this.emptySpaceItem1.Text = "emptySpaceItem1";
			this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
			// 
			// AdvancedPage
			// 
			this.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.Appearance.Options.UseFont = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.LayoutControlMain);
			this.Name = "AdvancedPage";
			this.Controls.SetChildIndex(this.LayoutControlMain, 0);
			((System.ComponentModel.ISupportInitialize)(this.PopupMenuBulkEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlMain)).EndInit();
			this.LayoutControlMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.CheckEditKillOnClose.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextEditCommandLineMatch.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextEditProcessName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CheckEditStartUnattached.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CheckEditStartHidden.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextEditWindowTitleMatchString.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.SpinEditMaxWaitTime.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.SpinEditMinWaitTime.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CheckEditLoadProfile.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CheckEditUseCredentials.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItemInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TabbedControlGroupMain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupOptions)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemUseCredentials)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemKillOnClose)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemStartHidden)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemLoadProfile)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemWindowTitleMatch)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemProcessNameToTrack)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemCommandLineMatch)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemMinWaitTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemMaxWaitTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
			this.ResumeLayout(false);
		}

		private DevExpress.XtraLayout.LayoutControl LayoutControlMain;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private DevExpress.XtraEditors.SpinEdit SpinEditMaxWaitTime;
		private DevExpress.XtraEditors.SpinEdit SpinEditMinWaitTime;
		private DevExpress.XtraEditors.CheckEdit CheckEditLoadProfile;
		private DevExpress.XtraEditors.CheckEdit CheckEditUseCredentials;
		private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemMinWaitTime;
		private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemMaxWaitTime;
		private DevExpress.XtraEditors.TextEdit TextEditWindowTitleMatchString;
		private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemWindowTitleMatch;
		private DevExpress.XtraEditors.CheckEdit CheckEditStartHidden;
		/// <summary>
		/// Its CheckedChanged drives Start Hidden, Window Title Match and both wait-time spin
		/// editors.
		/// </summary>
		private DevExpress.XtraEditors.CheckEdit CheckEditStartUnattached;
		private DevExpress.XtraEditors.TextEdit TextEditCommandLineMatch;
		private DevExpress.XtraEditors.TextEdit TextEditProcessName;
		private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemProcessNameToTrack;
		private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemCommandLineMatch;
		/// <summary>
		/// Bound to the connection's KillOnDisconnect property, under the override id
		/// "KillOnDisconnect".
		/// </summary>
		private DevExpress.XtraEditors.CheckEdit CheckEditKillOnClose;
		private DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItemInfo;
		private DevExpress.XtraLayout.TabbedControlGroup TabbedControlGroupMain;
		private DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroupOptions;
		private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemUseCredentials;
		/// <summary>
		/// Hosts the Start Unattached check box on the Options tab.
		/// </summary>
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemKillOnClose;
		private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemStartHidden;
		private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemLoadProfile;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
		/// <summary>
		/// The Process Tracking tab page. RefreshOverrideStates compares it with
		/// TabbedControlGroupMain.SelectedTabPage.
		/// </summary>
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;

		#endregion //Designer
	}
}
