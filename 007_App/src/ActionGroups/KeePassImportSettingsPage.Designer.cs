namespace ActionGroups
{
    partial class KeePassImportSettingsPage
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
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            this.LayoutControlPage = new DevExpress.XtraLayout.LayoutControl();
            this.SimpleButtonKeePassHomepage = new DevExpress.XtraEditors.SimpleButton();
            this.LabelControlKeePassInfo = new DevExpress.XtraEditors.LabelControl();
            this.marqueeProgressBarControl1 = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.SimpleButtonSearch = new DevExpress.XtraEditors.SimpleButton();
            this.ButtonEditViewerPath = new DevExpress.XtraEditors.ButtonEdit();
            this.LabelControlInfo = new DevExpress.XtraEditors.LabelControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LayoutControlItemInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemViewerPath = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemSearch = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemProgress = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemTightVNCInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemTightVNCHomepage = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.PopupMenuBulkEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlPage)).BeginInit();
            this.LayoutControlPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEditViewerPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemViewerPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemProgress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemTightVNCInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemTightVNCHomepage)).BeginInit();
            this.SuspendLayout();
            // 
            // LayoutControlPage
            // 
            this.LayoutControlPage.AllowCustomizationMenu = false;
            this.LayoutControlPage.Controls.Add(this.SimpleButtonKeePassHomepage);
            this.LayoutControlPage.Controls.Add(this.LabelControlKeePassInfo);
            this.LayoutControlPage.Controls.Add(this.marqueeProgressBarControl1);
            this.LayoutControlPage.Controls.Add(this.SimpleButtonSearch);
            this.LayoutControlPage.Controls.Add(this.ButtonEditViewerPath);
            this.LayoutControlPage.Controls.Add(this.LabelControlInfo);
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
            this.LayoutControlPage.TabIndex = 20;
            this.LayoutControlPage.Text = "layoutControl1";
            // 
            // SimpleButtonKeePassHomepage
            // 
            this.SimpleButtonKeePassHomepage.Location = new System.Drawing.Point(162, 282);
            this.SimpleButtonKeePassHomepage.Name = "SimpleButtonKeePassHomepage";
            this.SimpleButtonKeePassHomepage.Size = new System.Drawing.Size(156, 22);
            this.SimpleButtonKeePassHomepage.StyleController = this.LayoutControlPage;
            toolTipTitleItem1.Text = "TightVNC Homepage";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Click to open the TightVNC homepage.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.SimpleButtonKeePassHomepage.SuperTip = superToolTip1;
            this.SimpleButtonKeePassHomepage.TabIndex = 8;
            this.SimpleButtonKeePassHomepage.Text = "KeePass Homepage";
            this.SimpleButtonKeePassHomepage.Click += new System.EventHandler(this.SimpleButtonKeePassHomepage_Click);
            // 
            // LabelControlKeePassInfo
            // 
            this.LabelControlKeePassInfo.Appearance.Image = global::App.Web.Pages.ResourceCatalog.StatusInformation_32x32;
            this.LabelControlKeePassInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.LabelControlKeePassInfo.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftTop;
            this.LabelControlKeePassInfo.IndentBetweenImageAndText = 5;
            this.LabelControlKeePassInfo.Location = new System.Drawing.Point(34, 194);
            this.LabelControlKeePassInfo.Name = "LabelControlKeePassInfo";
            this.LabelControlKeePassInfo.Size = new System.Drawing.Size(412, 52);
            this.LabelControlKeePassInfo.StyleController = this.LayoutControlPage;
            this.LabelControlKeePassInfo.TabIndex = 7;
            this.LabelControlKeePassInfo.Text = "In order to open KeePass files within DradaVik you need to download and install K" +
    "eePass 2.x application. KeePass is open source and free for both personal and co" +
    "mmercial use. KeePass can be downloaded from the KeePass homepage.";
            // 
            // marqueeProgressBarControl1
            // 
            this.marqueeProgressBarControl1.EditValue = 0;
            this.marqueeProgressBarControl1.Location = new System.Drawing.Point(352, 140);
            this.marqueeProgressBarControl1.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
            this.marqueeProgressBarControl1.Name = "marqueeProgressBarControl1";
            this.marqueeProgressBarControl1.Size = new System.Drawing.Size(94, 18);
            this.marqueeProgressBarControl1.StyleController = this.LayoutControlPage;
            this.marqueeProgressBarControl1.TabIndex = 6;
            // 
            // SimpleButtonSearch
            // 
            this.SimpleButtonSearch.Location = new System.Drawing.Point(352, 109);
            this.SimpleButtonSearch.Name = "SimpleButtonSearch";
            this.SimpleButtonSearch.Size = new System.Drawing.Size(94, 22);
            this.SimpleButtonSearch.StyleController = this.LayoutControlPage;
            toolTipTitleItem2.Text = "Search";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "DradaVik will search for the tnviewer.exe on your file system.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.SimpleButtonSearch.SuperTip = superToolTip2;
            this.SimpleButtonSearch.TabIndex = 5;
            this.SimpleButtonSearch.Text = "&Search";
            this.SimpleButtonSearch.Click += new System.EventHandler(this.SimpleButtonSearch_Click);
            // 
            // ButtonEditViewerPath
            // 
            this.ButtonEditViewerPath.Location = new System.Drawing.Point(158, 78);
            this.ButtonEditViewerPath.Name = "ButtonEditViewerPath";
            this.ButtonEditViewerPath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::App.Web.Pages.ResourceCatalog.ButtonBrowse_16x16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.ButtonEditViewerPath.Size = new System.Drawing.Size(288, 22);
            this.ButtonEditViewerPath.StyleController = this.LayoutControlPage;
            toolTipTitleItem3.Text = "Viewer Path";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Enter the full path (or browse) for the tnviewer.exe on your file system.";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.ButtonEditViewerPath.SuperTip = superToolTip3;
            this.ButtonEditViewerPath.TabIndex = 4;
            this.ButtonEditViewerPath.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ButtonEditViewerPath_ButtonClick);
            this.ButtonEditViewerPath.Enter += new System.EventHandler(this.ButtonEditViewerPath_Enter);
            // 
            // LabelControlInfo
            // 
            this.LabelControlInfo.AllowHtmlString = true;
            this.LabelControlInfo.Appearance.Image = global::App.Web.Pages.ResourceCatalog.FileIconKeePass_48x48;
            this.LabelControlInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.LabelControlInfo.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.LabelControlInfo.IndentBetweenImageAndText = 10;
            this.LabelControlInfo.Location = new System.Drawing.Point(2, 2);
            this.LabelControlInfo.Name = "LabelControlInfo";
            this.LabelControlInfo.Size = new System.Drawing.Size(476, 52);
            this.LabelControlInfo.StyleController = this.LayoutControlPage;
            this.LabelControlInfo.TabIndex = 0;
            this.LabelControlInfo.Text = "Browse or let DradaVik search for KeePass 2.x application which is used by Royal " +
    "TS to open KeePass documents.";
            // 
            // Root
            // 
            this.Root.AppearanceItemCaption.Options.UseTextOptions = true;
            this.Root.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Root.CustomizationFormText = "Root";
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LayoutControlItemInfo,
            this.LayoutControlItemViewerPath,
            this.LayoutControlItemSearch,
            this.LayoutControlItemProgress,
            this.LayoutControlItemTightVNCInfo,
            this.LayoutControlItemTightVNCHomepage});
            this.Root.Location = new System.Drawing.Point(0, 0);
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.ShowInCustomizationForm = false;
            this.Root.Size = new System.Drawing.Size(480, 330);
            this.Root.Text = "Root";
            this.Root.TextVisible = false;
            // 
            // LayoutControlItemInfo
            // 
            this.LayoutControlItemInfo.Control = this.LabelControlInfo;
            this.LayoutControlItemInfo.CustomizationFormText = "LayoutControlItemInfo";
            this.LayoutControlItemInfo.Location = new System.Drawing.Point(0, 0);
            this.LayoutControlItemInfo.Name = "LayoutControlItemInfo";
            this.LayoutControlItemInfo.Size = new System.Drawing.Size(480, 56);
            this.LayoutControlItemInfo.Text = "LayoutControlItemInfo";
            this.LayoutControlItemInfo.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemInfo.TextToControlDistance = 0;
            this.LayoutControlItemInfo.TextVisible = false;
            // 
            // LayoutControlItemViewerPath
            // 
            this.LayoutControlItemViewerPath.Control = this.ButtonEditViewerPath;
            this.LayoutControlItemViewerPath.CustomizationFormText = "LayoutControlItemViewerPath";
            this.LayoutControlItemViewerPath.Location = new System.Drawing.Point(0, 56);
            this.LayoutControlItemViewerPath.Name = "LayoutControlItemViewerPath";
            this.LayoutControlItemViewerPath.Size = new System.Drawing.Size(480, 51);
            this.LayoutControlItemViewerPath.Spacing = new DevExpress.XtraLayout.Utils.Padding(32, 32, 20, 5);
            this.LayoutControlItemViewerPath.Text = "KeePass Executable &Path";
            this.LayoutControlItemViewerPath.TextSize = new System.Drawing.Size(121, 13);
            // 
            // LayoutControlItemSearch
            // 
            this.LayoutControlItemSearch.Control = this.SimpleButtonSearch;
            this.LayoutControlItemSearch.CustomizationFormText = "Search";
            this.LayoutControlItemSearch.Location = new System.Drawing.Point(0, 107);
            this.LayoutControlItemSearch.Name = "LayoutControlItemSearch";
            this.LayoutControlItemSearch.Size = new System.Drawing.Size(480, 26);
            this.LayoutControlItemSearch.Spacing = new DevExpress.XtraLayout.Utils.Padding(350, 32, 0, 0);
            this.LayoutControlItemSearch.Text = "Search";
            this.LayoutControlItemSearch.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemSearch.TextToControlDistance = 0;
            this.LayoutControlItemSearch.TextVisible = false;
            // 
            // LayoutControlItemProgress
            // 
            this.LayoutControlItemProgress.Control = this.marqueeProgressBarControl1;
            this.LayoutControlItemProgress.ContentVisible = false;
            this.LayoutControlItemProgress.CustomizationFormText = "LayoutControlItemProgress";
            this.LayoutControlItemProgress.Location = new System.Drawing.Point(0, 133);
            this.LayoutControlItemProgress.Name = "LayoutControlItemProgress";
            this.LayoutControlItemProgress.Size = new System.Drawing.Size(480, 27);
            this.LayoutControlItemProgress.Spacing = new DevExpress.XtraLayout.Utils.Padding(350, 32, 5, 0);
            this.LayoutControlItemProgress.Text = "LayoutControlItemProgress";
            this.LayoutControlItemProgress.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemProgress.TextToControlDistance = 0;
            this.LayoutControlItemProgress.TextVisible = false;
            // 
            // LayoutControlItemTightVNCInfo
            // 
            this.LayoutControlItemTightVNCInfo.Control = this.LabelControlKeePassInfo;
            this.LayoutControlItemTightVNCInfo.CustomizationFormText = "LayoutControlItemTightVNCInfo";
            this.LayoutControlItemTightVNCInfo.Location = new System.Drawing.Point(0, 160);
            this.LayoutControlItemTightVNCInfo.Name = "LayoutControlItemTightVNCInfo";
            this.LayoutControlItemTightVNCInfo.Size = new System.Drawing.Size(480, 120);
            this.LayoutControlItemTightVNCInfo.Spacing = new DevExpress.XtraLayout.Utils.Padding(32, 32, 32, 32);
            this.LayoutControlItemTightVNCInfo.Text = "LayoutControlItemTightVNCInfo";
            this.LayoutControlItemTightVNCInfo.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemTightVNCInfo.TextToControlDistance = 0;
            this.LayoutControlItemTightVNCInfo.TextVisible = false;
            // 
            // LayoutControlItemTightVNCHomepage
            // 
            this.LayoutControlItemTightVNCHomepage.Control = this.SimpleButtonKeePassHomepage;
            this.LayoutControlItemTightVNCHomepage.CustomizationFormText = "LayoutControlItemTightVNCHomepage";
            this.LayoutControlItemTightVNCHomepage.Location = new System.Drawing.Point(0, 280);
            this.LayoutControlItemTightVNCHomepage.Name = "LayoutControlItemTightVNCHomepage";
            this.LayoutControlItemTightVNCHomepage.Size = new System.Drawing.Size(480, 50);
            this.LayoutControlItemTightVNCHomepage.Spacing = new DevExpress.XtraLayout.Utils.Padding(160, 160, 0, 0);
            this.LayoutControlItemTightVNCHomepage.Text = "LayoutControlItemTightVNCHomepage";
            this.LayoutControlItemTightVNCHomepage.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemTightVNCHomepage.TextToControlDistance = 0;
            this.LayoutControlItemTightVNCHomepage.TextVisible = false;
            // 
            // KeePassImportSettingsPage
            // 
            this.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.LayoutControlPage);
            this.MinimumSize = new System.Drawing.Size(0, 0);
            this.Name = "KeePassImportSettingsPage";
            this.Size = new System.Drawing.Size(500, 350);
            this.Controls.SetChildIndex(this.LayoutControlPage, 0);
            ((System.ComponentModel.ISupportInitialize)(this.PopupMenuBulkEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlPage)).EndInit();
            this.LayoutControlPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEditViewerPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemViewerPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemProgress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemTightVNCInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemTightVNCHomepage)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl LayoutControlPage;
        private DevExpress.XtraEditors.SimpleButton SimpleButtonKeePassHomepage;
        private DevExpress.XtraEditors.LabelControl LabelControlKeePassInfo;
        private DevExpress.XtraEditors.MarqueeProgressBarControl marqueeProgressBarControl1;
        private DevExpress.XtraEditors.SimpleButton SimpleButtonSearch;
        private DevExpress.XtraEditors.ButtonEdit ButtonEditViewerPath;
        private DevExpress.XtraEditors.LabelControl LabelControlInfo;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemInfo;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemViewerPath;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemSearch;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemProgress;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemTightVNCInfo;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemTightVNCHomepage;


    }
}
