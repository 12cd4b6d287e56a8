/*
 * Provides a property page for bulk-editing several objects at once. Color and description are
 * exposed as opt-in overrides, and the display name cannot be edited. SetPageFromObject checks
 * that the object is a RoyalBase, registers the overrides and loads the current values into the
 * editors. UpdateObjectFromPage writes those values back. OnOverrideChanged enables the color
 * button or the description box as each override is toggled. The static CreatePage, GetPageTitle
 * and GetPageImage supply the page, its title and its icon.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using UiHelpers;
using App.Import.Settings2;
using App.Web.Pages;
using Resources;
using App.Vnc.Pages;
using gallelia.DradaVik;
using gallelia.DradaVik.Shell;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;
using Padding = DevExpress.XtraLayout.Utils.Padding;
using RoyalDocumentLibrary;
using CytaTro.Utils;

namespace ns6
{
    internal class BulkEditMainPage : PropertyPageBase
    {
        private IContainer components = null;
        private BarManager barManager;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private LayoutControl LayoutControlPage;
        private DisplayNameButtonEdit TextBoxFolderName;
        private TextEdit TextBoxDescription;
        private LayoutControlGroup Root;
        private LayoutControlItem LayoutControlItemName;
        private LayoutControlItem LayoutControlItemDescription;
        private EmptySpaceItem EmptySpaceItem4;
        private EmptySpaceItem emptySpaceItem1;
        private EmptySpaceItem EmptySpaceItemInfo;

        public BulkEditMainPage()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so it acts on the glyph button the designer code has
            // already added.
            TextBoxFolderName.ResetButtons();
        }

        public override void SetPageFromObject(object dataObject)
        {
            base.SetPageFromObject(dataObject);
            RoyalBase Royalbase1 = dataObject as RoyalBase;
            // The as cast gives null for any other type, so a non-RoyalBase object is rejected
            // with an exception naming its runtime type.
            if (Royalbase1 == null)
            {
                throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalBase\" object.".FormatWith(new object[] { dataObject.GetType().Name}));
            }
            // Registers the two bulk-edit overrides; the Color override covers both Color and
            // ColorFromParent, so one switch governs the pair. Ids must match the strings tested
            // in OnOverrideChanged.
            this.AddOverride("Color", Localizer.Translate("Color"), "Color,ColorFromParent", false);
            this.AddOverride("Description", Localizer.Translate("&Description").StripAccelerator(), "Description", false);
            // The name box shows a localized notice instead of a name, because the field stays
            // read-only in this mode.
            this.TextBoxFolderName.Text = Localizer.Translate("[cannot be changed in bulk-edit mode]");
            // Passes the object's own color, the parent's display color as the inherited value,
            // and the inherit flag, so the picker can show either one.
            this.TextBoxFolderName.SetColors(Royalbase1.Color, RoyalObjectExtensions.GetDisplayColor(Royalbase1.GetParent()), Royalbase1.ColorFromParent);
            this.TextBoxFolderName.ImagePickerButton.Visible = false;
            this.TextBoxDescription.Text = Royalbase1.Description;
        }

        public override void UpdateObjectFromPage(ref object dataObject)
        {
            base.UpdateObjectFromPage(ref dataObject);
            RoyalBase Royalbase1 = dataObject as RoyalBase;
            if (Royalbase1 == null)
            {
                throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalBase\" object.".FormatWith(new object[] { dataObject.GetType().Name }));
            }
            // The inherit flag and the hex color are both read back from the same control the
            // values were loaded into, and the description is copied as typed.
            Royalbase1.ColorFromParent = this.TextBoxFolderName.ColorPickerInheritFromParent;
            Royalbase1.Color = this.TextBoxFolderName.GetColorHex();
            Royalbase1.Description = this.TextBoxDescription.Text;
        }

        public override void DisableEditing()
        {
            // Locks the name box directly before the base class disables the rest of the page.
            this.TextBoxFolderName.Properties.ReadOnly = true;
            base.DisableEditing();
        }
        public static BulkEditMainPage CreatePage()
        {
            return new BulkEditMainPage();
        }
        public static string GetPageTitle()
        {
            return Localizer.Translate("Common Properties");
        }
        public static Image GetPageImage()
        {
            return ResourceCatalog.EditPropertiesBulk_16x16;
        }
        private void TextBoxDescription_Enter(object sender, EventArgs e)
        {
            // Selecting all text on entry means typing replaces the whole description instead of
            // inserting into it.
            TextEditHelper.SelectAllText((TextEdit)sender);
        }

        protected override void OnOverrideChanged(BulkEditEventArgs eventArgs)
        {
            base.OnOverrideChanged(eventArgs);
            string Text = eventArgs.Override.Id;
            // Each override's Checked state switches its editor on or off, and ids other than
            // Color and Description are ignored.
            if (Text== "Color")
            {
                this.TextBoxFolderName.Properties.Buttons[0].Enabled = eventArgs.Override.Checked;
                return;
            }
            if (Text!= "Description")
            {
                return;
            }
            this.TextBoxDescription.Enabled = eventArgs.Override.Checked;
        }
        protected override void Dispose(bool disposing)
        {
            // Disposing components also disposes the barManager, which was constructed with this
            // container.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region InitializeComponent
        /// <summary>
        /// Builds the layout: an info banner with an HTML caption across the top, then the name and
        /// description rows. Each component sits between BeginInit and EndInit so its settings are
        /// applied together.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ThumbnailImage thumbnailImage1 = new ThumbnailImage();
            SuperToolTip superToolTip5 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem9 = new ToolTipTitleItem();
            ToolTipItem toolTipItem9 = new ToolTipItem();
            ToolTipSeparatorItem toolTipSeparatorItem5 = new ToolTipSeparatorItem();
            ToolTipTitleItem toolTipTitleItem10 = new ToolTipTitleItem();
            SuperToolTip superToolTip6 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem11 = new ToolTipTitleItem();
            ToolTipItem toolTipItem10 = new ToolTipItem();
            ToolTipSeparatorItem toolTipSeparatorItem6 = new ToolTipSeparatorItem();
            ToolTipTitleItem toolTipTitleItem12 = new ToolTipTitleItem();
            this.barManager = new BarManager(this.components);
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControlRight = new BarDockControl();
            this.LayoutControlPage = new LayoutControl();
            this.TextBoxFolderName = new DisplayNameButtonEdit();
            this.TextBoxDescription = new TextEdit();
            this.Root = new LayoutControlGroup();
            this.LayoutControlItemName = new LayoutControlItem();
            this.LayoutControlItemDescription = new LayoutControlItem();
            this.EmptySpaceItem4 = new EmptySpaceItem();
            this.emptySpaceItem1 = new EmptySpaceItem();
            this.EmptySpaceItemInfo = new EmptySpaceItem();
            ((ISupportInitialize)(this.PopupMenuBulkEdit)).BeginInit();
            ((ISupportInitialize)(this.barManager)).BeginInit();
            ((ISupportInitialize)(this.LayoutControlPage)).BeginInit();
            this.LayoutControlPage.SuspendLayout();
            ((ISupportInitialize)(this.TextBoxFolderName.Properties)).BeginInit();
            ((ISupportInitialize)(this.TextBoxDescription.Properties)).BeginInit();
            ((ISupportInitialize)(this.Root)).BeginInit();
            ((ISupportInitialize)(this.LayoutControlItemName)).BeginInit();
            ((ISupportInitialize)(this.LayoutControlItemDescription)).BeginInit();
            ((ISupportInitialize)(this.EmptySpaceItem4)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((ISupportInitialize)(this.EmptySpaceItemInfo)).BeginInit();
            base.SuspendLayout();
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.MaxItemId = 2;
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = DockStyle.Top;
            this.barDockControlTop.Location = new Point(10, 10);
            this.barDockControlTop.Size = new Size(480, 0);
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = DockStyle.Bottom;
            this.barDockControlBottom.Location = new Point(10, 330);
            this.barDockControlBottom.Size = new Size(480, 0);
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = DockStyle.Left;
            this.barDockControlLeft.Location = new Point(10, 10);
            this.barDockControlLeft.Size = new Size(0, 320);
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = DockStyle.Right;
            this.barDockControlRight.Location = new Point(490, 10);
            this.barDockControlRight.Size = new Size(0, 320);
            this.LayoutControlPage.AllowCustomizationMenu = false;
            this.LayoutControlPage.Controls.Add(this.TextBoxFolderName);
            this.LayoutControlPage.Controls.Add(this.TextBoxDescription);
            this.LayoutControlPage.Dock = DockStyle.Fill;
            this.LayoutControlPage.Location = new Point(10, 10);
            this.LayoutControlPage.Name = "LayoutControlPage";
            this.LayoutControlPage.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(969, 95, 573, 662);
            this.LayoutControlPage.OptionsFocus.ActivateSelectedControlOnGotFocus = false;
            this.LayoutControlPage.OptionsFocus.AllowFocusGroups = false;
            this.LayoutControlPage.OptionsFocus.AllowFocusReadonlyEditors = false;
            this.LayoutControlPage.OptionsFocus.AllowFocusTabbedGroups = false;
            this.LayoutControlPage.OptionsFocus.EnableAutoTabOrder = false;
            this.LayoutControlPage.Root = this.Root;
            this.LayoutControlPage.Size = new Size(480, 320);
            this.LayoutControlPage.TabIndex = 16;
            this.LayoutControlPage.Text = "layoutControl1";
            thumbnailImage1.ImageObject = null;
            thumbnailImage1.StreamForImage = null;
            this.TextBoxFolderName.ImagePickerCustomImage = thumbnailImage1;
            this.TextBoxFolderName.ImagePickerExternalApplicationVisible = false;
            this.TextBoxFolderName.ImagePickerFavIconVisible = false;
            this.TextBoxFolderName.ImagePickerPath = null;
            this.TextBoxFolderName.ImagePickerValue = null;
            this.TextBoxFolderName.Location = new Point(94, 70);
            this.TextBoxFolderName.Name = "TextBoxFolderName";
            this.TextBoxFolderName.PreviousText = null;
            this.TextBoxFolderName.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Glyph)});
            this.TextBoxFolderName.Properties.ReadOnly = true;
            this.TextBoxFolderName.Size = new Size(337, 20);
            this.TextBoxFolderName.StyleController = this.LayoutControlPage;
            toolTipTitleItem9.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipTitleItem9.Appearance.Options.UseImage = true;
            toolTipTitleItem9.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipTitleItem9.Text = "Display Name";
            toolTipItem9.LeftIndent = 6;
            toolTipItem9.Text = "Specify a display name for the folder in the navigation tree.";
            toolTipTitleItem10.LeftIndent = 6;
            toolTipTitleItem10.Text = "This is a required field.";
            superToolTip5.Items.Add(toolTipTitleItem9);
            superToolTip5.Items.Add(toolTipItem9);
            superToolTip5.Items.Add(toolTipSeparatorItem5);
            superToolTip5.Items.Add(toolTipTitleItem10);
            this.TextBoxFolderName.SuperTip = superToolTip5;
            this.TextBoxFolderName.TabIndex = 1;
            this.TextBoxFolderName.TabStop = false;
            this.TextBoxDescription.Location = new Point(94, 102);
            this.TextBoxDescription.Name = "TextBoxDescription";
            this.TextBoxDescription.Size = new Size(337, 20);
            this.TextBoxDescription.StyleController = this.LayoutControlPage;
            toolTipTitleItem11.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipTitleItem11.Appearance.Options.UseImage = true;
            toolTipTitleItem11.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipTitleItem11.Text = "Description";
            toolTipItem10.LeftIndent = 6;
            toolTipItem10.Text = "You may use this field to provide a short description.";
            toolTipTitleItem12.LeftIndent = 6;
            toolTipTitleItem12.Text = "This field is optional.";
            superToolTip6.Items.Add(toolTipTitleItem11);
            superToolTip6.Items.Add(toolTipItem10);
            superToolTip6.Items.Add(toolTipSeparatorItem6);
            superToolTip6.Items.Add(toolTipTitleItem12);
            this.TextBoxDescription.SuperTip = superToolTip6;
            this.TextBoxDescription.TabIndex = 3;
            this.TextBoxDescription.Enter += new EventHandler(this.TextBoxDescription_Enter);
            this.Root.CustomizationFormText = "Root";
            this.Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new BaseLayoutItem[] {
            this.LayoutControlItemName,
            this.LayoutControlItemDescription,
            this.EmptySpaceItem4,
            this.emptySpaceItem1,
            this.EmptySpaceItemInfo});
            this.Root.Location = new Point(0, 0);
            this.Root.Name = "Root";
            this.Root.Padding = new Padding(0, 0, 0, 0);
            this.Root.ShowInCustomizationForm = false;
            this.Root.Size = new Size(480, 320);
            this.Root.Text = "Root";
            this.Root.TextVisible = false;
            this.LayoutControlItemName.AppearanceItemCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.LayoutControlItemName.AppearanceItemCaption.Options.UseFont = true;
            this.LayoutControlItemName.AppearanceItemCaption.Options.UseTextOptions = true;
            this.LayoutControlItemName.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
            this.LayoutControlItemName.Control = this.TextBoxFolderName;
            this.LayoutControlItemName.ControlAlignment = ContentAlignment.MiddleLeft;
            this.LayoutControlItemName.CustomizationFormText = "Display &Name:";
            this.LayoutControlItemName.Location = new Point(0, 64);
            this.LayoutControlItemName.Name = "LayoutControlItemName";
            this.LayoutControlItemName.Size = new Size(435, 32);
            this.LayoutControlItemName.Spacing = new Padding(10, 2, 4, 4);
            this.LayoutControlItemName.Text = "&Display Name:";
            this.LayoutControlItemName.TextSize = new Size(79, 13);
            this.LayoutControlItemName.TrimClientAreaToControl = false;
            this.LayoutControlItemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
            this.LayoutControlItemDescription.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
            this.LayoutControlItemDescription.Control = this.TextBoxDescription;
            this.LayoutControlItemDescription.CustomizationFormText = "Description:";
            this.LayoutControlItemDescription.Location = new Point(0, 96);
            this.LayoutControlItemDescription.Name = "LayoutControlItemDescription";
            this.LayoutControlItemDescription.Size = new Size(435, 32);
            this.LayoutControlItemDescription.Spacing = new Padding(10, 2, 4, 4);
            this.LayoutControlItemDescription.Text = "&Description:";
            this.LayoutControlItemDescription.TextSize = new Size(79, 13);
            this.EmptySpaceItem4.AllowHotTrack = false;
            this.EmptySpaceItem4.CustomizationFormText = "EmptySpaceItem4";
            this.EmptySpaceItem4.Location = new Point(0, 128);
            this.EmptySpaceItem4.MinSize = new Size(104, 1);
            this.EmptySpaceItem4.Name = "EmptySpaceItem4";
            this.EmptySpaceItem4.Size = new Size(480, 192);
            this.EmptySpaceItem4.SizeConstraintsType = SizeConstraintsType.Custom;
            this.EmptySpaceItem4.Text = "EmptySpaceItem4";
            this.EmptySpaceItem4.TextSize = new Size(0, 0);
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new Point(435, 64);
            this.emptySpaceItem1.MaxSize = new Size(45, 32);
            this.emptySpaceItem1.MinSize = new Size(45, 32);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new Size(45, 64);
            this.emptySpaceItem1.SizeConstraintsType = SizeConstraintsType.Custom;
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new Size(0, 0);
            this.EmptySpaceItemInfo.AllowHotTrack = false;
            this.EmptySpaceItemInfo.AllowHtmlStringInCaption = true;
            this.EmptySpaceItemInfo.AppearanceItemCaption.Options.UseTextOptions = true;
            this.EmptySpaceItemInfo.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.EmptySpaceItemInfo.CustomizationFormText = "If you've selected objects from <b>different types</b>, bulk-edit only allows yo" +
                "u to set the common properties from all the selected object types (such as Color" +
                ", Description, Custom Fields, etc.).";
            this.EmptySpaceItemInfo.Image = ResourceCatalog.EditPropertiesBulk_48x48;
            this.EmptySpaceItemInfo.ImageToTextDistance = 10;
            this.EmptySpaceItemInfo.Location = new Point(0, 0);
            this.EmptySpaceItemInfo.MaxSize = new Size(0, 64);
            this.EmptySpaceItemInfo.MinSize = new Size(193, 64);
            this.EmptySpaceItemInfo.Name = "EmptySpaceItemInfo";
            this.EmptySpaceItemInfo.Size = new Size(480, 64);
            this.EmptySpaceItemInfo.SizeConstraintsType = SizeConstraintsType.Custom;
            this.EmptySpaceItemInfo.Spacing = new Padding(10, 10, 0, 0);
            this.EmptySpaceItemInfo.Text = "If you\'ve selected objects from <b>different types</b>, bulk-edit only allows yo" +
                "u to set the common properties from all the selected object types (such as Color" +
                ", Description, Custom Fields, etc.).";
            this.EmptySpaceItemInfo.TextSize = new Size(79, 0);
            this.EmptySpaceItemInfo.TextVisible = true;
            this.Appearance.Font = new Font("Segoe UI", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.Controls.Add(this.LayoutControlPage);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "BulkEditMainPage";
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.LayoutControlPage, 0);
            ((ISupportInitialize)(this.PopupMenuBulkEdit)).EndInit();
            ((ISupportInitialize)(this.barManager)).EndInit();
            ((ISupportInitialize)(this.LayoutControlPage)).EndInit();
            this.LayoutControlPage.ResumeLayout(false);
            ((ISupportInitialize)(this.TextBoxFolderName.Properties)).EndInit();
            ((ISupportInitialize)(this.TextBoxDescription.Properties)).EndInit();
            ((ISupportInitialize)(this.Root)).EndInit();
            ((ISupportInitialize)(this.LayoutControlItemName)).EndInit();
            ((ISupportInitialize)(this.LayoutControlItemDescription)).EndInit();
            ((ISupportInitialize)(this.EmptySpaceItem4)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((ISupportInitialize)(this.EmptySpaceItemInfo)).EndInit();
            base.ResumeLayout(false);
        }
        #endregion

    }
}
