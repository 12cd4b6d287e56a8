namespace App.Dashboards
{
	partial class WebSettingsPage
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.LayoutControlPage = new DevExpress.XtraLayout.LayoutControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.EmptySpaceItemInfo = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.PopupMenuBulkEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItemInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // LayoutControlPage
            // 
            this.LayoutControlPage.AllowCustomizationMenu = false;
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
            // Root
            // 
            this.Root.AppearanceItemCaption.Options.UseTextOptions = true;
            this.Root.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Root.CustomizationFormText = "Root";
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem2,
            this.EmptySpaceItemInfo});
            this.Root.Location = new System.Drawing.Point(0, 0);
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.ShowInCustomizationForm = false;
            this.Root.Size = new System.Drawing.Size(480, 330);
            this.Root.Text = "Root";
            this.Root.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 64);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(480, 266);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // EmptySpaceItemInfo
            // 
            this.EmptySpaceItemInfo.AllowHotTrack = false;
            this.EmptySpaceItemInfo.AllowHtmlStringInCaption = true;
            this.EmptySpaceItemInfo.AppearanceItemCaption.Options.UseTextOptions = true;
            this.EmptySpaceItemInfo.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.EmptySpaceItemInfo.CustomizationFormText = "Configure Inernet Explorer based web page connection plugin settings.";
            this.EmptySpaceItemInfo.ImageToTextDistance = 10;
            this.EmptySpaceItemInfo.Location = new System.Drawing.Point(0, 0);
            this.EmptySpaceItemInfo.MaxSize = new System.Drawing.Size(0, 64);
            this.EmptySpaceItemInfo.MinSize = new System.Drawing.Size(196, 64);
            this.EmptySpaceItemInfo.Name = "EmptySpaceItemInfo";
            this.EmptySpaceItemInfo.Size = new System.Drawing.Size(480, 64);
            this.EmptySpaceItemInfo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.EmptySpaceItemInfo.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
            this.EmptySpaceItemInfo.Text = "Configure Inernet Explorer based web page connection plugin settings.";
            this.EmptySpaceItemInfo.TextSize = new System.Drawing.Size(0, 0);
            this.EmptySpaceItemInfo.TextVisible = true;
            // 
            // WebSettingsPage
            // 
            this.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.LayoutControlPage);
            this.MinimumSize = new System.Drawing.Size(0, 0);
            this.Name = "WebSettingsPage";
            this.Size = new System.Drawing.Size(500, 350);
            this.Controls.SetChildIndex(this.LayoutControlPage, 0);
            ((System.ComponentModel.ISupportInitialize)(this.PopupMenuBulkEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItemInfo)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl LayoutControlPage;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItemInfo;
        private DevExpress.XtraLayout.LayoutControlGroup Root;


	}
}
