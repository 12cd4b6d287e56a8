/*
 * Edits the list of documents opened automatically at launch, as a property page.
 * SetPageFromObject fills the image list box from the shared options store, ignoring its
 * dataObject argument. The Add, Remove, Up and Down handlers then change only the list box.
 * UpdateObjectFromPage writes the box's items back in display order, replacing the stored list.
 * GetImageIndex picks each entry's icon by file extension, and the selection handler keeps the
 * buttons' enabled state consistent with what the move and remove handlers need.
 */
using gallelia.DradaVik.Shell;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using System.Linq;
using App.SimpleButtons;
using App.Web.Pages;
using Resources;
using CytaTro.Utils;
using UiHelpers;

namespace App.Resources
{
    internal class FileListPage : PropertyPageBase
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private DevExpress.XtraLayout.LayoutControl LayoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        /// <summary>
        /// Each item is a path string; its ToString text is what UpdateObjectFromPage saves and
        /// what ButtonAdd_Click compares against for duplicates.
        /// </summary>
        private DevExpress.XtraEditors.ImageListBoxControl ListBoxFiles;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemFileList;
        private ImageTextSimpleButton ButtonRemove;
        private ImageTextSimpleButton ButtonAdd;
        private DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItemButtons;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemAdd;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemRemove;
        /// <summary>
        /// Icons are looked up by the positions GetImageIndex returns, so the order of images added
        /// in the constructor matters.
        /// </summary>
        private DevExpress.Utils.ImageCollection ImageCollectionIcons;
        private DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItemInfo;
        private ImageTextSimpleButton SimpleButtonUp;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private ImageTextSimpleButton SimpleButtonDown;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;

        public FileListPage()
        {
            this.InitializeComponent();
            
            // Icons
            this.ImageCollectionIcons.AddImage(ResourceCatalog.FileIconRTSZ_32x32);
            // GetImageIndex returns 0 to 3 in the order of these four calls, so reordering them
            // changes which icon each extension gets.
            this.ImageCollectionIcons.AddImage(ResourceCatalog.FileIconRTSX_32x32);
            this.ImageCollectionIcons.AddImage(ResourceCatalog.FileIconKeePass_32x32);
            this.ImageCollectionIcons.AddImage(ResourceCatalog.ApplicationUnknownObject_32x32);

            // Main font scaling
            this.ListBoxFiles.Appearance.Font = new System.Drawing.Font(this.ListBoxFiles.Appearance.Font.FontFamily, 10f);
        }


        /// <summary>
        /// Replaces the designer's fixed English texts with translated ones and rebuilds each
        /// tooltip; the tooltip title is the button text without its accelerator, so "&amp;Up"
        /// gives "Up".
        /// </summary>
        public override void LoadLanguageAndResources()
        {
            base.LoadLanguageAndResources();

            EmptySpaceItemInfo.Image = ResourceCatalog.FileOpen_48x48;
            EmptySpaceItemInfo.Text = Localizer.Translate("You can select multiple files to open automatically when DradaVik is launched. All files in the list below will be opened. To modify the list use the <b>Add</b> and <b>Remove</b> buttons below.");

            SimpleButtonUp.Image = ResourceCatalog.EditMoveUp_16x16;
            SimpleButtonUp.Text = Localizer.Translate("&Up");
            SimpleButtonUp.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Up").StripAccelerator(), Localizer.Translate("Moves the selected entry up one line."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(string.Empty), string.Empty);


            SimpleButtonDown.Image = ResourceCatalog.EditMoveDown_16x16;
            SimpleButtonDown.Text = Localizer.Translate("&Down");
            SimpleButtonDown.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Down").StripAccelerator(), Localizer.Translate("Moves the selected entry down one line."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(string.Empty), string.Empty);


            ButtonAdd.Image = ResourceCatalog.EditAdd_16x16;
            ButtonAdd.Text = Localizer.Translate("&Add");
            ButtonAdd.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Add").StripAccelerator(), Localizer.Translate("Click to open the file dialog and select one or more files to add to the list."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(string.Empty), string.Empty);

            ButtonRemove.Image = ResourceCatalog.EditDelete_16x16;
            ButtonRemove.Text = Localizer.Translate("&Remove");
            ButtonRemove.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Remove").StripAccelerator(), Localizer.Translate("Click to remove the selected file(s) from the list."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(string.Empty), string.Empty);
        }


