namespace App.ObjectMetadata
{
    partial class WindowsServicesPage
    {
        private System.ComponentModel.IContainer components;

        private DevExpress.XtraLayout.LayoutControl LayoutControlPage;
        private DevExpress.XtraEditors.TextEdit TextEditDescription;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemDescription;

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;

        private DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItemInfo;
        private gallelia.DradaVik.Controls.RoyalObjectUriEditor UriEditor;
        private global::Resources.DisplayNameButtonEdit DisplayName;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemDisplayName;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemURI;

        private ObjectMetadataView objectMetadataView1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.LabelControl LabelControlMEInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private App.SimpleButtons.ImageTextSimpleButton RoyalImageButtonConfigME;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            App.Import.Settings2.ThumbnailImage thumbnailImage1 = new App.Import.Settings2.ThumbnailImage();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WindowsServicesPage));
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            LayoutControlPage = new DevExpress.XtraLayout.LayoutControl();
            objectMetadataView1 = new ObjectMetadataView();
            UriEditor = new gallelia.DradaVik.Controls.RoyalObjectUriEditor();
            barManager1 = new DevExpress.XtraBars.BarManager(components);
            barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            DisplayName = new global::Resources.DisplayNameButtonEdit();
            TextEditDescription = new DevExpress.XtraEditors.TextEdit();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            LayoutControlItemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            EmptySpaceItemInfo = new DevExpress.XtraLayout.EmptySpaceItem();
            LayoutControlItemDisplayName = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItemURI = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            LabelControlMEInfo = new DevExpress.XtraEditors.LabelControl();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            RoyalImageButtonConfigME = new App.SimpleButtons.ImageTextSimpleButton();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(PopupMenuBulkEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(LayoutControlPage)).BeginInit();
            LayoutControlPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(UriEditor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(DisplayName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TextEditDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(LayoutControlItemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(EmptySpaceItemInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(LayoutControlItemDisplayName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(LayoutControlItemURI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).BeginInit();
            SuspendLayout();
            // 
            // LayoutControlPage
            // 
            LayoutControlPage.AllowCustomizationMenu = false;
            LayoutControlPage.Controls.Add(RoyalImageButtonConfigME);
            LayoutControlPage.Controls.Add(LabelControlMEInfo);
            LayoutControlPage.Controls.Add(objectMetadataView1);
            LayoutControlPage.Controls.Add(UriEditor);
            LayoutControlPage.Controls.Add(DisplayName);
            LayoutControlPage.Controls.Add(TextEditDescription);
            LayoutControlPage.Dock = System.Windows.Forms.DockStyle.Fill;
            LayoutControlPage.Location = new System.Drawing.Point(10, 10);
            LayoutControlPage.Margin = new System.Windows.Forms.Padding(7707, 781, 7707, 781);
            LayoutControlPage.Name = "LayoutControlPage";
            LayoutControlPage.OptionsCustomizationForm.AllowHandleDeleteKey = false;
            LayoutControlPage.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize =
                ((System.Nullable<System.Drawing.Rectangle>)(new System.Drawing.Rectangle(1021, 233, 595, 513)));
            LayoutControlPage.OptionsCustomizationForm.EnableUndoManager = false;
            LayoutControlPage.OptionsCustomizationForm.ShowLayoutTreeView = false;
            LayoutControlPage.OptionsCustomizationForm.ShowLoadButton = false;
            LayoutControlPage.OptionsCustomizationForm.ShowPropertyGrid = true;
            LayoutControlPage.OptionsCustomizationForm.ShowRedoButton = false;
            LayoutControlPage.OptionsCustomizationForm.ShowSaveButton = false;
            LayoutControlPage.OptionsCustomizationForm.ShowUndoButton = false;
            LayoutControlPage.OptionsFocus.ActivateSelectedControlOnGotFocus = false;
            LayoutControlPage.OptionsFocus.AllowFocusGroups = false;
            LayoutControlPage.OptionsFocus.AllowFocusReadonlyEditors = false;
            LayoutControlPage.OptionsFocus.AllowFocusTabbedGroups = false;
            LayoutControlPage.OptionsFocus.EnableAutoTabOrder = false;
            LayoutControlPage.Root = Root;
            LayoutControlPage.Size = new System.Drawing.Size(480, 330);
            LayoutControlPage.TabIndex = 0;
            LayoutControlPage.Text = "layoutControl1";
            // 
            // objectMetadataView1
            // 
            objectMetadataView1.Location = new System.Drawing.Point(12, 296);
            objectMetadataView1.MaximumSize = new System.Drawing.Size(0, 38);
            objectMetadataView1.MinimumSize = new System.Drawing.Size(200, 38);
            objectMetadataView1.Name = "objectMetadataView1";
            objectMetadataView1.Object = null;
            objectMetadataView1.Size = new System.Drawing.Size(439, 38);
            objectMetadataView1.TabIndex = 3;
            objectMetadataView1.TabStop = false;
            // 
            // UriEditor
            // 
            UriEditor.ConnectionAllowsMultipleEntries = false;
            UriEditor.EditMode = gallelia.DradaVik.Controls.RoyalObjectUriEditor.UriEditMode.Add;
            UriEditor.EntryType = null;
            UriEditor.HeaderImage = null;
            UriEditor.InsertMode = gallelia.DradaVik.Controls.RoyalObjectUriEditor.UriInsertMode.Separate;
            UriEditor.Location = new System.Drawing.Point(96, 102);
            UriEditor.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
            UriEditor.MenuManager = barManager1;
            UriEditor.MultiEntriesHint = null;
            UriEditor.Name = "UriEditor";
            UriEditor.ShowNetworkBrowser = false;
            UriEditor.Size = new System.Drawing.Size(355, 20);
            UriEditor.StyleController = LayoutControlPage;
            UriEditor.TabIndex = 1;
            UriEditor.UriChanged += new System.EventHandler<System.EventArgs>(UriEditor_UriChanged);
            UriEditor.Enter += new System.EventHandler(UriEditor_Enter);
            // 
            // barManager1
            // 
            barManager1.DockControls.Add(barDockControl1);
            barManager1.DockControls.Add(barDockControl2);
            barManager1.DockControls.Add(barDockControl3);
            barManager1.DockControls.Add(barDockControl4);
            barManager1.Form = this;
            barManager1.MaxItemId = 2;
            // 
            // barDockControl1
            // 
            barDockControl1.CausesValidation = false;
            barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControl1.Location = new System.Drawing.Point(10, 10);
            barDockControl1.Margin = new System.Windows.Forms.Padding(562, 122, 562, 122);
            barDockControl1.Size = new System.Drawing.Size(480, 0);
            // 
            // barDockControl2
            // 
            barDockControl2.CausesValidation = false;
            barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControl2.Location = new System.Drawing.Point(10, 340);
            barDockControl2.Margin = new System.Windows.Forms.Padding(562, 122, 562, 122);
            barDockControl2.Size = new System.Drawing.Size(480, 0);
            // 
            // barDockControl3
            // 
            barDockControl3.CausesValidation = false;
            barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControl3.Location = new System.Drawing.Point(10, 10);
            barDockControl3.Margin = new System.Windows.Forms.Padding(562, 122, 562, 122);
            barDockControl3.Size = new System.Drawing.Size(0, 330);
            // 
            // barDockControl4
            // 
            barDockControl4.CausesValidation = false;
            barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControl4.Location = new System.Drawing.Point(490, 10);
            barDockControl4.Margin = new System.Windows.Forms.Padding(562, 122, 562, 122);
            barDockControl4.Size = new System.Drawing.Size(0, 330);

            // 
            // DisplayName
            // 
            thumbnailImage1.ImageObject = null;
            thumbnailImage1.StreamForImage = null;
            DisplayName.ImagePickerCustomImage = thumbnailImage1;
            DisplayName.ImagePickerExternalApplicationVisible = false;
            DisplayName.ImagePickerFavIconVisible = false;
            DisplayName.ImagePickerPath = null;
            DisplayName.ImagePickerValue = null;
            DisplayName.Location = new System.Drawing.Point(96, 70);
            DisplayName.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
            DisplayName.MenuManager = barManager1;
            DisplayName.Name = "DisplayName";
            DisplayName.PreviousText = null;
            DisplayName.Properties.NullValuePrompt = "Display Name";
            DisplayName.Size = new System.Drawing.Size(355, 20);
            DisplayName.StyleController = LayoutControlPage;
            toolTipTitleItem1.Text = "Display Name";
            toolTipItem2.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            toolTipItem2.Appearance.Options.UseImage = true;
            toolTipItem2.Image = ((System.Drawing.Image)(resources.GetObject("toolTipItem2.Image")));
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Enter a display name for this object.\n\nThis field will be disabled and cannot b" +
                "e modified in bulk-add or bulk-edit mode (when adding/changing multiple connecti" +
                "ons at once).";
            toolTipTitleItem2.LeftIndent = 6;
            toolTipTitleItem2.Text = "This is a required field.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem2);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipTitleItem2);
            DisplayName.SuperTip = superToolTip1;
            DisplayName.TabIndex = 0;
            DisplayName.Enter += new System.EventHandler(TextEditDescription_Enter);
            // 
            // TextEditDescription
            // 
            TextEditDescription.Location = new System.Drawing.Point(96, 134);
            TextEditDescription.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
            TextEditDescription.Name = "TextEditDescription";
            TextEditDescription.Size = new System.Drawing.Size(355, 20);
            TextEditDescription.StyleController = LayoutControlPage;
            TextEditDescription.TabIndex = 2;
            TextEditDescription.Enter += new System.EventHandler(TextEditDescription_Enter);
            // 
            // Root
            // 
            Root.AppearanceItemCaption.Options.UseTextOptions = true;
            Root.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            Root.CustomizationFormText = "Root";
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { emptySpaceItem4, LayoutControlItemDescription, EmptySpaceItemInfo, LayoutControlItemDisplayName, LayoutControlItemURI, layoutControlItem3, layoutControlItem1, layoutControlItem2 });
            Root.Location = new System.Drawing.Point(0, 0);
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            Root.ShowInCustomizationForm = false;
            Root.Size = new System.Drawing.Size(463, 338);
            Root.Text = "Root";
            Root.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            emptySpaceItem4.AllowHotTrack = false;
            emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            emptySpaceItem4.Location = new System.Drawing.Point(0, 284);
            emptySpaceItem4.Name = "emptySpaceItem4";
            emptySpaceItem4.Size = new System.Drawing.Size(463, 10);
            emptySpaceItem4.Text = "emptySpaceItem4";
            emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // LayoutControlItemDescription
            // 
            LayoutControlItemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
            LayoutControlItemDescription.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            LayoutControlItemDescription.Control = TextEditDescription;
            LayoutControlItemDescription.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            LayoutControlItemDescription.CustomizationFormText = "&Description:";
            LayoutControlItemDescription.FillControlToClientArea = false;
            LayoutControlItemDescription.Location = new System.Drawing.Point(0, 128);
            LayoutControlItemDescription.Name = "LayoutControlItemDescription";
            LayoutControlItemDescription.Size = new System.Drawing.Size(463, 32);
            LayoutControlItemDescription.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            LayoutControlItemDescription.Text = "&Description:";
            LayoutControlItemDescription.TextSize = new System.Drawing.Size(81, 13);
            // 
            // EmptySpaceItemInfo
            // 
            EmptySpaceItemInfo.AllowHotTrack = false;
            EmptySpaceItemInfo.AllowHtmlStringInCaption = true;
            EmptySpaceItemInfo.AppearanceItemCaption.Options.UseTextOptions = true;
            EmptySpaceItemInfo.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            EmptySpaceItemInfo.CustomizationFormText = resources.GetString("EmptySpaceItemInfo.CustomizationFormText");
            EmptySpaceItemInfo.ImageToTextDistance = 10;
            EmptySpaceItemInfo.Location = new System.Drawing.Point(0, 0);
            EmptySpaceItemInfo.MaxSize = new System.Drawing.Size(0, 64);
            EmptySpaceItemInfo.MinSize = new System.Drawing.Size(198, 64);
            EmptySpaceItemInfo.Name = "EmptySpaceItemInfo";
            EmptySpaceItemInfo.Size = new System.Drawing.Size(463, 64);
            EmptySpaceItemInfo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            EmptySpaceItemInfo.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
            EmptySpaceItemInfo.Text = "The Windows Events View allows you to display and analyze Windows Event Log entri" +
                "es. You may specify multiple different hosts and display the results in one cons" +
                "olidated view.";
            EmptySpaceItemInfo.TextSize = new System.Drawing.Size(81, 0);
            EmptySpaceItemInfo.TextVisible = true;
            // 
            // LayoutControlItemDisplayName
            // 
            LayoutControlItemDisplayName.Control = DisplayName;
            LayoutControlItemDisplayName.CustomizationFormText = "Display &Name:";
            LayoutControlItemDisplayName.Location = new System.Drawing.Point(0, 64);
            LayoutControlItemDisplayName.Name = "LayoutControlItemDisplayName";
            LayoutControlItemDisplayName.Size = new System.Drawing.Size(463, 32);
            LayoutControlItemDisplayName.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            LayoutControlItemDisplayName.Text = "Display &Name:";
            LayoutControlItemDisplayName.TextSize = new System.Drawing.Size(81, 13);
            // 
            // LayoutControlItemURI
            // 
            LayoutControlItemURI.Control = UriEditor;
            LayoutControlItemURI.CustomizationFormText = "&Computer Name:";
            LayoutControlItemURI.Location = new System.Drawing.Point(0, 96);
            LayoutControlItemURI.Name = "LayoutControlItemURI";
            LayoutControlItemURI.Size = new System.Drawing.Size(463, 32);
            LayoutControlItemURI.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            LayoutControlItemURI.Text = "&Computer Name:";
            LayoutControlItemURI.TextSize = new System.Drawing.Size(81, 13);
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = objectMetadataView1;
            layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            layoutControlItem3.Location = new System.Drawing.Point(0, 294);
            layoutControlItem3.MaxSize = new System.Drawing.Size(0, 44);
            layoutControlItem3.MinSize = new System.Drawing.Size(224, 44);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(463, 44);
            layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
            layoutControlItem3.Text = "layoutControlItem3";
            layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem3.TextToControlDistance = 0;
            layoutControlItem3.TextVisible = false;
            // 
            // LabelControlMEInfo
            // 
            LabelControlMEInfo.AllowHtmlString = true;
            LabelControlMEInfo.Appearance.Image = App.Web.Pages.ResourceCatalog.GeneralRoyalServer_48x48;
            LabelControlMEInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            LabelControlMEInfo.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            LabelControlMEInfo.Location = new System.Drawing.Point(32, 182);
            LabelControlMEInfo.Name = "LabelControlMEInfo";
            LabelControlMEInfo.Size = new System.Drawing.Size(399, 52);
            LabelControlMEInfo.StyleController = LayoutControlPage;
            LabelControlMEInfo.TabIndex = 9;
            LabelControlMEInfo.Text = "Want to connect through <b>Royal Server? </b> The <b>Management Endpoint</b> conf" +
                "iguration allows you to setup centralized and secure communication with your man" +
                "aged servers through Royal Server.";
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = LabelControlMEInfo;
            layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            layoutControlItem1.Location = new System.Drawing.Point(0, 160);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(463, 81);
            layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(30, 30, 20, 5);
            layoutControlItem1.Text = "layoutControlItem1";
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextToControlDistance = 0;
            layoutControlItem1.TextVisible = false;
            // 
            // RoyalImageButtonConfigME
            // 
            RoyalImageButtonConfigME.Image = App.Web.Pages.ResourceCatalog.PageManagementEndpoint_16x16;
            RoyalImageButtonConfigME.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            RoyalImageButtonConfigME.ImageToTextDistance = 5;
            RoyalImageButtonConfigME.Location = new System.Drawing.Point(106, 248);
            RoyalImageButtonConfigME.MaximumSize = new System.Drawing.Size(250, 24);
            RoyalImageButtonConfigME.MinimumSize = new System.Drawing.Size(250, 24);
            RoyalImageButtonConfigME.Name = "RoyalImageButtonConfigME";
            RoyalImageButtonConfigME.Size = new System.Drawing.Size(250, 24);
            RoyalImageButtonConfigME.StyleController = LayoutControlPage;
            RoyalImageButtonConfigME.TabIndex = 9;
            RoyalImageButtonConfigME.Text = "Configure Management Endpoint";
            RoyalImageButtonConfigME.Click += new System.EventHandler(RoyalImageButtonConfigME_Click);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = RoyalImageButtonConfigME;
            layoutControlItem2.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            layoutControlItem2.Location = new System.Drawing.Point(0, 241);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(463, 43);
            layoutControlItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 5, 10);
            layoutControlItem2.Text = "layoutControlItem2";
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextToControlDistance = 0;
            layoutControlItem2.TextVisible = false;
            // 
            // WindowsServicesPage
            // 
            Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            Controls.Add(LayoutControlPage);
            Controls.Add(barDockControl3);
            Controls.Add(barDockControl4);
            Controls.Add(barDockControl2);
            Controls.Add(barDockControl1);
            MinimumSize = new System.Drawing.Size(500, 350);
            Name = "MainPage";
            Size = new System.Drawing.Size(500, 350);
            Controls.SetChildIndex(barDockControl1, 0);
            Controls.SetChildIndex(barDockControl2, 0);
            Controls.SetChildIndex(barDockControl4, 0);
            Controls.SetChildIndex(barDockControl3, 0);
            Controls.SetChildIndex(LayoutControlPage, 0);
            ((System.ComponentModel.ISupportInitialize)(PopupMenuBulkEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LayoutControlPage)).EndInit();
            LayoutControlPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(UriEditor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(DisplayName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(TextEditDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LayoutControlItemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(EmptySpaceItemInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LayoutControlItemDisplayName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LayoutControlItemURI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).EndInit();
            ResumeLayout(false);
        }
        #endregion
    }
}
