namespace ns23
{
	using System;
	using gallelia.DradaVik;
	using gallelia.DradaVik.Controls;
	using gallelia.DradaVik.Plugins;
	using gallelia.DradaVik.Shell;
	using DevExpress.XtraEditors;
	using DevExpress.XtraLayout;
	using RoyalDocumentLibrary;
	using App.PortForwarding;
	using System.Drawing;
	using System.Windows.Forms;
	using UiHelpers;
	using App.Dialogs;

	internal class TerminalServicesPage : PropertyPageBase
	{

		private Backstage.Import.TerminalServicesPlugin _plugin;

		private const string cColorGroup = "Color";
		private const string cIconGroup = "Icon";
		private const string cDescriptionGroup = "Description";

		private System.ComponentModel.IContainer components;
		private DevExpress.XtraLayout.LayoutControl LayoutControlPage;
		private DevExpress.XtraEditors.TextEdit TextEditDescription;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
		private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemDescription;
		private DevExpress.XtraBars.BarManager barManager1;
		private DevExpress.XtraBars.BarDockControl barDockControl_4;
		private DevExpress.XtraBars.BarDockControl barDockControl_5;
		private DevExpress.XtraBars.BarDockControl barDockControl_6;
		private DevExpress.XtraBars.BarDockControl barDockControl_7;
		private DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItemInfo;
		private gallelia.DradaVik.Controls.RoyalObjectUriEditor UriEditor;
		private Resources.DisplayNameButtonEdit DisplayName;
		private LayoutControlItem LayoutControlItemDisplayName;
		private LayoutControlItem LayoutControlItemURI;
		private App.ObjectMetadata.ObjectMetadataView objectMetadataView1;
		private LayoutControlItem layoutControlItem3;
		private LabelControl LabelControlMEInfo;
		private LayoutControlItem layoutControlItem1;
		private App.SimpleButtons.ImageTextSimpleButton RoyalImageButtonConfigME;
		private LayoutControlItem layoutControlItem2;

		public TerminalServicesPage()
		{
			this.InitializeComponent();

			_plugin = PluginManager.Instance.FindPluginById(Backstage.Import.TerminalServicesPlugin.CachedPluginId) as Backstage.Import.TerminalServicesPlugin;

			this.DisplayName.ResetButtons();

			this.UriEditor.Initialize();

			this.UriEditor.InsertMode = RoyalObjectUriEditor.UriInsertMode.Combined;
			this.UriEditor.ConnectionAllowsMultipleEntries = true;
			UriEditor.ShowNetworkBrowser = true;
		}

		public override void LoadLanguageAndResources()
		{
			base.LoadLanguageAndResources();

			this.EmptySpaceItemInfo.Image = App.Resources.Images2.RoyalTerminalServicesConnection_48x48;

			this.EmptySpaceItemInfo.Text = global::Resources.Localizer.Translate("The Terminal Services View allows you to display all Terminal sessions. You may specify multiple different machine names and display the results in one consolidated view.");

			this.LayoutControlItemDisplayName.Text = CytaTro.Utils.StringExtensions.AppendColon(Resources.Localizer.Translate("Display &Name"));
			this.LayoutControlItemDisplayName.AppearanceItemCaption.Font = App.Dialogs.FontHelper.GetBoldFont(this.LayoutControlItemDisplayName.AppearanceItemCaption.Font);

			LayoutControlItemURI.Text = CytaTro.Utils.StringExtensions.AppendColon(Resources.Localizer.Translate("&Computer Name"));
			LayoutControlItemURI.AppearanceItemCaption.Font = App.Dialogs.FontHelper.GetBoldFont(LayoutControlItemDisplayName.AppearanceItemCaption.Font);

			this.UriEditor.HeaderImage = App.Resources.Images2.RoyalTerminalServicesConnection_48x48;
			this.UriEditor.EntryType = global::Resources.Localizer.Translate("computer names or IP addresses");
			this.UriEditor.MultiEntriesHint = string.Empty;
			this.UriEditor.SuperTip = UiHelpers.ToolTipFactory.CreateToolTip(CytaTro.Utils.StringExtensions.StripAccelerator(global::Resources.Localizer.Translate("&Computer Name")), Resources.Localizer.Format("You can also enter multiple computers (server1;server2;...){0}{0}Click the browse button (...) for more options.", global::System.Environment.NewLine), App.Web.Pages.ResourceCatalog.StatusInformation_32x32, Resources.Localizer.Translate("This is a required field."), string.Empty);

			Resources.FieldConfigurator.ConfigureDescriptionField(this.TextEditDescription, this.LayoutControlItemDescription);
		}