        public static FileListPage CreatePage()
        {
            var pageToCreate = new FileListPage();
            return pageToCreate;
        }


        public static string GetTitle()
        {
            return "File List";
        }

        public static System.Drawing.Image GetIcon()
        {
            return ResourceCatalog.ApplicationCrown_16x16;
        }


        /// <summary>
        /// Blank or whitespace-only entries from the store are skipped. Entries are appended to
        /// whatever the box already holds.
        /// </summary>
        public override void SetPageFromObject(object dataObject)
        {
            foreach(string documentFile in gallelia.DradaVik.Events.EventHub.Hub.Store.Options.AutoStartDocumentList)
            {
                if (! string.IsNullOrWhiteSpace(documentFile))
                {
                    ListBoxFiles.Items.Add(documentFile, GetImageIndex(documentFile));
                }
            }
        }


        /// <summary>
        /// The array has exactly one slot per list item and keeps display order. An empty box
        /// stores an empty array, and the dataObject argument is left unchanged.
        /// </summary>
        public override void UpdateObjectFromPage(ref object dataObject)
        {
            string[] tempList = new string[ListBoxFiles.Items.Count];

            for (int i = 0; i < ListBoxFiles.Items.Count; i++)
            {
                object item = this.ListBoxFiles.Items[i];
                tempList[i] = item.ToString();
            }

            gallelia.DradaVik.Events.EventHub.Hub.Store.Options.AutoStartDocumentList = tempList;
        }


        /// <summary>
        /// No checks are made, so any list, including an empty one, is accepted.
        /// </summary>
        public override bool ValidatePage()
        {
            return true;
        }


        public override string GetPageHelpTopic()
        {
            return string.Empty;
        }


        /// <summary>
        /// Remove needs at least one selected item. Up and Down need exactly one, and only where a
        /// move is possible. With three items and index 2 selected, Up is enabled and Down stays
        /// disabled.
        /// </summary>
        private void ListBoxFiles_SelectedValueChanged(object sender, System.EventArgs e)
        {
            this.ButtonRemove.Enabled = this.ListBoxFiles.SelectedItems.Count > 0;

            this.SimpleButtonUp.Enabled = false;
            this.SimpleButtonDown.Enabled = false;

            if (this.ListBoxFiles.SelectedItems.Count != 1)
                return;

            if (this.ListBoxFiles.SelectedIndex < this.ListBoxFiles.Items.Count - 1)
                this.SimpleButtonDown.Enabled = true;

            if (this.ListBoxFiles.SelectedIndex > 0)
                this.SimpleButtonUp.Enabled = true;
        }


        /// <summary>
        /// The dialog allows multiple selection, so FileNames may hold several paths. Each path is
        /// checked case-insensitively with current-culture rules against the items already listed.
        /// Files added earlier in the same loop are in the list too, so repeats within one
        /// selection are also skipped.
        /// </summary>
        private void ButtonAdd_Click(object sender, System.EventArgs e)
        {
            if (this.openFileDialog.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                foreach (string fileName in this.openFileDialog.FileNames)
                {
                    bool flag = false;

                    // check if item is already in the list
                    for (int j = 0; j < this.ListBoxFiles.Items.Count; j++)
                    {
                        if (string.Equals(this.ListBoxFiles.Items[j].ToString(), fileName, System.StringComparison.CurrentCultureIgnoreCase))
                        {
                            flag = true;
                            break;
                        }
                    }

                    if (!flag && !string.IsNullOrWhiteSpace(fileName))
                    {
                        this.ListBoxFiles.Items.Add(fileName, GetImageIndex(fileName));
                    }
                }
            }
        }


        private void ButtonRemove_Click(object sender, System.EventArgs e)
        {
            if (this.ListBoxFiles.SelectedItems.Count < 1)
                return;

            // The selection is copied to a list first, because removing items from Items changes
            // SelectedItems while it is being enumerated.
            foreach (object listBoxItemObject in this.ListBoxFiles.SelectedItems.Cast<object>().ToList())
            {
                this.ListBoxFiles.Items.Remove(listBoxItemObject);
            }
        }


