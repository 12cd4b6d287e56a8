/*
 * Lets the user either pick an existing credential from a grid or type a username and password,
 * optionally turning them into a new credential object through the new-object dialog.
 * SetPageFromObject fills the grid with (name, username, path, ID) tuples and can pre-filter it
 * with a search string. RefreshAvailability falls back to manual entry when no row is visible.
 * ValidatePage gates UpdateObjectFromPage, which writes a credential object or a username/password
 * tuple into the ref parameter. The searchText field carries the search string from loading to
 * credential creation, where it becomes the default name.
 */
using Resources;
namespace gallelia.DradaVik.Shell.Common
{
    using gallelia.DradaVik.Events;
    using gallelia.DradaVik.Plugins;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using DevExpress.XtraLayout;
    using DevExpress.XtraLayout.Utils;
    using UiHelpers;
    using Actions;
    using App.Web.Pages;
    using App.Import.Csv;
    using Resources;
    using CsvImport;
    using Backstage.Import;
    using ns33;
    using App.ObjectMetadata;
    using ns6;
    using CytaTro.Utils;
    using RoyalDocumentLibrary;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    public class CredentialPickerPage : PropertyPageBase
    {
        /// <summary>
        /// Owns designer components such as sharedImageCollection1 and is disposed in Dispose.
        /// </summary>
        private IContainer components;
        private LayoutControl LayoutControlMain;
        private CheckEdit CheckEditSpecifyCred;
        private PasswordButtonEdit ButtonEditPassword;
        private TextEdit TextEditUsername;
        private ns6.ExtendedGridControl GridControlCredentialPicker;
        private ExtendedGridView GridViewCredentialPicker;
        private LayoutControlGroup LayoutControlGroupMain;
        private LayoutControlItem LayoutControlItemUsername;
        private LayoutControlItem LayoutControlItemPassword;
        private LayoutControlItem LayoutControlItemSpecifyCred;
        private GridColumn GridColumnCredentialName;
        private GridColumn GridColumnUsername;
        private GridColumn GridColumnPath;
        private GridColumn GridColumnID;
        private CheckEdit CheckEditCreateCredential;
        private LayoutControlItem LayoutControlItemCreateCredential;
        private PanelControl panelControl1;
        private LayoutControlItem layoutControlItem2;
        private SharedImageCollection sharedImageCollection1;
        /// <summary>
        /// Stays empty unless SetPageFromObject received a usable search string;
        /// UpdateObjectFromPage prefers it over the username as the new credential's name.
        /// </summary>
        private string searchText = string.Empty;
        /// <summary>
        /// Editor for the name column; it gets the shared image list in the constructor so name
        /// cells can show per-row icons.
        /// </summary>
        private readonly CredentialNameRepositoryItem credentialNameRepositoryItem = new CredentialNameRepositoryItem();

        /// <summary>
        /// InitializeComponent must run first, because it creates sharedImageCollection1 and
        /// GridColumnCredentialName; wiring them earlier would hit null fields.
        /// </summary>
        public CredentialPickerPage()
        {
            this.InitializeComponent();
            this.credentialNameRepositoryItem.ImageList = this.sharedImageCollection1;
            this.GridColumnCredentialName.ColumnEdit = this.credentialNameRepositoryItem;
            this.GridColumnCredentialName.OptionsColumn.AllowEdit = false;
            this.GridViewCredentialPicker.OnSmartIconSelection += new DocumentEventHandler(this.GridViewCredentialPicker_OnSmartIconSelection);
            this.GridViewCredentialPicker.DoubleClick += new EventHandler(this.GridViewCredentialPicker_DoubleClick);
            this.ButtonEditPassword.SetupEditControl(true, false, true, false);
        }

        /// <summary>
        /// Replaces the designer captions with translated text; grid column captions have the &amp;
        /// accelerator marker stripped, while checkbox and layout labels get a colon appended.
        /// </summary>
        public override void LoadLanguageAndResources()
        {
            base.LoadLanguageAndResources();
            this.GridColumnCredentialName.Caption = CytaTro.Utils.StringExtensions.StripAccelerator(Localizer.Translate("Credential &Name"));
            this.GridColumnUsername.Caption = CytaTro.Utils.StringExtensions.StripAccelerator(Localizer.Translate("&Username"));
            this.GridColumnPath.Caption = Localizer.Translate("Path");
            this.CheckEditSpecifyCred.Text = CytaTro.Utils.StringExtensions.AppendColon(Localizer.Translate("&Specify username and password"));
            this.CheckEditSpecifyCred.SuperTip = ToolTipFactory.CreateToolTip(CytaTro.Utils.StringExtensions.StripAccelerator(Localizer.Translate("&Specify username and password")), Localizer.Translate("If checked, you can specify username and password instead of an existing credential."), ResourceCatalog.StatusInformation_32x32, "", "");
            this.LayoutControlItemUsername.Text = CytaTro.Utils.StringExtensions.AppendColon(Localizer.Translate("&Username"));
            this.TextEditUsername.SuperTip = ToolTipFactory.CreateToolTip(CytaTro.Utils.StringExtensions.StripAccelerator(Localizer.Translate("&Username")), Localizer.Translate("Specify the username."), ResourceCatalog.StatusInformation_32x32, "", "");
            this.LayoutControlItemPassword.Text = CytaTro.Utils.StringExtensions.AppendColon(Localizer.Translate("&Password"));
            this.ButtonEditPassword.SuperTip = ToolTipFactory.CreateToolTip(CytaTro.Utils.StringExtensions.StripAccelerator(Localizer.Translate("&Password")), Localizer.Translate("Specify the password."), ResourceCatalog.StatusInformation_32x32, "", "");
            this.CheckEditCreateCredential.Text = CytaTro.Utils.StringExtensions.AppendColon(Localizer.Translate("&Create credential object"));
            this.CheckEditCreateCredential.SuperTip = ToolTipFactory.CreateToolTip(CytaTro.Utils.StringExtensions.StripAccelerator(Localizer.Translate("&Create credential object")), Localizer.Translate("If checked, the 'Add New Credential' wizard will be shown."), ResourceCatalog.StatusInformation_32x32, "", "");
        }

        /// <summary>
        /// Only the name column (Item1) gets a custom icon, resolved from the same row's ID string
        /// in Item4; other columns keep their default image.
        /// </summary>
        private void GridViewCredentialPicker_OnSmartIconSelection(object sender, SmartIconEventArgs e)
        {
            if (e.CellInfo.Column.FieldName == "Item1")
            {
                e.ImageIndex = GridViewExtensions.ResolvePluginValueById((string)this.GridViewCredentialPicker.GetRowCellValue(e.CellInfo.RowHandle, "Item4"));
            }
        }

        /// <summary>
        /// Tuple fields map to grid columns by name: Item1 name, Item2 username, Item3 path, Item4
        /// ID as a string. Credentials in the trashcan are left out, and rows are sorted by path,
        /// then name.
        /// </summary>
        public override void SetPageFromObject(object dataObject)
        {
            System.Collections.Generic.List<Tuple<string, string, string, string>> list = new System.Collections.Generic.List<Tuple<string, string, string, string>>();

            foreach (RoyalCredential credential in EventHub.Hub.Store.GetObjectList<RoyalCredential>(ObjectScopes.ExcludeTrashcan, ObjectSpecialUsages.None, null).OrderBy<RoyalCredential, string>(o => o.ListInfoPath).ThenBy<RoyalCredential, string>(o => o.Name))
            {
                list.Add(new Tuple<string, string, string, string>(credential.Name, credential.UserName, credential.ListInfoPath, credential.ID.ToString()));
            }
            this.GridControlCredentialPicker.DataSource = list;
            this.GridViewCredentialPicker.BestFitColumns();
            // A non-empty string other than "?" becomes the search; for example "web admin" is
            // applied as "\"web admin\"" so the find panel matches it as one phrase, while "admin"
            // is applied as is. The same text pre-fills the username box.
            if (((dataObject is string) && (dataObject.ToString().Length > 0)) && (dataObject.ToString() != "?"))
            {
                this.searchText = dataObject.ToString();
                this.GridViewCredentialPicker.ShowFindPanel();
                this.GridViewCredentialPicker.ApplyFindFilter(this.searchText.Contains(" ") ? CytaTro.Utils.StringExtensions.FormatWith("\"{0}\"", new object[] { this.searchText }) : this.searchText);
                this.TextEditUsername.Text = this.searchText;
            }
        }

        /// <summary>
        /// When the grid shows no rows, because there are no credentials or the search matched
        /// none, the filter is cleared and the page switches to manual entry. Setting Checked
        /// raises CheckEditSpecifyCred_CheckedChanged only if the value changes, enabling the
        /// editors. The focus call after it decides where the cursor lands: the username box if it
        /// is empty, otherwise the password box.
        /// </summary>
        public override void RefreshAvailability()
        {
            this.LayoutControlMain.OptionsFocus.EnableAutoTabOrder = false;
            this.LayoutControlMain.Select();
            if (this.GridViewCredentialPicker.RowCount == 0)
            {
                this.GridViewCredentialPicker.ApplyFindFilter(string.Empty);
                this.GridViewCredentialPicker.HideFindPanel();
                this.CheckEditSpecifyCred.Checked = true;
                if (this.TextEditUsername.Text.Length == 0)
                {
                    this.TextEditUsername.Focus();
                }
                else
                {
                    this.ButtonEditPassword.Focus();
                }
            }
        }

        /// <summary>
        /// Produces one of three results: a new credential object, a Tuple&lt;string, string&gt; of
        /// username and password, or the selected existing credential looked up by ID.
        /// </summary>
        public override void UpdateObjectFromPage(ref object dataObject)
        {
            if (this.CheckEditSpecifyCred.Checked && this.CheckEditCreateCredential.Checked)
            {
                // If the store cannot create the object, the method returns and dataObject keeps
                // its incoming value.
                RoyalCredential credential = EventHub.Hub.Store.CreateNewRoyalObjectByName("RoyalCredential") as RoyalCredential;
                if (credential == null)
                {
                    return;
                }
                // With no parent folder set, a single selected folder is used as the parent. A
                // single selected non-folder object contributes its parent instead. Any other
                // selection count falls back to the application document.
                if (base.ParentFolder == null)
                {
                    if (EventHub.Hub.ShellSelectionManager.GetSelection().Count == 1)
                    {
                        if (EventHub.Hub.ShellSelectionManager.GetSelection()[0] is RoyalFolder)
                        {
                            base.ParentFolder = EventHub.Hub.ShellSelectionManager.GetSelection()[0] as RoyalFolder;
                        }
                        else
                        {
                            base.ParentFolder = EventHub.Hub.ShellSelectionManager.GetSelection()[0].GetParent();
                        }
                    }
                    else
                    {
                        base.ParentFolder = EventHub.Hub.Store.ApplicationDocument;
                    }
                }
                if (base.ParentFolder != null)
                {
                    // The credential is appended at the end of the folder and added before the
                    // dialog opens, so the dialog edits an object that already sits in the tree.
                    credential.PositionNr = base.ParentFolder.GetNextPositionNrForAppend();
                    base.ParentFolder.Add(credential, System.Guid.Empty, false, true);
                    // For example, with no search text and username "jdoe", the name becomes
                    // "jdoe".
                    credential.Name = string.IsNullOrWhiteSpace(this.searchText) ? this.TextEditUsername.Text : this.searchText;
                    credential.UserName = this.TextEditUsername.Text;
                    credential.Password = this.ButtonEditPassword.Text;
                    PropertyDialog dialog = PluginManager.Instance.CreateNewObjectDialog(credential, base.ParentFolder);
                    // On OK, a missing parent defaults to the application document, and the
                    // credential is moved only if the dialog picked another folder. On cancel, the
                    // credential is removed again and the typed values are returned as a tuple
                    // instead.
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                    {
                        if (dialog.ParentFolder == null)
                        {
                            dialog.ParentFolder = EventHub.Hub.Store.ApplicationDocument;
                        }
                        if (dialog.ParentFolder != credential.GetParent())
                        {
                            EventHub.Hub.Store.MoveTo(credential, dialog.ParentFolder);
                        }
                        dataObject = credential;
                        EventHub.Hub.RaiseViewCommandOf(this, ViewCommand.ImportCompleted);
                    }
                    else
                    {
                        credential.GetParent().Remove(credential);
                        dataObject = new Tuple<string, string>(this.TextEditUsername.Text, this.ButtonEditPassword.Text);
                    }
                    // Runs after both the OK and cancel branches.
                    dialog.Dispose();
                }
            }
            else if (this.CheckEditSpecifyCred.Checked)
            {
                // Empty username or password is passed through, since ValidatePage accepts manual
                // entry without checking the fields.
                dataObject = new Tuple<string, string>(this.TextEditUsername.Text, this.ButtonEditPassword.Text);
            }
            else
            {
                // This relies on ValidatePage having confirmed that at least one row is
                // selected. The row's ID string is parsed back into a Guid to look up the
                // credential.
                string str = this.GridViewCredentialPicker.GetRowCellValue(this.GridViewCredentialPicker.GetSelectedRows()[0], "Item4").ToString().Trim();
                // The ID strings come from credential.ID.ToString() in SetPageFromObject, so they
                // parse back into the same Guid.
                dataObject = EventHub.Hub.Store.GetObjectByID(new System.Guid(str), ObjectScopes.ExcludeTrashcan);
            }
        }

        /// <summary>
        /// Manual entry is always accepted. Otherwise a selected row with a non-null ID cell is
        /// required, which UpdateObjectFromPage relies on when it reads GetSelectedRows()[0].
        /// </summary>
        public override bool ValidatePage()
        {
            if (this.CheckEditSpecifyCred.Checked)
            {
                return true;
            }
            return ((this.GridViewCredentialPicker.SelectedRowsCount != 0) && (this.GridViewCredentialPicker.GetRowCellValue(this.GridViewCredentialPicker.GetSelectedRows()[0], "Item4") != null));
        }

        /// <summary>
        /// One message covers both failure cases, since ValidatePage reports only true or false.
        /// </summary>
        public override string GetErrorMessage()
        {
            return Localizer.Translate("No valid credential selected or specified.");
        }

        /// <summary>
        /// Returns a fresh page; the title and image below are static, so they can be read without
        /// an instance.
        /// </summary>
        public static CredentialPickerPage CreatePage()
        {
            return new CredentialPickerPage();
        }

        public static string GetPageTitle()
        {
            return "Credential Picker";
        }

        public static Image GetPageImage()
        {
            return ResourceCatalog.PageCredential_16x16;
        }

        /// <summary>
        /// Manual-entry editors and the grid are enabled in opposition. CheckEditCreateCredential
        /// keeps its checked state while disabled, but UpdateObjectFromPage reads it only when
        /// manual entry is on.
        /// </summary>
        private void CheckEditSpecifyCred_CheckedChanged(object sender, EventArgs e)
        {
            this.TextEditUsername.Enabled = this.CheckEditSpecifyCred.Checked;
            this.ButtonEditPassword.Enabled = this.CheckEditSpecifyCred.Checked;
            this.CheckEditCreateCredential.Enabled = this.CheckEditSpecifyCred.Checked;
            this.GridControlCredentialPicker.Enabled = !this.CheckEditSpecifyCred.Checked;
            if (this.CheckEditSpecifyCred.Checked)
            {
                this.TextEditUsername.Focus();
            }
        }

        /// <summary>
        /// Accepts the dialog only for a left-button double-click, or when the args carry no mouse
        /// data. The click must land on a row or cell while exactly one row is selected. The hit
        /// test uses the current cursor position converted to grid coordinates.
        /// </summary>
        private void GridViewCredentialPicker_DoubleClick(object sender, EventArgs e)
        {
            DXMouseEventArgs args = e as DXMouseEventArgs;
            if (((args == null) || (args.Button == MouseButtons.Left)) && (sender is GridView))
            {
                GridView gridView = (GridView) sender;
                Point pt = gridView.GridControl.PointToClient(Cursor.Position);
                GridHitInfo info = gridView.CalcHitInfo(pt);
                if ((info.InRow || info.InRowCell) && (this.GridViewCredentialPicker.GetSelectedRows().Length == 1))
                {
                    Host.AcceptDialog();
                }
            }
        }

        /// <summary>
        /// Disposing components also releases sharedImageCollection1, which was created with it as
        /// container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The grid is read-only, with no adding, deleting or grouping, and
        /// keeps incremental search. The ID column (Item4) is not visible but holds the Guid string
        /// used for icons, validation and selection. The username, password and create-credential
        /// controls start disabled, matching the unchecked manual-entry box.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            SuperToolTip toolTip = new SuperToolTip();
            ToolTipTitleItem item = new ToolTipTitleItem();
            ToolTipItem item2 = new ToolTipItem();
            SuperToolTip superTip = new SuperToolTip();
            ToolTipTitleItem titleItem = new ToolTipTitleItem();
            ToolTipItem item3 = new ToolTipItem();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(CredentialPickerPage));
            SerializableAppearanceObject appearance = new SerializableAppearanceObject();
            SuperToolTip toolTip3 = new SuperToolTip();
            ToolTipTitleItem item4 = new ToolTipTitleItem();
            ToolTipItem item5 = new ToolTipItem();
            SuperToolTip superTip2 = new SuperToolTip();
            ToolTipTitleItem item6 = new ToolTipTitleItem();
            ToolTipItem item7 = new ToolTipItem();
            SuperToolTip toolTip5 = new SuperToolTip();
            ToolTipTitleItem item8 = new ToolTipTitleItem();
            ToolTipItem item9 = new ToolTipItem();
            this.LayoutControlMain = new LayoutControl();
            this.panelControl1 = new PanelControl();
            this.GridControlCredentialPicker = new ns6.ExtendedGridControl();
            this.GridViewCredentialPicker = new ExtendedGridView();
            this.GridColumnCredentialName = new GridColumn();
            this.GridColumnUsername = new GridColumn();
            this.GridColumnPath = new GridColumn();
            this.GridColumnID = new GridColumn();
            this.CheckEditCreateCredential = new CheckEdit();
            this.CheckEditSpecifyCred = new CheckEdit();
            this.ButtonEditPassword = new PasswordButtonEdit();
            this.TextEditUsername = new TextEdit();
            this.LayoutControlGroupMain = new LayoutControlGroup();
            this.LayoutControlItemUsername = new LayoutControlItem();
            this.LayoutControlItemPassword = new LayoutControlItem();
            this.LayoutControlItemSpecifyCred = new LayoutControlItem();
            this.LayoutControlItemCreateCredential = new LayoutControlItem();
            this.layoutControlItem2 = new LayoutControlItem();
            this.sharedImageCollection1 = new SharedImageCollection(this.components);
            ((ISupportInitialize)this.PopupMenuBulkEdit).BeginInit();
            ((ISupportInitialize)this.LayoutControlMain).BeginInit();
            this.LayoutControlMain.SuspendLayout();
            ((ISupportInitialize)this.panelControl1).BeginInit();
            this.panelControl1.SuspendLayout();
            ((ISupportInitialize)this.GridControlCredentialPicker).BeginInit();
            ((ISupportInitialize)this.GridViewCredentialPicker).BeginInit();
            ((ISupportInitialize)this.CheckEditCreateCredential.Properties).BeginInit();
            ((ISupportInitialize)this.CheckEditSpecifyCred.Properties).BeginInit();
            ((ISupportInitialize)this.ButtonEditPassword.Properties).BeginInit();
            ((ISupportInitialize)this.TextEditUsername.Properties).BeginInit();
            ((ISupportInitialize)this.LayoutControlGroupMain).BeginInit();
            ((ISupportInitialize)this.LayoutControlItemUsername).BeginInit();
            ((ISupportInitialize)this.LayoutControlItemPassword).BeginInit();
            ((ISupportInitialize)this.LayoutControlItemSpecifyCred).BeginInit();
            ((ISupportInitialize)this.LayoutControlItemCreateCredential).BeginInit();
            ((ISupportInitialize)this.layoutControlItem2).BeginInit();
            ((ISupportInitialize)this.sharedImageCollection1).BeginInit();
            ((ISupportInitialize)this.sharedImageCollection1.ImageSource).BeginInit();
            base.SuspendLayout();
            this.LayoutControlMain.AllowCustomization = false;
            this.LayoutControlMain.Controls.Add(this.panelControl1);
            this.LayoutControlMain.Controls.Add(this.CheckEditCreateCredential);
            this.LayoutControlMain.Controls.Add(this.CheckEditSpecifyCred);
            this.LayoutControlMain.Controls.Add(this.ButtonEditPassword);
            this.LayoutControlMain.Controls.Add(this.TextEditUsername);
            this.LayoutControlMain.Dock = DockStyle.Fill;
            this.LayoutControlMain.Location = new Point(10, 10);
            this.LayoutControlMain.Name = "LayoutControlMain";
            this.LayoutControlMain.OptionsFocus.EnableAutoTabOrder = false;
            this.LayoutControlMain.Root = this.LayoutControlGroupMain;
            this.LayoutControlMain.Size = new Size(480, 320);
            this.LayoutControlMain.TabIndex = 0;
            this.panelControl1.Controls.Add(this.GridControlCredentialPicker);
            this.panelControl1.Location = new Point(2, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(0x1dc, 0xc6);
            this.panelControl1.TabIndex = 0;
            this.GridControlCredentialPicker.Cursor = Cursors.Default;
            this.GridControlCredentialPicker.Dock = DockStyle.Fill;
            this.GridControlCredentialPicker.Location = new Point(2, 2);
            this.GridControlCredentialPicker.MainView = this.GridViewCredentialPicker;
            this.GridControlCredentialPicker.Name = "GridControlCredentialPicker";
            this.GridControlCredentialPicker.Size = new Size(0x1d8, 0xc2);
            this.GridControlCredentialPicker.TabIndex = 0;
            this.GridControlCredentialPicker.ViewCollection.AddRange(new BaseView[] { this.GridViewCredentialPicker });
            this.GridViewCredentialPicker.Appearance.GroupRow.Font = new Font("Segoe UI", 9f);
            this.GridViewCredentialPicker.Appearance.GroupRow.Options.UseFont = true;
            this.GridViewCredentialPicker.Appearance.HeaderPanel.Font = new Font("Segoe UI", 9f);
            this.GridViewCredentialPicker.Appearance.HeaderPanel.Options.UseFont = true;
            this.GridViewCredentialPicker.Appearance.Row.Font = new Font("Segoe UI", 9f);
            this.GridViewCredentialPicker.Appearance.Row.Options.UseFont = true;
            this.GridViewCredentialPicker.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.GridViewCredentialPicker.ColumnPanelRowHeight = 0x16;
            this.GridViewCredentialPicker.Columns.AddRange(new GridColumn[] { this.GridColumnCredentialName, this.GridColumnUsername, this.GridColumnPath, this.GridColumnID });
            this.GridViewCredentialPicker.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.GridViewCredentialPicker.GridControl = this.GridControlCredentialPicker;
            this.GridViewCredentialPicker.Name = "GridViewCredentialPicker";
            this.GridViewCredentialPicker.OptionsBehavior.AllowAddRows = DefaultBoolean.False;
            this.GridViewCredentialPicker.OptionsBehavior.AllowDeleteRows = DefaultBoolean.False;
            this.GridViewCredentialPicker.OptionsBehavior.AllowFixedGroups = DefaultBoolean.False;
            this.GridViewCredentialPicker.OptionsBehavior.AllowIncrementalSearch = true;
            this.GridViewCredentialPicker.OptionsBehavior.Editable = false;
            this.GridViewCredentialPicker.OptionsBehavior.FocusLeaveOnTab = true;
            this.GridViewCredentialPicker.OptionsCustomization.AllowColumnMoving = false;
            this.GridViewCredentialPicker.OptionsCustomization.AllowGroup = false;
            this.GridViewCredentialPicker.OptionsCustomization.AllowQuickHideColumns = false;
            this.GridViewCredentialPicker.OptionsFilter.AllowFilterEditor = false;
            this.GridViewCredentialPicker.OptionsHint.ShowCellHints = false;
            this.GridViewCredentialPicker.OptionsNavigation.AutoMoveRowFocus = false;
            this.GridViewCredentialPicker.OptionsNavigation.UseTabKey = false;
            this.GridViewCredentialPicker.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.GridViewCredentialPicker.OptionsSelection.UseIndicatorForSelection = false;
            this.GridViewCredentialPicker.OptionsView.ColumnAutoWidth = false;
            this.GridViewCredentialPicker.OptionsView.ShowDetailButtons = false;
            this.GridViewCredentialPicker.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            this.GridViewCredentialPicker.OptionsView.ShowGroupPanel = false;
            this.GridViewCredentialPicker.OptionsView.ShowHorizontalLines = DefaultBoolean.False;
            this.GridViewCredentialPicker.OptionsView.ShowIndicator = false;
            this.GridViewCredentialPicker.OptionsView.ShowVerticalLines = DefaultBoolean.False;
            this.GridViewCredentialPicker.RowHeight = 0x16;
            this.GridColumnCredentialName.Caption = "Credential Name";
            this.GridColumnCredentialName.FieldName = "Item1";
            this.GridColumnCredentialName.Name = "GridColumnCredentialName";
            this.GridColumnCredentialName.Visible = true;
            this.GridColumnCredentialName.VisibleIndex = 0;
            this.GridColumnCredentialName.Width = 0x73;
            this.GridColumnUsername.Caption = "Username";
            this.GridColumnUsername.FieldName = "Item2";
            this.GridColumnUsername.Name = "GridColumnUsername";
            this.GridColumnUsername.Visible = true;
            this.GridColumnUsername.VisibleIndex = 1;
            this.GridColumnPath.Caption = "Path";
            this.GridColumnPath.FieldName = "Item3";
            this.GridColumnPath.Name = "GridColumnPath";
            this.GridColumnPath.Visible = true;
            this.GridColumnPath.VisibleIndex = 2;
            this.GridColumnID.Caption = "ID";
            this.GridColumnID.FieldName = "Item4";
            this.GridColumnID.Name = "GridColumnID";
            this.CheckEditCreateCredential.AutoSizeInLayoutControl = true;
            this.CheckEditCreateCredential.Enabled = false;
            this.CheckEditCreateCredential.Location = new Point(0x79, 0x121);
            this.CheckEditCreateCredential.Name = "CheckEditCreateCredential";
            this.CheckEditCreateCredential.Properties.Caption = "&Create Credential Object";
            this.CheckEditCreateCredential.Size = new Size(0x8e, 0x13);
            this.CheckEditCreateCredential.StyleController = this.LayoutControlMain;
            item.Text = "Create Credential Object";
            item2.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            item2.Appearance.Options.UseImage = true;
            item2.Image = ResourceCatalog.StatusInformation_16x16;
            item2.LeftIndent = 6;
            item2.Text = "If checked, the Add New Credential wizard will be shown.";
            toolTip.Items.Add(item);
            toolTip.Items.Add(item2);
            this.CheckEditCreateCredential.SuperTip = toolTip;
            this.CheckEditCreateCredential.TabIndex = 4;
            this.CheckEditSpecifyCred.AutoSizeInLayoutControl = true;
            this.CheckEditSpecifyCred.Location = new Point(0x22, 0xce);
            this.CheckEditSpecifyCred.Name = "CheckEditSpecifyCred";
            this.CheckEditSpecifyCred.Properties.Caption = "Specify Username and Password";
            this.CheckEditSpecifyCred.Size = new Size(0xb2, 0x13);
            this.CheckEditSpecifyCred.StyleController = this.LayoutControlMain;
            titleItem.Text = "Specify Username and Password";
            item3.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            item3.Appearance.Options.UseImage = true;
            item3.Image = ResourceCatalog.StatusInformation_16x16;
            item3.LeftIndent = 6;
            item3.Text = "If checked, you can specify username and password instead of an existing credential.";
            superTip.Items.Add(titleItem);
            superTip.Items.Add(item3);
            this.CheckEditSpecifyCred.SuperTip = superTip;
            this.CheckEditSpecifyCred.TabIndex = 1;
            this.CheckEditSpecifyCred.CheckedChanged += new EventHandler(this.CheckEditSpecifyCred_CheckedChanged);
            this.ButtonEditPassword.Enabled = false;
            this.ButtonEditPassword.Location = new Point(0x79, 0x105);
            this.ButtonEditPassword.Name = "ButtonEditPassword";
            item4.Text = "Password";
            item5.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            item5.Appearance.Options.UseImage = true;
            item5.Image = ResourceCatalog.StatusInformation_16x16;
            item5.LeftIndent = 6;
            item5.Text = "Press CTRL+P to hide or reveal the password.";
            toolTip3.Items.Add(item4);
            toolTip3.Items.Add(item5);
            this.ButtonEditPassword.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, (Image) manager.GetObject("ButtonEditPassword.Properties.Buttons"), new DevExpress.Utils.KeyShortcut(Keys.P | Keys.Control), appearance, "", null, toolTip3, true) });
            this.ButtonEditPassword.Properties.DoNotPaintLine = false;
            this.ButtonEditPassword.Size = new Size(0x125, 20);
            this.ButtonEditPassword.StyleController = this.LayoutControlMain;
            item6.Text = "Password";
            item7.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            item7.Appearance.Options.UseImage = true;
            item7.Image = ResourceCatalog.StatusInformation_16x16;
            item7.LeftIndent = 6;
            item7.Text = "Specify the password.";
            superTip2.Items.Add(item6);
            superTip2.Items.Add(item7);
            this.ButtonEditPassword.SuperTip = superTip2;
            this.ButtonEditPassword.TabIndex = 3;
            this.TextEditUsername.Enabled = false;
            this.TextEditUsername.Location = new Point(0x79, 0xe9);
            this.TextEditUsername.Name = "TextEditUsername";
            this.TextEditUsername.Size = new Size(0x125, 20);
            this.TextEditUsername.StyleController = this.LayoutControlMain;
            item8.Text = "Username";
            item9.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            item9.Appearance.Options.UseImage = true;
            item9.Image = ResourceCatalog.StatusInformation_16x16;
            item9.LeftIndent = 6;
            item9.Text = "Specify the username.";
            toolTip5.Items.Add(item8);
            toolTip5.Items.Add(item9);
            this.TextEditUsername.SuperTip = toolTip5;
            this.TextEditUsername.TabIndex = 2;
            this.LayoutControlGroupMain.CustomizationFormText = "LayoutControlGroupMain";
            this.LayoutControlGroupMain.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.LayoutControlGroupMain.GroupBordersVisible = false;
            this.LayoutControlGroupMain.Items.AddRange(new BaseLayoutItem[] { this.LayoutControlItemUsername, this.LayoutControlItemPassword, this.LayoutControlItemSpecifyCred, this.LayoutControlItemCreateCredential, this.layoutControlItem2 });
            this.LayoutControlGroupMain.Location = new Point(0, 0);
            this.LayoutControlGroupMain.Name = "LayoutControlGroupMain";
            this.LayoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.LayoutControlGroupMain.Size = new Size(480, 320);
            this.LayoutControlGroupMain.TextVisible = false;
            this.LayoutControlItemUsername.AppearanceItemCaption.Options.UseTextOptions = true;
            this.LayoutControlItemUsername.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
            this.LayoutControlItemUsername.Control = this.TextEditUsername;
            this.LayoutControlItemUsername.CustomizationFormText = "&Username:";
            this.LayoutControlItemUsername.Location = new Point(0, 0xe5);
            this.LayoutControlItemUsername.Name = "LayoutControlItemUsername";
            this.LayoutControlItemUsername.Size = new Size(480, 0x1c);
            this.LayoutControlItemUsername.Spacing = new DevExpress.XtraLayout.Utils.Padding(0x40, 0x40, 2, 2);
            this.LayoutControlItemUsername.Text = "&Username:";
            this.LayoutControlItemUsername.TextSize = new Size(0x34, 13);
            this.LayoutControlItemPassword.AppearanceItemCaption.Options.UseTextOptions = true;
            this.LayoutControlItemPassword.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
            this.LayoutControlItemPassword.Control = this.ButtonEditPassword;
            this.LayoutControlItemPassword.CustomizationFormText = "&Password:";
            this.LayoutControlItemPassword.Location = new Point(0, 0x101);
            this.LayoutControlItemPassword.Name = "LayoutControlItemPassword";
            this.LayoutControlItemPassword.Size = new Size(480, 0x1c);
            this.LayoutControlItemPassword.Spacing = new DevExpress.XtraLayout.Utils.Padding(0x40, 0x40, 2, 2);
            this.LayoutControlItemPassword.Text = "&Password:";
            this.LayoutControlItemPassword.TextSize = new Size(0x34, 13);
            this.LayoutControlItemSpecifyCred.Control = this.CheckEditSpecifyCred;
            this.LayoutControlItemSpecifyCred.CustomizationFormText = "LayoutControlItemSpecifyCred";
            this.LayoutControlItemSpecifyCred.Location = new Point(0, 0xca);
            this.LayoutControlItemSpecifyCred.Name = "LayoutControlItemSpecifyCred";
            this.LayoutControlItemSpecifyCred.Size = new Size(480, 0x1b);
            this.LayoutControlItemSpecifyCred.Spacing = new DevExpress.XtraLayout.Utils.Padding(0x20, 0x20, 2, 2);
            this.LayoutControlItemSpecifyCred.TextSize = new Size(0, 0);
            this.LayoutControlItemSpecifyCred.TextVisible = false;
            this.LayoutControlItemCreateCredential.Control = this.CheckEditCreateCredential;
            this.LayoutControlItemCreateCredential.CustomizationFormText = " ";
            this.LayoutControlItemCreateCredential.Location = new Point(0, 0x11d);
            this.LayoutControlItemCreateCredential.Name = "LayoutControlItemCreateCredential";
            this.LayoutControlItemCreateCredential.Size = new Size(480, 0x23);
            this.LayoutControlItemCreateCredential.Spacing = new DevExpress.XtraLayout.Utils.Padding(0x40, 0x40, 2, 10);
            this.LayoutControlItemCreateCredential.Text = " ";
            this.LayoutControlItemCreateCredential.TextSize = new Size(0x34, 13);
            this.layoutControlItem2.Control = this.panelControl1;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new Size(480, 0xca);
            this.layoutControlItem2.TextSize = new Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            this.sharedImageCollection1.ImageSource.ImageStream = (ImageCollectionStreamer) manager.GetObject("sharedImageCollection1.ImageSource.ImageStream");
            this.sharedImageCollection1.ParentControl = this;
            base.Appearance.Font = new Font("Segoe UI", 9f);
            base.Appearance.Options.UseFont = true;
            base.AutoScaleDimensions = new SizeF(96f, 96f);
            base.AutoScaleMode = AutoScaleMode.Dpi;
            base.Controls.Add(this.LayoutControlMain);
            base.Name = "CredentialPickerPage";
            base.Controls.SetChildIndex(this.LayoutControlMain, 0);
            ((ISupportInitialize)this.PopupMenuBulkEdit).EndInit();
            ((ISupportInitialize)this.LayoutControlMain).EndInit();
            this.LayoutControlMain.ResumeLayout(false);
            ((ISupportInitialize)this.panelControl1).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((ISupportInitialize)this.GridControlCredentialPicker).EndInit();
            ((ISupportInitialize)this.GridViewCredentialPicker).EndInit();
            ((ISupportInitialize)this.CheckEditCreateCredential.Properties).EndInit();
            ((ISupportInitialize)this.CheckEditSpecifyCred.Properties).EndInit();
            ((ISupportInitialize)this.ButtonEditPassword.Properties).EndInit();
            ((ISupportInitialize)this.TextEditUsername.Properties).EndInit();
            ((ISupportInitialize)this.LayoutControlGroupMain).EndInit();
            ((ISupportInitialize)this.LayoutControlItemUsername).EndInit();
            ((ISupportInitialize)this.LayoutControlItemPassword).EndInit();
            ((ISupportInitialize)this.LayoutControlItemSpecifyCred).EndInit();
            ((ISupportInitialize)this.LayoutControlItemCreateCredential).EndInit();
            ((ISupportInitialize)this.layoutControlItem2).EndInit();
            ((ISupportInitialize)this.sharedImageCollection1.ImageSource).EndInit();
            ((ISupportInitialize)this.sharedImageCollection1).EndInit();
            base.ResumeLayout(false);
        }
    }
}
