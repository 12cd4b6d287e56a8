/*
 * Shows the objects held in a document's trashcan in a list. It lets the user set how many days
 * deleted objects are kept, recover selected objects into a chosen folder, or purge the whole
 * trashcan. SetPageFromObject must run first: it resolves the document, loads the retention value
 * and calls InitList to build the list. Purge and Recover change the document at once and then
 * call InitList again, while the retention value is only written back by UpdateObjectFromPage. The
 * Recover button's enabled state follows the list selection through
 * ListBoxTrash_SelectedValueChanged.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using gallelia.DradaVik.Events;
using gallelia.DradaVik.Plugins;
using CytaTro.Utils;
using RoyalDocumentLibrary;
using App.Dashboard;
using App.Dialogs;
using App.Web.Pages;
using Resources;
using UiHelpers;

namespace gallelia.DradaVik.Shell.Common
{
    public class DeletedObjectsPage : PropertyPageBase
    {
        /// <summary>
        /// Set only by SetPageFromObject; every handler and InitList read it, so the page must be
        /// loaded with an object before the buttons are used.
        /// </summary>
        private RoyalDocument document;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl LayoutControlMain;
        private DevExpress.XtraEditors.SimpleButton ButtonRecover;
        private DevExpress.XtraEditors.ImageListBoxControl ListBoxTrash;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemFileList;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemRemove;
        private DevExpress.XtraEditors.SimpleButton ButtonPurge;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.SpinEdit SpinEditRetention;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemRetention;
        private DevExpress.Utils.SharedImageCollection sharedImageCollectionTreeIcons;
        private DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItemInfo;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        /// <summary>
        /// Each tuple holds the display text (Item1), the deleted object (Item2) and its image
        /// index (Item3); InitList clears and refills it, and it is the list box's data source.
        /// </summary>
        private readonly List<Tuple<String, RoyalBase, Int32>> trashItems = new List<Tuple<String, RoyalBase, Int32>>();

        public DeletedObjectsPage()
        {
            InitializeComponent();
            // Gives each row 6 pixels beyond the font height; a font height of 15 yields rows 21
            // pixels high.
            this.ListBoxTrash.ItemHeight = this.ListBoxTrash.Appearance.FontHeight + 6;
        }

        /// <summary>
        /// Replaces the designer's fixed English captions and tooltips with translated text; the
        /// base class runs first.
        /// </summary>
        public override void LoadLanguageAndResources()
        {
            base.LoadLanguageAndResources();

            EmptySpaceItemInfo.Image = ResourceCatalog.PageDeletedObjects_48x48;
            EmptySpaceItemInfo.Text = Localizer.Translate("Deleted objects are kept in the document for a configurable number of days before they are deleted permanently. Use this page to recover deleted objects.");
            LayoutControlItemRetention.Text = Localizer.Translate("Retention (in &Days)").AppendColon();
            SpinEditRetention.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Retention (in &Days)").StripAccelerator(), Localizer.Translate("The number of days a deleted object is kept in the document for recovery. Setting the retention to 0 will permanently delete every object immediately."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate("If you set the Save Mode to 'Merge file on save', it's recommended to keep deleted objects long enough to ensure correct merging on all instances."), "");
            ButtonRecover.Text = Localizer.Translate("&Recover");
            ButtonRecover.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Recover").StripAccelerator(), Localizer.Translate("Recovers the selected objects."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");
            ButtonPurge.Text = Localizer.Translate("&Purge");
            ButtonPurge.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Purge").StripAccelerator(), Localizer.Translate("Purge deleted objects now."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");

        }

        public static DeletedObjectsPage Create()
        {
            return new DeletedObjectsPage();
        }

        public static string GetTitle()
        {
            return Localizer.Translate("Deleted Objects");
        }

        public static Image GetIcon()
        {
            return ResourceCatalog.PageDeletedObjects_16x16;
        }

        /// <summary>
        /// Accepts a RoyalDocument directly or a PrireVeletting, whose GetDocument() supplies the
        /// document; any other type throws with its type name in the message.
        /// </summary>
        public override void SetPageFromObject(object dataObject)
        {
            if ((dataObject is RoyalDocument))
                document = dataObject as RoyalDocument;
            else if ((dataObject is PrireVeletting))
                document = (dataObject as PrireVeletting).GetDocument();
            else
                throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalDocument\" object.".FormatWith(dataObject.GetType().Name));

            // The retention is loaded before the list is built so both reflect the same document.
            this.SpinEditRetention.Value = this.document.DeletedObjectRetention;
            this.InitList();


        }

        /// <summary>
        /// Only the retention is written back; recover and purge have already changed the document,
        /// and dataObject itself is left untouched.
        /// </summary>
        public override void UpdateObjectFromPage(ref object dataObject)
        {
            // The spin edit holds a decimal with floats disabled, so the cast keeps the whole
            // number of days.
            document.DeletedObjectRetention = (int)this.SpinEditRetention.Value;
        }


        /// <summary>
        /// Rebuilds the list from scratch; with no document, no trashcan or a null child list it
        /// returns after clearing trashItems.
        /// </summary>
        private void InitList()
        {
            this.trashItems.Clear();

            if (this.document == null)
                return;

            if (this.document.Trashcan == null)
                return;

            var list = this.document.Trashcan.GetChildren(true, ObjectScopes.IncludeTrashcan);
            if (list == null)
                return;

            // Children are sorted by Name, and folders are skipped so only the objects inside them
            // appear.
            foreach (var current in list.OrderBy(royalBase => royalBase.Name).ToList())
            {
                if (!(current is RoyalFolder))
                {
                    if ((current is RoyalConnection))
                    {
                        // Connections show their URI in brackets, so a connection "Build" with URI
                        // "build01" reads "Build (build01)"; they use the Active image variant,
                        // everything else Automatic.
                        this.trashItems.Add(new Tuple<String, RoyalBase, Int32>(string.Format("{0} ({1})", current.Name, ((RoyalConnection)current).URI), current, PluginManager.Instance.GetImageIndex(current, PluginManager.ImageVariant.Active, false, false)));
                    }
                    else if ((current is RoyalCredential))
                    {
                        // Credentials show their user name in brackets in the same way.
                        this.trashItems.Add(new Tuple<String, RoyalBase, Int32>(string.Format("{0} ({1})", current.Name, ((RoyalCredential)current).UserName), current, PluginManager.Instance.GetImageIndex(current, PluginManager.ImageVariant.Automatic, false, false)));
                    }
                    else
                    {
                        this.trashItems.Add(new Tuple<String, RoyalBase, Int32>(current.Name, current, PluginManager.Instance.GetImageIndex(current, PluginManager.ImageVariant.Automatic, false, false)));
                    }
                }
            }

            // The list box binds to the tuple properties by name, so the value, text and icon come
            // from Item2, Item1 and Item3.
            this.ListBoxTrash.DataSource = this.trashItems;
            this.ListBoxTrash.ValueMember = "Item2";
            this.ListBoxTrash.DisplayMember = "Item1";
            this.ListBoxTrash.ImageIndexMember = "Item3";

            // Purge is offered only when at least one object is listed.
            this.ButtonPurge.Enabled = this.trashItems.Count > 0;

            // Clearing the selection and calling the handler directly with null arguments brings
            // the Recover button in line; the handler reads neither argument.
            this.ListBoxTrash.UnSelectAll();
            this.ListBoxTrash_SelectedValueChanged(null, null);
        }

        /// <summary>
        /// Purges the entire trashcan, not just the selection, and only after the user answers Yes;
        /// the list is then rebuilt empty.
        /// </summary>
        private void ButtonPurge_Click(object sender, EventArgs e)
        {
            if (this.document.Trashcan == null)
                return;

            if (MessageBoxHelper.ShowMessageCore(this, Localizer.Translate("Are you sure you want to permanently delete all of the listed objects?"), Localizer.Translate("&Purge").StripAccelerator(), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
                return;

            this.document.Trashcan.PurgeTrash();
            this.InitList();
        }

        /// <summary>
        /// Copies the selected objects first, then asks for a destination folder; nothing moves
        /// unless the dialog returns OK.
        /// </summary>
        private void ButtonRecover_Click(object sender, EventArgs e)
        {
            if (this.ListBoxTrash.SelectedItems.Count < 1)
                return;

            var collection = new List<Object>();
            // Items are enumerated as tuples because the list box is bound to trashItems.
            foreach (Tuple<String, RoyalBase, Int32> current in this.ListBoxTrash.SelectedItems)
            {
                collection.Add(current.Item2);
            }

            var dlgEditFolder = DialogFactory.CreateMoveDialog(this.document);
            dlgEditFolder.Text = Localizer.Translate("&Recover").StripAccelerator();
            dlgEditFolder.HeaderImage = ResourceCatalog.PageDeletedObjects_48x48;
            dlgEditFolder.HeaderText = Localizer.Translate("Recover Selected Objects");
            dlgEditFolder.HeaderSubText = Localizer.Translate("Please select a destination folder");

            // Set whenever the license blocks an object, so that a single warning appears after
            // the loop rather than one per object.
            bool trialRestrictionTriggered = false;

            if (dlgEditFolder.ShowDialog(this) == DialogResult.OK)
            {
                foreach (RoyalBase item in collection)
                {
                    if (item == null)
                        continue;

                    // Connections and credentials the license cannot add are skipped and stay in
                    // the trashcan; all other objects move to the chosen ParentFolder.
                    if (item is RoyalConnection && EventHub.Hub.LicenseInformation.CanAddConnection == false)
                        trialRestrictionTriggered = true;
                    else if (item is RoyalCredential && EventHub.Hub.LicenseInformation.CanAddCredential == false)
                        trialRestrictionTriggered = true;
                    else
                        EventHub.Hub.Store.MoveTo(item, dlgEditFolder.ParentFolder);
                }

                if (trialRestrictionTriggered)
                    MessageBoxHelper.ShowMessageWithIcon(Localizer.Translate("DradaVik couldn't recover all connections because this instance of DradaVik runs in Shareware mode and doesn't allow more than 10 connections and 10 credentials per document."), Localizer.Translate("&Recover").StripAccelerator(), MessageBoxButtons.OK, MessageBoxIcon.Warning);

                // The list is rebuilt only after a confirmed move; the dialog is disposed on both
                // paths.
                this.InitList();
            }

            dlgEditFolder.Dispose();
        }

        /// <summary>
        /// Recover is enabled while at least one item is selected.
        /// </summary>
        private void ListBoxTrash_SelectedValueChanged(object sender, EventArgs e)
        {
            this.ButtonRecover.Enabled = this.ListBoxTrash.SelectedItems.Count > 0;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout, with the info text at the top, the trash list in the middle, and
        /// retention, Purge and Recover along the bottom; its captions are overwritten by
        /// LoadLanguageAndResources.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeletedObjectsPage));
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            this.LayoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.SpinEditRetention = new DevExpress.XtraEditors.SpinEdit();
            this.ButtonPurge = new DevExpress.XtraEditors.SimpleButton();
            this.ListBoxTrash = new DevExpress.XtraEditors.ImageListBoxControl();
            this.sharedImageCollectionTreeIcons = new DevExpress.Utils.SharedImageCollection(this.components);
            this.ButtonRecover = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LayoutControlItemFileList = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemRemove = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemRetention = new DevExpress.XtraLayout.LayoutControlItem();
            this.EmptySpaceItemInfo = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.PopupMenuBulkEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlMain)).BeginInit();
            this.LayoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEditRetention.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListBoxTrash)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sharedImageCollectionTreeIcons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sharedImageCollectionTreeIcons.ImageSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemFileList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemRemove)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemRetention)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItemInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // LayoutControlMain
            // 
            this.LayoutControlMain.AllowCustomizationMenu = false;
            this.LayoutControlMain.Controls.Add(this.SpinEditRetention);
            this.LayoutControlMain.Controls.Add(this.ButtonPurge);
            this.LayoutControlMain.Controls.Add(this.ListBoxTrash);
            this.LayoutControlMain.Controls.Add(this.ButtonRecover);
            this.LayoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LayoutControlMain.Location = new System.Drawing.Point(10, 10);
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
            this.LayoutControlMain.OptionsView.UseParentAutoScaleFactor = true;
            this.LayoutControlMain.Root = this.Root;
            this.LayoutControlMain.Size = new System.Drawing.Size(480, 320);
            this.LayoutControlMain.TabIndex = 0;
            this.LayoutControlMain.Text = "layoutControl1";
            // 
            // SpinEditRetention
            // 
            this.SpinEditRetention.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.SpinEditRetention.Location = new System.Drawing.Point(108, 292);
            this.SpinEditRetention.MaximumSize = new System.Drawing.Size(40, 0);
            this.SpinEditRetention.MinimumSize = new System.Drawing.Size(40, 0);
            this.SpinEditRetention.Name = "SpinEditRetention";
            this.SpinEditRetention.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.SpinEditRetention.Properties.IsFloatValue = false;
            this.SpinEditRetention.Properties.Mask.EditMask = "N00";
            this.SpinEditRetention.Size = new System.Drawing.Size(40, 20);
            this.SpinEditRetention.StyleController = this.LayoutControlMain;
            toolTipTitleItem1.Text = "Retention";
            toolTipItem1.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem1.Appearance.Options.UseImage = true;
            toolTipItem1.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "The number of days a deleted object is kept in the document for recovery. Setting the retention to 0 will permanently delete every object immediately.";
            toolTipTitleItem2.LeftIndent = 6;
            toolTipTitleItem2.Text = "If you set the Save Mode to \"Merge file on save\", it's recommended to keep deleted objects long enough to ensure correct merging on all instances.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipTitleItem2);
            this.SpinEditRetention.SuperTip = superToolTip1;
            this.SpinEditRetention.TabIndex = 2;
            // 
            // ButtonPurge
            // 
            this.ButtonPurge.Location = new System.Drawing.Point(268, 290);
            this.ButtonPurge.MaximumSize = new System.Drawing.Size(96, 24);
            this.ButtonPurge.MinimumSize = new System.Drawing.Size(96, 24);
            this.ButtonPurge.Name = "ButtonPurge";
            this.ButtonPurge.Size = new System.Drawing.Size(96, 24);
            this.ButtonPurge.StyleController = this.LayoutControlMain;
            toolTipTitleItem3.Text = "Purge";
            toolTipItem2.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem2.Appearance.Options.UseImage = true;
            toolTipItem2.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Purge deleted objects now.";
            superToolTip2.Items.Add(toolTipTitleItem3);
            superToolTip2.Items.Add(toolTipItem2);
            this.ButtonPurge.SuperTip = superToolTip2;
            this.ButtonPurge.TabIndex = 8;
            this.ButtonPurge.Text = "&Purge";
            this.ButtonPurge.Click += new System.EventHandler(this.ButtonPurge_Click);
            // 
            // ListBoxTrash
            // 
            this.ListBoxTrash.Appearance.Options.UseTextOptions = true;
            this.ListBoxTrash.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisPath;
            this.ListBoxTrash.ImageList = this.sharedImageCollectionTreeIcons;
            this.ListBoxTrash.IncrementalSearch = true;
            this.ListBoxTrash.Location = new System.Drawing.Point(12, 70);
            this.ListBoxTrash.Name = "ListBoxTrash";
            this.ListBoxTrash.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.ListBoxTrash.Size = new System.Drawing.Size(456, 208);
            this.ListBoxTrash.StyleController = this.LayoutControlMain;
            this.ListBoxTrash.TabIndex = 1;
            this.ListBoxTrash.SelectedValueChanged += new System.EventHandler(this.ListBoxTrash_SelectedValueChanged);
            // 
            // sharedImageCollectionTreeIcons
            // 
            this.sharedImageCollectionTreeIcons.ImageSource.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("SharedImageCollectionTreeIcons.ImageSource.ImageStream")));
            this.sharedImageCollectionTreeIcons.ParentControl = this;
            // 
            // ButtonRecover
            // 
            this.ButtonRecover.Enabled = false;
            this.ButtonRecover.Location = new System.Drawing.Point(372, 290);
            this.ButtonRecover.MaximumSize = new System.Drawing.Size(96, 24);
            this.ButtonRecover.MinimumSize = new System.Drawing.Size(96, 24);
            this.ButtonRecover.Name = "ButtonRecover";
            this.ButtonRecover.Size = new System.Drawing.Size(96, 24);
            this.ButtonRecover.StyleController = this.LayoutControlMain;
            toolTipTitleItem4.Text = "Recover";
            toolTipItem3.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem3.Appearance.Options.UseImage = true;
            toolTipItem3.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Recovers the selected objects.";
            superToolTip3.Items.Add(toolTipTitleItem4);
            superToolTip3.Items.Add(toolTipItem3);
            this.ButtonRecover.SuperTip = superToolTip3;
            this.ButtonRecover.TabIndex = 3;
            this.ButtonRecover.Text = "&Recover";
            this.ButtonRecover.Click += new System.EventHandler(this.ButtonRecover_Click);
            // 
            // Root
            // 
            this.Root.CustomizationFormText = "Root";
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LayoutControlItemFileList,
            this.LayoutControlItemRemove,
            this.layoutControlItem1,
            this.LayoutControlItemRetention,
            this.EmptySpaceItemInfo,
            this.emptySpaceItem1});
            this.Root.Location = new System.Drawing.Point(0, 0);
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(480, 320);
            this.Root.Text = "Root";
            this.Root.TextVisible = false;
            // 
            // LayoutControlItemFileList
            // 
            this.LayoutControlItemFileList.Control = this.ListBoxTrash;
            this.LayoutControlItemFileList.CustomizationFormText = "LayoutControlItemFileList";
            this.LayoutControlItemFileList.Location = new System.Drawing.Point(0, 64);
            this.LayoutControlItemFileList.Name = "LayoutControlItemFileList";
            this.LayoutControlItemFileList.Size = new System.Drawing.Size(480, 220);
            this.LayoutControlItemFileList.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            this.LayoutControlItemFileList.Text = "LayoutControlItemFileList";
            this.LayoutControlItemFileList.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemFileList.TextToControlDistance = 0;
            this.LayoutControlItemFileList.TextVisible = false;
            // 
            // LayoutControlItemRemove
            // 
            this.LayoutControlItemRemove.Control = this.ButtonRecover;
            this.LayoutControlItemRemove.CustomizationFormText = "LayoutControlItemRemove";
            this.LayoutControlItemRemove.Location = new System.Drawing.Point(368, 284);
            this.LayoutControlItemRemove.Name = "LayoutControlItemRemove";
            this.LayoutControlItemRemove.Size = new System.Drawing.Size(112, 36);
            this.LayoutControlItemRemove.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 10, 4, 4);
            this.LayoutControlItemRemove.Text = "LayoutControlItemRemove";
            this.LayoutControlItemRemove.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemRemove.TextToControlDistance = 0;
            this.LayoutControlItemRemove.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.ButtonPurge;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(256, 284);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(112, 36);
            this.layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 2, 4, 4);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // LayoutControlItemRetention
            // 
            this.LayoutControlItemRetention.AppearanceItemCaption.Options.UseTextOptions = true;
            this.LayoutControlItemRetention.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.LayoutControlItemRetention.Control = this.SpinEditRetention;
            this.LayoutControlItemRetention.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.LayoutControlItemRetention.CustomizationFormText = "&Retention (in Days):";
            this.LayoutControlItemRetention.Location = new System.Drawing.Point(0, 284);
            this.LayoutControlItemRetention.Name = "LayoutControlItemRetention";
            this.LayoutControlItemRetention.Size = new System.Drawing.Size(170, 36);
            this.LayoutControlItemRetention.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            this.LayoutControlItemRetention.Text = "Retention (in &Days)";
            this.LayoutControlItemRetention.TextSize = new System.Drawing.Size(93, 13);
            this.LayoutControlItemRetention.TrimClientAreaToControl = false;
            // 
            // EmptySpaceItemInfo
            // 
            this.EmptySpaceItemInfo.AllowHotTrack = false;
            this.EmptySpaceItemInfo.AllowHtmlStringInCaption = true;
            this.EmptySpaceItemInfo.AppearanceItemCaption.Options.UseTextOptions = true;
            this.EmptySpaceItemInfo.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.EmptySpaceItemInfo.CustomizationFormText = "Deleted objects are kept in the document for a configurable number of days before they are deleted permanently. Use this page to recover deleted objects.";
            this.EmptySpaceItemInfo.Image = ResourceCatalog.PageDeletedObjects_48x48;
            this.EmptySpaceItemInfo.ImageToTextDistance = 10;
            this.EmptySpaceItemInfo.Location = new System.Drawing.Point(0, 0);
            this.EmptySpaceItemInfo.MaxSize = new System.Drawing.Size(0, 64);
            this.EmptySpaceItemInfo.MinSize = new System.Drawing.Size(104, 64);
            this.EmptySpaceItemInfo.Name = "EmptySpaceItemInfo";
            this.EmptySpaceItemInfo.Size = new System.Drawing.Size(480, 64);
            this.EmptySpaceItemInfo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.EmptySpaceItemInfo.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
            this.EmptySpaceItemInfo.Text = "Deleted objects are kept in the document for a configurable number of days before they are deleted permanently. Use this page to recover deleted objects.";
            this.EmptySpaceItemInfo.TextSize = new System.Drawing.Size(93, 0);
            this.EmptySpaceItemInfo.TextVisible = true;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(170, 284);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(86, 36);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // DeletedObjectsPage
            // 
            this.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.LayoutControlMain);
            this.Name = "DeletedObjectsPage";
            this.Controls.SetChildIndex(this.LayoutControlMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.PopupMenuBulkEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlMain)).EndInit();
            this.LayoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SpinEditRetention.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListBoxTrash)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sharedImageCollectionTreeIcons.ImageSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sharedImageCollectionTreeIcons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemFileList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemRemove)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemRetention)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItemInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