        /// <summary>
        /// Relies on the selection handler enabling Up only for a single selected item at an index
        /// above 0. With index 2, the item is removed, inserted at 1 and reselected at 1. The new
        /// selection fires the handler again, which updates the buttons. Focus returns to the list
        /// box so keyboard use can continue.
        /// </summary>
        private void SimpleButtonUp_Click(object sender, System.EventArgs e)
        {
            int index = this.ListBoxFiles.SelectedIndex;
            var selectedItem = this.ListBoxFiles.SelectedItem;

            this.ListBoxFiles.Items.Remove(selectedItem);
            this.ListBoxFiles.Items.Insert(index - 1, selectedItem);
            this.ListBoxFiles.SelectedIndex = index - 1;
            this.ListBoxFiles.Focus();
        }


        /// <summary>
        /// The Insert index is valid because Down is enabled only when index is below Count - 1.
        /// With three items and index 1, removal leaves two, and inserting at 2 places the item at
        /// the end.
        /// </summary>
        private void SimpleButtonDown_Click(object sender, System.EventArgs e)
        {
            int index = this.ListBoxFiles.SelectedIndex;
            var selectedItem = this.ListBoxFiles.SelectedItem;
            
            this.ListBoxFiles.Items.Remove(selectedItem);
            this.ListBoxFiles.Items.Insert(index + 1, selectedItem);
            this.ListBoxFiles.SelectedIndex = index + 1;
            this.ListBoxFiles.Focus();
        }


        #region private methods


        /// <summary>
        /// Return the index of the image list to use based on the extension of the provided file.
        /// </summary>
        private int GetImageIndex(string filename)
        {
            // FileInfo can throw on an empty or malformed path. Such paths, like unknown
            // extensions, fall through to index 3. The extension is lowercased, so ".RTSX" maps to
            // 1.
            try
            {
                var file = new System.IO.FileInfo(filename);
                var ext = file.Extension.ToLower();

                switch (ext)
                {
                    case ".rtsz":
                        return 0;
                    case ".rtsx":
                        return 1;
                    case ".kdbx":
                        return 2;
                }
            }
            catch
            {
                // just ignore
            }
            return 3;
        }

        #endregion