		public override void SetPageFromObject(object dataObject)
		{
			base.SetPageFromObject(dataObject);

			AddOverride(cColorGroup, Resources.Localizer.Translate("Color"), "Color,ColorFromParent", false);
			AddOverride(cIconGroup, Resources.Localizer.Translate("Icon"), "CustomImage", false);
			AddOverride(cDescriptionGroup, CytaTro.Utils.StringExtensions.StripAccelerator(Resources.Localizer.Translate("&Description")), cDescriptionGroup, false);

			if (!(dataObject is RoyalTerminalServicesConnection))
			{
				throw new Exception(CytaTro.Utils.StringExtensions.FormatWith("Invalid object type \"{0}\". Expected object: \"RoyalTerminalServicesConnection\" object.", dataObject.GetType().Name));
			}

			RoyalTerminalServicesConnection rdpConnection = (RoyalTerminalServicesConnection)dataObject;

			DisplayName.PreviousText = rdpConnection.Name;
			DisplayName.Text = rdpConnection.Name;
			DisplayName.SetColors(rdpConnection.Color, RoyalObjectExtensions.GetDisplayColor(rdpConnection.GetParent()), rdpConnection.ColorFromParent);
			DisplayName.SetImage(_plugin.ActiveIcon16);
			DisplayName.LoadImage(rdpConnection.CustomImage);

			UriEditor.Text = rdpConnection.URI;

			UriEditor.EditMode = this.EditMode == PageEditMode.Single || this.EditMode == PageEditMode.BulkAdd ? RoyalObjectUriEditor.UriEditMode.Add : RoyalObjectUriEditor.UriEditMode.Edit;

			TextEditDescription.Text = rdpConnection.Description;
			objectMetadataView1.Object = rdpConnection;
		}

		public override void UpdateObjectFromPage(ref object dataObject)
		{
			base.UpdateObjectFromPage(ref dataObject);

			if (!(dataObject is RoyalTerminalServicesConnection))
			{
				throw new Exception(CytaTro.Utils.StringExtensions.FormatWith("Invalid object type \"{0}\". Expected object: \"RoyalTerminalServicesConnection\" object.", dataObject.GetType().Name));
			}

			RoyalTerminalServicesConnection rdpConnection = (RoyalTerminalServicesConnection)dataObject;

			if (this.EditMode == PageEditMode.BulkAdd)
			{
				this.BulkAddUriList = UriEditor.UriList;
			}
			else
			{
				rdpConnection.URI = UriEditor.Text.Trim();
			}

			rdpConnection.Name = DisplayName.Text;
			rdpConnection.ColorFromParent = DisplayName.ColorPickerInheritFromParent;
			rdpConnection.Color = DisplayName.GetColorHex();
			rdpConnection.CustomImage = DisplayName.GetImageData();
			rdpConnection.Description = TextEditDescription.Text;
		}

		public override object GetFieldValue(string propertyName)
		{
			if (propertyName == "URI")
			{
				return this.UriEditor.Text;
			}
			else
			{
				return string.Empty;
			}
		}

		public override void DisableEditing()
		{
			this.UriEditor.Enabled = false;
			DisplayName.Properties.ReadOnly = true;
			base.DisableEditing();
		}

		public override void EnterBulkEditMode()
		{
			this.UriEditor.Enabled = false;
			DisplayName.Properties.ReadOnly = true;
			base.EnterBulkEditMode();
		}

		public static TerminalServicesPage Create()
		{
			return new TerminalServicesPage();
		}

		public static string GetPageTitle()
		{
			return global::Resources.Localizer.Translate("Terminal Services");
		}

		public static Image GetPageImage()
		{
			return App.Resources.Images2.RoyalTerminalServicesConnection_16x16;
		}

