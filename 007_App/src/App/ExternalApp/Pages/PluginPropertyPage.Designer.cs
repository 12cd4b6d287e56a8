namespace App.ExternalApp.Pages
{
    partial class PluginPropertyPage
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.SimpleButtonSetAsDefault = new DevExpress.XtraEditors.SimpleButton();
            this.PictureEditSupport = new DevExpress.XtraEditors.PictureEdit();
            this.PictureEditHelp = new DevExpress.XtraEditors.PictureEdit();
            this.PictureEditHomepage = new DevExpress.XtraEditors.PictureEdit();
            this.BackstageViewLabelMore = new ns33.SectionHeaderLabel();
            this.BackstageViewLabelVendorInformation = new ns33.SectionHeaderLabel();
            this.BackstageViewLabelPlugin = new ns33.SectionHeaderLabel();
            this.LabelControlPluginID = new DevExpress.XtraEditors.LabelControl();
            this.LabelControlPluginType = new DevExpress.XtraEditors.LabelControl();
            this.LabelControlVendor = new DevExpress.XtraEditors.LabelControl();
            this.LabelControlVersion = new DevExpress.XtraEditors.LabelControl();
            this.LabelControlDescription = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LayoutControlItemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemVersion = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.LayoutControlItemVendor = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.LayoutControlItemPluginType = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemPluginID = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.LayoutControlItemPluginInformation = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemVendorInformation = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemMore = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemHomepage = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemHelp = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemSupport = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemSetAsDefaultPlugin = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.PopupMenuBulkEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureEditSupport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureEditHelp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureEditHomepage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemVendor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemPluginType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemPluginID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemPluginInformation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemVendorInformation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemMore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemHomepage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemHelp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemSupport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemSetAsDefaultPlugin)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.SimpleButtonSetAsDefault);
            this.layoutControl1.Controls.Add(this.PictureEditSupport);
            this.layoutControl1.Controls.Add(this.PictureEditHelp);
            this.layoutControl1.Controls.Add(this.PictureEditHomepage);
            this.layoutControl1.Controls.Add(this.BackstageViewLabelMore);
            this.layoutControl1.Controls.Add(this.BackstageViewLabelVendorInformation);
            this.layoutControl1.Controls.Add(this.BackstageViewLabelPlugin);
            this.layoutControl1.Controls.Add(this.LabelControlPluginID);
            this.layoutControl1.Controls.Add(this.LabelControlPluginType);
            this.layoutControl1.Controls.Add(this.LabelControlVendor);
            this.layoutControl1.Controls.Add(this.LabelControlVersion);
            this.layoutControl1.Controls.Add(this.LabelControlDescription);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(10, 10);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(480, 320);
            this.layoutControl1.TabIndex = 4;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // SimpleButtonSetAsDefault
            // 
            this.SimpleButtonSetAsDefault.Location = new System.Drawing.Point(165, 258);
            this.SimpleButtonSetAsDefault.MaximumSize = new System.Drawing.Size(150, 0);
            this.SimpleButtonSetAsDefault.Name = "SimpleButtonSetAsDefault";
            this.SimpleButtonSetAsDefault.Size = new System.Drawing.Size(150, 22);
            this.SimpleButtonSetAsDefault.StyleController = this.layoutControl1;
            this.SimpleButtonSetAsDefault.TabIndex = 19;
            this.SimpleButtonSetAsDefault.Text = "Set as Default Plugin";
            this.SimpleButtonSetAsDefault.Click += new System.EventHandler(this.SimpleButtonSetAsDefault_Click);
            // 
            // PictureEditSupport
            // 
            this.PictureEditSupport.EditValue = global::App.Web.Pages.ResourceCatalog.HelpContact_16x16;
            this.PictureEditSupport.Location = new System.Drawing.Point(437, 129);
            this.PictureEditSupport.MaximumSize = new System.Drawing.Size(32, 32);
            this.PictureEditSupport.Name = "PictureEditSupport";
            this.PictureEditSupport.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.PictureEditSupport.Properties.Appearance.Options.UseBackColor = true;
            this.PictureEditSupport.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PictureEditSupport.Size = new System.Drawing.Size(31, 21);
            this.PictureEditSupport.StyleController = this.layoutControl1;
            this.PictureEditSupport.TabIndex = 18;
            this.PictureEditSupport.Click += new System.EventHandler(this.PictureEditHomepage_Click);
            this.PictureEditSupport.MouseHover += new System.EventHandler(this.PictureEditHomepage_MouseHover);
            // 
            // PictureEditHelp
            // 
            this.PictureEditHelp.EditValue = global::App.Web.Pages.ResourceCatalog.Help_16x16;
            this.PictureEditHelp.Location = new System.Drawing.Point(403, 129);
            this.PictureEditHelp.MaximumSize = new System.Drawing.Size(32, 32);
            this.PictureEditHelp.Name = "PictureEditHelp";
            this.PictureEditHelp.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.PictureEditHelp.Properties.Appearance.Options.UseBackColor = true;
            this.PictureEditHelp.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PictureEditHelp.Size = new System.Drawing.Size(30, 21);
            this.PictureEditHelp.StyleController = this.layoutControl1;
            this.PictureEditHelp.TabIndex = 17;
            this.PictureEditHelp.Click += new System.EventHandler(this.PictureEditHomepage_Click);
            this.PictureEditHelp.MouseHover += new System.EventHandler(this.PictureEditHomepage_MouseHover);
            // 
            // PictureEditHomepage
            // 
            this.PictureEditHomepage.EditValue = global::App.Web.Pages.ResourceCatalog.GeneralHome_16x16;
            this.PictureEditHomepage.Location = new System.Drawing.Point(368, 129);
            this.PictureEditHomepage.MaximumSize = new System.Drawing.Size(32, 32);
            this.PictureEditHomepage.Name = "PictureEditHomepage";
            this.PictureEditHomepage.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.PictureEditHomepage.Properties.Appearance.Options.UseBackColor = true;
            this.PictureEditHomepage.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PictureEditHomepage.Size = new System.Drawing.Size(31, 21);
            this.PictureEditHomepage.StyleController = this.layoutControl1;
            this.PictureEditHomepage.TabIndex = 16;
            this.PictureEditHomepage.Click += new System.EventHandler(this.PictureEditHomepage_Click);
            this.PictureEditHomepage.MouseHover += new System.EventHandler(this.PictureEditHomepage_MouseHover);
            // 
            // BackstageViewLabelMore
            // 
            this.BackstageViewLabelMore.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.BackstageViewLabelMore.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BackstageViewLabelMore.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.BackstageViewLabelMore.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.BackstageViewLabelMore.LineVisible = true;
            this.BackstageViewLabelMore.Location = new System.Drawing.Point(12, 170);
            this.BackstageViewLabelMore.Name = "BackstageViewLabelMore";
            this.BackstageViewLabelMore.ShowLineShadow = false;
            this.BackstageViewLabelMore.Size = new System.Drawing.Size(456, 20);
            this.BackstageViewLabelMore.StyleController = this.layoutControl1;
            this.BackstageViewLabelMore.TabIndex = 15;
            this.BackstageViewLabelMore.Text = "More:";
            // 
            // BackstageViewLabelVendorInformation
            // 
            this.BackstageViewLabelVendorInformation.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.BackstageViewLabelVendorInformation.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BackstageViewLabelVendorInformation.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.BackstageViewLabelVendorInformation.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.BackstageViewLabelVendorInformation.LineVisible = true;
            this.BackstageViewLabelVendorInformation.Location = new System.Drawing.Point(12, 105);
            this.BackstageViewLabelVendorInformation.Name = "BackstageViewLabelVendorInformation";
            this.BackstageViewLabelVendorInformation.ShowLineShadow = false;
            this.BackstageViewLabelVendorInformation.Size = new System.Drawing.Size(456, 20);
            this.BackstageViewLabelVendorInformation.StyleController = this.layoutControl1;
            this.BackstageViewLabelVendorInformation.TabIndex = 14;
            this.BackstageViewLabelVendorInformation.Text = "Vendor:";
            // 
            // BackstageViewLabelPlugin
            // 
            this.BackstageViewLabelPlugin.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.BackstageViewLabelPlugin.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BackstageViewLabelPlugin.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.BackstageViewLabelPlugin.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.BackstageViewLabelPlugin.LineVisible = true;
            this.BackstageViewLabelPlugin.Location = new System.Drawing.Point(12, 12);
            this.BackstageViewLabelPlugin.Name = "BackstageViewLabelPlugin";
            this.BackstageViewLabelPlugin.ShowLineShadow = false;
            this.BackstageViewLabelPlugin.Size = new System.Drawing.Size(456, 20);
            this.BackstageViewLabelPlugin.StyleController = this.layoutControl1;
            this.BackstageViewLabelPlugin.TabIndex = 13;
            this.BackstageViewLabelPlugin.Text = "Plugin Information";
            // 
            // LabelControlPluginID
            // 
            this.LabelControlPluginID.Location = new System.Drawing.Point(106, 223);
            this.LabelControlPluginID.Name = "LabelControlPluginID";
            this.LabelControlPluginID.Size = new System.Drawing.Size(50, 13);
            this.LabelControlPluginID.StyleController = this.layoutControl1;
            this.LabelControlPluginID.TabIndex = 12;
            this.LabelControlPluginID.Text = "[Plugin ID]";
            this.LabelControlPluginID.Click += new System.EventHandler(this.LabelControlPluginID_Click);
            // 
            // LabelControlPluginType
            // 
            this.LabelControlPluginType.Location = new System.Drawing.Point(106, 198);
            this.LabelControlPluginType.Name = "LabelControlPluginType";
            this.LabelControlPluginType.Size = new System.Drawing.Size(63, 13);
            this.LabelControlPluginType.StyleController = this.layoutControl1;
            this.LabelControlPluginType.TabIndex = 11;
            this.LabelControlPluginType.Text = "[Plugin Type]";
            // 
            // LabelControlVendor
            // 
            this.LabelControlVendor.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LabelControlVendor.Location = new System.Drawing.Point(106, 133);
            this.LabelControlVendor.Name = "LabelControlVendor";
            this.LabelControlVendor.Size = new System.Drawing.Size(226, 13);
            this.LabelControlVendor.StyleController = this.layoutControl1;
            this.LabelControlVendor.TabIndex = 7;
            this.LabelControlVendor.Text = "[Vendor] thisi s a very very very very very very very very very very very very ve" +
    "ry very very very  long";
            // 
            // LabelControlVersion
            // 
            this.LabelControlVersion.Location = new System.Drawing.Point(106, 65);
            this.LabelControlVersion.Name = "LabelControlVersion";
            this.LabelControlVersion.Size = new System.Drawing.Size(43, 13);
            this.LabelControlVersion.StyleController = this.layoutControl1;
            this.LabelControlVersion.TabIndex = 6;
            this.LabelControlVersion.Text = "[Version]";
            // 
            // LabelControlDescription
            // 
            this.LabelControlDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.LabelControlDescription.Location = new System.Drawing.Point(106, 40);
            this.LabelControlDescription.Name = "LabelControlDescription";
            this.LabelControlDescription.Size = new System.Drawing.Size(330, 13);
            this.LabelControlDescription.StyleController = this.layoutControl1;
            this.LabelControlDescription.TabIndex = 5;
            this.LabelControlDescription.Text = "[Description]";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlGroup1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlGroup1.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LayoutControlItemDescription,
            this.LayoutControlItemVersion,
            this.emptySpaceItem1,
            this.LayoutControlItemVendor,
            this.emptySpaceItem2,
            this.LayoutControlItemPluginType,
            this.LayoutControlItemPluginID,
            this.LayoutControlItemPluginInformation,
            this.LayoutControlItemVendorInformation,
            this.LayoutControlItemMore,
            this.LayoutControlItemHomepage,
            this.LayoutControlItemHelp,
            this.LayoutControlItemSupport,
            this.LayoutControlItemSetAsDefaultPlugin,
            this.emptySpaceItem3});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(480, 320);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // LayoutControlItemDescription
            // 
            this.LayoutControlItemDescription.Control = this.LabelControlDescription;
            this.LayoutControlItemDescription.CustomizationFormText = "Description:";
            this.LayoutControlItemDescription.Location = new System.Drawing.Point(0, 24);
            this.LayoutControlItemDescription.Name = "LayoutControlItemDescription";
            this.LayoutControlItemDescription.Size = new System.Drawing.Size(460, 25);
            this.LayoutControlItemDescription.Spacing = new DevExpress.XtraLayout.Utils.Padding(32, 32, 4, 4);
            this.LayoutControlItemDescription.Text = "Description";
            this.LayoutControlItemDescription.TextSize = new System.Drawing.Size(59, 13);
            // 
            // LayoutControlItemVersion
            // 
            this.LayoutControlItemVersion.Control = this.LabelControlVersion;
            this.LayoutControlItemVersion.CustomizationFormText = "Version:";
            this.LayoutControlItemVersion.Location = new System.Drawing.Point(0, 49);
            this.LayoutControlItemVersion.Name = "LayoutControlItemVersion";
            this.LayoutControlItemVersion.Size = new System.Drawing.Size(460, 25);
            this.LayoutControlItemVersion.Spacing = new DevExpress.XtraLayout.Utils.Padding(32, 32, 4, 4);
            this.LayoutControlItemVersion.Text = "Version:";
            this.LayoutControlItemVersion.TextSize = new System.Drawing.Size(59, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "EmptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 74);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(0, 24);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(104, 16);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(460, 19);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // LayoutControlItemVendor
            // 
            this.LayoutControlItemVendor.Control = this.LabelControlVendor;
            this.LayoutControlItemVendor.CustomizationFormText = "Vendor:";
            this.LayoutControlItemVendor.Location = new System.Drawing.Point(0, 117);
            this.LayoutControlItemVendor.Name = "LayoutControlItemVendor";
            this.LayoutControlItemVendor.Size = new System.Drawing.Size(356, 25);
            this.LayoutControlItemVendor.Spacing = new DevExpress.XtraLayout.Utils.Padding(32, 32, 4, 4);
            this.LayoutControlItemVendor.Text = "Vendor:";
            this.LayoutControlItemVendor.TextSize = new System.Drawing.Size(59, 13);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 142);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(0, 16);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(104, 16);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(460, 16);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // LayoutControlItemPluginType
            // 
            this.LayoutControlItemPluginType.Control = this.LabelControlPluginType;
            this.LayoutControlItemPluginType.CustomizationFormText = "Plugin Type:";
            this.LayoutControlItemPluginType.Location = new System.Drawing.Point(0, 182);
            this.LayoutControlItemPluginType.Name = "LayoutControlItemPluginType";
            this.LayoutControlItemPluginType.Size = new System.Drawing.Size(460, 25);
            this.LayoutControlItemPluginType.Spacing = new DevExpress.XtraLayout.Utils.Padding(32, 32, 4, 4);
            this.LayoutControlItemPluginType.Text = "Plugin Type:";
            this.LayoutControlItemPluginType.TextSize = new System.Drawing.Size(59, 13);
            // 
            // LayoutControlItemPluginID
            // 
            this.LayoutControlItemPluginID.Control = this.LabelControlPluginID;
            this.LayoutControlItemPluginID.CustomizationFormText = "Plugin ID:";
            this.LayoutControlItemPluginID.Location = new System.Drawing.Point(0, 207);
            this.LayoutControlItemPluginID.Name = "LayoutControlItemPluginID";
            this.LayoutControlItemPluginID.Size = new System.Drawing.Size(460, 25);
            this.LayoutControlItemPluginID.Spacing = new DevExpress.XtraLayout.Utils.Padding(32, 32, 4, 4);
            this.LayoutControlItemPluginID.Text = "Plugin ID:";
            this.LayoutControlItemPluginID.TextSize = new System.Drawing.Size(59, 13);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 276);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(460, 24);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // LayoutControlItemPluginInformation
            // 
            this.LayoutControlItemPluginInformation.Control = this.BackstageViewLabelPlugin;
            this.LayoutControlItemPluginInformation.CustomizationFormText = "LayoutControlItemPluginInformation";
            this.LayoutControlItemPluginInformation.Location = new System.Drawing.Point(0, 0);
            this.LayoutControlItemPluginInformation.Name = "LayoutControlItemPluginInformation";
            this.LayoutControlItemPluginInformation.Size = new System.Drawing.Size(460, 24);
            this.LayoutControlItemPluginInformation.Text = "LayoutControlItemPluginInformation";
            this.LayoutControlItemPluginInformation.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemPluginInformation.TextToControlDistance = 0;
            this.LayoutControlItemPluginInformation.TextVisible = false;
            // 
            // LayoutControlItemVendorInformation
            // 
            this.LayoutControlItemVendorInformation.Control = this.BackstageViewLabelVendorInformation;
            this.LayoutControlItemVendorInformation.CustomizationFormText = "layoutControlItem1";
            this.LayoutControlItemVendorInformation.Location = new System.Drawing.Point(0, 93);
            this.LayoutControlItemVendorInformation.Name = "LayoutControlItemVendorInformation";
            this.LayoutControlItemVendorInformation.Size = new System.Drawing.Size(460, 24);
            this.LayoutControlItemVendorInformation.Text = "LayoutControlItemVendorInformation";
            this.LayoutControlItemVendorInformation.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemVendorInformation.TextToControlDistance = 0;
            this.LayoutControlItemVendorInformation.TextVisible = false;
            // 
            // LayoutControlItemMore
            // 
            this.LayoutControlItemMore.Control = this.BackstageViewLabelMore;
            this.LayoutControlItemMore.CustomizationFormText = "layoutControlItem2";
            this.LayoutControlItemMore.Location = new System.Drawing.Point(0, 158);
            this.LayoutControlItemMore.Name = "LayoutControlItemMore";
            this.LayoutControlItemMore.Size = new System.Drawing.Size(460, 24);
            this.LayoutControlItemMore.Text = "LayoutControlItemMore";
            this.LayoutControlItemMore.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemMore.TextToControlDistance = 0;
            this.LayoutControlItemMore.TextVisible = false;
            // 
            // LayoutControlItemHomepage
            // 
            this.LayoutControlItemHomepage.Control = this.PictureEditHomepage;
            this.LayoutControlItemHomepage.CustomizationFormText = "LayoutControlItemHomepage";
            this.LayoutControlItemHomepage.Location = new System.Drawing.Point(356, 117);
            this.LayoutControlItemHomepage.Name = "LayoutControlItemHomepage";
            this.LayoutControlItemHomepage.Size = new System.Drawing.Size(35, 25);
            this.LayoutControlItemHomepage.Text = "LayoutControlItemHomepage";
            this.LayoutControlItemHomepage.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemHomepage.TextToControlDistance = 0;
            this.LayoutControlItemHomepage.TextVisible = false;
            // 
            // LayoutControlItemHelp
            // 
            this.LayoutControlItemHelp.Control = this.PictureEditHelp;
            this.LayoutControlItemHelp.CustomizationFormText = "LayoutControlItemHelp";
            this.LayoutControlItemHelp.Location = new System.Drawing.Point(391, 117);
            this.LayoutControlItemHelp.Name = "LayoutControlItemHelp";
            this.LayoutControlItemHelp.Size = new System.Drawing.Size(34, 25);
            this.LayoutControlItemHelp.Text = "LayoutControlItemHelp";
            this.LayoutControlItemHelp.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemHelp.TextToControlDistance = 0;
            this.LayoutControlItemHelp.TextVisible = false;
            // 
            // LayoutControlItemSupport
            // 
            this.LayoutControlItemSupport.Control = this.PictureEditSupport;
            this.LayoutControlItemSupport.CustomizationFormText = "LayoutControlItemSupport";
            this.LayoutControlItemSupport.Location = new System.Drawing.Point(425, 117);
            this.LayoutControlItemSupport.Name = "LayoutControlItemSupport";
            this.LayoutControlItemSupport.Size = new System.Drawing.Size(35, 25);
            this.LayoutControlItemSupport.Text = "LayoutControlItemSupport";
            this.LayoutControlItemSupport.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemSupport.TextToControlDistance = 0;
            this.LayoutControlItemSupport.TextVisible = false;
            // 
            // LayoutControlItemSetAsDefaultPlugin
            // 
            this.LayoutControlItemSetAsDefaultPlugin.Control = this.SimpleButtonSetAsDefault;
            this.LayoutControlItemSetAsDefaultPlugin.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LayoutControlItemSetAsDefaultPlugin.CustomizationFormText = "LayoutControlItemSetAsDefaultPlugin";
            this.LayoutControlItemSetAsDefaultPlugin.Location = new System.Drawing.Point(0, 232);
            this.LayoutControlItemSetAsDefaultPlugin.Name = "LayoutControlItemSetAsDefaultPlugin";
            this.LayoutControlItemSetAsDefaultPlugin.Size = new System.Drawing.Size(460, 44);
            this.LayoutControlItemSetAsDefaultPlugin.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 14, 4);
            this.LayoutControlItemSetAsDefaultPlugin.Text = "LayoutControlItemSetAsDefaultPlugin";
            this.LayoutControlItemSetAsDefaultPlugin.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemSetAsDefaultPlugin.TextToControlDistance = 0;
            this.LayoutControlItemSetAsDefaultPlugin.TextVisible = false;
            // 
            // PluginPropertyPage
            // 
            this.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.layoutControl1);
            this.Name = "PluginPropertyPage";
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.PopupMenuBulkEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PictureEditSupport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureEditHelp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureEditHomepage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemVendor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemPluginType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemPluginID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemPluginInformation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemVendorInformation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemMore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemHomepage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemHelp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemSupport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemSetAsDefaultPlugin)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.LabelControl LabelControlDescription;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemDescription;
        private DevExpress.XtraEditors.LabelControl LabelControlVersion;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemVersion;
        private DevExpress.XtraEditors.LabelControl LabelControlVendor;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemVendor;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private ns33.SectionHeaderLabel BackstageViewLabelMore;
        private ns33.SectionHeaderLabel BackstageViewLabelVendorInformation;
        private ns33.SectionHeaderLabel BackstageViewLabelPlugin;
        private DevExpress.XtraEditors.LabelControl LabelControlPluginID;
        private DevExpress.XtraEditors.LabelControl LabelControlPluginType;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemPluginType;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemPluginID;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemPluginInformation;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemVendorInformation;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemMore;
        private DevExpress.XtraEditors.PictureEdit PictureEditSupport;
        private DevExpress.XtraEditors.PictureEdit PictureEditHelp;
        private DevExpress.XtraEditors.PictureEdit PictureEditHomepage;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemHomepage;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemHelp;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemSupport;
        private DevExpress.XtraEditors.SimpleButton SimpleButtonSetAsDefault;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemSetAsDefaultPlugin;
    }
}
