/*
 * Shows the connections a task will run against and lets the user drop entries before confirming.
 * SetPageFromObject turns each incoming connection into a tuple of display text, the connection
 * itself and an icon index. It appends these to contextItems and binds the list box to that same
 * list. ButtonRemove_Click deletes selected tuples from the bound list, and UpdateObjectFromPage
 * hands back a fresh list of the connections that remain. Both transfer methods throw unless the
 * object is a List of RoyalConnection.
 */
using gallelia.DradaVik.Plugins;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using gallelia.DradaVik.Shell;
using App.Web.Pages;
using Resources;
using UiHelpers;
using CytaTro.Utils;
using RoyalDocumentLibrary;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace App.ExternalApp.Pages
{
    internal class TaskContextPage : gallelia.DradaVik.Shell.PropertyPageBase
    {
        // Fields
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl LayoutControlMain;
        private DevExpress.XtraEditors.SimpleButton ButtonRemove;
        private DevExpress.XtraEditors.ImageListBoxControl ListBoxContext;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemFileList;
        private DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItemButtons;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemRemove;
        private DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItemInfo;
        private DevExpress.Utils.SharedImageCollection sharedImageCollection;
        /// <summary>
        /// Item1 is the shown text, Item2 the connection and Item3 an index into
        /// sharedImageCollection; this list is also the list box DataSource, so removals made
        /// through the list box land here.
        /// </summary>
        private readonly List<Tuple<string, RoyalDocumentLibrary.RoyalConnection, int>> contextItems = new List<Tuple<string, RoyalDocumentLibrary.RoyalConnection, int>>();

        // Methods
        public TaskContextPage()
        {
            this.InitializeComponent();
        }

        public static TaskContextPage Create()
        {
            return new TaskContextPage();
        }

        public static string GetPageTitle()
        {
            return "Task Context";
        }

        public static Image GetPageImage()
        {
            return App.Web.Pages.ResourceCatalog.PageCommand_16x16;
        }

        public override void SetPageFromObject(object dataObject)
        {
            if (!(dataObject is List<RoyalDocumentLibrary.RoyalConnection>))
            {
                throw new Exception(CytaTro.Utils.StringExtensions.FormatWith("Invalid object type \"{0}\". Expected object: \"List of RoyalConnections\" object.", new object[] { dataObject.GetType().Name }));
            }
            foreach (RoyalDocumentLibrary.RoyalConnection connection in (List<RoyalDocumentLibrary.RoyalConnection>)dataObject)
            {
                // A connection named Web01 with ListInfoPath Servers/Prod is shown as "Web01
                // (Servers/Prod)"; the icon index comes from the plugin manager for that
                // connection.
                this.contextItems.Add(new Tuple<string, RoyalDocumentLibrary.RoyalConnection, int>(string.Format("{0} ({1})", ((RoyalDocumentLibrary.RoyalBase)connection).Name, ((RoyalDocumentLibrary.RoyalBase)connection).ListInfoPath), connection, PluginManager.Instance.GetImageIndex(connection, PluginManager.ImageVariant.Automatic, false, false)));
            }
            // The member names bind tuple properties by name, so the list box shows Item1, draws
            // icon Item3 and yields the connection as its value.
            this.ListBoxContext.DataSource = this.contextItems;
            this.ListBoxContext.ValueMember = "Item2";
            this.ListBoxContext.DisplayMember = "Item1";
            this.ListBoxContext.ImageIndexMember = "Item3";
        }

        /// <summary>
        /// Builds a new list instead of editing the caller's, and the ref parameter lets the page
        /// replace the caller's reference outright; order follows the bound list.
        /// </summary>
        public override void UpdateObjectFromPage(ref object dataObject)
        {
            if (!(dataObject is List<RoyalDocumentLibrary.RoyalConnection>))
            {
                throw new Exception(CytaTro.Utils.StringExtensions.FormatWith("Invalid object type \"{0}\". Expected object: \"List of RoyalConnections\" object.", new object[] { dataObject.GetType().Name }));
            }
            List<RoyalDocumentLibrary.RoyalConnection> list = new List<RoyalDocumentLibrary.RoyalConnection>();
            // Reads the DataSource set in SetPageFromObject, which is the same contextItems list
            // that ButtonRemove_Click shrinks.
            foreach (Tuple<string, RoyalDocumentLibrary.RoyalConnection, int> tuple in this.ListBoxContext.DataSource as List<Tuple<string, RoyalDocumentLibrary.RoyalConnection, int>>)
            {
                list.Add(tuple.Item2);
            }
            dataObject = list;
        }

        public override string GetPageHelpTopic()
        {
            return string.Empty;
        }

        public override void LoadLanguageAndResources()
        {
            base.LoadLanguageAndResources();
            // Overwrites the designer defaults with the current resources and translated text; the
            // info text may contain bold tags because the item allows HTML captions.
            this.EmptySpaceItemInfo.Image = ResourceCatalog.StatusInformation_48x48;
            this.EmptySpaceItemInfo.Text = Localizer.Translate("The task you chose will be executed on <b>this machine</b> in context to the following selection. <b>Replacement tokens</b> in the task (like $URI$) will be replaced with the values from the context objects. <b>One task will be executed for each selected context object.</b>");
            this.ButtonRemove.Image = ResourceCatalog.EditDelete_16x16;
            this.ButtonRemove.Text = Localizer.Translate("&Remove");
            this.ButtonRemove.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Remove").StripAccelerator(), Localizer.Translate("Click to remove the selected connections from the list."), ResourceCatalog.StatusInformation_32x32, "", "");
        }

        public override bool SupportsMultipleObjects()
        {
            return true;
        }

        private void ListBoxContext_SelectedValueChanged(object sender, EventArgs e)
        {
            // Remove is usable only while at least one row is selected; it starts disabled in
            // InitializeComponent.
            this.ButtonRemove.Enabled = this.ListBoxContext.SelectedItems.Count > 0;
        }

        private void ButtonRemove_Click(object sender, EventArgs e)
        {
            // Guards against a click when nothing is selected, so the removal loop never runs on
            // an empty selection.
            if (this.ListBoxContext.SelectedItems.Count < 1)
            {
                return;
            }
            // Selected items are copied first because removing from the data source changes
            // SelectedItems, which must not be enumerated while it changes.
            List<object> list = new List<object>();
            foreach (object obj in this.ListBoxContext.SelectedItems)
            {
                list.Add(obj);
            }
            foreach (object obj in list)
            {
                (this.ListBoxContext.DataSource as List<Tuple<string, RoyalDocumentLibrary.RoyalConnection, int>>).Remove((Tuple<string, RoyalDocumentLibrary.RoyalConnection, int>)obj);
            }
            // A plain List raises no change notifications, so the list box is redrawn by hand
            // after the removals.
            this.ListBoxContext.Refresh();
        }

        protected override void Dispose(bool disposing)
        {
            // Only managed components are released here, and only on an explicit dispose, before
            // the base class cleans up.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a 64-pixel info banner at the top, the multi-select list below it, and a fixed
        /// 100 by 36 Remove button at the bottom right beside an empty spacer.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TaskContextPage));
            this.LayoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.ButtonRemove = new DevExpress.XtraEditors.SimpleButton();
            this.ListBoxContext = new DevExpress.XtraEditors.ImageListBoxControl();
            this.sharedImageCollection = new DevExpress.Utils.SharedImageCollection(this.components);
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LayoutControlItemFileList = new DevExpress.XtraLayout.LayoutControlItem();
            this.EmptySpaceItemButtons = new DevExpress.XtraLayout.EmptySpaceItem();
            this.LayoutControlItemRemove = new DevExpress.XtraLayout.LayoutControlItem();
            this.EmptySpaceItemInfo = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.PopupMenuBulkEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlMain)).BeginInit();
            this.LayoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListBoxContext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sharedImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sharedImageCollection.ImageSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemFileList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItemButtons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemRemove)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItemInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // LayoutControlMain
            // 
            this.LayoutControlMain.AllowCustomizationMenu = false;
            this.LayoutControlMain.Controls.Add(this.ButtonRemove);
            this.LayoutControlMain.Controls.Add(this.ListBoxContext);
            this.LayoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LayoutControlMain.Location = new System.Drawing.Point(10, 10);
            this.LayoutControlMain.Name = "LayoutControlMain";
            this.LayoutControlMain.OptionsCustomizationForm.AllowHandleDeleteKey = false;
            this.LayoutControlMain.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Nullable<System.Drawing.Rectangle>(new System.Drawing.Rectangle(813, 101, 250, 350));
            this.LayoutControlMain.OptionsCustomizationForm.EnableUndoManager = false;
            this.LayoutControlMain.OptionsCustomizationForm.ShowLayoutTreeView = false;
            this.LayoutControlMain.OptionsCustomizationForm.ShowLoadButton = false;
            this.LayoutControlMain.OptionsCustomizationForm.ShowRedoButton = false;
            this.LayoutControlMain.OptionsCustomizationForm.ShowSaveButton = false;
            this.LayoutControlMain.OptionsCustomizationForm.ShowUndoButton = false;
            this.LayoutControlMain.OptionsFocus.EnableAutoTabOrder = false;
            this.LayoutControlMain.Root = this.Root;
            this.LayoutControlMain.Size = new System.Drawing.Size(480, 320);
            this.LayoutControlMain.TabIndex = 0;
            this.LayoutControlMain.Text = "layoutControl1";
            // 
            // ButtonRemove
            // 
            this.ButtonRemove.Enabled = false;
            this.ButtonRemove.Image = App.Web.Pages.ResourceCatalog.EditDelete_16x16;
            this.ButtonRemove.Location = new System.Drawing.Point(386, 290);
            this.ButtonRemove.Name = "ButtonRemove";
            this.ButtonRemove.Size = new System.Drawing.Size(88, 24);
            this.ButtonRemove.StyleController = this.LayoutControlMain;
            superToolTip.Items.Add(toolTipTitleItem);
            toolTipItem.Appearance.Image = App.Web.Pages.ResourceCatalog.StatusInformation_16x16;
            toolTipItem.Appearance.Options.UseImage = true;
            toolTipItem.Image = App.Web.Pages.ResourceCatalog.StatusInformation_16x16;
            toolTipItem.LeftIndent = 6;
            toolTipItem.Text = "Click to remove the selected connections from the list.";
            superToolTip.Items.Add(toolTipItem);
            toolTipTitleItem.Text = "Remove";
            this.ButtonRemove.SuperTip = superToolTip;
            this.ButtonRemove.TabIndex = 2;
            this.ButtonRemove.Text = "Remove";
            this.ButtonRemove.Click += new System.EventHandler(this.ButtonRemove_Click);
            // 
            // ListBoxContext
            // 
            this.ListBoxContext.Appearance.Options.UseTextOptions = true;
            this.ListBoxContext.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.ListBoxContext.ImageList = this.sharedImageCollection;
            this.ListBoxContext.Location = new System.Drawing.Point(6, 70);
            this.ListBoxContext.Name = "ListBoxContext";
            this.ListBoxContext.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.ListBoxContext.Size = new System.Drawing.Size(468, 208);
            this.ListBoxContext.StyleController = this.LayoutControlMain;
            this.ListBoxContext.TabIndex = 1;
            this.ListBoxContext.SelectedValueChanged += new System.EventHandler(this.ListBoxContext_SelectedValueChanged);
            // 
            // sharedImageCollection
            // 
            this.sharedImageCollection.ParentControl = this;
            this.sharedImageCollection.ImageSource.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("sharedImageCollection1.ImageSource.ImageStream")));
            // 
            // Root
            // 
            this.Root.CustomizationFormText = "Root";
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LayoutControlItemFileList,
            this.EmptySpaceItemButtons,
            this.LayoutControlItemRemove,
            this.EmptySpaceItemInfo});
            this.Root.Location = new System.Drawing.Point(0, 0);
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0);
            this.Root.Size = new System.Drawing.Size(480, 320);
            this.Root.Text = "Root";
            this.Root.TextVisible = false;
            // 
            // LayoutControlItemFileList
            // 
            this.LayoutControlItemFileList.Control = this.ListBoxContext;
            this.LayoutControlItemFileList.CustomizationFormText = "LayoutControlItemFileList";
            this.LayoutControlItemFileList.Location = new System.Drawing.Point(0, 64);
            this.LayoutControlItemFileList.Name = "LayoutControlItemFileList";
            this.LayoutControlItemFileList.Size = new System.Drawing.Size(480, 220);
            this.LayoutControlItemFileList.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemFileList.Text = "LayoutControlItemFileList";
            this.LayoutControlItemFileList.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemFileList.TextToControlDistance = 0;
            this.LayoutControlItemFileList.TextVisible = false;
            // 
            // EmptySpaceItemButtons
            // 
            this.EmptySpaceItemButtons.AllowHotTrack = false;
            this.EmptySpaceItemButtons.CustomizationFormText = "EmptySpaceItemButtons";
            this.EmptySpaceItemButtons.Location = new System.Drawing.Point(0, 284);
            this.EmptySpaceItemButtons.Name = "EmptySpaceItemButtons";
            this.EmptySpaceItemButtons.Size = new System.Drawing.Size(380, 36);
            this.EmptySpaceItemButtons.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 4, 4);
            this.EmptySpaceItemButtons.Text = "EmptySpaceItemButtons";
            this.EmptySpaceItemButtons.TextSize = new System.Drawing.Size(0, 0);
            // 
            // LayoutControlItemRemove
            // 
            this.LayoutControlItemRemove.Control = this.ButtonRemove;
            this.LayoutControlItemRemove.CustomizationFormText = "LayoutControlItemRemove";
            this.LayoutControlItemRemove.Location = new System.Drawing.Point(380, 284);
            this.LayoutControlItemRemove.MaxSize = new System.Drawing.Size(100, 36);
            this.LayoutControlItemRemove.MinSize = new System.Drawing.Size(100, 36);
            this.LayoutControlItemRemove.Name = "LayoutControlItemRemove";
            this.LayoutControlItemRemove.Size = new System.Drawing.Size(100, 36);
            this.LayoutControlItemRemove.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LayoutControlItemRemove.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemRemove.Text = "LayoutControlItemRemove";
            this.LayoutControlItemRemove.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemRemove.TextToControlDistance = 0;
            this.LayoutControlItemRemove.TextVisible = false;
            // 
            // EmptySpaceItemInfo
            // 
            this.EmptySpaceItemInfo.AllowHotTrack = false;
            this.EmptySpaceItemInfo.AllowHtmlStringInCaption = true;
            this.EmptySpaceItemInfo.AppearanceItemCaption.Options.UseTextOptions = true;
            this.EmptySpaceItemInfo.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.EmptySpaceItemInfo.CustomizationFormText = resources.GetString("EmptySpaceItemInfo.CustomizationFormText");
            this.EmptySpaceItemInfo.Image = App.Web.Pages.ResourceCatalog.StatusInformation_48x48;
            this.EmptySpaceItemInfo.ImageToTextDistance = 10;
            this.EmptySpaceItemInfo.Location = new System.Drawing.Point(0, 0);
            this.EmptySpaceItemInfo.MaxSize = new System.Drawing.Size(0, 64);
            this.EmptySpaceItemInfo.MinSize = new System.Drawing.Size(104, 64);
            this.EmptySpaceItemInfo.Name = "EmptySpaceItemInfo";
            this.EmptySpaceItemInfo.Size = new System.Drawing.Size(480, 64);
            this.EmptySpaceItemInfo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.EmptySpaceItemInfo.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
            this.EmptySpaceItemInfo.Text = resources.GetString("EmptySpaceItemInfo.Text");
            this.EmptySpaceItemInfo.TextSize = new System.Drawing.Size(0, 0);
            this.EmptySpaceItemInfo.TextVisible = true;
            // 
            // TaskContextPage
            // 
            this.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.LayoutControlMain);
            this.Name = "TaskContextPage";
            this.Controls.SetChildIndex(this.LayoutControlMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.PopupMenuBulkEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlMain)).EndInit();
            this.LayoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ListBoxContext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sharedImageCollection.ImageSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sharedImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemFileList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItemButtons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemRemove)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItemInfo)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
