#region

using DevExpress.Utils;

#endregion

namespace App.PortForwarding
{
	partial class WebConnectionPage
	{
		private System.ComponentModel.IContainer components = null;

		#region Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            App.Import.Settings2.ThumbnailImage thumbnailImage1 = new App.Import.Settings2.ThumbnailImage();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WebConnectionPage));
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.LayoutControlPage = new DevExpress.XtraLayout.LayoutControl();
            this.UriEditor = new gallelia.DradaVik.Controls.RoyalObjectUriEditor();
            this.objectMetadataView1 = new App.ObjectMetadata.ObjectMetadataView();
            this.DisplayName = new global::Resources.DisplayNameButtonEdit();
            this.TextEditDescription = new DevExpress.XtraEditors.TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.EmptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.EmptySpaceItemInfo = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemDisplayName = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemURI = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.PopupMenuBulkEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlPage)).BeginInit();
            ((System.Windows.Forms.Control)this.LayoutControlPage).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UriEditor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DisplayName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEditDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItemInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemDisplayName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemURI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemDescription)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControl1);
            this.barManager1.DockControls.Add(this.barDockControl2);
            this.barManager1.DockControls.Add(this.barDockControl3);
            this.barManager1.DockControls.Add(this.barDockControl4);
            this.barManager1.Form = this;
            this.barManager1.MaxItemId = 2;
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(10, 10);
            this.barDockControl1.Size = new System.Drawing.Size(480, 0);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(10, 330);
            this.barDockControl2.Size = new System.Drawing.Size(480, 0);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(10, 10);
            this.barDockControl3.Size = new System.Drawing.Size(0, 320);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(490, 10);
            this.barDockControl4.Size = new System.Drawing.Size(0, 320);
            // 
            // LayoutControlPage
            // 
            this.LayoutControlPage.AllowCustomizationMenu = false;
            this.LayoutControlPage.Controls.Add(this.UriEditor);
            this.LayoutControlPage.Controls.Add(this.objectMetadataView1);
            this.LayoutControlPage.Controls.Add(this.DisplayName);
            this.LayoutControlPage.Controls.Add(this.TextEditDescription);
            this.LayoutControlPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LayoutControlPage.Location = new System.Drawing.Point(10, 10);
            this.LayoutControlPage.Name = "LayoutControlPage";
            this.LayoutControlPage.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(969, 95, 573, 662);
            this.LayoutControlPage.OptionsFocus.ActivateSelectedControlOnGotFocus = false;
            this.LayoutControlPage.OptionsFocus.AllowFocusGroups = false;
            this.LayoutControlPage.OptionsFocus.AllowFocusReadonlyEditors = false;
            this.LayoutControlPage.OptionsFocus.AllowFocusTabbedGroups = false;
            this.LayoutControlPage.OptionsFocus.EnableAutoTabOrder = false;
            this.LayoutControlPage.OptionsView.UseDefaultDragAndDropRendering = false;
            this.LayoutControlPage.Root = this.Root;
            this.LayoutControlPage.Size = new System.Drawing.Size(480, 320);
            this.LayoutControlPage.TabIndex = 0;
            this.LayoutControlPage.Text = "layoutControl1";
            // 
            // UriEditor
            // 
            this.UriEditor.ConnectionAllowsMultipleEntries = false;
            this.UriEditor.EditMode = gallelia.DradaVik.Controls.RoyalObjectUriEditor.UriEditMode.Add;
            this.UriEditor.EntryType = null;
            this.UriEditor.HeaderImage = null;
            this.UriEditor.InsertMode = gallelia.DradaVik.Controls.RoyalObjectUriEditor.UriInsertMode.Separate;
            this.UriEditor.Location = new System.Drawing.Point(83, 102);
            this.UriEditor.MultiEntriesHint = null;
            this.UriEditor.Name = "UriEditor";
            this.UriEditor.ShowNetworkBrowser = false;
            this.UriEditor.Size = new System.Drawing.Size(385, 20);
            this.UriEditor.StyleController = this.LayoutControlPage;
            this.UriEditor.TabIndex = 1;
            this.UriEditor.UriChanged += new System.EventHandler<System.EventArgs>(this.UriEditor_UriChanged);
            this.UriEditor.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.UriEditor_ButtonClick);
            this.UriEditor.Enter += new System.EventHandler(this.TextEditDescription_Enter);
            // 
            // objectMetadataView1
            // 
            this.objectMetadataView1.Location = new System.Drawing.Point(12, 278);
            this.objectMetadataView1.MaximumSize = new System.Drawing.Size(0, 38);
            this.objectMetadataView1.MinimumSize = new System.Drawing.Size(200, 38);
            this.objectMetadataView1.Name = "objectMetadataView1";
            this.objectMetadataView1.Object = null;
            this.objectMetadataView1.Size = new System.Drawing.Size(456, 38);
            this.objectMetadataView1.TabIndex = 3;
            this.objectMetadataView1.TabStop = false;
            // 
            // DisplayName
            // 
            thumbnailImage1.ImageObject = null;
            thumbnailImage1.StreamForImage = null;
            this.DisplayName.ImagePickerCustomImage = thumbnailImage1;
            this.DisplayName.ImagePickerExternalApplicationVisible = false;
            this.DisplayName.ImagePickerFavIconVisible = false;
            this.DisplayName.ImagePickerPath = null;
            this.DisplayName.ImagePickerValue = null;
            this.DisplayName.Location = new System.Drawing.Point(83, 70);
            this.DisplayName.Name = "DisplayName";
            this.DisplayName.PreviousText = null;
            this.DisplayName.Size = new System.Drawing.Size(385, 20);
            this.DisplayName.StyleController = this.LayoutControlPage;
            toolTipTitleItem1.Text = "Display Name";
            toolTipItem1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            toolTipItem1.Appearance.Options.UseImage = true;
            toolTipItem1.Image = ((System.Drawing.Image)(resources.GetObject("toolTipItem1.Image")));
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Enter a display name for this object.\n\nThis field will be disabled and cannot be modified in bulk-add or bulk-edit mode (when adding/changing multiple connections at once).";
            toolTipTitleItem2.LeftIndent = 6;
            toolTipTitleItem2.Text = "This is a required field.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipTitleItem2);
            this.DisplayName.SuperTip = superToolTip1;
            this.DisplayName.TabIndex = 0;
            this.DisplayName.Enter += new System.EventHandler(this.TextEditDescription_Enter);
            // 
            // TextEditDescription
            // 
            this.TextEditDescription.Location = new System.Drawing.Point(83, 134);
            this.TextEditDescription.Name = "TextEditDescription";
            this.TextEditDescription.Size = new System.Drawing.Size(385, 20);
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
            this.EmptySpaceItem4,
            this.EmptySpaceItemInfo,
            this.layoutControlItem1,
            this.LayoutControlItemDisplayName,
            this.LayoutControlItemURI,
            this.LayoutControlItemDescription});
            this.Root.Location = new System.Drawing.Point(0, 0);
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.ShowInCustomizationForm = false;
            this.Root.Size = new System.Drawing.Size(480, 320);
            this.Root.Text = "Root";
            this.Root.TextVisible = false;
            // 
            // EmptySpaceItem4
            // 
            this.EmptySpaceItem4.AllowHotTrack = false;
            this.EmptySpaceItem4.CustomizationFormText = "EmptySpaceItem4";
            this.EmptySpaceItem4.Location = new System.Drawing.Point(0, 160);
            this.EmptySpaceItem4.MinSize = new System.Drawing.Size(104, 1);
            this.EmptySpaceItem4.Name = "EmptySpaceItem4";
            this.EmptySpaceItem4.Size = new System.Drawing.Size(480, 116);
            this.EmptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.EmptySpaceItem4.Text = "EmptySpaceItem4";
            this.EmptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // EmptySpaceItemInfo
            // 
            this.EmptySpaceItemInfo.AllowHotTrack = false;
            this.EmptySpaceItemInfo.AllowHtmlStringInCaption = true;
            this.EmptySpaceItemInfo.AppearanceItemCaption.Options.UseTextOptions = true;
            this.EmptySpaceItemInfo.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.EmptySpaceItemInfo.CustomizationFormText = resources.GetString("EmptySpaceItemInfo.CustomizationFormText");
            this.EmptySpaceItemInfo.ImageToTextDistance = 10;
            this.EmptySpaceItemInfo.Location = new System.Drawing.Point(0, 0);
            this.EmptySpaceItemInfo.MaxSize = new System.Drawing.Size(0, 64);
            this.EmptySpaceItemInfo.MinSize = new System.Drawing.Size(183, 64);
            this.EmptySpaceItemInfo.Name = "EmptySpaceItemInfo";
            this.EmptySpaceItemInfo.Size = new System.Drawing.Size(480, 64);
            this.EmptySpaceItemInfo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.EmptySpaceItemInfo.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
            this.EmptySpaceItemInfo.Text = resources.GetString("EmptySpaceItemInfo.Text");
            this.EmptySpaceItemInfo.TextSize = new System.Drawing.Size(68, 0);
            this.EmptySpaceItemInfo.TextVisible = true;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.objectMetadataView1;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 276);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(0, 44);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(224, 44);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(480, 44);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 5);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // LayoutControlItemDisplayName
            // 
            this.LayoutControlItemDisplayName.Control = this.DisplayName;
            this.LayoutControlItemDisplayName.CustomizationFormText = "Display &Name:";
            this.LayoutControlItemDisplayName.Location = new System.Drawing.Point(0, 64);
            this.LayoutControlItemDisplayName.Name = "LayoutControlItemDisplayName";
            this.LayoutControlItemDisplayName.Size = new System.Drawing.Size(480, 32);
            this.LayoutControlItemDisplayName.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            this.LayoutControlItemDisplayName.Text = "Display &Name:";
            this.LayoutControlItemDisplayName.TextSize = new System.Drawing.Size(68, 13);
            // 
            // LayoutControlItemURI
            // 
            this.LayoutControlItemURI.Control = this.UriEditor;
            this.LayoutControlItemURI.CustomizationFormText = "&URL:";
            this.LayoutControlItemURI.Location = new System.Drawing.Point(0, 96);
            this.LayoutControlItemURI.Name = "LayoutControlItemURI";
            this.LayoutControlItemURI.Size = new System.Drawing.Size(480, 32);
            this.LayoutControlItemURI.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            this.LayoutControlItemURI.Text = "&URL:";
            this.LayoutControlItemURI.TextSize = new System.Drawing.Size(68, 13);
            // 
            // LayoutControlItemDescription
            // 
            this.LayoutControlItemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
            this.LayoutControlItemDescription.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LayoutControlItemDescription.Control = this.TextEditDescription;
            this.LayoutControlItemDescription.CustomizationFormText = "Description:";
            this.LayoutControlItemDescription.Location = new System.Drawing.Point(0, 128);
            this.LayoutControlItemDescription.Name = "LayoutControlItemDescription";
            this.LayoutControlItemDescription.Size = new System.Drawing.Size(480, 32);
            this.LayoutControlItemDescription.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            this.LayoutControlItemDescription.Text = "&Description:";
            this.LayoutControlItemDescription.TextSize = new System.Drawing.Size(68, 13);
            // 
            // WebConnectionPage
            // 
            this.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.LayoutControlPage);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.Name = "MainPage";
            this.Controls.SetChildIndex(this.barDockControl1, 0);
            this.Controls.SetChildIndex(this.barDockControl2, 0);
            this.Controls.SetChildIndex(this.barDockControl4, 0);
            this.Controls.SetChildIndex(this.barDockControl3, 0);
            this.Controls.SetChildIndex(this.LayoutControlPage, 0);
            ((System.ComponentModel.ISupportInitialize)(this.PopupMenuBulkEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlPage)).EndInit();
            ((System.Windows.Forms.Control)this.LayoutControlPage).ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UriEditor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DisplayName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEditDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItemInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemDisplayName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemURI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemDescription)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion

		private DevExpress.XtraBars.BarManager barManager1;
		private DevExpress.XtraBars.BarDockControl barDockControl1;
		private DevExpress.XtraBars.BarDockControl barDockControl2;
		private DevExpress.XtraBars.BarDockControl barDockControl3;
		private DevExpress.XtraBars.BarDockControl barDockControl4;
		private DevExpress.XtraLayout.LayoutControl LayoutControlPage;
		private gallelia.DradaVik.Controls.RoyalObjectUriEditor UriEditor;
		private App.ObjectMetadata.ObjectMetadataView objectMetadataView1;
		private global::Resources.DisplayNameButtonEdit DisplayName;
		private DevExpress.XtraEditors.TextEdit TextEditDescription;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItem4;
		private DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItemInfo;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemDisplayName;
		private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemURI;
		private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemDescription;
	}
}
