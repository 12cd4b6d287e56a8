using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

namespace App.Web.Pages
{
	partial class ContentPage2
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
			this.components = new System.ComponentModel.Container();
            this.LayoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.HtmlEditor = new FastColoredTextBoxNS.FastColoredTextBox();
            this.CheckBoxUseContent = new DevExpress.XtraEditors.CheckEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LayoutControlItemInheritance = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlGroupDashboard = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LayoutControlItemEditor = new DevExpress.XtraLayout.LayoutControlItem();
            this.EmptySpaceItemInfo = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.PopupMenuBulkEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlMain)).BeginInit();
            this.LayoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HtmlEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxUseContent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemInheritance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupDashboard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItemInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // LayoutControlMain
            // 
            this.LayoutControlMain.AllowCustomizationMenu = false;
            this.LayoutControlMain.Controls.Add(this.HtmlEditor);
            this.LayoutControlMain.Controls.Add(this.CheckBoxUseContent);
            this.LayoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LayoutControlMain.Location = new System.Drawing.Point(10, 10);
            this.LayoutControlMain.Margin = new System.Windows.Forms.Padding(562, 122, 562, 122);
            this.LayoutControlMain.Name = "LayoutControlMain";
            this.LayoutControlMain.OptionsCustomizationForm.AllowHandleDeleteKey = false;
            this.LayoutControlMain.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(813, 101, 250, 350);
            this.LayoutControlMain.OptionsCustomizationForm.EnableUndoManager = false;
            this.LayoutControlMain.OptionsCustomizationForm.ShowLayoutTreeView = false;
            this.LayoutControlMain.OptionsCustomizationForm.ShowLoadButton = false;
            this.LayoutControlMain.OptionsCustomizationForm.ShowRedoButton = false;
            this.LayoutControlMain.OptionsCustomizationForm.ShowSaveButton = false;
            this.LayoutControlMain.OptionsCustomizationForm.ShowUndoButton = false;
            this.LayoutControlMain.OptionsFocus.EnableAutoTabOrder = false;
            this.LayoutControlMain.Root = this.Root;
            this.LayoutControlMain.Size = new System.Drawing.Size(480, 330);
            this.LayoutControlMain.TabIndex = 5;
            this.LayoutControlMain.Text = "layoutControl1";
            // 
            // HtmlEditor
            // 
            this.HtmlEditor.AutoScrollMinSize = new System.Drawing.Size(179, 14);
            this.HtmlEditor.BackBrush = null;
            this.HtmlEditor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HtmlEditor.CharHeight = 14;
            this.HtmlEditor.CharWidth = 8;
            this.HtmlEditor.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.HtmlEditor.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.HtmlEditor.IsReplaceMode = false;
            this.HtmlEditor.Location = new System.Drawing.Point(10, 105);
            this.HtmlEditor.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
            this.HtmlEditor.Name = "HtmlEditor";
            this.HtmlEditor.Paddings = new System.Windows.Forms.Padding(0);
            this.HtmlEditor.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.HtmlEditor.Size = new System.Drawing.Size(460, 215);
            this.HtmlEditor.TabIndex = 4;
            this.HtmlEditor.Text = "fastColoredTextBox1";
            this.HtmlEditor.Zoom = 100;
            // 
            // CheckBoxUseContent
            // 
            this.CheckBoxUseContent.AutoSizeInLayoutControl = true;
            this.CheckBoxUseContent.Location = new System.Drawing.Point(6, 70);
            this.CheckBoxUseContent.Margin = new System.Windows.Forms.Padding(562, 122, 562, 122);
            this.CheckBoxUseContent.Name = "CheckBoxUseContent";
            this.CheckBoxUseContent.Properties.Caption = "&Custom Content";
            this.CheckBoxUseContent.Size = new System.Drawing.Size(100, 19);
            this.CheckBoxUseContent.StyleController = this.LayoutControlMain;
            this.CheckBoxUseContent.TabIndex = 1;
            this.CheckBoxUseContent.CheckedChanged += new System.EventHandler(this.CheckBoxUseContent_CheckedChanged);
            // 
            // Root
            // 
            this.Root.CustomizationFormText = "Root";
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LayoutControlItemInheritance,
            this.LayoutControlGroupDashboard,
            this.EmptySpaceItemInfo});
            this.Root.Location = new System.Drawing.Point(0, 0);
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(480, 330);
            this.Root.Text = "Root";
            this.Root.TextVisible = false;
            // 
            // LayoutControlItemInheritance
            // 
            this.LayoutControlItemInheritance.Control = this.CheckBoxUseContent;
            this.LayoutControlItemInheritance.CustomizationFormText = "layoutControlItem2";
            this.LayoutControlItemInheritance.Location = new System.Drawing.Point(0, 64);
            this.LayoutControlItemInheritance.Name = "LayoutControlItemInheritance";
            this.LayoutControlItemInheritance.Size = new System.Drawing.Size(480, 31);
            this.LayoutControlItemInheritance.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemInheritance.Text = "LayoutControlItemInheritance";
            this.LayoutControlItemInheritance.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemInheritance.TextToControlDistance = 0;
            this.LayoutControlItemInheritance.TextVisible = false;
            // 
            // LayoutControlGroupDashboard
            // 
            this.LayoutControlGroupDashboard.CustomizationFormText = "layoutControlGroup2";
            this.LayoutControlGroupDashboard.GroupBordersVisible = false;
            this.LayoutControlGroupDashboard.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LayoutControlItemEditor});
            this.LayoutControlGroupDashboard.Location = new System.Drawing.Point(0, 95);
            this.LayoutControlGroupDashboard.Name = "LayoutControlGroupDashboard";
            this.LayoutControlGroupDashboard.Size = new System.Drawing.Size(480, 235);
            this.LayoutControlGroupDashboard.Text = "Web Page Preview";
            // 
            // LayoutControlItemEditor
            // 
            this.LayoutControlItemEditor.Control = this.HtmlEditor;
            this.LayoutControlItemEditor.CustomizationFormText = "LayoutControlItemEditor";
            this.LayoutControlItemEditor.Location = new System.Drawing.Point(0, 0);
            this.LayoutControlItemEditor.Name = "LayoutControlItemEditor";
            this.LayoutControlItemEditor.Size = new System.Drawing.Size(480, 235);
            this.LayoutControlItemEditor.Spacing = new DevExpress.XtraLayout.Utils.Padding(8, 8, 8, 8);
            this.LayoutControlItemEditor.Text = "LayoutControlItemEditor";
            this.LayoutControlItemEditor.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemEditor.TextToControlDistance = 0;
            this.LayoutControlItemEditor.TextVisible = false;
            // 
            // EmptySpaceItemInfo
            // 
            this.EmptySpaceItemInfo.AllowHotTrack = false;
            this.EmptySpaceItemInfo.AllowHtmlStringInCaption = true;
            this.EmptySpaceItemInfo.AppearanceItemCaption.Options.UseTextOptions = true;
            this.EmptySpaceItemInfo.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.EmptySpaceItemInfo.CustomizationFormText = "Instead of opening a web page from an URL you can load the browser with a custom " +
    "content. This can be used to host your own ActiveX control within the web browse" +
    "r (like a local installed VNC viewer).";
            this.EmptySpaceItemInfo.ImageToTextDistance = 10;
            this.EmptySpaceItemInfo.Location = new System.Drawing.Point(0, 0);
            this.EmptySpaceItemInfo.MaxSize = new System.Drawing.Size(0, 64);
            this.EmptySpaceItemInfo.MinSize = new System.Drawing.Size(104, 64);
            this.EmptySpaceItemInfo.Name = "EmptySpaceItemInfo";
            this.EmptySpaceItemInfo.Size = new System.Drawing.Size(480, 64);
            this.EmptySpaceItemInfo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.EmptySpaceItemInfo.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
            this.EmptySpaceItemInfo.Text = "Instead of opening a web page from an URL you can load the browser with a custom " +
    "content. This can be used to host your own ActiveX control within the web browse" +
    "r (like a local installed VNC viewer).";
            this.EmptySpaceItemInfo.TextSize = new System.Drawing.Size(0, 0);
            this.EmptySpaceItemInfo.TextVisible = true;
            // 
            // ContentPage2
            // 
            this.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.LayoutControlMain);
            this.MinimumSize = new System.Drawing.Size(500, 350);
            this.Name = "ContentPage";
            this.Size = new System.Drawing.Size(500, 350);
            this.Controls.SetChildIndex(this.LayoutControlMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.PopupMenuBulkEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlMain)).EndInit();
            this.LayoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.HtmlEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxUseContent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemInheritance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupDashboard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItemInfo)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private LayoutControl LayoutControlMain;
        private FastColoredTextBoxNS.FastColoredTextBox HtmlEditor;
        private CheckEdit CheckBoxUseContent;
        private LayoutControlGroup Root;
        private LayoutControlItem LayoutControlItemInheritance;
        private LayoutControlGroup LayoutControlGroupDashboard;
        private LayoutControlItem LayoutControlItemEditor;
        private EmptySpaceItem EmptySpaceItemInfo;

	}
}
