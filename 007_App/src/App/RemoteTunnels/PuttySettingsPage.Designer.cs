namespace App.RemoteTunnels
{
    partial class PuttySettingsPage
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
            global::DevExpress.Utils.SuperToolTip superToolTip1 = new global::DevExpress.Utils.SuperToolTip();
            global::DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new global::DevExpress.Utils.ToolTipTitleItem();
            global::DevExpress.Utils.ToolTipItem toolTipItem1 = new global::DevExpress.Utils.ToolTipItem();
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(PuttySettingsPage));
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.Utils.SuperToolTip superToolTip2 = new global::DevExpress.Utils.SuperToolTip();
            global::DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new global::DevExpress.Utils.ToolTipTitleItem();
            global::DevExpress.Utils.ToolTipItem toolTipItem2 = new global::DevExpress.Utils.ToolTipItem();
            this.LayoutControlPage = new DevExpress.XtraLayout.LayoutControl();
            this.CheckEditSpecifyExecutable = new DevExpress.XtraEditors.CheckEdit();
            this.SimpleButtonTightVNCHomepage = new DevExpress.XtraEditors.SimpleButton();
            this.ButtonEditViewerPath = new DevExpress.XtraEditors.ButtonEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LayoutControlItemViewerPath = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemTightVNCHomepage = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.EmptySpaceItemInfo = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.PopupMenuBulkEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlPage)).BeginInit();
            this.LayoutControlPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditSpecifyExecutable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEditViewerPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemViewerPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemTightVNCHomepage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItemInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // LayoutControlPage
            // 
            this.LayoutControlPage.AllowCustomizationMenu = false;
            this.LayoutControlPage.Controls.Add(this.CheckEditSpecifyExecutable);
            this.LayoutControlPage.Controls.Add(this.SimpleButtonTightVNCHomepage);
            this.LayoutControlPage.Controls.Add(this.ButtonEditViewerPath);
            this.LayoutControlPage.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.LayoutControlPage.Location = new global::System.Drawing.Point(10, 10);
            this.LayoutControlPage.Margin = new global::System.Windows.Forms.Padding(41, 19, 41, 19);
            this.LayoutControlPage.Name = "LayoutControlPage";
            this.LayoutControlPage.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new global::System.Drawing.Rectangle(969, 95, 573, 662);
            this.LayoutControlPage.OptionsFocus.ActivateSelectedControlOnGotFocus = false;
            this.LayoutControlPage.OptionsFocus.AllowFocusGroups = false;
            this.LayoutControlPage.OptionsFocus.AllowFocusReadonlyEditors = false;
            this.LayoutControlPage.OptionsFocus.AllowFocusTabbedGroups = false;
            this.LayoutControlPage.OptionsFocus.EnableAutoTabOrder = false;
            this.LayoutControlPage.Root = this.Root;
            this.LayoutControlPage.Size = new global::System.Drawing.Size(480, 330);
            this.LayoutControlPage.TabIndex = 20;
            this.LayoutControlPage.Text = "layoutControl1";
            // 
            // CheckEditSpecifyExecutable
            // 
            this.CheckEditSpecifyExecutable.AutoSizeInLayoutControl = true;
            this.CheckEditSpecifyExecutable.Location = new global::System.Drawing.Point(12, 76);
            this.CheckEditSpecifyExecutable.Name = "CheckEditSpecifyExecutable";
            this.CheckEditSpecifyExecutable.Properties.Caption = "&Use this PuTTY Executable:";
            this.CheckEditSpecifyExecutable.Size = new global::System.Drawing.Size(153, 19);
            this.CheckEditSpecifyExecutable.StyleController = this.LayoutControlPage;
            this.CheckEditSpecifyExecutable.TabIndex = 9;
            this.CheckEditSpecifyExecutable.CheckedChanged += new global::System.EventHandler(this.CheckEditSpecifyExecutable_CheckedChanged);
            // 
            // SimpleButtonTightVNCHomepage
            // 
            this.SimpleButtonTightVNCHomepage.Location = new global::System.Drawing.Point(162, 155);
            this.SimpleButtonTightVNCHomepage.Name = "SimpleButtonTightVNCHomepage";
            this.SimpleButtonTightVNCHomepage.Size = new global::System.Drawing.Size(156, 22);
            this.SimpleButtonTightVNCHomepage.StyleController = this.LayoutControlPage;
            toolTipTitleItem1.Text = "PuTTY Homepage";
            toolTipItem1.Appearance.Image = ((global::System.Drawing.Image)(resources.GetObject("resource.Image")));
            toolTipItem1.Appearance.Options.UseImage = true;
            toolTipItem1.Image = ((global::System.Drawing.Image)(resources.GetObject("toolTipItem1.Image")));
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Click to open the PuTTY homepage.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.SimpleButtonTightVNCHomepage.SuperTip = superToolTip1;
            this.SimpleButtonTightVNCHomepage.TabIndex = 8;
            this.SimpleButtonTightVNCHomepage.Text = "PuTTY Homepage";
            this.SimpleButtonTightVNCHomepage.Click += new global::System.EventHandler(this.SimpleButtonTightVNCHomepage_Click);
            // 
            // ButtonEditViewerPath
            // 
            this.ButtonEditViewerPath.Enabled = false;
            this.ButtonEditViewerPath.Location = new global::System.Drawing.Point(94, 109);
            this.ButtonEditViewerPath.Name = "ButtonEditViewerPath";
            this.ButtonEditViewerPath.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, global::DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((global::System.Drawing.Image)(global::App.Web.Pages.ResourceCatalog.ButtonBrowse_16x16)), new global::DevExpress.Utils.KeyShortcut(global::System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.ButtonEditViewerPath.Size = new global::System.Drawing.Size(352, 22);
            this.ButtonEditViewerPath.StyleController = this.LayoutControlPage;
            toolTipTitleItem2.Text = "Executable";
            toolTipItem2.Appearance.Image = ((global::System.Drawing.Image)(resources.GetObject("resource.Image1")));
            toolTipItem2.Appearance.Options.UseImage = true;
            toolTipItem2.Image = ((global::System.Drawing.Image)(resources.GetObject("toolTipItem2.Image")));
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Enter the full path (or browse) for  putty.exe on your file system.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.ButtonEditViewerPath.SuperTip = superToolTip2;
            this.ButtonEditViewerPath.TabIndex = 4;
            this.ButtonEditViewerPath.ButtonClick += new global::DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ButtonEditViewerPath_ButtonClick);
            this.ButtonEditViewerPath.Enter += new global::System.EventHandler(this.ButtonEditViewerPath_Enter);
            // 
            // Root
            // 
            this.Root.AppearanceItemCaption.Options.UseTextOptions = true;
            this.Root.AppearanceItemCaption.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.Root.CustomizationFormText = "Root";
            this.Root.EnableIndentsWithoutBorders = global::DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new global::DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LayoutControlItemViewerPath,
            this.LayoutControlItemTightVNCHomepage,
            this.layoutControlItem1,
            this.EmptySpaceItemInfo});
            this.Root.Location = new global::System.Drawing.Point(0, 0);
            this.Root.Name = "Root";
            this.Root.Padding = new global::DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.ShowInCustomizationForm = false;
            this.Root.Size = new global::System.Drawing.Size(480, 330);
            this.Root.Text = "Root";
            this.Root.TextVisible = false;
            // 
            // LayoutControlItemViewerPath
            // 
            this.LayoutControlItemViewerPath.Control = this.ButtonEditViewerPath;
            this.LayoutControlItemViewerPath.CustomizationFormText = "E&xecutable:";
            this.LayoutControlItemViewerPath.Location = new global::System.Drawing.Point(0, 102);
            this.LayoutControlItemViewerPath.Name = "LayoutControlItemViewerPath";
            this.LayoutControlItemViewerPath.Size = new global::System.Drawing.Size(480, 41);
            this.LayoutControlItemViewerPath.Spacing = new global::DevExpress.XtraLayout.Utils.Padding(32, 32, 5, 10);
            this.LayoutControlItemViewerPath.Text = "E&xecutable:";
            this.LayoutControlItemViewerPath.TextSize = new global::System.Drawing.Size(57, 13);
            // 
            // LayoutControlItemTightVNCHomepage
            // 
            this.LayoutControlItemTightVNCHomepage.Control = this.SimpleButtonTightVNCHomepage;
            this.LayoutControlItemTightVNCHomepage.CustomizationFormText = "LayoutControlItemTightVNCHomepage";
            this.LayoutControlItemTightVNCHomepage.Location = new global::System.Drawing.Point(0, 143);
            this.LayoutControlItemTightVNCHomepage.Name = "LayoutControlItemTightVNCHomepage";
            this.LayoutControlItemTightVNCHomepage.Size = new global::System.Drawing.Size(480, 187);
            this.LayoutControlItemTightVNCHomepage.Spacing = new global::DevExpress.XtraLayout.Utils.Padding(160, 160, 10, 10);
            this.LayoutControlItemTightVNCHomepage.Text = "LayoutControlItemTightVNCHomepage";
            this.LayoutControlItemTightVNCHomepage.TextSize = new global::System.Drawing.Size(0, 0);
            this.LayoutControlItemTightVNCHomepage.TextToControlDistance = 0;
            this.LayoutControlItemTightVNCHomepage.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.CheckEditSpecifyExecutable;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new global::System.Drawing.Point(0, 64);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new global::System.Drawing.Size(480, 38);
            this.layoutControlItem1.Spacing = new global::DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 5);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // EmptySpaceItemInfo
            // 
            this.EmptySpaceItemInfo.AllowHotTrack = false;
            this.EmptySpaceItemInfo.AllowHtmlStringInCaption = true;
            this.EmptySpaceItemInfo.AppearanceItemCaption.Options.UseTextOptions = true;
            this.EmptySpaceItemInfo.AppearanceItemCaption.TextOptions.WordWrap = global::DevExpress.Utils.WordWrap.NoWrap;
            this.EmptySpaceItemInfo.CustomizationFormText = resources.GetString("EmptySpaceItemInfo.CustomizationFormText");
            this.EmptySpaceItemInfo.ImageToTextDistance = 10;
            this.EmptySpaceItemInfo.Location = new global::System.Drawing.Point(0, 0);
            this.EmptySpaceItemInfo.MaxSize = new global::System.Drawing.Size(0, 64);
            this.EmptySpaceItemInfo.MinSize = new global::System.Drawing.Size(104, 64);
            this.EmptySpaceItemInfo.Name = "EmptySpaceItemInfo";
            this.EmptySpaceItemInfo.Size = new global::System.Drawing.Size(480, 64);
            this.EmptySpaceItemInfo.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.EmptySpaceItemInfo.Spacing = new global::DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
            this.EmptySpaceItemInfo.Text = resources.GetString("EmptySpaceItemInfo.Text");
            this.EmptySpaceItemInfo.TextSize = new global::System.Drawing.Size(57, 0);
            this.EmptySpaceItemInfo.TextVisible = true;
            // 
            // PuttySettingsPage
            // 
            this.Appearance.Font = new global::System.Drawing.Font("Segoe UI", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.LayoutControlPage);
            this.MinimumSize = new global::System.Drawing.Size(0, 0);
            this.Name = "PuttySettingsPage";
            this.Size = new global::System.Drawing.Size(500, 350);
            this.Controls.SetChildIndex(this.LayoutControlPage, 0);
            ((System.ComponentModel.ISupportInitialize)(this.PopupMenuBulkEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlPage)).EndInit();
            this.LayoutControlPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditSpecifyExecutable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEditViewerPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemViewerPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemTightVNCHomepage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItemInfo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private global::DevExpress.XtraLayout.LayoutControl LayoutControlPage;
        private global::DevExpress.XtraEditors.SimpleButton SimpleButtonTightVNCHomepage;
        private global::DevExpress.XtraEditors.ButtonEdit ButtonEditViewerPath;
        private global::DevExpress.XtraLayout.LayoutControlGroup Root;
        private global::DevExpress.XtraLayout.LayoutControlItem LayoutControlItemViewerPath;
        private global::DevExpress.XtraLayout.LayoutControlItem LayoutControlItemTightVNCHomepage;
        private global::DevExpress.XtraEditors.CheckEdit CheckEditSpecifyExecutable;
        private global::DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private global::DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItemInfo;
    }
}