        /// <summary>
        /// The components container owns ImageCollectionIcons, so disposing it releases the icons.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Builds the layout, the file dialog and the buttons. Down, Up and Remove start disabled
        /// until the selection handler enables them. The list box allows extended multi-selection
        /// for Remove. The fixed texts set here are overwritten by LoadLanguageAndResources.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTipDown = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItemDown = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItemDown = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FileListPage));
            DevExpress.Utils.SuperToolTip superToolTipUp = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItemUp = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItemUp = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTipAdd = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItemAdd = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItemAdd = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTipRemove = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItemRemove = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItemRemove = new DevExpress.Utils.ToolTipItem();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.LayoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.SimpleButtonDown = new ImageTextSimpleButton();
            this.SimpleButtonUp = new ImageTextSimpleButton();
            this.ButtonAdd = new ImageTextSimpleButton();
            this.ListBoxFiles = new DevExpress.XtraEditors.ImageListBoxControl();
            this.ImageCollectionIcons = new DevExpress.Utils.ImageCollection(this.components);
            this.ButtonRemove = new ImageTextSimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LayoutControlItemRemove = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemAdd = new DevExpress.XtraLayout.LayoutControlItem();
            this.EmptySpaceItemButtons = new DevExpress.XtraLayout.EmptySpaceItem();
            this.LayoutControlItemFileList = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.EmptySpaceItemInfo = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.PopupMenuBulkEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlMain)).BeginInit();
            this.LayoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListBoxFiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImageCollectionIcons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemRemove)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItemButtons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemFileList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItemInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // openFileDialog
            // 
            this.openFileDialog.DefaultExt = "rtsx";
            this.openFileDialog.Filter = "DradaVik files (*.rtsz;*.rtsx)|*.rtsz;*.rtsx|All files|*.*";
            this.openFileDialog.Multiselect = true;
            // 
            // LayoutControlMain
            // 
            this.LayoutControlMain.AllowCustomizationMenu = false;
            this.LayoutControlMain.Controls.Add(this.SimpleButtonDown);
            this.LayoutControlMain.Controls.Add(this.SimpleButtonUp);
            this.LayoutControlMain.Controls.Add(this.ButtonAdd);
            this.LayoutControlMain.Controls.Add(this.ListBoxFiles);
            this.LayoutControlMain.Controls.Add(this.ButtonRemove);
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
            this.LayoutControlMain.Root = this.Root;
            this.LayoutControlMain.Size = new System.Drawing.Size(480, 320);
            this.LayoutControlMain.TabIndex = 0;
            this.LayoutControlMain.Text = "layoutControl1";
            // 
            // SimpleButtonDown
            // 
            this.SimpleButtonDown.Enabled = false;
            this.SimpleButtonDown.Image = ResourceCatalog.EditMoveDown_16x16;
            this.SimpleButtonDown.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.SimpleButtonDown.ImageToTextDistance = 3;
            this.SimpleButtonDown.Location = new System.Drawing.Point(378, 106);
            this.SimpleButtonDown.MaximumSize = new System.Drawing.Size(96, 24);
            this.SimpleButtonDown.MinimumSize = new System.Drawing.Size(96, 24);
            this.SimpleButtonDown.Name = "SimpleButtonDown";
            this.SimpleButtonDown.Size = new System.Drawing.Size(96, 24);
            this.SimpleButtonDown.StyleController = this.LayoutControlMain;
            toolTipTitleItemDown.Text = "Down";
            toolTipItemDown.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            toolTipItemDown.Appearance.Options.UseImage = true;
            toolTipItemDown.Image = ((System.Drawing.Image)(resources.GetObject("toolTipItem1.Image")));
            toolTipItemDown.LeftIndent = 6;
            toolTipItemDown.Text = "Moves the selected entry down one line.";
            superToolTipDown.Items.Add(toolTipTitleItemDown);
            superToolTipDown.Items.Add(toolTipItemDown);
            this.SimpleButtonDown.SuperTip = superToolTipDown;
            this.SimpleButtonDown.TabIndex = 5;
            this.SimpleButtonDown.Text = "&Down";
            this.SimpleButtonDown.Click += new System.EventHandler(this.SimpleButtonDown_Click);
            // 
            // SimpleButtonUp
            // 
            this.SimpleButtonUp.Enabled = false;
            this.SimpleButtonUp.Image = ResourceCatalog.EditMoveUp_16x16;
            this.SimpleButtonUp.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.SimpleButtonUp.ImageToTextDistance = 3;
            this.SimpleButtonUp.Location = new System.Drawing.Point(378, 70);
            this.SimpleButtonUp.MaximumSize = new System.Drawing.Size(96, 24);
            this.SimpleButtonUp.MinimumSize = new System.Drawing.Size(96, 24);
            this.SimpleButtonUp.Name = "SimpleButtonUp";
            this.SimpleButtonUp.Size = new System.Drawing.Size(96, 24);
            this.SimpleButtonUp.StyleController = this.LayoutControlMain;
            toolTipTitleItemUp.Text = "Up";
            toolTipItemUp.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image1")));
            toolTipItemUp.Appearance.Options.UseImage = true;
            toolTipItemUp.Image = ((System.Drawing.Image)(resources.GetObject("toolTipItem2.Image")));
            toolTipItemUp.LeftIndent = 6;
            toolTipItemUp.Text = "Moves the selected entry up one line.";
            superToolTipUp.Items.Add(toolTipTitleItemUp);
            superToolTipUp.Items.Add(toolTipItemUp);
            this.SimpleButtonUp.SuperTip = superToolTipUp;
            this.SimpleButtonUp.TabIndex = 4;
            this.SimpleButtonUp.Text = "&Up";
            this.SimpleButtonUp.Click += new System.EventHandler(this.SimpleButtonUp_Click);
            // 
            // ButtonAdd
            // 
            this.ButtonAdd.Image = ResourceCatalog.EditAdd_16x16;
            this.ButtonAdd.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.ButtonAdd.ImageToTextDistance = 3;
            this.ButtonAdd.Location = new System.Drawing.Point(178, 290);
            this.ButtonAdd.Name = "ButtonAdd";
            this.ButtonAdd.Size = new System.Drawing.Size(88, 24);
            this.ButtonAdd.StyleController = this.LayoutControlMain;
            toolTipTitleItemAdd.Text = "Add";
            toolTipItemAdd.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItemAdd.Appearance.Options.UseImage = true;
            toolTipItemAdd.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItemAdd.LeftIndent = 6;
            toolTipItemAdd.Text = "Click to open the file dialog.Select one or more files to add to the list.";
            superToolTipAdd.Items.Add(toolTipTitleItemAdd);
            superToolTipAdd.Items.Add(toolTipItemAdd);
            this.ButtonAdd.SuperTip = superToolTipAdd;
            this.ButtonAdd.TabIndex = 3;
            this.ButtonAdd.Text = "&Add";
            this.ButtonAdd.Click += new System.EventHandler(this.ButtonAdd_Click);
            // 
            // ListBoxFiles
            // 
            this.ListBoxFiles.Appearance.Options.UseTextOptions = true;
            this.ListBoxFiles.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisPath;
            this.ListBoxFiles.ImageList = this.ImageCollectionIcons;
            this.ListBoxFiles.Location = new System.Drawing.Point(6, 70);
            this.ListBoxFiles.Name = "ListBoxFiles";
            this.ListBoxFiles.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.ListBoxFiles.Size = new System.Drawing.Size(360, 208);
            this.ListBoxFiles.StyleController = this.LayoutControlMain;
            this.ListBoxFiles.TabIndex = 1;
            this.ListBoxFiles.SelectedValueChanged += new System.EventHandler(this.ListBoxFiles_SelectedValueChanged);
            // 
            // ImageCollectionIcons
            // 
            this.ImageCollectionIcons.ImageSize = new System.Drawing.Size(32, 32);
            this.ImageCollectionIcons.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImageCollectionIcons.ImageStream")));
            // 
            // ButtonRemove
            // 
            this.ButtonRemove.Enabled = false;
            this.ButtonRemove.Image = ResourceCatalog.EditDelete_16x16;
            this.ButtonRemove.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.ButtonRemove.ImageToTextDistance = 3;
            this.ButtonRemove.Location = new System.Drawing.Point(278, 290);
            this.ButtonRemove.Name = "ButtonRemove";
            this.ButtonRemove.Size = new System.Drawing.Size(88, 24);
            this.ButtonRemove.StyleController = this.LayoutControlMain;
            toolTipTitleItemRemove.Text = "Remove";
            toolTipItemRemove.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItemRemove.Appearance.Options.UseImage = true;
            toolTipItemRemove.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItemRemove.LeftIndent = 6;
            toolTipItemRemove.Text = "Click to remove the selected file(s) from the list.";
            superToolTipRemove.Items.Add(toolTipTitleItemRemove);
            superToolTipRemove.Items.Add(toolTipItemRemove);
            this.ButtonRemove.SuperTip = superToolTipRemove;
            this.ButtonRemove.TabIndex = 2;
            this.ButtonRemove.Text = "&Remove";
            this.ButtonRemove.Click += new System.EventHandler(this.ButtonRemove_Click);
            // 
            // Root
            // 
            this.Root.CustomizationFormText = "Root";
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LayoutControlItemRemove,
            this.LayoutControlItemAdd,
            this.EmptySpaceItemButtons,
            this.LayoutControlItemFileList,
            this.layoutControlItem1,
            this.EmptySpaceItemInfo,
            this.layoutControlItem2});
            this.Root.Location = new System.Drawing.Point(0, 0);
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(480, 320);
            this.Root.Text = "Root";
            this.Root.TextVisible = false;
            // 
            // LayoutControlItemRemove
            // 
            this.LayoutControlItemRemove.Control = this.ButtonRemove;
            this.LayoutControlItemRemove.CustomizationFormText = "LayoutControlItemRemove";
            this.LayoutControlItemRemove.Location = new System.Drawing.Point(272, 284);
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
            // LayoutControlItemAdd
            // 
            this.LayoutControlItemAdd.Control = this.ButtonAdd;
            this.LayoutControlItemAdd.CustomizationFormText = "LayoutControlItemAdd";
            this.LayoutControlItemAdd.Location = new System.Drawing.Point(172, 284);
            this.LayoutControlItemAdd.MaxSize = new System.Drawing.Size(100, 36);
            this.LayoutControlItemAdd.MinSize = new System.Drawing.Size(100, 36);
            this.LayoutControlItemAdd.Name = "LayoutControlItemAdd";
            this.LayoutControlItemAdd.Size = new System.Drawing.Size(100, 36);
            this.LayoutControlItemAdd.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LayoutControlItemAdd.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemAdd.Text = "LayoutControlItemAdd";
            this.LayoutControlItemAdd.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemAdd.TextToControlDistance = 0;
            this.LayoutControlItemAdd.TextVisible = false;
            // 
            // EmptySpaceItemButtons
            // 
            this.EmptySpaceItemButtons.AllowHotTrack = false;
            this.EmptySpaceItemButtons.CustomizationFormText = "EmptySpaceItemButtons";
            this.EmptySpaceItemButtons.Location = new System.Drawing.Point(0, 284);
            this.EmptySpaceItemButtons.Name = "EmptySpaceItemButtons";
            this.EmptySpaceItemButtons.Size = new System.Drawing.Size(172, 36);
            this.EmptySpaceItemButtons.Text = "EmptySpaceItemButtons";
            this.EmptySpaceItemButtons.TextSize = new System.Drawing.Size(0, 0);
            // 
            // LayoutControlItemFileList
            // 
            this.LayoutControlItemFileList.Control = this.ListBoxFiles;
            this.LayoutControlItemFileList.CustomizationFormText = "LayoutControlItemFileList";
            this.LayoutControlItemFileList.Location = new System.Drawing.Point(0, 64);
            this.LayoutControlItemFileList.Name = "LayoutControlItemFileList";
            this.LayoutControlItemFileList.Size = new System.Drawing.Size(372, 220);
            this.LayoutControlItemFileList.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemFileList.Text = "LayoutControlItemFileList";
            this.LayoutControlItemFileList.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemFileList.TextToControlDistance = 0;
            this.LayoutControlItemFileList.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.SimpleButtonUp;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(372, 64);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(108, 36);
            this.layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // EmptySpaceItemInfo
            // 
            this.EmptySpaceItemInfo.AllowHotTrack = false;
            this.EmptySpaceItemInfo.AllowHtmlStringInCaption = true;
            this.EmptySpaceItemInfo.AppearanceItemCaption.Options.UseTextOptions = true;
            this.EmptySpaceItemInfo.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.EmptySpaceItemInfo.CustomizationFormText = "You can select multiple .rtsx files to open automatically when DradaVik is launched. All files in the list below will be opened. To modify the list use the <b>Add</b> and <b>Remove</b> buttons below.";
            this.EmptySpaceItemInfo.Image = ResourceCatalog.FileOpen_48x48;
            this.EmptySpaceItemInfo.ImageToTextDistance = 10;
            this.EmptySpaceItemInfo.Location = new System.Drawing.Point(0, 0);
            this.EmptySpaceItemInfo.MaxSize = new System.Drawing.Size(0, 64);
            this.EmptySpaceItemInfo.MinSize = new System.Drawing.Size(104, 64);
            this.EmptySpaceItemInfo.Name = "EmptySpaceItemInfo";
            this.EmptySpaceItemInfo.Size = new System.Drawing.Size(480, 64);
            this.EmptySpaceItemInfo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.EmptySpaceItemInfo.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
            this.EmptySpaceItemInfo.Text = "You can select multiple files to open automatically when DradaVik is launched. All files in the list below will be opened. To modify the list use the <b>Add</b> and <b>Remove</b> buttons below.";
            this.EmptySpaceItemInfo.TextSize = new System.Drawing.Size(0, 0);
            this.EmptySpaceItemInfo.TextVisible = true;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.SimpleButtonDown;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(372, 100);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(108, 220);
            this.layoutControlItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // FileListPage
            // 
            this.Appearance.Font = new System.Drawing.Font("Segoe UI", 9f);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.LayoutControlMain);
            this.Name = "FileListPage";
            this.Controls.SetChildIndex(this.LayoutControlMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.PopupMenuBulkEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlMain)).EndInit();
            this.LayoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ListBoxFiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImageCollectionIcons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemRemove)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItemButtons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemFileList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItemInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
