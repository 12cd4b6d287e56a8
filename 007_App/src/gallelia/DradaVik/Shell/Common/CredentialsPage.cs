/*
 * Edits the credential settings of a management endpoint, a task or a stored object in a property
 * page. SetPageFromObject copies the object's values into the controls, fills the credential
 * lookup and name list through PopulateCredentials, then calls RefreshFields so only the rows of
 * the chosen mode show. UpdateObjectFromPage writes the controls back, turning the mode list's
 * selected index into a stored mode through ModeValuesOf. Both mode arrays follow the order of the
 * four mode-list entries added in LoadLanguageAndResources, so that index links them. In bulk
 * edit, OnOverrideChanged enables each group of controls only while its override is checked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using RoyalDocumentLibrary;
using gallelia.DradaVik.Events;
using CytaTro.Utils;
using Resources;
using App.Web.Pages;
using App.Vnc.Pages;
using ns33;

namespace gallelia.DradaVik.Shell.Common
{
    /// <summary>
    /// The credentials of a connection, folder or document (or of a task or management endpoint):
    /// taken from the parent folder, typed username and password, an existing credential by ID or
    /// a credential looked up by name at connect time. Other pages ask it for "UserName" and
    /// "Password".
    /// </summary>
    public class CredentialsPage : PropertyPageBase
    {
        /// <summary>
        /// The credential mode of each entry of the mode list: none, username and password,
        /// existing credential, credential by name.
        /// </summary>
        private static readonly int[] CredentialModeValues = { 0, CredentialModes.ManualEntry, CredentialModes.ByID, CredentialModes.ByName };

        /// <summary>
        /// The same entries as a key sequence task numbers them.
        /// </summary>
        private static readonly int[] KeySequenceCredentialModeValues = { 0, KeySequenceCredentialModes.UseSpecifiedUsername, KeySequenceCredentialModes.ById, KeySequenceCredentialModes.ByName };

        private IContainer components;
        private LayoutControl LayoutControlPage;
        private LayoutControlGroup Root;
        private CheckEdit CheckEditFromParent;
        private ComboBoxEdit ComboBoxCredentialMode;
        private TextEdit TextBoxUsername;
        private PasswordButtonEdit TextBoxPassword;
        /// <summary>
        /// Bound to the tuple list PopulateCredentials builds; its EditValue is the selected
        /// credential's Guid, read by UpdateObjectFromPage and GetFieldValue.
        /// </summary>
        private LookUpEdit ComboBoxPredefinedCredential;
        /// <summary>
        /// The text of this combo is stored, not a selected item. A name that is not in the list
        /// can therefore be typed and kept.
        /// </summary>
        private ComboBoxEdit ComboBoxCredentialName;
        private CheckEdit CheckEditAutologon;
        private EmptySpaceItem EmptySpaceItemInfo;
        private LayoutControlItem LayoutControlItemFromParent;
        private LayoutControlItem LayoutControlItemCredentialMode;
        private LayoutControlItem LayoutControlItemUsername;
        private LayoutControlItem LayoutControlItemPassword;
        private LayoutControlItem LayoutControlItemCredential;
        private LayoutControlItem LayoutControlItemCredentialName;
        private LayoutControlItem LayoutControlItemAutologon;
        private EmptySpaceItem EmptySpaceItemBottom;

        public CredentialsPage()
        {
            InitializeComponent();

            // Rows are Tuple<Guid, string, string, string>, so the columns bind to Item1..Item4 by
            // property name. Item1, the ID, becomes EditValue, and Item2 is the text shown while
            // the list is closed.
            ComboBoxPredefinedCredential.Properties.ValueMember = "Item1";
            ComboBoxPredefinedCredential.Properties.DisplayMember = "Item2";
            ComboBoxPredefinedCredential.Properties.Columns.Add(new LookUpColumnInfo("Item2", "Display &Name".Translate().StripAccelerator()));
            ComboBoxPredefinedCredential.Properties.Columns.Add(new LookUpColumnInfo("Item4", "&Username".Translate().StripAccelerator()));
            ComboBoxPredefinedCredential.Properties.Columns.Add(new LookUpColumnInfo("Item3", "Path".Translate()));

            // Each override is registered under an ID that OnOverrideChanged matches to enable
            // controls. The third argument names properties as a comma-separated list, and the
            // mode override lists all five fields that depend on the mode.
            AddOverride("CredentialFromParent", "&Use credentials from the parent folder".Translate().StripAccelerator(), "CredentialFromParent", false);
            AddOverride("CredentialMode", "Credentia&l Mode".Translate().StripAccelerator(), "CredentialMode,CredentialUsername,CredentialPassword,CredentialId,CredentialName", false);
            AddOverride("CredentialAutologon", "&Automatic Logon".Translate().StripAccelerator(), "CredentialAutologon", false);
        }

        public override void LoadLanguageAndResources()
        {
            base.LoadLanguageAndResources();

            EmptySpaceItemInfo.Image = ResourceCatalog.PageCredential_48x48;
            EmptySpaceItemInfo.Text = "Configure the credentials used to connect: type a username and password, use an existing credential or let DradaVik look for a credential by name at connect time.".Translate();
            CheckEditFromParent.Text = "&Use credentials from the parent folder".Translate();
            LayoutControlItemCredentialMode.Text = "Credentia&l Mode".Translate().AppendColon();
            // Items are cleared before they are added, so a repeated call does not duplicate them.
            // Their order must match both mode arrays, because the selected index is used to index
            // those arrays.
            ComboBoxCredentialMode.Properties.Items.Clear();
            ComboBoxCredentialMode.Properties.Items.Add("Do not use any credentials".Translate());
            ComboBoxCredentialMode.Properties.Items.Add("&Specify username and password".Translate().StripAccelerator());
            ComboBoxCredentialMode.Properties.Items.Add("Use an existing credential".Translate());
            ComboBoxCredentialMode.Properties.Items.Add("Specify a credential name".Translate());
            LayoutControlItemUsername.Text = "&Username".Translate().AppendColon();
            LayoutControlItemPassword.Text = "&Password".Translate().AppendColon();
            LayoutControlItemCredential.Text = "&Credential".Translate().AppendColon();
            LayoutControlItemCredentialName.Text = "Credential &Name".Translate().AppendColon();
            CheckEditAutologon.Text = "&Automatic Logon".Translate();
        }

        public override void SetPageFromObject(object dataObject)
        {
            base.SetPageFromObject(dataObject);

            // The endpoint and task branches below are tested first, so an object matching more
            // than one of these casts is handled by the first match.
            var endpoint = dataObject as RoyalManagementEndpoint;
            var task = dataObject as RoyalTask;
            var royalObject = dataObject as RoyalObject;
            if (endpoint == null && task == null && royalObject == null)
                throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalObject\", \"RoyalTask\" or \"RoyalManagementEndpoint\" object.".FormatWith(dataObject.GetType().Name));

            // Configures the password editor with whether password hiding is locked for the
            // object's document.
            TextBoxPassword.SetupEditControl(true, true, true, RoyalObjectExtensions.IsPasswordHidingLocked(((RoyalBase)dataObject).GetDocument()));

            if (endpoint != null)
            {
                // An endpoint has its own credential fields and neither a parent to inherit from
                // nor an automatic logon.
                LayoutControlItemFromParent.Visibility = LayoutVisibility.Never;
                LayoutControlItemAutologon.Visibility = LayoutVisibility.Never;
                PopulateCredentials(endpoint.RoyalServerCredentialID);
                // Array.IndexOf returns -1 for a stored mode that is not in the array, and
                // Math.Max turns that into 0, the "no credentials" entry. For example, a stored
                // CredentialModes.ByName gives index 3.
                ComboBoxCredentialMode.SelectedIndex = Math.Max(0, Array.IndexOf(CredentialModeValues, endpoint.RoyalServerCredentialMode));
                TextBoxUsername.Text = endpoint.RoyalServerUsername;
                TextBoxPassword.Text = endpoint.RoyalServerPassword;
                ComboBoxCredentialName.Text = endpoint.RoyalServerCredentialName;
            }
            else if (task != null)
            {
                // A task has its own credential fields, like an endpoint.
                LayoutControlItemFromParent.Visibility = LayoutVisibility.Never;
                LayoutControlItemAutologon.Visibility = LayoutVisibility.Never;
                PopulateCredentials(task.CredentialId);
                // Key sequence tasks number their modes differently, so the array comes from
                // ModeValuesOf; other tasks use CredentialModeValues.
                ComboBoxCredentialMode.SelectedIndex = Math.Max(0, Array.IndexOf(ModeValuesOf(task), task.CredentialMode));
                TextBoxUsername.Text = task.CredentialUsername;
                TextBoxPassword.Text = task.CredentialPassword;
                ComboBoxCredentialName.Text = task.CredentialName;
            }
            else
            {
                // A document has no parent folder to inherit from.
                LayoutControlItemFromParent.Visibility = royalObject is RoyalDocument ? LayoutVisibility.Never : LayoutVisibility.Always;
                // Checking the box raises CheckedChanged and so RefreshFields.
                CheckEditFromParent.Checked = royalObject.CredentialFromParent;
                CheckEditAutologon.Checked = royalObject.CredentialAutologon;
                PopulateCredentials(royalObject.CredentialId);
                ComboBoxCredentialMode.SelectedIndex = Math.Max(0, Array.IndexOf(CredentialModeValues, royalObject.CredentialMode));
                TextBoxUsername.Text = royalObject.CredentialUsername;
                TextBoxPassword.Text = royalObject.CredentialPassword;
                ComboBoxCredentialName.Text = royalObject.CredentialName;
            }
            // Called explicitly because assigning SelectedIndex or Checked its current value
            // raises no change event. Without this call the visible rows would not be recomputed
            // for the loaded object.
            RefreshFields();
        }

        public override void UpdateObjectFromPage(ref object dataObject)
        {
            base.UpdateObjectFromPage(ref dataObject);

            // Index -1 (nothing selected) is clamped to 0. The array depends on the object type,
            // so for index 1 a key sequence task stores
            // KeySequenceCredentialModes.UseSpecifiedUsername and every other object stores
            // CredentialModes.ManualEntry.
            int mode = ModeValuesOf(dataObject)[Math.Max(0, ComboBoxCredentialMode.SelectedIndex)];
            // Any EditValue that is not a Guid, such as null, becomes Guid.Empty, which is also
            // the ID of the "[No credential assigned]" row.
            Guid credentialId = ComboBoxPredefinedCredential.EditValue is Guid ? (Guid)ComboBoxPredefinedCredential.EditValue : Guid.Empty;
            var endpoint = dataObject as RoyalManagementEndpoint;
            // Every credential field is written whatever the mode, so the values of hidden fields
            // are kept as well.
            if (endpoint != null)
            {
                endpoint.RoyalServerCredentialMode = mode;
                endpoint.RoyalServerUsername = TextBoxUsername.Text;
                endpoint.RoyalServerPassword = TextBoxPassword.GetPassword();
                endpoint.RoyalServerCredentialID = credentialId;
                endpoint.RoyalServerCredentialName = ComboBoxCredentialName.Text;
                return;
            }

            var task = dataObject as RoyalTask;
            if (task != null)
            {
                task.CredentialMode = mode;
                task.CredentialUsername = TextBoxUsername.Text;
                task.CredentialPassword = TextBoxPassword.GetPassword();
                task.CredentialId = credentialId;
                task.CredentialName = ComboBoxCredentialName.Text;
                return;
            }

            var royalObject = dataObject as RoyalObject;
            if (royalObject == null)
                throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalObject\", \"RoyalTask\" or \"RoyalManagementEndpoint\" object.".FormatWith(dataObject.GetType().Name));

            // While the parent's credentials are used, the fields show the parent's values; they
            // are not copied into the object.
            royalObject.CredentialFromParent = CheckEditFromParent.Checked && !(royalObject is RoyalDocument);
            if (royalObject.CredentialFromParent)
                return;
            // Autologon and the fields below are written only when not inheriting, so they keep
            // their stored values while the parent is used.
            royalObject.CredentialAutologon = CheckEditAutologon.Checked;
            royalObject.CredentialMode = mode;
            royalObject.CredentialUsername = TextBoxUsername.Text;
            royalObject.CredentialPassword = TextBoxPassword.GetPassword();
            royalObject.CredentialId = credentialId;
            royalObject.CredentialName = ComboBoxCredentialName.Text;
        }

        /// <summary>
        /// "UserName" and "Password": the selected credential's, otherwise the typed ones.
        /// </summary>
        public override object GetFieldValue(string fieldName)
        {
            // The store is consulted only in by-ID mode with a Guid selected. An ID that resolves
            // to nothing, or to an object that is not a RoyalCredential, leaves credential null,
            // and the typed values are returned. The index goes through CredentialModeValues for
            // every object type, so entry 2 of the list always counts as by-ID here.
            RoyalCredential credential = null;
            if (CredentialModeValues[Math.Max(0, ComboBoxCredentialMode.SelectedIndex)] == CredentialModes.ByID && ComboBoxPredefinedCredential.EditValue is Guid)
                credential = EventHub.Hub.Store.GetObjectByID((Guid)ComboBoxPredefinedCredential.EditValue) as RoyalCredential;
            if (fieldName == "UserName")
                return credential != null ? credential.UserName : TextBoxUsername.Text;
            if (fieldName == "Password")
                return credential != null ? credential.Password : TextBoxPassword.GetPassword();
            // Any other field name yields null.
            return null;
        }

        /// <summary>
        /// Static so the page, its title and its 16x16 icon can be obtained without an existing
        /// instance.
        /// </summary>
        public static CredentialsPage CreatePage()
        {
            return new CredentialsPage();
        }

        public static string GetPageTitle()
        {
            return "Credentials".Translate();
        }

        public static Image GetPageImage()
        {
            return ResourceCatalog.PageCredential_16x16;
        }

        protected override void OnOverrideChanged(BulkEditEventArgs args)
        {
            base.OnOverrideChanged(args);
            // An unchecked override disables its controls. The mode override switches all five
            // mode-dependent editors together, matching the property list given in the
            // constructor.
            switch (args.Override.Id)
            {
                case "CredentialFromParent":
                    CheckEditFromParent.Enabled = args.Override.Checked;
                    break;
                case "CredentialMode":
                    ComboBoxCredentialMode.Enabled = args.Override.Checked;
                    TextBoxUsername.Enabled = args.Override.Checked;
                    TextBoxPassword.Enabled = args.Override.Checked;
                    ComboBoxPredefinedCredential.Enabled = args.Override.Checked;
                    ComboBoxCredentialName.Enabled = args.Override.Checked;
                    break;
                case "CredentialAutologon":
                    CheckEditAutologon.Enabled = args.Override.Checked;
                    break;
            }
        }

        /// <summary>
        /// Shows the fields of the chosen mode; none while the parent's credentials are used.
        /// </summary>
        private void RefreshFields()
        {
            // The own fields show when not inheriting, or when the inherit row is hidden
            // (endpoint, task, document), where a checked state is ignored. For example, a folder
            // with the box checked hides every row this method controls, while the autologon row,
            // which is not touched here, stays.
            bool own = !CheckEditFromParent.Checked || LayoutControlItemFromParent.Visibility == LayoutVisibility.Never;
            int mode = CredentialModeValues[Math.Max(0, ComboBoxCredentialMode.SelectedIndex)];
            LayoutControlItemCredentialMode.Visibility = own ? LayoutVisibility.Always : LayoutVisibility.Never;
            LayoutControlItemUsername.Visibility = own && mode == CredentialModes.ManualEntry ? LayoutVisibility.Always : LayoutVisibility.Never;
            // Password follows username because both belong to the manual-entry mode.
            LayoutControlItemPassword.Visibility = LayoutControlItemUsername.Visibility;
            LayoutControlItemCredential.Visibility = own && mode == CredentialModes.ByID ? LayoutVisibility.Always : LayoutVisibility.Never;
            LayoutControlItemCredentialName.Visibility = own && mode == CredentialModes.ByName ? LayoutVisibility.Always : LayoutVisibility.Never;
        }

        private static int[] ModeValuesOf(object dataObject)
        {
            // Only RoyalKeySequenceTask uses the other numbering. Both arrays have four entries in
            // the same order, so an index valid for one is valid for the other.
            return dataObject is RoyalKeySequenceTask ? KeySequenceCredentialModeValues : CredentialModeValues;
        }

        private void PopulateCredentials(Guid guid)
        {
            // Item1..Item4 are ID, display name, path and username; the first row assigns none, and
            // a stored ID that no longer resolves keeps a row so saving does not reset it.
            var existing = new List<Tuple<Guid, string, string, string>>
            {
                new Tuple<Guid, string, string, string>(Guid.Empty, "[No credential assigned]".Translate(), string.Empty, string.Empty)
            };
            // Credentials from the store are sorted by ListInfoPath, then by name within a path;
            // the path goes into Item3 and UserName into Item4.
            foreach (RoyalCredential c in EventHub.Hub.Store.GetObjectList<RoyalCredential>().OrderBy(x => x.ListInfoPath).ThenBy(x => x.Name))
                existing.Add(new Tuple<Guid, string, string, string>(c.ID, c.Name, c.ListInfoPath, c.UserName));
            // Guid.Empty always matches the first row, so only a nonempty ID that no credential
            // has adds the "[Unknown credential]" row.
            if (existing.All(c => c.Item1 != guid))
                existing.Add(new Tuple<Guid, string, string, string>(guid, "[Unknown credential]".Translate(), "Deleted or document missing".Translate(), string.Empty));
            // The list is rebuilt on every call, so credentials added to the store since the last
            // load appear.
            ComboBoxPredefinedCredential.Properties.DataSource = existing;
            ComboBoxPredefinedCredential.EditValue = guid;

            // The name list offers every row except the first, sorted by display name. This
            // includes the unknown row's placeholder text when that row was added.
            ComboBoxCredentialName.Properties.Items.Clear();
            foreach (var c in existing.Where(x => x.Item1 != Guid.Empty).OrderBy(x => x.Item2))
                ComboBoxCredentialName.Properties.Items.Add(c.Item2);
        }

        /// <summary>
        /// Shared handler for the inherit checkbox and the mode list, wired in InitializeComponent.
        /// </summary>
        private void Selection_Changed(object sender, EventArgs e)
        {
            RefreshFields();
        }

        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose, not from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out one full-width row per item in a 480 by 320 area: a 64-pixel info row, then
        /// 32-pixel rows at 64, 96 and so on down to the bottom spacer at 288. Tab order runs 0 to
        /// 6 from top to bottom. LoadLanguageAndResources replaces the captions set here with
        /// translated text.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.LayoutControlPage = new LayoutControl();
            this.Root = new LayoutControlGroup();
            this.CheckEditFromParent = new CheckEdit();
            this.ComboBoxCredentialMode = new ComboBoxEdit();
            this.TextBoxUsername = new TextEdit();
            this.TextBoxPassword = new PasswordButtonEdit();
            this.ComboBoxPredefinedCredential = new LookUpEdit();
            this.ComboBoxCredentialName = new ComboBoxEdit();
            this.CheckEditAutologon = new CheckEdit();
            this.EmptySpaceItemInfo = new EmptySpaceItem();
            this.LayoutControlItemFromParent = new LayoutControlItem();
            this.LayoutControlItemCredentialMode = new LayoutControlItem();
            this.LayoutControlItemUsername = new LayoutControlItem();
            this.LayoutControlItemPassword = new LayoutControlItem();
            this.LayoutControlItemCredential = new LayoutControlItem();
            this.LayoutControlItemCredentialName = new LayoutControlItem();
            this.LayoutControlItemAutologon = new LayoutControlItem();
            this.EmptySpaceItemBottom = new EmptySpaceItem();
            ((ISupportInitialize)(this.LayoutControlPage)).BeginInit();
            this.LayoutControlPage.SuspendLayout();
            ((ISupportInitialize)(this.Root)).BeginInit();
            this.SuspendLayout();
            // 
            // LayoutControlPage
            // 
            this.LayoutControlPage.AllowCustomizationMenu = false;
            this.LayoutControlPage.Controls.Add(this.CheckEditFromParent);
            this.LayoutControlPage.Controls.Add(this.ComboBoxCredentialMode);
            this.LayoutControlPage.Controls.Add(this.TextBoxUsername);
            this.LayoutControlPage.Controls.Add(this.TextBoxPassword);
            this.LayoutControlPage.Controls.Add(this.ComboBoxPredefinedCredential);
            this.LayoutControlPage.Controls.Add(this.ComboBoxCredentialName);
            this.LayoutControlPage.Controls.Add(this.CheckEditAutologon);
            this.LayoutControlPage.Dock = DockStyle.Fill;
            this.LayoutControlPage.Name = "LayoutControlPage";
            this.LayoutControlPage.Root = this.Root;
            this.LayoutControlPage.Size = new Size(480, 320);
            this.LayoutControlPage.TabIndex = 0;
            // 
            // CheckEditFromParent
            // 
            this.CheckEditFromParent.Name = "CheckEditFromParent";
            this.CheckEditFromParent.Properties.Caption = "&Use credentials from the parent folder";
            this.CheckEditFromParent.TabIndex = 0;
            this.CheckEditFromParent.CheckedChanged += new EventHandler(this.Selection_Changed);
            // 
            // ComboBoxCredentialMode
            // 
            this.ComboBoxCredentialMode.Name = "ComboBoxCredentialMode";
            this.ComboBoxCredentialMode.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.ComboBoxCredentialMode.TabIndex = 1;
            this.ComboBoxCredentialMode.SelectedIndexChanged += new EventHandler(this.Selection_Changed);
            // 
            // TextBoxUsername
            // 
            this.TextBoxUsername.Name = "TextBoxUsername";
            this.TextBoxUsername.TabIndex = 2;
            // 
            // TextBoxPassword
            // 
            this.TextBoxPassword.Name = "TextBoxPassword";
            this.TextBoxPassword.TabIndex = 3;
            // 
            // ComboBoxPredefinedCredential
            // 
            this.ComboBoxPredefinedCredential.Name = "ComboBoxPredefinedCredential";
            this.ComboBoxPredefinedCredential.TabIndex = 4;
            // 
            // ComboBoxCredentialName
            // 
            this.ComboBoxCredentialName.Name = "ComboBoxCredentialName";
            this.ComboBoxCredentialName.TabIndex = 5;
            // 
            // CheckEditAutologon
            // 
            this.CheckEditAutologon.Name = "CheckEditAutologon";
            this.CheckEditAutologon.Properties.Caption = "&Automatic Logon";
            this.CheckEditAutologon.TabIndex = 6;
            // 
            // Root
            // 
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new BaseLayoutItem[] {
                this.EmptySpaceItemInfo,
                this.LayoutControlItemFromParent,
                this.LayoutControlItemCredentialMode,
                this.LayoutControlItemUsername,
                this.LayoutControlItemPassword,
                this.LayoutControlItemCredential,
                this.LayoutControlItemCredentialName,
                this.LayoutControlItemAutologon,
                this.EmptySpaceItemBottom});
            this.Root.Location = new Point(0, 0);
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new Size(480, 320);
            this.Root.TextVisible = false;
            // 
            // EmptySpaceItemInfo
            // 
            this.EmptySpaceItemInfo.AllowHtmlStringInCaption = true;
            this.EmptySpaceItemInfo.ImageToTextDistance = 10;
            this.EmptySpaceItemInfo.Location = new Point(0, 0);
            this.EmptySpaceItemInfo.Name = "EmptySpaceItemInfo";
            this.EmptySpaceItemInfo.Size = new Size(480, 64);
            this.EmptySpaceItemInfo.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
            this.EmptySpaceItemInfo.TextSize = new Size(100, 0);
            this.EmptySpaceItemInfo.TextVisible = true;
            // 
            // LayoutControlItemFromParent
            // 
            this.LayoutControlItemFromParent.Control = this.CheckEditFromParent;
            this.LayoutControlItemFromParent.Location = new Point(0, 64);
            this.LayoutControlItemFromParent.Name = "LayoutControlItemFromParent";
            this.LayoutControlItemFromParent.Size = new Size(480, 32);
            this.LayoutControlItemFromParent.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            this.LayoutControlItemFromParent.TextVisible = false;
            // 
            // LayoutControlItemCredentialMode
            // 
            this.LayoutControlItemCredentialMode.Control = this.ComboBoxCredentialMode;
            this.LayoutControlItemCredentialMode.Location = new Point(0, 96);
            this.LayoutControlItemCredentialMode.Name = "LayoutControlItemCredentialMode";
            this.LayoutControlItemCredentialMode.Size = new Size(480, 32);
            this.LayoutControlItemCredentialMode.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            this.LayoutControlItemCredentialMode.TextSize = new Size(100, 13);
            // 
            // LayoutControlItemUsername
            // 
            this.LayoutControlItemUsername.Control = this.TextBoxUsername;
            this.LayoutControlItemUsername.Location = new Point(0, 128);
            this.LayoutControlItemUsername.Name = "LayoutControlItemUsername";
            this.LayoutControlItemUsername.Size = new Size(480, 32);
            this.LayoutControlItemUsername.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            this.LayoutControlItemUsername.TextSize = new Size(100, 13);
            // 
            // LayoutControlItemPassword
            // 
            this.LayoutControlItemPassword.Control = this.TextBoxPassword;
            this.LayoutControlItemPassword.Location = new Point(0, 160);
            this.LayoutControlItemPassword.Name = "LayoutControlItemPassword";
            this.LayoutControlItemPassword.Size = new Size(480, 32);
            this.LayoutControlItemPassword.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            this.LayoutControlItemPassword.TextSize = new Size(100, 13);
            // 
            // LayoutControlItemCredential
            // 
            this.LayoutControlItemCredential.Control = this.ComboBoxPredefinedCredential;
            this.LayoutControlItemCredential.Location = new Point(0, 192);
            this.LayoutControlItemCredential.Name = "LayoutControlItemCredential";
            this.LayoutControlItemCredential.Size = new Size(480, 32);
            this.LayoutControlItemCredential.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            this.LayoutControlItemCredential.TextSize = new Size(100, 13);
            // 
            // LayoutControlItemCredentialName
            // 
            this.LayoutControlItemCredentialName.Control = this.ComboBoxCredentialName;
            this.LayoutControlItemCredentialName.Location = new Point(0, 224);
            this.LayoutControlItemCredentialName.Name = "LayoutControlItemCredentialName";
            this.LayoutControlItemCredentialName.Size = new Size(480, 32);
            this.LayoutControlItemCredentialName.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            this.LayoutControlItemCredentialName.TextSize = new Size(100, 13);
            // 
            // LayoutControlItemAutologon
            // 
            this.LayoutControlItemAutologon.Control = this.CheckEditAutologon;
            this.LayoutControlItemAutologon.Location = new Point(0, 256);
            this.LayoutControlItemAutologon.Name = "LayoutControlItemAutologon";
            this.LayoutControlItemAutologon.Size = new Size(480, 32);
            this.LayoutControlItemAutologon.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            this.LayoutControlItemAutologon.TextVisible = false;
            // 
            // EmptySpaceItemBottom
            // 
            this.EmptySpaceItemBottom.Location = new Point(0, 288);
            this.EmptySpaceItemBottom.Name = "EmptySpaceItemBottom";
            this.EmptySpaceItemBottom.Size = new Size(480, 32);
            // 
            // CredentialsPage
            // 
            this.Controls.Add(this.LayoutControlPage);
            this.Name = "CredentialsPage";
            this.Controls.SetChildIndex(this.LayoutControlPage, 0);
            ((ISupportInitialize)(this.LayoutControlPage)).EndInit();
            this.LayoutControlPage.ResumeLayout(false);
            ((ISupportInitialize)(this.Root)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