		public override bool ValidatePage()
		{
			ErrorMessage = string.Empty;

			switch (this.EditMode)
			{
				default:

					if (DisplayName.Text.Trim().Length == 0)
					{
						ErrorMessage = Resources.Localizer.Format("'{0}' is a required field.", CytaTro.Utils.StringExtensions.StripAccelerator(Resources.Localizer.Translate("Display &Name")));
						return false;
					}
					if (UriEditor.Text.Trim().Length == 0 || UriEditor.Text == UriEditor.Properties.NullValuePrompt)
					{
						ErrorMessage = Resources.Localizer.Format("'{0}' is a required field.", CytaTro.Utils.StringExtensions.StripAccelerator(Resources.Localizer.Translate("&Computer Name")));
						return false;
					}
					else
					{
						if (!this.DisplayName.TextDifferentFromPreviousText)
						{
							return true;
						}
						return RoyalObjectExtensions.ConfirmDuplicateName(this, this.ObjectToEdit as RoyalBase, this.DisplayName.Text);
					}

				case PageEditMode.BulkAdd:
					{
						if (UriEditor.Text.Trim().Length == 0 || UriEditor.Text == UriEditor.Properties.NullValuePrompt)
						{
							ErrorMessage = Resources.Localizer.Format("'{0}' is a required field.", CytaTro.Utils.StringExtensions.StripAccelerator(Resources.Localizer.Translate("&Computer Name")));
							return false;
						}
						else
						{
							ErrorMessage = string.Empty;
							return true;
						}
					}
				case PageEditMode.Imported:
				case PageEditMode.Existing:
					{
						return true;
					}
				case PageEditMode.NameOnly:
					{
						if (string.IsNullOrWhiteSpace(this.DisplayName.Text))
						{
							ErrorMessage = Resources.Localizer.Format("'{0}' is a required field.", CytaTro.Utils.StringExtensions.StripAccelerator(Resources.Localizer.Translate("Display &Name")));
							return false;
						}

						ErrorMessage = string.Empty;
						return true;
					}
			}
		}

		public override string GetErrorMessage()
		{
			return ErrorMessage;
		}

		protected override void OnOverrideChanged(App.Vnc.Pages.BulkEditEventArgs eventArgs)
		{
			base.OnOverrideChanged(eventArgs);

			switch (eventArgs.Override.Id)
			{
				case cColorGroup:
					DisplayName.ColorPickerButton.Enabled = eventArgs.Override.Checked;
					break;
				case cIconGroup:
					DisplayName.ImagePickerButton.Enabled = eventArgs.Override.Checked;
					break;
				case cDescriptionGroup:
					TextEditDescription.Enabled = eventArgs.Override.Checked;
					break;
			}
		}

