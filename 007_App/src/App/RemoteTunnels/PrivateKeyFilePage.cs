/*
 * Edits the private key path and passphrase of either a RoyalCredential or a RoyalSSHConnection
 * inside a property page. The host calls SetPageFromObject to copy the object's values into the
 * two editors and pick the explanatory texts. It later calls UpdateObjectFromPage to write the
 * trimmed path and the passphrase back, and any other object type makes both methods throw.
 * LoadLanguageAndResources sets the translated captions and tooltips, and in bulk-edit mode
 * OnOverrideChanged enables or disables each editor using the override ids registered in the
 * constructor. The static members give a factory, a title and an icon without needing an existing
 * page instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using gallelia.DradaVik;
using gallelia.DradaVik.Shell;
using App.Vnc.Pages;
using App.Web.Pages;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout.Utils;
using Resources;
using CytaTro.Utils;
using UiHelpers;


namespace App.RemoteTunnels
{
    internal class PrivateKeyFilePage : PropertyPageBase
    {
        #region Fields

        /// <summary>
        /// Set from the object passed to SetPageFromObject; the "as" cast leaves it null when that
        /// object is not a RoyalObject.
        /// </summary>
        private RoyalDocumentLibrary.RoyalObject _royalObject;

        /// <summary>
        /// Holds designer-created components and is disposed in Dispose.
        /// </summary>
        private IContainer components;
        private DevExpress.XtraLayout.LayoutControl LayoutControlPage;
        private ns33.PasswordButtonEdit TextBoxPassphrase;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemPassword;
        private ButtonEdit ButtonEditPrivateKeyFile;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemPrivateKeyFile;
        /// <summary>
        /// Note explaining that a connection-level key file wins over a credential-level one; shown
        /// only for SSH connections.
        /// </summary>
        private LabelControl LabelControlInfo2;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemInfo2;
        private OpenFileDialog openFileDialog;
        /// <summary>
        /// Page header: icon plus a wrapping, HTML-enabled caption, held at 64 pixels tall.
        /// </summary>
        private DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItemInfo;

        #endregion

        #region Constructors

        public PrivateKeyFilePage()
        {
            InitializeComponent();

            // These override ids must match the cases in OnOverrideChanged, or ticking an override
            // leaves the editor's enabled state unchanged.
            AddOverride("PrivateKeyPath", "Private &Key File".Translate().StripAccelerator(), "PrivateKeyPath", false);
            AddOverride("Passphrase", "".Translate().StripAccelerator(), "Passphrase", false);
        }

        #endregion

        #region Methods

        public override void LoadLanguageAndResources()
        {
            base.LoadLanguageAndResources();

            EmptySpaceItemInfo.Image = ResourceCatalog.PageKeyFile_48x48;
            // The caption allows HTML (set in InitializeComponent), so the <b> tag renders as bold
            // instead of literal text.
            EmptySpaceItemInfo.Text = "You can optionally configure a private key file and passphrase for this credential. Note that currently only the <b>SSH connection type</b> supports private key files. Other connection types (like Remote Desktop) will ignore the settings below.".Translate();            

            LayoutControlItemPrivateKeyFile.Text = "Private &Key File".Translate().AppendColon();
            ButtonEditPrivateKeyFile.SuperTip = ToolTipFactory.CreateToolTip( "Private &Key File".Translate().StripAccelerator(),
                                                                "Specify the full path to the private key file or click on the browse button (...) to browse for the file.".Translate(),
                                                                ResourceCatalog.StatusInformation_32x32,
                                                                "".Translate(),
                                                                "" );
           

            LayoutControlItemPassword.Text = "".Translate().AppendColon();
            TextBoxPassphrase.SuperTip = ToolTipFactory.CreateToolTip( "".Translate().StripAccelerator(),
                                                        "Enter the passphrase for the private key file.".Translate(),
                                                         ResourceCatalog.StatusInformation_32x32,
                                                         "",
                                                         "" );
        }

        public override void SetPageFromObject(object dataObject)
        {
            _royalObject = dataObject as RoyalDocumentLibrary.RoyalObject;

            // A credential keeps the generic header text set by LoadLanguageAndResources and hides
            // the precedence note.
            if (dataObject is RoyalDocumentLibrary.RoyalCredential)
            {
                var credential = (RoyalDocumentLibrary.RoyalCredential)dataObject;

                // Password hiding is configured from the owning document's lock state before the
                // passphrase is filled in.
                TextBoxPassphrase.SetupEditControl( true, true, true, RoyalObjectExtensions.IsPasswordHidingLocked(credential.GetDocument()) );

                ButtonEditPrivateKeyFile.Text = credential.PrivateKeyPath;
                TextBoxPassphrase.Text = credential.Passphrase;

                LayoutControlItemInfo2.Visibility = LayoutVisibility.Never;
            }
            else if (dataObject is RoyalDocumentLibrary.RoyalSSHConnection)
            {
                var connection = (RoyalDocumentLibrary.RoyalSSHConnection)dataObject;

                TextBoxPassphrase.SetupEditControl( true, true, true, RoyalObjectExtensions.IsPasswordHidingLocked(connection.GetDocument()) );

                ButtonEditPrivateKeyFile.Text = connection.PrivateKeyPath;
                TextBoxPassphrase.Text = connection.Passphrase;

                // Overwrites the header text; if LoadLanguageAndResources runs again after this
                // call, the generic credential text comes back.
                EmptySpaceItemInfo.Text = "Configure a private key file and (optional) passphrase for this SSH connection. Private key files and the passphrase can also be configured on a credential level in which case you can just leave the below fields blank.".Translate();

                LayoutControlItemInfo2.Visibility = LayoutVisibility.Always;
            }
            else
            {
                // Any other type is rejected, naming its runtime type in the message.
                throw new Exception( "Invalid object type \"{0}\". Expected object: \"RoyalCredential\" or \"RoyalSSHConnection\" object.".FormatWith(dataObject.GetType().Name) );
            }
        }

        /// <summary>
        /// dataObject is passed by ref but never reassigned; the existing object is changed in
        /// place.
        /// </summary>
        public override void UpdateObjectFromPage(ref object dataObject)
        {
            if (dataObject is RoyalDocumentLibrary.RoyalCredential)
            {
                var credential = (RoyalDocumentLibrary.RoyalCredential)dataObject;

                // Surrounding whitespace is removed, e.g. "  C:\keys\id.ppk " is stored as
                // "C:\keys\id.ppk"; the passphrase below is stored as GetPassword returns it, with
                // no trimming.
                credential.PrivateKeyPath = ButtonEditPrivateKeyFile.Text.Trim();

                credential.Passphrase = TextBoxPassphrase.GetPassword();
            }
            else if (dataObject is RoyalDocumentLibrary.RoyalSSHConnection)
            {
                var connection = (RoyalDocumentLibrary.RoyalSSHConnection)dataObject;

                connection.PrivateKeyPath = ButtonEditPrivateKeyFile.Text.Trim();

                connection.Passphrase = TextBoxPassphrase.GetPassword();
            }
            else
            {
                // Same type rule as SetPageFromObject, so loading and saving accept exactly the
                // same two types.
                throw new Exception( "Invalid object type \"{0}\". Expected object: \"RoyalCredential\" or \"RoyalSSHConnection\" object.".FormatWith(dataObject.GetType().Name) );
            }
        }

        #endregion
     
        #region Static Methods

        /// <summary>
        /// Parameterless factory, equivalent to calling the constructor.
        /// </summary>
        public static PrivateKeyFilePage Create()
        {
            return new PrivateKeyFilePage();
        }

        public static string GetPageTitle()
        {
            // StripAccelerator removes the mnemonic marker so the title shows as plain text.
            return "Private &Key File".Translate().StripAccelerator();
        }

        public static Image GetPageIcon()
        {
            return ResourceCatalog.PageKeyFile_16x16;
        }

        #endregion

        #region Event Handling

        /// <summary>
        /// In bulk edit each field is editable only while its override box is checked; the base
        /// class handles the event before the editors are toggled.
        /// </summary>
        protected override void OnOverrideChanged(BulkEditEventArgs e)
        {
            base.OnOverrideChanged(e);

            // Ids not listed here fall through with no effect.
            switch (e.Override.Id)
            {
                case "PrivateKeyPath":
                    ButtonEditPrivateKeyFile.Enabled = e.Override.Checked;
                    break;
                case "Passphrase":
                    TextBoxPassphrase.Enabled = e.Override.Checked;
                    break;
            }
        }

        /// <summary>
        /// Raised by the browse button or its Ctrl+B shortcut; cancelling the dialog leaves the
        /// current path untouched.
        /// </summary>
        private void ButtonEditPrivateKeyFile_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if( openFileDialog.ShowDialog() == DialogResult.OK )
            {
                ButtonEditPrivateKeyFile.Text = openFileDialog.FileName;
            }
        }

        /// <summary>
        /// Wired to the Enter events of both editors, so tabbing into either one selects its whole
        /// text; the cast relies on both being TextEdit controls.
        /// </summary>
        private void TextBoxPassphrase_Enter(object sender, System.EventArgs e)
        {
            TextEditHelper.SelectAllText((DevExpress.XtraEditors.TextEdit)sender);
        }

        #endregion

        #region Designer

        /// <summary>
        /// Releases designer components before the base page disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the header sits at the top, the key file row at 64, the passphrase row
        /// at 96 and the hidden precedence note from 128. The BeginInit/EndInit pairs hold back
        /// layout until all properties are set. The file dialog offers .pri, .ppk and all files, in
        /// that order.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PrivateKeyFilePage));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            this.LayoutControlPage = new DevExpress.XtraLayout.LayoutControl();
            this.LabelControlInfo2 = new LabelControl();
            this.ButtonEditPrivateKeyFile = new ButtonEdit();
            this.TextBoxPassphrase = new ns33.PasswordButtonEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LayoutControlItemPassword = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemPrivateKeyFile = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemInfo2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.EmptySpaceItemInfo = new DevExpress.XtraLayout.EmptySpaceItem();
            this.openFileDialog = new OpenFileDialog();
            ((ISupportInitialize)(this.PopupMenuBulkEdit)).BeginInit();
            ((ISupportInitialize)(this.LayoutControlPage)).BeginInit();
            this.LayoutControlPage.SuspendLayout();
            ((ISupportInitialize)(this.ButtonEditPrivateKeyFile.Properties)).BeginInit();
            ((ISupportInitialize)(this.TextBoxPassphrase.Properties)).BeginInit();
            ((ISupportInitialize)(this.Root)).BeginInit();
            ((ISupportInitialize)(this.LayoutControlItemPassword)).BeginInit();
            ((ISupportInitialize)(this.LayoutControlItemPrivateKeyFile)).BeginInit();
            ((ISupportInitialize)(this.LayoutControlItemInfo2)).BeginInit();
            ((ISupportInitialize)(this.EmptySpaceItemInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // LayoutControlPage
            // 
            this.LayoutControlPage.AllowCustomizationMenu = false;
            this.LayoutControlPage.Controls.Add(this.LabelControlInfo2);
            this.LayoutControlPage.Controls.Add(this.ButtonEditPrivateKeyFile);
            this.LayoutControlPage.Controls.Add(this.TextBoxPassphrase);
            this.LayoutControlPage.Dock = DockStyle.Fill;
            this.LayoutControlPage.Location = new Point(10, 10);
            this.LayoutControlPage.Name = "LayoutControlPage";
            this.LayoutControlPage.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(969, 95, 573, 662);
            this.LayoutControlPage.OptionsFocus.ActivateSelectedControlOnGotFocus = false;
            this.LayoutControlPage.OptionsFocus.AllowFocusGroups = false;
            this.LayoutControlPage.OptionsFocus.AllowFocusReadonlyEditors = false;
            this.LayoutControlPage.OptionsFocus.AllowFocusTabbedGroups = false;
            this.LayoutControlPage.OptionsFocus.EnableAutoTabOrder = false;
            this.LayoutControlPage.OptionsView.UseParentAutoScaleFactor = true;
            this.LayoutControlPage.Root = this.Root;
            this.LayoutControlPage.Size = new Size(480, 320);
            this.LayoutControlPage.TabIndex = 0;
            this.LayoutControlPage.Text = "layoutControl1";
            // 
            // LabelControlInfo2
            // 
            this.LabelControlInfo2.Appearance.Image = ResourceCatalog.StatusInformation_32x32;
            this.LabelControlInfo2.AutoSizeMode = LabelAutoSizeMode.Vertical;
            this.LabelControlInfo2.ImageAlignToText = ImageAlignToText.LeftCenter;
            this.LabelControlInfo2.Location = new Point(22, 150);
            this.LabelControlInfo2.Name = "LabelControlInfo2";
            this.LabelControlInfo2.Size = new Size(436, 39);
            this.LabelControlInfo2.StyleController = this.LayoutControlPage;
            this.LabelControlInfo2.TabIndex = 2;
            this.LabelControlInfo2.Text = "If you have configured both, a private key file in your credential and a private key file at connection level, DradaVik will use the private key file configuration from the connection.";
            // 
            // ButtonEditPrivateKeyFile
            // 
            this.ButtonEditPrivateKeyFile.Location = new Point(74, 70);
            this.ButtonEditPrivateKeyFile.Name = "ButtonEditPrivateKeyFile";
            toolTipTitleItem1.Text = "Private Key File";
            toolTipItem1.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem1.Appearance.Options.UseImage = true;
            toolTipItem1.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Press CTRL+B to browse for a key file.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.ButtonEditPrivateKeyFile.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Glyph, "", -1, true, true, false, ImageLocation.MiddleCenter, ((Image)(resources.GetObject("ButtonEditPrivateKeyFile.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut((Keys.Control | Keys.B)), serializableAppearanceObject1, "", null, superToolTip1, true)});
            this.ButtonEditPrivateKeyFile.Size = new Size(394, 20);
            this.ButtonEditPrivateKeyFile.StyleController = this.LayoutControlPage;
            toolTipTitleItem2.Text = "Key File";
            toolTipItem2.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem2.Appearance.Options.UseImage = true;
            toolTipItem2.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Specify the full path to the private key file or click on the browse button (...) to browse for the file.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.ButtonEditPrivateKeyFile.SuperTip = superToolTip2;
            this.ButtonEditPrivateKeyFile.TabIndex = 0;
            this.ButtonEditPrivateKeyFile.ButtonClick += new ButtonPressedEventHandler(this.ButtonEditPrivateKeyFile_ButtonClick);
            this.ButtonEditPrivateKeyFile.Enter += new System.EventHandler(this.TextBoxPassphrase_Enter);
            // 
            // TextBoxPassphrase
            // 
            this.TextBoxPassphrase.Location = new Point(74, 102);
            this.TextBoxPassphrase.Name = "TextBoxPassphrase";
            toolTipTitleItem3.Text = "Passphrase";
            toolTipItem3.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem3.Appearance.Options.UseImage = true;
            toolTipItem3.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Press CTRL+P to hide or reveal the password.";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.TextBoxPassphrase.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Glyph, "", -1, true, true, false, ImageLocation.MiddleCenter, ((Image)(resources.GetObject("TextBoxPassphrase.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut((Keys.Control | Keys.P)), serializableAppearanceObject2, "", null, superToolTip3, true)});
            this.TextBoxPassphrase.Size = new Size(394, 20);
            this.TextBoxPassphrase.StyleController = this.LayoutControlPage;
            toolTipTitleItem4.Text = "Passphrase";
            toolTipItem4.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem4.Appearance.Options.UseImage = true;
            toolTipItem4.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Enter a passphrase for the private key file.";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.TextBoxPassphrase.SuperTip = superToolTip4;
            this.TextBoxPassphrase.TabIndex = 1;
            this.TextBoxPassphrase.Enter += new System.EventHandler(this.TextBoxPassphrase_Enter);
            // 
            // Root
            // 
            this.Root.CustomizationFormText = "Root";
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.LayoutControlItemPassword,
                this.LayoutControlItemPrivateKeyFile,
                this.LayoutControlItemInfo2,
                this.EmptySpaceItemInfo});
            this.Root.Location = new Point(0, 0);
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.ShowInCustomizationForm = false;
            this.Root.Size = new Size(480, 320);
            this.Root.Text = "Root";
            this.Root.TextVisible = false;
            // 
            // LayoutControlItemPassword
            // 
            this.LayoutControlItemPassword.AppearanceItemCaption.Options.UseTextOptions = true;
            this.LayoutControlItemPassword.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LayoutControlItemPassword.Control = this.TextBoxPassphrase;
            this.LayoutControlItemPassword.CustomizationFormText = "layoutControlItem1";
            this.LayoutControlItemPassword.Location = new Point(0, 96);
            this.LayoutControlItemPassword.Name = "LayoutControlItemPassword";
            this.LayoutControlItemPassword.Size = new Size(480, 32);
            this.LayoutControlItemPassword.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            this.LayoutControlItemPassword.Text = "&Passphrase:";
            this.LayoutControlItemPassword.TextSize = new Size(59, 13);
            // 
            // LayoutControlItemPrivateKeyFile
            // 
            this.LayoutControlItemPrivateKeyFile.AppearanceItemCaption.Options.UseTextOptions = true;
            this.LayoutControlItemPrivateKeyFile.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LayoutControlItemPrivateKeyFile.Control = this.ButtonEditPrivateKeyFile;
            this.LayoutControlItemPrivateKeyFile.CustomizationFormText = "Private &Key File:";
            this.LayoutControlItemPrivateKeyFile.Location = new Point(0, 64);
            this.LayoutControlItemPrivateKeyFile.Name = "LayoutControlItemPrivateKeyFile";
            this.LayoutControlItemPrivateKeyFile.Size = new Size(480, 32);
            this.LayoutControlItemPrivateKeyFile.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            this.LayoutControlItemPrivateKeyFile.Text = "&Key File:";
            this.LayoutControlItemPrivateKeyFile.TextSize = new Size(59, 13);
            // 
            // LayoutControlItemInfo2
            // 
            this.LayoutControlItemInfo2.Control = this.LabelControlInfo2;
            this.LayoutControlItemInfo2.CustomizationFormText = "LayoutControlItemInfo2";
            this.LayoutControlItemInfo2.Location = new Point(0, 128);
            this.LayoutControlItemInfo2.Name = "LayoutControlItemInfo2";
            this.LayoutControlItemInfo2.Size = new Size(480, 192);
            this.LayoutControlItemInfo2.Spacing = new DevExpress.XtraLayout.Utils.Padding(20, 20, 20, 20);
            this.LayoutControlItemInfo2.Text = "LayoutControlItemInfo2";
            this.LayoutControlItemInfo2.TextSize = new Size(0, 0);
            this.LayoutControlItemInfo2.TextToControlDistance = 0;
            this.LayoutControlItemInfo2.TextVisible = false;
            this.LayoutControlItemInfo2.Visibility = LayoutVisibility.Never;
            // 
            // EmptySpaceItemInfo
            // 
            this.EmptySpaceItemInfo.AllowHotTrack = false;
            this.EmptySpaceItemInfo.AllowHtmlStringInCaption = true;
            this.EmptySpaceItemInfo.AppearanceItemCaption.Options.UseTextOptions = true;
            this.EmptySpaceItemInfo.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.EmptySpaceItemInfo.CustomizationFormText = resources.GetString("EmptySpaceItemInfo.CustomizationFormText");
            this.EmptySpaceItemInfo.Image = ResourceCatalog.PageKeyFile_48x48;
            this.EmptySpaceItemInfo.ImageToTextDistance = 10;
            this.EmptySpaceItemInfo.Location = new Point(0, 0);
            this.EmptySpaceItemInfo.MaxSize = new Size(0, 64);
            this.EmptySpaceItemInfo.MinSize = new Size(104, 64);
            this.EmptySpaceItemInfo.Name = "EmptySpaceItemInfo";
            this.EmptySpaceItemInfo.Size = new Size(480, 64);
            this.EmptySpaceItemInfo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.EmptySpaceItemInfo.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
            this.EmptySpaceItemInfo.Text = resources.GetString("EmptySpaceItemInfo.Text");
            this.EmptySpaceItemInfo.TextSize = new Size(59, 0);
            this.EmptySpaceItemInfo.TextVisible = true;
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "Private key (*.pri)|*.pri|Putty private key (*.ppk)|*.ppk|All files (*.*)|*.*";
            // 
            // PrivateKeyFilePage
            // 
            this.Appearance.Font = new Font("Segoe UI", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.Controls.Add(this.LayoutControlPage);
            this.Name = "PrivateKeyFilePage";
            this.Controls.SetChildIndex(this.LayoutControlPage, 0);
            ((ISupportInitialize)(this.PopupMenuBulkEdit)).EndInit();
            ((ISupportInitialize)(this.LayoutControlPage)).EndInit();
            this.LayoutControlPage.ResumeLayout(false);
            ((ISupportInitialize)(this.ButtonEditPrivateKeyFile.Properties)).EndInit();
            ((ISupportInitialize)(this.TextBoxPassphrase.Properties)).EndInit();
            ((ISupportInitialize)(this.Root)).EndInit();
            ((ISupportInitialize)(this.LayoutControlItemPassword)).EndInit();
            ((ISupportInitialize)(this.LayoutControlItemPrivateKeyFile)).EndInit();
            ((ISupportInitialize)(this.LayoutControlItemInfo2)).EndInit();
            ((ISupportInitialize)(this.EmptySpaceItemInfo)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
