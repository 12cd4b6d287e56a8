/*
 * A settings page that shows and edits three Remote Desktop plugin settings held on the static
 * RemoteDesktopPlugin.RemoteDesktopSettings object: a forced RDP client version, a click-detection
 * switch and a tab-close switch. The constructor builds the controls through InitializeComponent,
 * and LoadLanguageAndResources then replaces the designer captions, combo items and tooltips with
 * keyed text. SetPageFromObject copies the stored settings into the controls, and
 * UpdateObjectFromPage writes them back and saves them through SettingsStorage. Both methods rely
 * on the combo's item order, so the index-to-version mapping in each must stay in step with that
 * order.
 */
using System;
using gallelia.DradaVik.Shell;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using CytaTro.Utils;
using UiHelpers;
using App.ServerConfiguration;
using App.Import.Settings2;
using App.Web.Pages;
using ns33;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace CsvImport
{
	internal class RemoteDesktopSettingsPage:PropertyPageBase
	{
		public RemoteDesktopSettingsPage()
		{
			InitializeComponent();
		}

		private IContainer components=null;

		private DevExpress.XtraLayout.LayoutControl LayoutControlPage;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private DevExpress.XtraEditors.ComboBoxEdit ComboBoxEditClientVersion;
		private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemClientVersion;
		private DevExpress.XtraEditors.CheckEdit CheckEditClickDetection;
		private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemClickDetection;
		private DevExpress.XtraEditors.CheckEdit CheckEditUserActionTabClose;
		private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemUserActionTabClose;
		private DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItemInfo;

		public override void LoadLanguageAndResources()
		{
			base.LoadLanguageAndResources();

			EmptySpaceItemInfo.Image=PageImages.RoyalRDSConnection_48x48;
			EmptySpaceItemInfo.Text=KeyedStringExtensions.ApplyKey("Configure the plugin settings for the Remote Desktop connection plugin. Changing the plugin settings will affect all Remote Desktop connections which are using this plugin.");

			LayoutControlItemClientVersion.Text=KeyedStringExtensions.ApplyKey("Client &Version").AppendColon();

			// Clearing first drops the five designer items, so the keyed items replace them and a
			// repeated call does not append duplicates.
			ComboBoxEditClientVersion.Properties.Items.Clear();
			ComboBoxEditClientVersion.Properties.Items.Add(KeyedStringExtensions.ApplyKey("Automatic"));
			// The loop runs for 6, 7, 8 and 9, which puts the versions at indexes 1 to 4 after
			// Automatic at index 0. Value 9 is shown as 8.1, so i=9 yields "Version 8.1" rather
			// than "Version 9".
			for(int i=6;i<10;i++)
				ComboBoxEditClientVersion.Properties.Items.Add(string.Format(i==9?"{0} 8.1":"{0} "+i,KeyedStringExtensions.ApplyKey("Version")));

			ComboBoxEditClientVersion.SuperTip=ToolTipFactory.CreateToolTip(KeyedStringExtensions.ApplyKey("Client &Version").StripAccelerator(),KeyedStringExtensions.ApplyKey("Specify an RDP client version for DradaVik to use."),ResourceCatalog.StatusInformation_32x32,
KeyedStringExtensions.ApplyKey(@"Set to Automatic to let DradaVik determine which RDP client version to use."),"");


			CheckEditClickDetection.Text=KeyedStringExtensions.ApplyKey("&Disable Click Detection");
			CheckEditClickDetection.SuperTip=ToolTipFactory.CreateToolTip(KeyedStringExtensions.ApplyKey("&Disable Click Detection").StripAccelerator(),KeyedStringExtensions.ApplyKey("If checked, DradaVik will not detect any mouse clicks within an active RDP session."),ResourceCatalog.StatusInformation_32x32,KeyedStringExtensions.ApplyKey(""),"");

			CheckEditUserActionTabClose.Text=KeyedStringExtensions.ApplyKey("&Close tab on log off, reboot or disconnect");
			CheckEditUserActionTabClose.SuperTip=ToolTipFactory.CreateToolTip(KeyedStringExtensions.ApplyKey("&Close tab on log off, reboot or disconnect").StripAccelerator(),KeyedStringExtensions.ApplyKey("This setting controls whether or not user actions (like disconnect from within a session or a log off) will close the tab."),ResourceCatalog.StatusInformation_32x32,KeyedStringExtensions.ApplyKey("This setting only applies if 'Keep tabs open when remotely disconnected' in the Options is enabled."),"");
		}

		public override void SetPageFromObject(object dataObject)
		{
			base.SetPageFromObject(dataObject);

			// A stored value from 6 to 9 selects index value minus 5, for example 8 selects index
			// 3. Any other value, including 0, selects Automatic at index 0.
			switch(RemoteDesktopPlugin.RemoteDesktopSettings.ForceRDPClient)
			{
				case 6:
					ComboBoxEditClientVersion.SelectedIndex=1;
					break;
				case 7:
					ComboBoxEditClientVersion.SelectedIndex=2;
					break;
				case 8:
					ComboBoxEditClientVersion.SelectedIndex=3;
					break;
				case 9:
					ComboBoxEditClientVersion.SelectedIndex=4;
					break;
				default:
					ComboBoxEditClientVersion.SelectedIndex=0;
					break;
			}
			
			CheckEditClickDetection.Checked=RemoteDesktopPlugin.RemoteDesktopSettings.DisableClickDetection;
			CheckEditUserActionTabClose.Checked=RemoteDesktopPlugin.RemoteDesktopSettings.CloseTabOnUserAction;
		}

		public override void UpdateObjectFromPage(ref object dataObject)
		{
			base.UpdateObjectFromPage(ref dataObject);

			// This is the inverse of the mapping in SetPageFromObject. Index 0, or -1 when nothing
			// is selected, stores 0, which SetPageFromObject reads back as Automatic.
			switch(ComboBoxEditClientVersion.SelectedIndex)
			{
				case 1:
					RemoteDesktopPlugin.RemoteDesktopSettings.ForceRDPClient=6;
					break;
				case 2:
					RemoteDesktopPlugin.RemoteDesktopSettings.ForceRDPClient=7;
					break;
				case 3:
					RemoteDesktopPlugin.RemoteDesktopSettings.ForceRDPClient=8;
					break;
				case 4:
					RemoteDesktopPlugin.RemoteDesktopSettings.ForceRDPClient=9;
					break;
				default:
					RemoteDesktopPlugin.RemoteDesktopSettings.ForceRDPClient=0;
					break;
			}

			RemoteDesktopPlugin.RemoteDesktopSettings.DisableClickDetection=CheckEditClickDetection.Checked;
			RemoteDesktopPlugin.RemoteDesktopSettings.CloseTabOnUserAction=CheckEditUserActionTabClose.Checked;

			// The save comes after all three fields are written, so the stored settings reflect
			// the whole page. They are passed together with the plugin's Guid.
			SettingsStorage.SaveSettings(RemoteDesktopPlugin.RemoteDesktopSettings,RemoteDesktopPlugin.PluginGuid,String.Empty);
		}

		protected override void Dispose(bool disposing)
		{
			// components is never assigned in InitializeComponent and stays null, so this check is
			// what prevents a null dereference here.
			if(disposing&&(components!=null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region "Designer"

		/// <summary>
		/// Each call returns a new page. The title below is a fixed string that is not passed
		/// through ApplyKey, unlike the captions set in LoadLanguageAndResources.
		/// </summary>
		public static RemoteDesktopSettingsPage CreatePage()
		{
			return new RemoteDesktopSettingsPage();
		}

		public static string GetPageTitle()
		{
			return "Remote Desktop Settings";
		}

		public static Image GetPageIcon()
		{
			return PageImages.RoyalRDSConnection_16x16;
		}

		/// <summary>
		/// Sets the starting captions, items and tooltips, which LoadLanguageAndResources later
		/// overwrites. The layout items are stacked at y 0, 64, 96 and 127 inside the 480x330 root
		/// group. The last item is 203 high and takes up the remaining space.
		/// </summary>
		private void InitializeComponent()
		{
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RemoteDesktopSettingsPage));
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem2 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            this.LayoutControlPage = new DevExpress.XtraLayout.LayoutControl();
            this.CheckEditUserActionTabClose = new DevExpress.XtraEditors.CheckEdit();
            this.CheckEditClickDetection = new DevExpress.XtraEditors.CheckEdit();
            this.ComboBoxEditClientVersion = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LayoutControlItemClientVersion = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemClickDetection = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemUserActionTabClose = new DevExpress.XtraLayout.LayoutControlItem();
            this.EmptySpaceItemInfo = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.PopupMenuBulkEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlPage)).BeginInit();
            this.LayoutControlPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditUserActionTabClose.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditClickDetection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditClientVersion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemClientVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemClickDetection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemUserActionTabClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItemInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // LayoutControlPage
            // 
            this.LayoutControlPage.AllowCustomizationMenu = false;
            this.LayoutControlPage.Controls.Add(this.CheckEditUserActionTabClose);
            this.LayoutControlPage.Controls.Add(this.CheckEditClickDetection);
            this.LayoutControlPage.Controls.Add(this.ComboBoxEditClientVersion);
            this.LayoutControlPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LayoutControlPage.Location = new System.Drawing.Point(10, 10);
            this.LayoutControlPage.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
            this.LayoutControlPage.Name = "LayoutControlPage";
            this.LayoutControlPage.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(969, 95, 573, 662);
            this.LayoutControlPage.OptionsFocus.ActivateSelectedControlOnGotFocus = false;
            this.LayoutControlPage.OptionsFocus.AllowFocusGroups = false;
            this.LayoutControlPage.OptionsFocus.AllowFocusReadonlyEditors = false;
            this.LayoutControlPage.OptionsFocus.AllowFocusTabbedGroups = false;
            this.LayoutControlPage.OptionsFocus.EnableAutoTabOrder = false;
            this.LayoutControlPage.Root = this.Root;
            this.LayoutControlPage.Size = new System.Drawing.Size(480, 330);
            this.LayoutControlPage.TabIndex = 0;
            this.LayoutControlPage.Text = "layoutControl1";
            // 
            // CheckEditUserActionTabClose
            // 
            this.CheckEditUserActionTabClose.AutoSizeInLayoutControl = true;
            this.CheckEditUserActionTabClose.Location = new System.Drawing.Point(126, 133);
            this.CheckEditUserActionTabClose.Name = "CheckEditUserActionTabClose";
            this.CheckEditUserActionTabClose.Properties.Caption = "&Close Tab when User Logs Off, Reboots or Disconnects";
            this.CheckEditUserActionTabClose.Size = new System.Drawing.Size(287, 19);
            this.CheckEditUserActionTabClose.StyleController = this.LayoutControlPage;
            toolTipTitleItem1.Text = "Close tab when user logs off, reboots or disconnects";
            toolTipItem1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            toolTipItem1.Appearance.Options.UseImage = true;
            toolTipItem1.Image = ((System.Drawing.Image)(resources.GetObject("toolTipItem1.Image")));
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "This setting controls whether or not user actions (like disconnect from within a s" +
    "ession or a log off) will close the tab.";
            toolTipTitleItem2.LeftIndent = 6;
            toolTipTitleItem2.Text = "This setting will only apply if \"Keep tabs open when remotely disconnected\" in the Op" +
    "tions is enabled.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipTitleItem2);
            this.CheckEditUserActionTabClose.SuperTip = superToolTip1;
            this.CheckEditUserActionTabClose.TabIndex = 3;
            // 
            // CheckEditClickDetection
            // 
            this.CheckEditClickDetection.AutoSizeInLayoutControl = true;
            this.CheckEditClickDetection.Location = new System.Drawing.Point(126, 102);
            this.CheckEditClickDetection.Name = "CheckEditClickDetection";
            this.CheckEditClickDetection.Properties.Caption = "&Disable Click Detection";
            this.CheckEditClickDetection.Size = new System.Drawing.Size(129, 19);
            this.CheckEditClickDetection.StyleController = this.LayoutControlPage;
            toolTipTitleItem3.Text = "Disable Click Detection";
            toolTipItem2.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image1")));
            toolTipItem2.Appearance.Options.UseImage = true;
            toolTipItem2.Image = ((System.Drawing.Image)(resources.GetObject("toolTipItem2.Image")));
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "If checked, DradaVik will not detect any mouse clicks within an active RDP session" +
    ".";
            superToolTip2.Items.Add(toolTipTitleItem3);
            superToolTip2.Items.Add(toolTipItem2);
            this.CheckEditClickDetection.SuperTip = superToolTip2;
            this.CheckEditClickDetection.TabIndex = 2;
            // 
            // ComboBoxEditClientVersion
            // 
            this.ComboBoxEditClientVersion.EditValue = "Automatic";
            this.ComboBoxEditClientVersion.Location = new System.Drawing.Point(126, 70);
            this.ComboBoxEditClientVersion.MaximumSize = new System.Drawing.Size(1646, 0);
            this.ComboBoxEditClientVersion.Name = "ComboBoxEditClientVersion";
            this.ComboBoxEditClientVersion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ComboBoxEditClientVersion.Properties.Items.AddRange(new object[] {
            "Automatic",
            "Version 6",
            "Version 7",
            "Version 8",
            "Version 8.1"});
            this.ComboBoxEditClientVersion.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ComboBoxEditClientVersion.Size = new System.Drawing.Size(300, 20);
            this.ComboBoxEditClientVersion.StyleController = this.LayoutControlPage;
            toolTipTitleItem4.Text = "Client Version";
            toolTipItem3.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image2")));
            toolTipItem3.Appearance.Options.UseImage = true;
            toolTipItem3.Image = ((System.Drawing.Image)(resources.GetObject("toolTipItem3.Image")));
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Specify an RDP client version for DradaVik to use.";
            toolTipTitleItem5.LeftIndent = 6;
            toolTipTitleItem5.Text = "Set to Automatic to let DradaVik determine which RDP client version to use.";
            superToolTip3.Items.Add(toolTipTitleItem4);
            superToolTip3.Items.Add(toolTipItem3);
            superToolTip3.Items.Add(toolTipSeparatorItem2);
            superToolTip3.Items.Add(toolTipTitleItem5);
            this.ComboBoxEditClientVersion.SuperTip = superToolTip3;
            this.ComboBoxEditClientVersion.TabIndex = 1;
            // 
            // Root
            // 
            this.Root.AppearanceItemCaption.Options.UseTextOptions = true;
            this.Root.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Root.CustomizationFormText = "Root";
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LayoutControlItemClientVersion,
            this.LayoutControlItemClickDetection,
            this.LayoutControlItemUserActionTabClose,
            this.EmptySpaceItemInfo});
            this.Root.Location = new System.Drawing.Point(0, 0);
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.ShowInCustomizationForm = false;
            this.Root.Size = new System.Drawing.Size(480, 330);
            this.Root.Text = "Root";
            this.Root.TextVisible = false;
            // 
            // LayoutControlItemClientVersion
            // 
            this.LayoutControlItemClientVersion.Control = this.ComboBoxEditClientVersion;
            this.LayoutControlItemClientVersion.CustomizationFormText = "Client &Version:";
            this.LayoutControlItemClientVersion.Location = new System.Drawing.Point(0, 64);
            this.LayoutControlItemClientVersion.Name = "LayoutControlItemClientVersion";
            this.LayoutControlItemClientVersion.Size = new System.Drawing.Size(480, 32);
            this.LayoutControlItemClientVersion.Spacing = new DevExpress.XtraLayout.Utils.Padding(52, 52, 4, 4);
            this.LayoutControlItemClientVersion.Text = "Client &Version:";
            this.LayoutControlItemClientVersion.TextSize = new System.Drawing.Size(69, 13);
            // 
            // LayoutControlItemClickDetection
            // 
            this.LayoutControlItemClickDetection.Control = this.CheckEditClickDetection;
            this.LayoutControlItemClickDetection.CustomizationFormText = " ";
            this.LayoutControlItemClickDetection.Location = new System.Drawing.Point(0, 96);
            this.LayoutControlItemClickDetection.Name = "LayoutControlItemClickDetection";
            this.LayoutControlItemClickDetection.Size = new System.Drawing.Size(480, 31);
            this.LayoutControlItemClickDetection.Spacing = new DevExpress.XtraLayout.Utils.Padding(52, 52, 4, 4);
            this.LayoutControlItemClickDetection.Text = " ";
            this.LayoutControlItemClickDetection.TextSize = new System.Drawing.Size(69, 13);
            // 
            // LayoutControlItemUserActionTabClose
            // 
            this.LayoutControlItemUserActionTabClose.Control = this.CheckEditUserActionTabClose;
            this.LayoutControlItemUserActionTabClose.CustomizationFormText = " ";
            this.LayoutControlItemUserActionTabClose.Location = new System.Drawing.Point(0, 127);
            this.LayoutControlItemUserActionTabClose.Name = "LayoutControlItemUserActionTabClose";
            this.LayoutControlItemUserActionTabClose.Size = new System.Drawing.Size(480, 203);
            this.LayoutControlItemUserActionTabClose.Spacing = new DevExpress.XtraLayout.Utils.Padding(52, 52, 4, 4);
            this.LayoutControlItemUserActionTabClose.Text = " ";
            this.LayoutControlItemUserActionTabClose.TextSize = new System.Drawing.Size(69, 13);
            // 
            // EmptySpaceItemInfo
            // 
            this.EmptySpaceItemInfo.AllowHotTrack = false;
            this.EmptySpaceItemInfo.AllowHtmlStringInCaption = true;
            this.EmptySpaceItemInfo.AppearanceItemCaption.Options.UseTextOptions = true;
            this.EmptySpaceItemInfo.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.EmptySpaceItemInfo.CustomizationFormText = "Configure Remote Desktop connection specific plugin settings.";
            this.EmptySpaceItemInfo.ImageToTextDistance = 10;
            this.EmptySpaceItemInfo.Location = new System.Drawing.Point(0, 0);
            this.EmptySpaceItemInfo.MaxSize = new System.Drawing.Size(0, 64);
            this.EmptySpaceItemInfo.MinSize = new System.Drawing.Size(104, 64);
            this.EmptySpaceItemInfo.Name = "EmptySpaceItemInfo";
            this.EmptySpaceItemInfo.Size = new System.Drawing.Size(480, 64);
            this.EmptySpaceItemInfo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.EmptySpaceItemInfo.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
            this.EmptySpaceItemInfo.Text = "Configure the plugin settings for the Remote Desktop connection plugin. Changing" +
    " the plugin settings will affect all Remote Desktop connections which are using " +
    "this plugin.";
            this.EmptySpaceItemInfo.TextSize = new System.Drawing.Size(69, 0);
            this.EmptySpaceItemInfo.TextVisible = true;
            // 
            // RemoteDesktopSettingsPage
            // 
            this.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.LayoutControlPage);
            this.MinimumSize = new System.Drawing.Size(0, 0);
            this.Name = "RemoteDesktopSettingsPage";
            this.Size = new System.Drawing.Size(500, 350);
            this.Controls.SetChildIndex(this.LayoutControlPage, 0);
            ((System.ComponentModel.ISupportInitialize)(this.PopupMenuBulkEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlPage)).EndInit();
            this.LayoutControlPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditUserActionTabClose.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditClickDetection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditClientVersion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemClientVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemClickDetection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemUserActionTabClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItemInfo)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion


	}
}