		#region Designer Generated Code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// InitializeComponent Method
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			App.Import.Settings2.ThumbnailImage imageOptions3 = new App.Import.Settings2.ThumbnailImage();
			DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TerminalServicesPage));
			DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
			this.LayoutControlPage = new DevExpress.XtraLayout.LayoutControl();
			this.objectMetadataView1 = new App.ObjectMetadata.ObjectMetadataView();
			this.UriEditor = new gallelia.DradaVik.Controls.RoyalObjectUriEditor();
			this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
			this.barDockControl_4 = new DevExpress.XtraBars.BarDockControl();
			this.barDockControl_5 = new DevExpress.XtraBars.BarDockControl();
			this.barDockControl_6 = new DevExpress.XtraBars.BarDockControl();
			this.barDockControl_7 = new DevExpress.XtraBars.BarDockControl();
			this.DisplayName = new Resources.DisplayNameButtonEdit();
			this.TextEditDescription = new DevExpress.XtraEditors.TextEdit();
			this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
			this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.LayoutControlItemDescription = new DevExpress.XtraLayout.LayoutControlItem();
			this.EmptySpaceItemInfo = new DevExpress.XtraLayout.EmptySpaceItem();
			this.LayoutControlItemDisplayName = new DevExpress.XtraLayout.LayoutControlItem();
			this.LayoutControlItemURI = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
			this.LabelControlMEInfo = new DevExpress.XtraEditors.LabelControl();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.RoyalImageButtonConfigME = new App.SimpleButtons.ImageTextSimpleButton();
			this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.PopupMenuBulkEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlPage)).BeginInit();
			this.LayoutControlPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UriEditor.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DisplayName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextEditDescription.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemDescription)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItemInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemDisplayName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemURI)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
			this.SuspendLayout();
			// 
			// LayoutControlPage
			// 
			this.LayoutControlPage.AllowCustomizationMenu = false;
			this.LayoutControlPage.Controls.Add(this.RoyalImageButtonConfigME);
			this.LayoutControlPage.Controls.Add(this.LabelControlMEInfo);
			this.LayoutControlPage.Controls.Add(this.objectMetadataView1);
			this.LayoutControlPage.Controls.Add(this.UriEditor);
			this.LayoutControlPage.Controls.Add(this.DisplayName);
			this.LayoutControlPage.Controls.Add(this.TextEditDescription);
			this.LayoutControlPage.Dock = System.Windows.Forms.DockStyle.Fill;
			this.LayoutControlPage.Location = new System.Drawing.Point(10, 10);
			this.LayoutControlPage.Margin = new System.Windows.Forms.Padding(562, 122, 562, 122);
			this.LayoutControlPage.Name = "LayoutControlPage";
			this.LayoutControlPage.OptionsCustomizationForm.AllowHandleDeleteKey = false;
			this.LayoutControlPage.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1021, 233, 595, 513);
			this.LayoutControlPage.OptionsCustomizationForm.EnableUndoManager = false;
			this.LayoutControlPage.OptionsCustomizationForm.ShowLayoutTreeView = false;
			this.LayoutControlPage.OptionsCustomizationForm.ShowLoadButton = false;
			this.LayoutControlPage.OptionsCustomizationForm.ShowPropertyGrid = true;
			this.LayoutControlPage.OptionsCustomizationForm.ShowRedoButton = false;
			this.LayoutControlPage.OptionsCustomizationForm.ShowSaveButton = false;
			this.LayoutControlPage.OptionsCustomizationForm.ShowUndoButton = false;
			this.LayoutControlPage.OptionsFocus.ActivateSelectedControlOnGotFocus = false;
			this.LayoutControlPage.OptionsFocus.AllowFocusGroups = false;
			this.LayoutControlPage.OptionsFocus.AllowFocusReadonlyEditors = false;
			this.LayoutControlPage.OptionsFocus.AllowFocusTabbedGroups = false;
			this.LayoutControlPage.OptionsFocus.EnableAutoTabOrder = false;
			this.LayoutControlPage.Root = this.Root;
			this.LayoutControlPage.Size = new System.Drawing.Size(480, 320);
			this.LayoutControlPage.TabIndex = 0;
			this.LayoutControlPage.Text = "layoutControl1";
			// 
			// objectMetadataView1
			// 
			this.objectMetadataView1.Location = new System.Drawing.Point(12, 296);
			this.objectMetadataView1.MaximumSize = new System.Drawing.Size(0, 38);
			this.objectMetadataView1.MinimumSize = new System.Drawing.Size(200, 38);
			this.objectMetadataView1.Name = "objectMetadataView1";
			this.objectMetadataView1.Object = null;
			this.objectMetadataView1.Size = new System.Drawing.Size(439, 38);
			this.objectMetadataView1.TabIndex = 3;
			this.objectMetadataView1.TabStop = false;
			// 
			// UriEditor
			// 
			this.UriEditor.ConnectionAllowsMultipleEntries = false;
			this.UriEditor.EditMode = gallelia.DradaVik.Controls.RoyalObjectUriEditor.UriEditMode.Add;
			this.UriEditor.EntryType = null;
			this.UriEditor.HeaderImage = null;
			this.UriEditor.InsertMode = gallelia.DradaVik.Controls.RoyalObjectUriEditor.UriInsertMode.Separate;
			this.UriEditor.Location = new System.Drawing.Point(96, 102);
			this.UriEditor.MenuManager = this.barManager1;
			this.UriEditor.MultiEntriesHint = null;
			this.UriEditor.Name = "UriEditor";
			this.UriEditor.ShowNetworkBrowser = false;
			this.UriEditor.Size = new System.Drawing.Size(355, 20);
			this.UriEditor.StyleController = this.LayoutControlPage;
			this.UriEditor.TabIndex = 1;
			this.UriEditor.UriChanged += new System.EventHandler<System.EventArgs>(this.UriEditor_UriChanged);
			this.UriEditor.Enter += new System.EventHandler(this.UriEditor_Enter);
			// 
			// barManager1
			// 
			this.barManager1.DockControls.Add(this.barDockControl_4);
			this.barManager1.DockControls.Add(this.barDockControl_5);
			this.barManager1.DockControls.Add(this.barDockControl_6);
			this.barManager1.DockControls.Add(this.barDockControl_7);
			this.barManager1.Form = this;
			this.barManager1.MaxItemId = 2;
			// 
			// barDockControl_4
			// 
			this.barDockControl_4.CausesValidation = false;
			this.barDockControl_4.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControl_4.Location = new System.Drawing.Point(10, 10);
			this.barDockControl_4.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
			this.barDockControl_4.Size = new System.Drawing.Size(480, 0);
			// 
			// barDockControl_5
			// 
			this.barDockControl_5.CausesValidation = false;
			this.barDockControl_5.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControl_5.Location = new System.Drawing.Point(10, 330);
			this.barDockControl_5.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
			this.barDockControl_5.Size = new System.Drawing.Size(480, 0);
			// 
			// barDockControl_6
			// 
			this.barDockControl_6.CausesValidation = false;
			this.barDockControl_6.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControl_6.Location = new System.Drawing.Point(10, 10);
			this.barDockControl_6.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
			this.barDockControl_6.Size = new System.Drawing.Size(0, 320);
			// 
			// barDockControl_7
			// 
			this.barDockControl_7.CausesValidation = false;
			this.barDockControl_7.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControl_7.Location = new System.Drawing.Point(490, 10);
			this.barDockControl_7.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
			this.barDockControl_7.Size = new System.Drawing.Size(0, 320);
			// 
			// DisplayName
			// 
			imageOptions3.ImageObject = null;
			imageOptions3.StreamForImage = null;
			this.DisplayName.ImagePickerCustomImage = imageOptions3;
			this.DisplayName.ImagePickerExternalApplicationVisible = false;
			this.DisplayName.ImagePickerFavIconVisible = false;
			this.DisplayName.ImagePickerPath = null;
			this.DisplayName.ImagePickerValue = null;
			this.DisplayName.Location = new System.Drawing.Point(96, 70);
			this.DisplayName.MenuManager = this.barManager1;
			this.DisplayName.Name = "DisplayName";
			this.DisplayName.PreviousText = null;
			this.DisplayName.Properties.NullValuePrompt = "Display Name";
			this.DisplayName.Size = new System.Drawing.Size(355, 20);
			this.DisplayName.StyleController = this.LayoutControlPage;
			toolTipTitleItem1.Text = "Display Name";
			toolTipItem2.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
			toolTipItem2.Appearance.Options.UseImage = true;
			toolTipItem2.Image = ((System.Drawing.Image)(resources.GetObject("toolTipItem2.Image")));
			toolTipItem2.LeftIndent = 6;
			toolTipItem2.Text = "Enter a display name for this object.\n\nThis field will be disabled and cannot be m" +
    "odified in bulk-add or bulk-edit mode (when adding/changing multiple connections" +
    " at once).";
			toolTipTitleItem2.LeftIndent = 6;
			toolTipTitleItem2.Text = "This is a required field.";
			superToolTip1.Items.Add(toolTipTitleItem1);
			superToolTip1.Items.Add(toolTipItem2);
			superToolTip1.Items.Add(toolTipSeparatorItem1);
			superToolTip1.Items.Add(toolTipTitleItem2);
			this.DisplayName.SuperTip = superToolTip1;
			this.DisplayName.TabIndex = 0;
			this.DisplayName.Enter += new System.EventHandler(this.TextEditDescription_Enter);
			// 
			// TextEditDescription
			// 
			this.TextEditDescription.Location = new System.Drawing.Point(96, 134);
			this.TextEditDescription.Name = "TextEditDescription";
			this.TextEditDescription.Size = new System.Drawing.Size(355, 20);
			this.TextEditDescription.StyleController = this.LayoutControlPage;
			this.TextEditDescription.TabIndex = 2;
			this.TextEditDescription.Enter += new System.EventHandler(this.TextEditDescription_Enter);
			// 
			// Root
			// 
			this.Root.AppearanceItemCaption.Options.UseTextOptions = true;
			this.Root.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.Root.CustomizationFormText = "Root";
			this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem4,
            this.LayoutControlItemDescription,
            this.EmptySpaceItemInfo,
            this.LayoutControlItemDisplayName,
            this.LayoutControlItemURI,
            this.layoutControlItem3,
            this.layoutControlItem1,
            this.layoutControlItem2});
			this.Root.Location = new System.Drawing.Point(0, 0);
			this.Root.Name = "Root";
			this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.Root.ShowInCustomizationForm = false;
			this.Root.Size = new System.Drawing.Size(463, 338);
			this.Root.Text = "Root";
			this.Root.TextVisible = false;
			// 
			// emptySpaceItem4
			// 
			this.emptySpaceItem4.AllowHotTrack = false;
			this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
			this.emptySpaceItem4.Location = new System.Drawing.Point(0, 284);
			this.emptySpaceItem4.Name = "emptySpaceItem4";
			this.emptySpaceItem4.Size = new System.Drawing.Size(463, 10);
			this.emptySpaceItem4.Text = "emptySpaceItem4";
			this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
			// 
			// LayoutControlItemDescription
			// 
			this.LayoutControlItemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
			this.LayoutControlItemDescription.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.LayoutControlItemDescription.Control = this.TextEditDescription;
			this.LayoutControlItemDescription.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.LayoutControlItemDescription.CustomizationFormText = "&Description:";
			this.LayoutControlItemDescription.FillControlToClientArea = false;
			this.LayoutControlItemDescription.Location = new System.Drawing.Point(0, 128);
			this.LayoutControlItemDescription.Name = "LayoutControlItemDescription";
			this.LayoutControlItemDescription.Size = new System.Drawing.Size(463, 32);
			this.LayoutControlItemDescription.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
			this.LayoutControlItemDescription.Text = "&Description:";
			this.LayoutControlItemDescription.TextSize = new System.Drawing.Size(81, 13);
			// 
			// EmptySpaceItemInfo
			// 
			this.EmptySpaceItemInfo.AllowHotTrack = false;
			this.EmptySpaceItemInfo.AllowHtmlStringInCaption = true;
			this.EmptySpaceItemInfo.AppearanceItemCaption.Options.UseTextOptions = true;
			this.EmptySpaceItemInfo.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.EmptySpaceItemInfo.CustomizationFormText = resources.GetString("EmptySpaceItemInfo.CustomizationFormText");
			this.EmptySpaceItemInfo.ImageToTextDistance = 10;
			this.EmptySpaceItemInfo.Location = new System.Drawing.Point(0, 0);
			this.EmptySpaceItemInfo.MaxSize = new System.Drawing.Size(0, 64);
			this.EmptySpaceItemInfo.MinSize = new System.Drawing.Size(198, 64);
			this.EmptySpaceItemInfo.Name = "EmptySpaceItemInfo";
			this.EmptySpaceItemInfo.Size = new System.Drawing.Size(463, 64);
			this.EmptySpaceItemInfo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.EmptySpaceItemInfo.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
			this.EmptySpaceItemInfo.Text = "The Windows Events View allows you to display and analyze Windows Event Log entri" +
    "es. You may specify multiple different hosts and display the results in one con" +
    "solidated view.";
			this.EmptySpaceItemInfo.TextSize = new System.Drawing.Size(81, 0);
			this.EmptySpaceItemInfo.TextVisible = true;
			// 
			// LayoutControlItemDisplayName
			// 
			this.LayoutControlItemDisplayName.Control = this.DisplayName;
			this.LayoutControlItemDisplayName.CustomizationFormText = "Display &Name:";
			this.LayoutControlItemDisplayName.Location = new System.Drawing.Point(0, 64);
			this.LayoutControlItemDisplayName.Name = "LayoutControlItemDisplayName";
			this.LayoutControlItemDisplayName.Size = new System.Drawing.Size(463, 32);
			this.LayoutControlItemDisplayName.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
			this.LayoutControlItemDisplayName.Text = "Display &Name:";
			this.LayoutControlItemDisplayName.TextSize = new System.Drawing.Size(81, 13);
			// 
			// LayoutControlItemURI
			// 
			this.LayoutControlItemURI.Control = this.UriEditor;
			this.LayoutControlItemURI.CustomizationFormText = "&Computer Name:";
			this.LayoutControlItemURI.Location = new System.Drawing.Point(0, 96);
			this.LayoutControlItemURI.Name = "LayoutControlItemURI";
			this.LayoutControlItemURI.Size = new System.Drawing.Size(463, 32);
			this.LayoutControlItemURI.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
			this.LayoutControlItemURI.Text = "&Computer Name:";
			this.LayoutControlItemURI.TextSize = new System.Drawing.Size(81, 13);
			// 
			// layoutControlItem3
			// 
			this.layoutControlItem3.Control = this.objectMetadataView1;
			this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
			this.layoutControlItem3.Location = new System.Drawing.Point(0, 294);
			this.layoutControlItem3.MaxSize = new System.Drawing.Size(0, 44);
			this.layoutControlItem3.MinSize = new System.Drawing.Size(224, 44);
			this.layoutControlItem3.Name = "layoutControlItem3";
			this.layoutControlItem3.Size = new System.Drawing.Size(463, 44);
			this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
			this.layoutControlItem3.Text = "layoutControlItem3";
			this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem3.TextToControlDistance = 0;
			this.layoutControlItem3.TextVisible = false;
			// 
			// LabelControlMEInfo
			// 
			this.LabelControlMEInfo.AllowHtmlString = true;
			this.LabelControlMEInfo.Appearance.Image = ((System.Drawing.Image)(App.Web.Pages.ResourceCatalog.GeneralRoyalServer_48x48));
			this.LabelControlMEInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.LabelControlMEInfo.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
			this.LabelControlMEInfo.Location = new System.Drawing.Point(32, 182);
			this.LabelControlMEInfo.Name = "LabelControlMEInfo";
			this.LabelControlMEInfo.Size = new System.Drawing.Size(399, 52);
			this.LabelControlMEInfo.StyleController = this.LayoutControlPage;
			this.LabelControlMEInfo.TabIndex = 9;
			this.LabelControlMEInfo.Text = "Want to connect through <b>Royal Server? </b> The <b>Management Endpoint</b> config" +
    "uration allows you to setup centralized and secure communication with your mana" +
    "ged servers through Royal Server.";
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this.LabelControlMEInfo;
			this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
			this.layoutControlItem1.Location = new System.Drawing.Point(0, 160);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new System.Drawing.Size(463, 81);
			this.layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(30, 30, 20, 5);
			this.layoutControlItem1.Text = "layoutControlItem1";
			this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem1.TextToControlDistance = 0;
			this.layoutControlItem1.TextVisible = false;
			// 
			// RoyalImageButtonConfigME
			// 
			this.RoyalImageButtonConfigME.Image = ((System.Drawing.Image)(App.Web.Pages.ResourceCatalog.PageManagementEndpoint_16x16));
			this.RoyalImageButtonConfigME.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopLeft;
			this.RoyalImageButtonConfigME.ImageToTextDistance = 5;
			this.RoyalImageButtonConfigME.Location = new System.Drawing.Point(106, 248);
			this.RoyalImageButtonConfigME.MaximumSize = new System.Drawing.Size(250, 24);
			this.RoyalImageButtonConfigME.MinimumSize = new System.Drawing.Size(250, 24);
			this.RoyalImageButtonConfigME.Name = "RoyalImageButtonConfigME";
			this.RoyalImageButtonConfigME.Size = new System.Drawing.Size(250, 24);
			this.RoyalImageButtonConfigME.StyleController = this.LayoutControlPage;
			this.RoyalImageButtonConfigME.TabIndex = 9;
			this.RoyalImageButtonConfigME.Text = "Configure Management Endpoint";
			this.RoyalImageButtonConfigME.Click += new System.EventHandler(this.RoyalImageButtonConfigME_Click);
			// 
			// layoutControlItem2
			// 
			this.layoutControlItem2.Control = this.RoyalImageButtonConfigME;
			this.layoutControlItem2.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
			this.layoutControlItem2.Location = new System.Drawing.Point(0, 241);
			this.layoutControlItem2.Name = "layoutControlItem2";
			this.layoutControlItem2.Size = new System.Drawing.Size(463, 43);
			this.layoutControlItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 5, 10);
			this.layoutControlItem2.Text = "layoutControlItem2";
			this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem2.TextToControlDistance = 0;
			this.layoutControlItem2.TextVisible = false;
			// 
			// MainPage
			// 
			this.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.Appearance.Options.UseFont = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.LayoutControlPage);
			this.Controls.Add(this.barDockControl_6);
			this.Controls.Add(this.barDockControl_7);
			this.Controls.Add(this.barDockControl_5);
			this.Controls.Add(this.barDockControl_4);
			this.Name = "MainPage";
			this.Controls.SetChildIndex(this.barDockControl_4, 0);
			this.Controls.SetChildIndex(this.barDockControl_5, 0);
			this.Controls.SetChildIndex(this.barDockControl_7, 0);
			this.Controls.SetChildIndex(this.barDockControl_6, 0);
			this.Controls.SetChildIndex(this.LayoutControlPage, 0);
			((System.ComponentModel.ISupportInitialize)(this.PopupMenuBulkEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlPage)).EndInit();
			this.LayoutControlPage.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.UriEditor.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DisplayName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextEditDescription.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemDescription)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItemInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemDisplayName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemURI)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void RoyalImageButtonConfigME_Click(object sender, EventArgs e)
		{
			this.Host.SelectPage(Resources.Localizer.Translate("Management Endpoint"));
		}

		private void TextEditDescription_Enter(object sender, EventArgs e)
		{
			UiHelpers.TextEditHelper.SelectAllText((TextEdit)sender);
		}

		private void UriEditor_Enter(object sender, System.EventArgs e)
		{
			if (this.UriEditor.Text.Trim().Length == 0 || this.UriEditor.Text == this.UriEditor.Properties.NullValuePrompt)
			{
				this.UriEditor.Text = DisplayName.Text;
				UiHelpers.TextEditHelper.SelectAllText((TextEdit)sender);
			}
			else
			{
				UiHelpers.TextEditHelper.SelectAllText((TextEdit)sender);
			}
		}

		private void UriEditor_UriChanged(object sender, System.EventArgs e)
		{
			if (this.UriEditor.EditMode == gallelia.DradaVik.Controls.RoyalObjectUriEditor.UriEditMode.Add && this.UriEditor.InsertMode == gallelia.DradaVik.Controls.RoyalObjectUriEditor.UriInsertMode.Separate)
			{
				if (this.UriEditor.UriList.Count > 1)
				{
					this.DisplayName.Text = Resources.Localizer.Translate("[automatically generated]");
					this.DisplayName.Properties.ReadOnly = true;
					this.EditMode = PageEditMode.BulkAdd;
				}
				else
				{
					if (this.DisplayName.Text == Resources.Localizer.Translate("[automatically generated]"))
					{
						this.DisplayName.Text = this.UriEditor.Text;
					}
					this.DisplayName.Properties.ReadOnly = false;
					this.EditMode = PageEditMode.Single;
				}
			}
			else if (this.UriEditor.EditMode == gallelia.DradaVik.Controls.RoyalObjectUriEditor.UriEditMode.Add && this.UriEditor.InsertMode == gallelia.DradaVik.Controls.RoyalObjectUriEditor.UriInsertMode.Combined)
			{
				if (this.DisplayName.Text == Resources.Localizer.Translate("[automatically generated]"))
				{
					this.DisplayName.Text = this.UriEditor.Text;
				}
				this.DisplayName.Properties.ReadOnly = false;
			}
		}
	}
}
