/*
 * Shows and edits the advanced remote desktop settings of a RoyalRDSConnection: authentication
 * level, network level authentication, compression, bitmap caching, public mode, background input,
 * automatic reconnect and load balance info. The constructor builds the controls, then
 * LoadLanguageAndResources replaces their designer texts with keyed strings. SetPageFromObject
 * registers one bulk-edit override per setting and copies the object's values into the editors,
 * and UpdateObjectFromPage copies them back. The editor fields are the state both directions
 * share. RefreshOverrideStates turns on the overrides of the selected tab, and OnOverrideChanged
 * enables the editor that belongs to a toggled override.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using App.Import.Settings2;
using App.Vnc.Pages;
using App.Web.Pages;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using ns33;
using CytaTro.Utils;
using RoyalDocumentLibrary;
using UiHelpers;

namespace ns14
{
	/// <summary>
	/// Property page bound to a RoyalRDSConnection; any other object type makes both data-transfer
	/// methods throw.
	/// </summary>
	internal class AdvancedRdsPage : gallelia.DradaVik.Shell.PropertyPageBase
	{
		private IContainer components;

		private LayoutControl LayoutControlMain;

		private LayoutControlGroup Root;

		private EmptySpaceItem EmptySpaceItemInfo;

		private LayoutControlGroup LayoutControlGroupDashboard;

		/// <summary>
		/// Holds both the reconnect switch and the attempt count: 0 means automatic reconnect is
		/// off, and any positive value is the number of attempts.
		/// </summary>
		private SpinEdit NumericUpDownReconnect;

		private LayoutControlItem LayoutControlItemReconnect;

		/// <summary>
		/// The selected index is read and written directly as the connection's AuthenticationLevel,
		/// so the order of the three items fixes the meaning of each stored number.
		/// </summary>
		private ComboBoxEdit ComboBoxAuthenticationLevel;

		private CheckEdit CheckBoxNLA;

		private CheckEdit CheckBoxBackgroundInput;

		private CheckEdit CheckBoxBitmapCaching;

		private CheckEdit CheckBoxPublicMode;

		private LayoutControlItem LayoutControlItemBackgroundInput;

		private LayoutControlItem LayoutControlItemBitmapCaching;

		private LayoutControlItem LayoutControlItemPublicMode;

		private CheckEdit CheckBoxCompression;

		private LayoutControlItem LayoutControlItemCompression;

		private TextEdit TextEditLoadBalanceInfo;

		private LayoutControlItem LayoutControlItemLoadBalanceInfo;

		/// <summary>
		/// Its selected tab decides which bulk-edit overrides RefreshOverrideStates enables.
		/// </summary>
		private TabbedControlGroup TabbedControlGroupMain;

		private LayoutControlGroup LayoutControlGroupConnection;

		private LayoutControlGroup LayoutControlGroupAuthentication;

		private LayoutControlItem LayoutControlItemAuthLevel;

		private LayoutControlItem LayoutControlItemNLA;

		public AdvancedRdsPage()
		{
			InitializeComponent();
			// Selects the first of the three designer items, so the combo has a value before any
			// connection is loaded.
			ComboBoxAuthenticationLevel.SelectedIndex = 0;
		}

		public override void LoadLanguageAndResources()
		{
			base.LoadLanguageAndResources();
			EmptySpaceItemInfo.Image = (PageImages.PageAdvanced_48x48);
			EmptySpaceItemInfo.Text = (KeyedStringExtensions.ApplyKey("Configure advanced remote desktop protocol settings, like authentication, compression, caching, automatic reconnect and more."));
			LayoutControlGroupAuthentication.Text = (KeyedStringExtensions.ApplyKey("&Authentication"));
			LayoutControlItemAuthLevel.Text = (KeyedStringExtensions.ApplyKey("&Authentication Level").AppendColon());
			// The designer already added the three untranslated items, so clearing first keeps the
			// list at three entries instead of six, and the index-to-level mapping stays intact.
			ComboBoxAuthenticationLevel.Properties.Items.Clear();
			ComboBoxAuthenticationLevel.Properties.Items.Add(KeyedStringExtensions.ApplyKey("Connect and do not warn me if server authentication fails"));
			ComboBoxAuthenticationLevel.Properties.Items.Add(KeyedStringExtensions.ApplyKey("Do not connect, if server authentication fails"));
			ComboBoxAuthenticationLevel.Properties.Items.Add(KeyedStringExtensions.ApplyKey("Connect, but warn me if server authentication fails"));
			ComboBoxAuthenticationLevel.SuperTip = (ToolTipFactory.CreateToolTip(KeyedStringExtensions.ApplyKey("&Authentication Level").StripAccelerator(), KeyedStringExtensions.ApplyKey("Specifies the authentication level to use for the connection."), ResourceCatalog.StatusInformation_32x32, "", ""));
			CheckBoxNLA.Text = (KeyedStringExtensions.ApplyKey("&Network Level Authentication"));
			CheckBoxNLA.SuperTip = (ToolTipFactory.CreateToolTip(KeyedStringExtensions.ApplyKey("&Network Level Authentication").StripAccelerator(), KeyedStringExtensions.ApplyKey("If the computer you want to connect to requires Network Level Authentication, you need to check this option."), ResourceCatalog.StatusInformation_32x32, KeyedStringExtensions.ApplyKey("NLA is enabled by default on Vista/Windows 2008 or later. DradaVik will try to reconnect using enabled NLA if the first connection attempt fails due to required NLA."), ""));
			LayoutControlGroupConnection.Text = (KeyedStringExtensions.ApplyKey("&Connection"));
			CheckBoxCompression.Text = (KeyedStringExtensions.ApplyKey("&Compression"));
			CheckBoxCompression.SuperTip = (ToolTipFactory.CreateToolTip(KeyedStringExtensions.ApplyKey("&Compression").StripAccelerator(), KeyedStringExtensions.ApplyKey("Specifies whether compression is enabled."), ResourceCatalog.StatusInformation_32x32, KeyedStringExtensions.ApplyKey(""), ""));
			CheckBoxBitmapCaching.Text = (KeyedStringExtensions.ApplyKey("&Bitmap Caching"));
			CheckBoxBitmapCaching.SuperTip = (ToolTipFactory.CreateToolTip(KeyedStringExtensions.ApplyKey("&Bitmap Caching").StripAccelerator(), KeyedStringExtensions.ApplyKey("Bitmap caching can improve performance but requires additional memory and disk resources."), ResourceCatalog.StatusInformation_32x32, KeyedStringExtensions.ApplyKey(""), ""));
			CheckBoxPublicMode.Text = (KeyedStringExtensions.ApplyKey("&Public Mode"));
			CheckBoxPublicMode.SuperTip = (ToolTipFactory.CreateToolTip(KeyedStringExtensions.ApplyKey("&Public Mode").StripAccelerator(), KeyedStringExtensions.ApplyKey("When enabled, the RDP client does not cache any data on the local system."), ResourceCatalog.StatusInformation_32x32, KeyedStringExtensions.ApplyKey("Use public mode, for example, when connecting to a business server from a system in a conference center."), ""));
			CheckBoxBackgroundInput.Text = (KeyedStringExtensions.ApplyKey("Background &Input"));
			CheckBoxBackgroundInput.SuperTip = (ToolTipFactory.CreateToolTip(KeyedStringExtensions.ApplyKey("Background &Input").StripAccelerator(), KeyedStringExtensions.ApplyKey("When background input is enabled the client accepts mouse input even when DradaVik or the external client window is not active."), ResourceCatalog.StatusInformation_32x32, KeyedStringExtensions.ApplyKey(""), ""));
			LayoutControlItemReconnect.Text = (KeyedStringExtensions.ApplyKey("&Automatic Reconnect").AppendColon());
			// The note about 0 matches UpdateObjectFromPage, which turns a value of 0 into
			// EnableAutoReconnect = false.
			NumericUpDownReconnect.SuperTip = (ToolTipFactory.CreateToolTip(KeyedStringExtensions.ApplyKey("&Automatic Reconnect").StripAccelerator(), KeyedStringExtensions.ApplyKey("The number of times to try to reconnect during automatic reconnection"), ResourceCatalog.StatusInformation_32x32, KeyedStringExtensions.ApplyKey("To disable automatic reconnect, set it to 0."), ""));
			LayoutControlItemLoadBalanceInfo.Text = (KeyedStringExtensions.ApplyKey("&Load Balance Info").AppendColon());
			TextEditLoadBalanceInfo.SuperTip = (ToolTipFactory.CreateToolTip(KeyedStringExtensions.ApplyKey("&Load Balance Info").StripAccelerator(), KeyedStringExtensions.ApplyKey("Specifies the load balancing cookie that will be placed in the X.224 Connection Request packet."), ResourceCatalog.StatusInformation_32x32, KeyedStringExtensions.ApplyKey(""), ""));
		}

		public override void SetPageFromObject(object dataObject)
		{
			base.SetPageFromObject(dataObject);
			// A null object also fails this test, and GetType on it then throws before the message
			// is built.
			if (!(dataObject is RoyalRDSConnection))
			{
				throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalRDSConnection\" object.".FormatWith(dataObject.GetType().Name));
			}
			// Each override id registered here must match the ids used in RefreshOverrideStates
			// and OnOverrideChanged, or its editor is never switched.
			AddOverride("AuthenticationLevel", KeyedStringExtensions.ApplyKey("&Authentication Level").StripAccelerator(), "AuthenticationLevel", false);
			AddOverride("NetworkLevelAuthentication", KeyedStringExtensions.ApplyKey("&Network Level Authentication").StripAccelerator(), "NetworkLevelAuthentication", false);
			AddOverride("Compression", KeyedStringExtensions.ApplyKey("&Compression").StripAccelerator(), "Compression", false);
			AddOverride("BitmapPersistence", KeyedStringExtensions.ApplyKey("&Bitmap Caching").StripAccelerator(), "BitmapPersistence", false);
			AddOverride("PublicMode", KeyedStringExtensions.ApplyKey("&Public Mode").StripAccelerator(), "PublicMode", false);
			AddOverride("AllowBackgroundInput", KeyedStringExtensions.ApplyKey("Background &Input").StripAccelerator(), "AllowBackgroundInput", false);
			// One override covers two connection properties because a single spinner edits both
			// the reconnect switch and the attempt count.
			AddOverride("Reconnect", KeyedStringExtensions.ApplyKey("&Automatic Reconnect").StripAccelerator(), "EnableAutoReconnect,MaxReconnectAttempts", false);
			AddOverride("LoadBalanceInfo", KeyedStringExtensions.ApplyKey("&Load Balance Info").StripAccelerator(), "LoadBalanceInfo", true);
			RoyalRDSConnection royalRDSConnection = (RoyalRDSConnection)dataObject;
			// The stored integer becomes the combo position; for example, a level of 2 selects
			// "Connect, but warn me if server authentication fails".
			ComboBoxAuthenticationLevel.SelectedIndex = royalRDSConnection.AuthenticationLevel;
			CheckBoxNLA.Checked = royalRDSConnection.NetworkLevelAuthentication;
			CheckBoxCompression.Checked = royalRDSConnection.Compression;
			CheckBoxBitmapCaching.Checked = royalRDSConnection.BitmapPersistence;
			CheckBoxPublicMode.Checked = royalRDSConnection.PublicMode;
			CheckBoxBackgroundInput.Checked = royalRDSConnection.AllowBackgroundInput;
			NumericUpDownReconnect.Value = royalRDSConnection.MaxReconnectAttempts;
			// A disabled reconnect is shown as 0 whatever count is stored. For example,
			// MaxReconnectAttempts 5 with EnableAutoReconnect false shows 0, and a later save
			// writes back false and 0, so the 5 is not kept.
			if (!royalRDSConnection.EnableAutoReconnect)
			{
				NumericUpDownReconnect.Value = decimal.Zero;
			}
			TextEditLoadBalanceInfo.Text = royalRDSConnection.LoadBalanceInfo;
		}

		public override void UpdateObjectFromPage(ref object dataObject)
		{
			base.UpdateObjectFromPage(ref dataObject);
			if (!(dataObject is RoyalRDSConnection))
			{
				throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalRDSConnection\" object.".FormatWith(dataObject.GetType().Name));
			}
			RoyalRDSConnection royalRDSConnection = (RoyalRDSConnection)dataObject;
			// The combo index is stored unchanged as the numeric authentication level.
			royalRDSConnection.AuthenticationLevel = ComboBoxAuthenticationLevel.SelectedIndex;
			royalRDSConnection.NetworkLevelAuthentication = CheckBoxNLA.Checked;
			royalRDSConnection.Compression = CheckBoxCompression.Checked;
			royalRDSConnection.BitmapPersistence = CheckBoxBitmapCaching.Checked;
			royalRDSConnection.PublicMode = CheckBoxPublicMode.Checked;
			royalRDSConnection.AllowBackgroundInput = CheckBoxBackgroundInput.Checked;
			// The switch is derived from the spinner rather than kept separately. For example, 3
			// saves true and 3, and 0 saves false and 0. The designer's integer mask and
			// IsFloatValue = false keep the value whole before the cast.
			royalRDSConnection.EnableAutoReconnect = ((int)NumericUpDownReconnect.Value > 0);
			royalRDSConnection.MaxReconnectAttempts = (int)NumericUpDownReconnect.Value;
			royalRDSConnection.LoadBalanceInfo = TextEditLoadBalanceInfo.Text;
		}

		/// <summary>
		/// Static factory and descriptors let a caller create the page and get its title and icon
		/// without holding an instance.
		/// </summary>
		public static AdvancedRdsPage Create()
		{
			return new AdvancedRdsPage();
		}

		public static string GetPageTitle()
		{
			return KeyedStringExtensions.ApplyKey("Advanced");
		}

		public static Image GetPageIcon()
		{
			return (PageImages.PageAdvanced_16x16);
		}

		protected override void RefreshOverrideStates()
		{
			base.RefreshOverrideStates();
			// Every override is disabled first, and then only those on the visible tab are turned
			// back on. On the Authentication tab that leaves two enabled; on the Connection tab it
			// leaves six.
			SetOverrideEnabled(false);
			if (TabbedControlGroupMain.SelectedTabPage == LayoutControlGroupAuthentication)
			{
				SetOverrideEnabled(true, "AuthenticationLevel");
				SetOverrideEnabled(true, "NetworkLevelAuthentication");
			}
			else if (TabbedControlGroupMain.SelectedTabPage == LayoutControlGroupConnection)
			{
				SetOverrideEnabled(true, "Compression");
				SetOverrideEnabled(true, "BitmapPersistence");
				SetOverrideEnabled(true, "PublicMode");
				SetOverrideEnabled(true, "AllowBackgroundInput");
				SetOverrideEnabled(true, "Reconnect");
				SetOverrideEnabled(true, "LoadBalanceInfo");
			}
		}

		protected override void OnOverrideChanged(BulkEditEventArgs bulkEditEventArgs)
		{
			base.OnOverrideChanged(bulkEditEventArgs);
			string id = bulkEditEventArgs.Override.Id;
			// The two chains together cover all eight registered ids, and each id matches one
			// branch at most. The override's Checked state becomes the Enabled state of its
			// editor, so an unchecked override locks that field. An unknown id changes nothing.
			if (!(id == "NetworkLevelAuthentication"))
			{
				if (!(id == "BitmapPersistence"))
				{
					if (id == "AuthenticationLevel")
					{
						ComboBoxAuthenticationLevel.Enabled = bulkEditEventArgs.Override.Checked;
					}
				}
				else
				{
					CheckBoxBitmapCaching.Enabled = bulkEditEventArgs.Override.Checked;
				}
			}
			else
			{
				CheckBoxNLA.Enabled = bulkEditEventArgs.Override.Checked;
			}
			if (id == "PublicMode")
			{
				CheckBoxPublicMode.Enabled = bulkEditEventArgs.Override.Checked;
			}
			else if (id == "Compression")
			{
				CheckBoxCompression.Enabled = bulkEditEventArgs.Override.Checked;
			}
			else if (id == "LoadBalanceInfo")
			{
				TextEditLoadBalanceInfo.Enabled = bulkEditEventArgs.Override.Checked;
			}
			else if (id == "AllowBackgroundInput")
			{
				CheckBoxBackgroundInput.Enabled = bulkEditEventArgs.Override.Checked;
			}
			else if (id == "Reconnect")
			{
				NumericUpDownReconnect.Enabled = bulkEditEventArgs.Override.Checked;
			}
		}

		protected override void Dispose(bool disposing)
		{
			// components is disposed only on an explicit dispose, not from a finalizer, and only
			// when the designer created it.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			// The base class disposes the control tree after the container.
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout: a wrapping info banner above two tabs, Authentication with the level
		/// combo and NLA check, and Connection with four checks, the reconnect spinner and the
		/// load-balance text box. The spinner starts at 3 and is capped at 20. Controls and layout
		/// items are wrapped in BeginInit/EndInit and Suspend/ResumeLayout, so their properties are
		/// applied together rather than one at a time. Most labels, tooltips and combo items set
		/// here are replaced later by LoadLanguageAndResources.
		/// </summary>
		private void InitializeComponent()
		{
			DevExpress.Utils.SuperToolTip superToolTip = new DevExpress.Utils.SuperToolTip();
			ToolTipTitleItem toolTipTitleItem = new ToolTipTitleItem();
			ToolTipItem toolTipItem = new ToolTipItem();
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(AdvancedRdsPage));
			DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
			ToolTipTitleItem toolTipTitleItem2 = new ToolTipTitleItem();
			ToolTipItem toolTipItem2 = new ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
			ToolTipTitleItem toolTipTitleItem3 = new ToolTipTitleItem();
			ToolTipItem toolTipItem3 = new ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
			ToolTipTitleItem toolTipTitleItem4 = new ToolTipTitleItem();
			ToolTipItem toolTipItem4 = new ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
			ToolTipTitleItem toolTipTitleItem5 = new ToolTipTitleItem();
			ToolTipItem toolTipItem5 = new ToolTipItem();
			ToolTipSeparatorItem toolTipSeparatorItem = new ToolTipSeparatorItem();
			ToolTipTitleItem toolTipTitleItem6 = new ToolTipTitleItem();
			DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
			ToolTipTitleItem toolTipTitleItem7 = new ToolTipTitleItem();
			ToolTipItem toolTipItem6 = new ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
			ToolTipTitleItem toolTipTitleItem8 = new ToolTipTitleItem();
			ToolTipItem toolTipItem7 = new ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
			ToolTipTitleItem toolTipTitleItem9 = new ToolTipTitleItem();
			ToolTipItem toolTipItem8 = new ToolTipItem();
			LayoutControlMain = new LayoutControl();
			TextEditLoadBalanceInfo = new TextEdit();
			CheckBoxCompression = new CheckEdit();
			NumericUpDownReconnect = new SpinEdit();
			ComboBoxAuthenticationLevel = new ComboBoxEdit();
			CheckBoxNLA = new CheckEdit();
			CheckBoxBackgroundInput = new CheckEdit();
			CheckBoxBitmapCaching = new CheckEdit();
			CheckBoxPublicMode = new CheckEdit();
			Root = new LayoutControlGroup();
			LayoutControlGroupDashboard = new LayoutControlGroup();
			EmptySpaceItemInfo = new EmptySpaceItem();
			TabbedControlGroupMain = new TabbedControlGroup();
			LayoutControlGroupAuthentication = new LayoutControlGroup();
			LayoutControlItemAuthLevel = new LayoutControlItem();
			LayoutControlItemNLA = new LayoutControlItem();
			LayoutControlGroupConnection = new LayoutControlGroup();
			LayoutControlItemReconnect = new LayoutControlItem();
			LayoutControlItemLoadBalanceInfo = new LayoutControlItem();
			LayoutControlItemCompression = new LayoutControlItem();
			LayoutControlItemBackgroundInput = new LayoutControlItem();
			LayoutControlItemBitmapCaching = new LayoutControlItem();
			LayoutControlItemPublicMode = new LayoutControlItem();
			((ISupportInitialize)PopupMenuBulkEdit).BeginInit();
			((ISupportInitialize)LayoutControlMain).BeginInit();
			LayoutControlMain.SuspendLayout();
			((ISupportInitialize)TextEditLoadBalanceInfo.Properties).BeginInit();
			((ISupportInitialize)CheckBoxCompression.Properties).BeginInit();
			((ISupportInitialize)NumericUpDownReconnect.Properties).BeginInit();
			((ISupportInitialize)ComboBoxAuthenticationLevel.Properties).BeginInit();
			((ISupportInitialize)CheckBoxNLA.Properties).BeginInit();
			((ISupportInitialize)CheckBoxBackgroundInput.Properties).BeginInit();
			((ISupportInitialize)CheckBoxBitmapCaching.Properties).BeginInit();
			((ISupportInitialize)CheckBoxPublicMode.Properties).BeginInit();
			((ISupportInitialize)Root).BeginInit();
			((ISupportInitialize)LayoutControlGroupDashboard).BeginInit();
			((ISupportInitialize)EmptySpaceItemInfo).BeginInit();
			((ISupportInitialize)TabbedControlGroupMain).BeginInit();
			((ISupportInitialize)LayoutControlGroupAuthentication).BeginInit();
			((ISupportInitialize)LayoutControlItemAuthLevel).BeginInit();
			((ISupportInitialize)LayoutControlItemNLA).BeginInit();
			((ISupportInitialize)LayoutControlGroupConnection).BeginInit();
			((ISupportInitialize)LayoutControlItemReconnect).BeginInit();
			((ISupportInitialize)LayoutControlItemLoadBalanceInfo).BeginInit();
			((ISupportInitialize)LayoutControlItemCompression).BeginInit();
			((ISupportInitialize)LayoutControlItemBackgroundInput).BeginInit();
			((ISupportInitialize)LayoutControlItemBitmapCaching).BeginInit();
			((ISupportInitialize)LayoutControlItemPublicMode).BeginInit();
			SuspendLayout();
			LayoutControlMain.AllowCustomizationMenu = false;
			LayoutControlMain.Controls.Add(TextEditLoadBalanceInfo);
			LayoutControlMain.Controls.Add(CheckBoxCompression);
			LayoutControlMain.Controls.Add(NumericUpDownReconnect);
			LayoutControlMain.Controls.Add(ComboBoxAuthenticationLevel);
			LayoutControlMain.Controls.Add(CheckBoxNLA);
			LayoutControlMain.Controls.Add(CheckBoxBackgroundInput);
			LayoutControlMain.Controls.Add(CheckBoxBitmapCaching);
			LayoutControlMain.Controls.Add(CheckBoxPublicMode);
			LayoutControlMain.Dock = (System.Windows.Forms.DockStyle.Fill);
			LayoutControlMain.Location = (new System.Drawing.Point(10, 10));
			LayoutControlMain.Name = ("LayoutControlMain");
			LayoutControlMain.OptionsCustomizationForm.AllowHandleDeleteKey = false;
			LayoutControlMain.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = (new System.Drawing.Rectangle(813, 101, 250, 350));
			LayoutControlMain.OptionsCustomizationForm.EnableUndoManager = false;
			LayoutControlMain.OptionsCustomizationForm.ShowLayoutTreeView = false;
			LayoutControlMain.OptionsCustomizationForm.ShowLoadButton = false;
			LayoutControlMain.OptionsCustomizationForm.ShowRedoButton = false;
			LayoutControlMain.OptionsCustomizationForm.ShowSaveButton = false;
			LayoutControlMain.OptionsCustomizationForm.ShowUndoButton = false;
			LayoutControlMain.OptionsFocus.EnableAutoTabOrder = false;
			LayoutControlMain.Root = Root;
			LayoutControlMain.Size = (new System.Drawing.Size(480, 320));
			LayoutControlMain.TabIndex = 0;
			LayoutControlMain.Text = ("layoutControl1");
			TextEditLoadBalanceInfo.Location = (new System.Drawing.Point(127, 244));
			TextEditLoadBalanceInfo.Name = ("TextEditLoadBalanceInfo");
			TextEditLoadBalanceInfo.Size = (new System.Drawing.Size(335, 20));
			TextEditLoadBalanceInfo.StyleController = (LayoutControlMain);
			toolTipTitleItem.Text = ("Load Balance Info");
			toolTipItem.Appearance.Image = (System.Drawing.Image)componentResourceManager.GetObject("resource.Image");
			toolTipItem.Appearance.Options.UseImage = (true);
			toolTipItem.Image = (System.Drawing.Image)componentResourceManager.GetObject("toolTipItem1.Image");
			toolTipItem.LeftIndent = (6);
			toolTipItem.Text = ("Specifies the load balancing cookie that will be placed in the X.224 Connection Request packet.");
			superToolTip.Items.Add(toolTipTitleItem);
			superToolTip.Items.Add(toolTipItem);
			TextEditLoadBalanceInfo.SuperTip = (superToolTip);
			TextEditLoadBalanceInfo.TabIndex = 5;
			CheckBoxCompression.AutoSizeInLayoutControl = (true);
			CheckBoxCompression.Location = (new System.Drawing.Point(18, 104));
			CheckBoxCompression.Name = ("CheckBoxCompression");
			CheckBoxCompression.Properties.Caption = ("Compre&ssion");
			CheckBoxCompression.Size = (new System.Drawing.Size(444, 15));
			CheckBoxCompression.StyleController = (LayoutControlMain);
			toolTipTitleItem2.Text = ("Compression");
			toolTipItem2.Appearance.Image = (System.Drawing.Image)componentResourceManager.GetObject("resource.Image1");
			toolTipItem2.Appearance.Options.UseImage = (true);
			toolTipItem2.Image = (System.Drawing.Image)componentResourceManager.GetObject("toolTipItem2.Image");
			toolTipItem2.LeftIndent = (6);
			toolTipItem2.Text = ("Specifies whether compression is enabled.");
			superToolTip2.Items.Add(toolTipTitleItem2);
			superToolTip2.Items.Add(toolTipItem2);
			CheckBoxCompression.SuperTip = (superToolTip2);
			CheckBoxCompression.TabIndex = 0;
			NumericUpDownReconnect.EditValue = (3m);
			NumericUpDownReconnect.Location = (new System.Drawing.Point(127, 212));
			NumericUpDownReconnect.MaximumSize = (new System.Drawing.Size(60, 0));
			NumericUpDownReconnect.MinimumSize = (new System.Drawing.Size(60, 0));
			NumericUpDownReconnect.Name = ("NumericUpDownReconnect");
			NumericUpDownReconnect.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton()
			});
			NumericUpDownReconnect.Properties.IsFloatValue = (false);
			NumericUpDownReconnect.Properties.Mask.EditMask = ("d");
			NumericUpDownReconnect.Properties.MaxValue = (20m);
			NumericUpDownReconnect.Size = (new System.Drawing.Size(60, 20));
			NumericUpDownReconnect.StyleController = (LayoutControlMain);
			toolTipTitleItem3.Text = ("Reconnect Attempts");
			toolTipItem3.Appearance.Image = (System.Drawing.Image)componentResourceManager.GetObject("resource.Image2");
			toolTipItem3.Appearance.Options.UseImage = (true);
			toolTipItem3.Image = (System.Drawing.Image)componentResourceManager.GetObject("toolTipItem3.Image");
			toolTipItem3.LeftIndent = (6);
			toolTipItem3.Text = ("The number of times to try to reconnect during automatic reconnection");
			superToolTip3.Items.Add(toolTipTitleItem3);
			superToolTip3.Items.Add(toolTipItem3);
			NumericUpDownReconnect.SuperTip = (superToolTip3);
			NumericUpDownReconnect.TabIndex = 4;
			ComboBoxAuthenticationLevel.Location = (new System.Drawing.Point(127, 104));
			ComboBoxAuthenticationLevel.Name = ("ComboBoxAuthenticationLevel");
			ComboBoxAuthenticationLevel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			ComboBoxAuthenticationLevel.Properties.Items.AddRange(new object[]
			{
				"Connect and do not warn me if server authentication fails",
				"Do not connect, if server authentication fails",
				"Connect, but warn me if server authentication fails"
			});
			ComboBoxAuthenticationLevel.Properties.TextEditStyle = (DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor);
			ComboBoxAuthenticationLevel.Size = (new System.Drawing.Size(335, 20));
			ComboBoxAuthenticationLevel.StyleController = (LayoutControlMain);
			toolTipTitleItem4.Text = ("Authentication Level");
			toolTipItem4.Appearance.Image = (System.Drawing.Image)componentResourceManager.GetObject("resource.Image3");
			toolTipItem4.Appearance.Options.UseImage = (true);
			toolTipItem4.Image = (System.Drawing.Image)componentResourceManager.GetObject("toolTipItem4.Image");
			toolTipItem4.LeftIndent = (6);
			toolTipItem4.Text = ("Specifies the authentication level to use for the connection.");
			superToolTip4.Items.Add(toolTipTitleItem4);
			superToolTip4.Items.Add(toolTipItem4);
			ComboBoxAuthenticationLevel.SuperTip = (superToolTip4);
			ComboBoxAuthenticationLevel.TabIndex = 0;
			CheckBoxNLA.AutoSizeInLayoutControl = (true);
			CheckBoxNLA.Location = (new System.Drawing.Point(127, 136));
			CheckBoxNLA.Name = ("CheckBoxNLA");
			CheckBoxNLA.Properties.Caption = ("&Network Level Authentication");
			CheckBoxNLA.Size = (new System.Drawing.Size(159, 15));
			CheckBoxNLA.StyleController = (LayoutControlMain);
			toolTipTitleItem5.Text = ("Network Level Authentication");
			toolTipItem5.Appearance.Image = (System.Drawing.Image)componentResourceManager.GetObject("resource.Image4");
			toolTipItem5.Appearance.Options.UseImage = (true);
			toolTipItem5.Image = (System.Drawing.Image)componentResourceManager.GetObject("toolTipItem5.Image");
			toolTipItem5.LeftIndent = (6);
			toolTipItem5.Text = ("If the computer you want to connect to requires Network Level Authentication, you need to check this option.");
			toolTipTitleItem6.LeftIndent = (6);
			toolTipTitleItem6.Text = ("NLA is enabled by default on Vista/Windows 2008 or later");
			superToolTip5.Items.Add(toolTipTitleItem5);
			superToolTip5.Items.Add(toolTipItem5);
			superToolTip5.Items.Add(toolTipSeparatorItem);
			superToolTip5.Items.Add(toolTipTitleItem6);
			CheckBoxNLA.SuperTip = (superToolTip5);
			CheckBoxNLA.TabIndex = 1;
			CheckBoxBackgroundInput.AutoSizeInLayoutControl = (true);
			CheckBoxBackgroundInput.Location = (new System.Drawing.Point(18, 185));
			CheckBoxBackgroundInput.Name = ("CheckBoxBackgroundInput");
			CheckBoxBackgroundInput.Properties.Caption = ("Background &Input");
			CheckBoxBackgroundInput.Size = (new System.Drawing.Size(444, 15));
			CheckBoxBackgroundInput.StyleController = (LayoutControlMain);
			toolTipTitleItem7.Text = ("Background Input");
			toolTipItem6.Appearance.Image = (System.Drawing.Image)componentResourceManager.GetObject("resource.Image5");
			toolTipItem6.Appearance.Options.UseImage = (true);
			toolTipItem6.Image = (System.Drawing.Image)componentResourceManager.GetObject("toolTipItem6.Image");
			toolTipItem6.LeftIndent = (6);
			toolTipItem6.Text = ("When background input is enabled the client accepts mouse input even when DradaVik or the external client window is not active.");
			superToolTip6.Items.Add(toolTipTitleItem7);
			superToolTip6.Items.Add(toolTipItem6);
			CheckBoxBackgroundInput.SuperTip = (superToolTip6);
			CheckBoxBackgroundInput.TabIndex = 3;
			CheckBoxBitmapCaching.AutoSizeInLayoutControl = (true);
			CheckBoxBitmapCaching.Location = (new System.Drawing.Point(18, 131));
			CheckBoxBitmapCaching.Name = ("CheckBoxBitmapCaching");
			CheckBoxBitmapCaching.Properties.Caption = ("&Bitmap Caching");
			CheckBoxBitmapCaching.Size = (new System.Drawing.Size(444, 15));
			CheckBoxBitmapCaching.StyleController = (LayoutControlMain);
			toolTipTitleItem8.Text = ("Bitmap Caching");
			toolTipItem7.Appearance.Image = (System.Drawing.Image)componentResourceManager.GetObject("resource.Image6");
			toolTipItem7.Appearance.Options.UseImage = (true);
			toolTipItem7.Image = (System.Drawing.Image)componentResourceManager.GetObject("toolTipItem7.Image");
			toolTipItem7.LeftIndent = (6);
			toolTipItem7.Text = ("Bitmap caching can improve performance but requires additional memory and disk resources.");
			superToolTip7.Items.Add(toolTipTitleItem8);
			superToolTip7.Items.Add(toolTipItem7);
			CheckBoxBitmapCaching.SuperTip = (superToolTip7);
			CheckBoxBitmapCaching.TabIndex = 1;
			CheckBoxPublicMode.AutoSizeInLayoutControl = (true);
			CheckBoxPublicMode.Location = (new System.Drawing.Point(18, 158));
			CheckBoxPublicMode.Name = ("CheckBoxPublicMode");
			CheckBoxPublicMode.Properties.Caption = ("Public &Mode");
			CheckBoxPublicMode.Size = (new System.Drawing.Size(444, 15));
			CheckBoxPublicMode.StyleController = (LayoutControlMain);
			toolTipTitleItem9.Text = ("Public Mode");
			toolTipItem8.Appearance.Image = (System.Drawing.Image)componentResourceManager.GetObject("resource.Image7");
			toolTipItem8.Appearance.Options.UseImage = (true);
			toolTipItem8.Image = (System.Drawing.Image)componentResourceManager.GetObject("toolTipItem8.Image");
			toolTipItem8.LeftIndent = (6);
			toolTipItem8.Text = ("When enabled, the RDP client does not cache any data on the local system. \r\n\r\nUse public mode, for example, when connecting to a business server from a system in a conference center.");
			superToolTip8.Items.Add(toolTipTitleItem9);
			superToolTip8.Items.Add(toolTipItem8);
			CheckBoxPublicMode.SuperTip = (superToolTip8);
			CheckBoxPublicMode.TabIndex = 2;
			Root.CustomizationFormText = ("Root");
			Root.EnableIndentsWithoutBorders = (DevExpress.Utils.DefaultBoolean.False);
			Root.GroupBordersVisible = (false);
			Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[]
			{
				LayoutControlGroupDashboard
			});
			Root.Location = (new System.Drawing.Point(0, 0));
			Root.Name = ("Root");
			Root.Padding = (new Padding(0, 0, 0, 0));
			Root.Size = (new System.Drawing.Size(480, 320));
			Root.Text = ("Root");
			Root.TextVisible = (false);
			LayoutControlGroupDashboard.CustomizationFormText = ("layoutControlGroup2");
			LayoutControlGroupDashboard.GroupBordersVisible = (false);
			LayoutControlGroupDashboard.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[]
			{
				EmptySpaceItemInfo,
				TabbedControlGroupMain
			});
			LayoutControlGroupDashboard.Location = (new System.Drawing.Point(0, 0));
			LayoutControlGroupDashboard.Name = ("LayoutControlGroupDashboard");
			LayoutControlGroupDashboard.Size = (new System.Drawing.Size(480, 320));
			LayoutControlGroupDashboard.Text = ("Web Page Preview");
			EmptySpaceItemInfo.AllowHotTrack = (false);
			EmptySpaceItemInfo.AppearanceItemCaption.Options.UseTextOptions = (true);
			EmptySpaceItemInfo.AppearanceItemCaption.TextOptions.WordWrap = (DevExpress.Utils.WordWrap.Wrap);
			EmptySpaceItemInfo.CustomizationFormText = ("Configure advanced remote desktop protocol settings, like authentication, compression, caching, automatic reconnect and more. ");
			EmptySpaceItemInfo.ImageToTextDistance = (10);
			EmptySpaceItemInfo.Location = (new System.Drawing.Point(0, 0));
			EmptySpaceItemInfo.MaxSize = (new System.Drawing.Size(0, 64));
			EmptySpaceItemInfo.MinSize = (new System.Drawing.Size(104, 64));
			EmptySpaceItemInfo.Name = ("EmptySpaceItemInfo");
			EmptySpaceItemInfo.Size = (new System.Drawing.Size(480, 64));
			EmptySpaceItemInfo.SizeConstraintsType = (DevExpress.XtraLayout.SizeConstraintsType.Custom);
			EmptySpaceItemInfo.Text = ("Configure advanced remote desktop protocol settings, like authentication, compression, caching, automatic reconnect and more. ");
			EmptySpaceItemInfo.TextSize = (new System.Drawing.Size(106, 0));
			EmptySpaceItemInfo.TextVisible = (true);
			TabbedControlGroupMain.CustomizationFormText = ("TabbedControlGroupMain");
			TabbedControlGroupMain.Location = (new System.Drawing.Point(0, 64));
			TabbedControlGroupMain.Name = ("TabbedControlGroupMain");
			TabbedControlGroupMain.SelectedTabPage = (LayoutControlGroupAuthentication);
			TabbedControlGroupMain.SelectedTabPageIndex = (0);
			TabbedControlGroupMain.Size = (new System.Drawing.Size(480, 256));
			TabbedControlGroupMain.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[]
			{
				LayoutControlGroupAuthentication,
				LayoutControlGroupConnection
			});
			TabbedControlGroupMain.Text = ("TabbedControlGroupMain");
			LayoutControlGroupAuthentication.CustomizationFormText = ("Authentication");
			LayoutControlGroupAuthentication.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[]
			{
				LayoutControlItemAuthLevel,
				LayoutControlItemNLA
			});
			LayoutControlGroupAuthentication.Location = (new System.Drawing.Point(0, 0));
			LayoutControlGroupAuthentication.Name = ("LayoutControlGroupAuthentication");
			LayoutControlGroupAuthentication.Padding = (new Padding(4, 4, 4, 4));
			LayoutControlGroupAuthentication.Size = (new System.Drawing.Size(456, 210));
			LayoutControlGroupAuthentication.Spacing = (new Padding(5, 5, 0, 0));
			LayoutControlGroupAuthentication.Text = ("&Authentication");
			LayoutControlItemAuthLevel.Control = (ComboBoxAuthenticationLevel);
			LayoutControlItemAuthLevel.CustomizationFormText = ("&Authentication Level:");
			LayoutControlItemAuthLevel.Location = (new System.Drawing.Point(0, 0));
			LayoutControlItemAuthLevel.Name = ("LayoutControlItemAuthLevel");
			LayoutControlItemAuthLevel.Size = (new System.Drawing.Size(456, 32));
			LayoutControlItemAuthLevel.Spacing = (new Padding(4, 4, 4, 4));
			LayoutControlItemAuthLevel.Text = ("&Authentication Level:");
			LayoutControlItemAuthLevel.TextSize = (new System.Drawing.Size(106, 13));
			LayoutControlItemNLA.Control = (CheckBoxNLA);
			LayoutControlItemNLA.CustomizationFormText = (" ");
			LayoutControlItemNLA.Location = (new System.Drawing.Point(0, 32));
			LayoutControlItemNLA.Name = ("LayoutControlItemNLA");
			LayoutControlItemNLA.Size = (new System.Drawing.Size(456, 178));
			LayoutControlItemNLA.Spacing = (new Padding(4, 4, 4, 4));
			LayoutControlItemNLA.Text = (" ");
			LayoutControlItemNLA.TextSize = (new System.Drawing.Size(106, 13));
			LayoutControlGroupConnection.CustomizationFormText = ("More");
			LayoutControlGroupConnection.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[]
			{
				LayoutControlItemReconnect,
				LayoutControlItemLoadBalanceInfo,
				LayoutControlItemCompression,
				LayoutControlItemBackgroundInput,
				LayoutControlItemBitmapCaching,
				LayoutControlItemPublicMode
			});
			LayoutControlGroupConnection.Location = (new System.Drawing.Point(0, 0));
			LayoutControlGroupConnection.Name = ("LayoutControlGroupConnection");
			LayoutControlGroupConnection.Size = (new System.Drawing.Size(456, 210));
			LayoutControlGroupConnection.Text = ("Connection");
			LayoutControlItemReconnect.Control = (NumericUpDownReconnect);
			LayoutControlItemReconnect.CustomizationFormText = ("layoutControlItem4");
			LayoutControlItemReconnect.Location = (new System.Drawing.Point(0, 108));
			LayoutControlItemReconnect.Name = ("LayoutControlItemReconnect");
			LayoutControlItemReconnect.Size = (new System.Drawing.Size(456, 32));
			LayoutControlItemReconnect.Spacing = (new Padding(4, 4, 4, 4));
			LayoutControlItemReconnect.Text = ("Automatic &Reconnect:");
			LayoutControlItemReconnect.TextSize = (new System.Drawing.Size(106, 13));
			LayoutControlItemLoadBalanceInfo.AppearanceItemCaption.Options.UseTextOptions = (true);
			LayoutControlItemLoadBalanceInfo.AppearanceItemCaption.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment.Far);
			LayoutControlItemLoadBalanceInfo.Control = (TextEditLoadBalanceInfo);
			LayoutControlItemLoadBalanceInfo.CustomizationFormText = ("&Load Balance Info:");
			LayoutControlItemLoadBalanceInfo.Location = (new System.Drawing.Point(0, 140));
			LayoutControlItemLoadBalanceInfo.Name = ("LayoutControlItemLoadBalanceInfo");
			LayoutControlItemLoadBalanceInfo.Size = (new System.Drawing.Size(456, 70));
			LayoutControlItemLoadBalanceInfo.Spacing = (new Padding(4, 4, 4, 4));
			LayoutControlItemLoadBalanceInfo.Text = ("&Load Balance Info:");
			LayoutControlItemLoadBalanceInfo.TextSize = (new System.Drawing.Size(106, 13));
			LayoutControlItemCompression.Control = (CheckBoxCompression);
			LayoutControlItemCompression.CustomizationFormText = (" ");
			LayoutControlItemCompression.Location = (new System.Drawing.Point(0, 0));
			LayoutControlItemCompression.Name = ("LayoutControlItemCompression");
			LayoutControlItemCompression.Size = (new System.Drawing.Size(456, 27));
			LayoutControlItemCompression.Spacing = (new Padding(4, 4, 4, 4));
			LayoutControlItemCompression.Text = (" ");
			LayoutControlItemCompression.TextSize = (new System.Drawing.Size(0, 0));
			LayoutControlItemCompression.TextToControlDistance = (0);
			LayoutControlItemCompression.TextVisible = (false);
			LayoutControlItemBackgroundInput.Control = (CheckBoxBackgroundInput);
			LayoutControlItemBackgroundInput.CustomizationFormText = (" ");
			LayoutControlItemBackgroundInput.Location = (new System.Drawing.Point(0, 81));
			LayoutControlItemBackgroundInput.Name = ("LayoutControlItemBackgroundInput");
			LayoutControlItemBackgroundInput.Size = (new System.Drawing.Size(456, 27));
			LayoutControlItemBackgroundInput.Spacing = (new Padding(4, 4, 4, 4));
			LayoutControlItemBackgroundInput.Text = (" ");
			LayoutControlItemBackgroundInput.TextSize = (new System.Drawing.Size(0, 0));
			LayoutControlItemBackgroundInput.TextToControlDistance = (0);
			LayoutControlItemBackgroundInput.TextVisible = (false);
			LayoutControlItemBitmapCaching.Control = (CheckBoxBitmapCaching);
			LayoutControlItemBitmapCaching.CustomizationFormText = (" ");
			LayoutControlItemBitmapCaching.Location = (new System.Drawing.Point(0, 27));
			LayoutControlItemBitmapCaching.Name = ("LayoutControlItemBitmapCaching");
			LayoutControlItemBitmapCaching.Size = (new System.Drawing.Size(456, 27));
			LayoutControlItemBitmapCaching.Spacing = (new Padding(4, 4, 4, 4));
			LayoutControlItemBitmapCaching.Text = (" ");
			LayoutControlItemBitmapCaching.TextSize = (new System.Drawing.Size(0, 0));
			LayoutControlItemBitmapCaching.TextToControlDistance = (0);
			LayoutControlItemBitmapCaching.TextVisible = (false);
			LayoutControlItemPublicMode.Control = (CheckBoxPublicMode);
			LayoutControlItemPublicMode.CustomizationFormText = (" ");
			LayoutControlItemPublicMode.Location = (new System.Drawing.Point(0, 54));
			LayoutControlItemPublicMode.Name = ("LayoutControlItemPublicMode");
			LayoutControlItemPublicMode.Size = (new System.Drawing.Size(456, 27));
			LayoutControlItemPublicMode.Spacing = (new Padding(4, 4, 4, 4));
			LayoutControlItemPublicMode.Text = (" ");
			LayoutControlItemPublicMode.TextSize = (new System.Drawing.Size(0, 0));
			LayoutControlItemPublicMode.TextToControlDistance = (0);
			LayoutControlItemPublicMode.TextVisible = (false);
			Appearance.Font = (new System.Drawing.Font("Segoe UI", 9f));
			Appearance.Options.UseFont = (true);
			base.AutoScaleDimensions = (new System.Drawing.SizeF(96f, 96f));
			base.AutoScaleMode = (System.Windows.Forms.AutoScaleMode.Dpi);
			Controls.Add(LayoutControlMain);
			Name = ("AdvancedPage");
			Controls.SetChildIndex(LayoutControlMain, 0);
			((ISupportInitialize)PopupMenuBulkEdit).EndInit();
			((ISupportInitialize)LayoutControlMain).EndInit();
			LayoutControlMain.ResumeLayout(false);
			((ISupportInitialize)TextEditLoadBalanceInfo.Properties).EndInit();
			((ISupportInitialize)CheckBoxCompression.Properties).EndInit();
			((ISupportInitialize)NumericUpDownReconnect.Properties).EndInit();
			((ISupportInitialize)ComboBoxAuthenticationLevel.Properties).EndInit();
			((ISupportInitialize)CheckBoxNLA.Properties).EndInit();
			((ISupportInitialize)CheckBoxBackgroundInput.Properties).EndInit();
			((ISupportInitialize)CheckBoxBitmapCaching.Properties).EndInit();
			((ISupportInitialize)CheckBoxPublicMode.Properties).EndInit();
			((ISupportInitialize)Root).EndInit();
			((ISupportInitialize)LayoutControlGroupDashboard).EndInit();
			((ISupportInitialize)EmptySpaceItemInfo).EndInit();
			((ISupportInitialize)TabbedControlGroupMain).EndInit();
			((ISupportInitialize)LayoutControlGroupAuthentication).EndInit();
			((ISupportInitialize)LayoutControlItemAuthLevel).EndInit();
			((ISupportInitialize)LayoutControlItemNLA).EndInit();
			((ISupportInitialize)LayoutControlGroupConnection).EndInit();
			((ISupportInitialize)LayoutControlItemReconnect).EndInit();
			((ISupportInitialize)LayoutControlItemLoadBalanceInfo).EndInit();
			((ISupportInitialize)LayoutControlItemCompression).EndInit();
			((ISupportInitialize)LayoutControlItemBackgroundInput).EndInit();
			((ISupportInitialize)LayoutControlItemBitmapCaching).EndInit();
			((ISupportInitialize)LayoutControlItemPublicMode).EndInit();
			ResumeLayout(false);
		}
	}
}
