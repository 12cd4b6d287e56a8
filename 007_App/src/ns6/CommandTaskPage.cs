/*
 * A property page that edits a task object's name, color, icon, description, favorites-menu flag
 * and no-confirmation flag. SetPageFromObject copies the task's values into the controls,
 * ValidatePage checks the name, and UpdateObjectFromPage writes the control values back into the
 * same task. The constructor registers bulk-edit overrides by string id, and OnOverrideChanged
 * uses those same ids to enable or disable the matching control. RefreshAvailability reads the
 * command line and working directory from the host's "Command" page so the icon picker can point
 * at that file.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using App.Dialogs;
using App.Import.Settings2;
using App.ObjectMetadata;
using App.Resources;
using App.Vnc.Pages;
using App.Web.Pages;
using gallelia.DradaVik;
using gallelia.DradaVik.Shell;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Resources;
using CytaTro.Utils;
using RoyalDocumentLibrary;
using UiHelpers;

namespace ns6
{
    internal class CommandTaskPage : PropertyPageBase
    {
        private IContainer components;
        private LayoutControl LayoutControlPage;
        private TextEdit TextBoxDescription;
        private LayoutControlGroup Root;
        private LayoutControlItem LayoutControlItemDescription;
        private EmptySpaceItem EmptySpaceItemInfo;
        private CheckEdit CheckBoxContext;
        private LayoutControlItem LayoutControlItemContext;
        private CheckEdit CheckBoxConfirm;
        private LayoutControlItem layoutControlItemConfirm;
        private EmptySpaceItem emptySpaceItem1;
        /// <summary>
        /// Holds the name text, the color picker and the image picker; its PreviousText keeps the
        /// loaded name so a rename can be detected.
        /// </summary>
        private DisplayNameButtonEdit DisplayName;
        private LayoutControlItem LayoutControlItemDisplayName;
        private ObjectMetadataView objectMetadataView1;
        private LayoutControlItem layoutControlItem1;

        public CommandTaskPage()
        {
            this.InitializeComponent();
            // ImagePickerExternalApplicationVisible is set after InitializeComponent, which sets
            // it to false, so this later assignment is the one that takes effect.
            this.DisplayName.ResetButtons();
            this.DisplayName.ImagePickerExternalApplicationVisible = true;
            // Each override id must match a case in OnOverrideChanged. The "Color" override names
            // both Color and ColorFromParent, the two properties UpdateObjectFromPage writes from
            // the color picker.
            this.AddOverride("Color", Localizer.Translate("Color"), "Color,ColorFromParent", false);
            this.AddOverride("Icon", Localizer.Translate("Icon"), "CustomImage", false);
            this.AddOverride("Description", Localizer.Translate("&Description"), "Description", false);
            this.AddOverride("QuickAccess", Localizer.Translate("Sho&w in favorite tasks menu")
                .StripAccelerator(), "ShowInFavoriteTasks", false);
            this.AddOverride("Confirmation", Localizer.Translate("&No confirmation required").StripAccelerator(),
                "NoConfirmationRequired", false);
        }

        /// <summary>
        /// Replaces the design-time captions and tooltips with translated text, including the info
        /// banner and the bold display-name caption.
        /// </summary>
        public override void LoadLanguageAndResources()
        {
            base.LoadLanguageAndResources();
            this.EmptySpaceItemInfo.Image = CommandImages.RoyalCommandTask_48x48;
            this.EmptySpaceItemInfo.Text =
                Localizer.Translate("Create a task for <b>manual execution</b> or link them to <b>connections or folders</b>. Connections can be configured to execute tasks before a connection is established or after a connection is closed.");
            this.LayoutControlItemDisplayName.Text = Localizer.Translate("Display &Name").AppendColon();
            this.LayoutControlItemDisplayName.AppearanceItemCaption.Font =
                FontHelper.GetBoldFont(this.LayoutControlItemDisplayName.AppearanceItemCaption.Font);
            FieldConfigurator.ConfigureDescriptionField(this.TextBoxDescription, this.LayoutControlItemDescription);
            this.CheckBoxContext.Text = Localizer.Translate("Sho&w in favorite tasks menu");
            this.CheckBoxContext.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Sho&w in favorite tasks menu").StripAccelerator(),
                Localizer.Translate("If checked, the task is accessible through the 'Favorite Command Task' menu."),
                ResourceCatalog.StatusInformation_32x32, "", "");
            this.CheckBoxConfirm.Text = Localizer.Translate("&No confirmation required");
            this.CheckBoxConfirm.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&No confirmation required").StripAccelerator(),
                Localizer.Translate("If checked, tasks executed from the <b>Favorite Command Tasks</b> menu do not show the <b>Task Context</b> confirmation window."),
                ResourceCatalog.StatusInformation_32x32,
                Localizer.Translate("Tasks executed from the Navigation panel or the Tasks panel always prompt for confirmation."), "");
        }

        public override void SetPageFromObject(object dataObject)
        {
            base.SetPageFromObject(dataObject);
            RoyalTask royalTask = dataObject as RoyalTask;
            RoyalTask royalTask2 = royalTask;
            if (royalTask2 == null)
            {
                throw new Exception(string.Concat("Invalid object type \"{0}\". Expected object: \"{1}\" or \"{2}\" object."
                    .FormatWith(new object[] { dataObject.GetType().Name, "RoyalCommandTask", "RoyalKeySequenceTask" })));
            }
            // Setting PreviousText to the loaded name lets ValidatePage skip the duplicate-name
            // prompt while the name is unchanged.
            this.DisplayName.PreviousText = royalTask2.Name;
            this.DisplayName.Text = royalTask2.Name;
            // The picker gets the task's own color, its parent's display color and the inherit
            // flag.
            this.DisplayName.SetColors(royalTask2.Color, RoyalObjectExtensions.GetDisplayColor(royalTask2.GetParent()), royalTask2.ColorFromParent);
            // The standard task icon is set first; LoadImage then applies the task's custom image.
            this.DisplayName.SetImage(CommandImages.RoyalCommandTask_16x16);
            this.DisplayName.LoadImage(royalTask2.CustomImage);
            this.TextBoxDescription.Text = royalTask2.Description;
            this.CheckBoxContext.Checked = royalTask.ShowInFavoriteTasks;
            this.CheckBoxConfirm.Checked = royalTask.NoConfirmationRequired;
            // The metadata strip shows details of the task being edited.
            this.objectMetadataView1.Object = royalTask;
        }

        /// <summary>
        /// Changes the given task in place; the ref parameter is never reassigned.
        /// </summary>
        public override void UpdateObjectFromPage(ref object dataObject)
        {
            if (!(dataObject is RoyalTask))
            {
                throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalTask\" object."
                    .FormatWith(new object[] { dataObject.GetType().Name }));
            }
            RoyalTask royalTask = (RoyalTask)dataObject;
            royalTask.Name = this.DisplayName.Text;
            // The inherit flag and the hex color are both stored, so a task keeps its own color
            // even while it inherits from its parent.
            royalTask.ColorFromParent = this.DisplayName.ColorPickerInheritFromParent;
            royalTask.Color = this.DisplayName.GetColorHex();
            royalTask.CustomImage = this.DisplayName.GetImageData();
            royalTask.Description = this.TextBoxDescription.Text;
            royalTask.ShowInFavoriteTasks = this.CheckBoxContext.Checked;
            royalTask.NoConfirmationRequired = this.CheckBoxConfirm.Checked;
        }

        public override void RefreshAvailability()
        {
            base.RefreshAvailability();
            // Either value is null when the other page yields none, and both nulls become empty
            // strings below.
            string commandLine = (string)base.Host.GetInformationFromOtherPropertyPage("Command", "CommandLine");
            string workingDirectory = (string)base.Host.GetInformationFromOtherPropertyPage("Command", "WorkingDirectory");
            // Example: working directory "C:\Tools" and command line "run.exe" give
            // "C:\Tools\run.exe". A rooted command line is returned unchanged by Path.Combine, and
            // two empty values give an empty path.
            this.DisplayName.ImagePickerPath = System.IO.Path.Combine(workingDirectory ?? string.Empty, commandLine ?? string.Empty);
        }

        public static CommandTaskPage Create()
        {
            return new CommandTaskPage();
        }

        public static string GetPageTitle()
        {
            return Localizer.Translate("Command Task");
        }

        public static System.Drawing.Image GetPageIcon()
        {
            return CommandImages.RoyalCommandTask_16x16;
        }

        public override bool ValidatePage()
        {
            // Clearing the message first keeps GetErrorMessage from returning text left over from
            // an earlier failed check.
            this.ErrorMessage = string.Empty;
            // A read-only name cannot be edited, so validation passes without checking it;
            // DisableEditing sets this flag before calling the base.
            if (this.DisplayName.Properties.ReadOnly)
            {
                return true;
            }
            // A name made only of whitespace counts as empty.
            if (this.DisplayName.Text.Trim().Length == 0)
            {
                this.ErrorMessage = Localizer.Format("'{0}' is a required field.",
                    new object[] { Localizer.Translate("Display &Name").StripAccelerator() });
                return false;
            }
            // Passes when the name matches PreviousText. Otherwise ConfirmDuplicateName, given
            // this page and the edited object, decides whether the new name is accepted.
            return !this.DisplayName.TextDifferentFromPreviousText ||
                   RoyalObjectExtensions.ConfirmDuplicateName(this, this.ObjectToEdit as RoyalBase, this.DisplayName.Text);
        }

        public override string GetErrorMessage()
        {
            return this.ErrorMessage;
        }

        public override void DisableEditing()
        {
            this.DisplayName.Properties.ReadOnly = true;
            base.DisableEditing();
        }

        /// <summary>
        /// Handles Enter for both DisplayName and TextBoxDescription, so sender must be a TextEdit
        /// in both cases.
        /// </summary>
        private void TextBoxDescription_Enter(object sender, EventArgs e)
        {
            TextEditHelper.SelectAllText((TextEdit)sender);
        }

        /// <summary>
        /// Each known id enables its control only while the override is checked. Unknown ids change
        /// nothing, and the display name has no override here.
        /// </summary>
        protected override void OnOverrideChanged(BulkEditEventArgs bulkEditEventArgs)
        {
            base.OnOverrideChanged(bulkEditEventArgs);
            string id = bulkEditEventArgs.Override.Id;
            if (id == "Color")
            {
                this.DisplayName.ColorPickerButton.Enabled = bulkEditEventArgs.Override.Checked;
                return;
            }
            if (id == "Icon")
            {
                this.DisplayName.ImagePickerButton.Enabled = bulkEditEventArgs.Override.Checked;
                return;
            }
            if (id == "Description")
            {
                this.TextBoxDescription.Enabled = bulkEditEventArgs.Override.Checked;
                return;
            }
            if (id == "QuickAccess")
            {
                this.CheckBoxContext.Enabled = bulkEditEventArgs.Override.Checked;
                return;
            }
            if (!(id == "Confirmation"))
            {
                return;
            }
            this.CheckBoxConfirm.Enabled = bulkEditEventArgs.Override.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and layout. Every control and item is wrapped in
        /// BeginInit/SuspendLayout and EndInit/ResumeLayout so the layout is computed once. Tab
        /// order runs name, description, favorites, confirmation. Many captions set here are
        /// replaced later by LoadLanguageAndResources.
        /// </summary>
        private void InitializeComponent()
        {
            ThumbnailImage thumbnailImage1 = new ThumbnailImage();
            SuperToolTip superToolTip1 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem1 = new ToolTipTitleItem();
            ToolTipItem toolTipItem1 = new ToolTipItem();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CommandTaskPage));
            ToolTipSeparatorItem toolTipSeparatorItem1 = new ToolTipSeparatorItem();
            ToolTipTitleItem toolTipTitleItem2 = new ToolTipTitleItem();
            SuperToolTip superToolTip2 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem3 = new ToolTipTitleItem();
            ToolTipItem toolTipItem2 = new ToolTipItem();
            ToolTipSeparatorItem toolTipSeparatorItem2 = new ToolTipSeparatorItem();
            ToolTipTitleItem toolTipTitleItem4 = new ToolTipTitleItem();
            SuperToolTip superToolTip3 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem5 = new ToolTipTitleItem();
            ToolTipItem toolTipItem3 = new ToolTipItem();
            SuperToolTip superToolTip4 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem6 = new ToolTipTitleItem();
            ToolTipItem toolTipItem4 = new ToolTipItem();
            ToolTipSeparatorItem toolTipSeparatorItem3 = new ToolTipSeparatorItem();
            ToolTipTitleItem toolTipTitleItem7 = new ToolTipTitleItem();
            this.LayoutControlPage = new LayoutControl();
            this.objectMetadataView1 = new ObjectMetadataView();
            this.DisplayName = new DisplayNameButtonEdit();
            this.CheckBoxConfirm = new CheckEdit();
            this.CheckBoxContext = new CheckEdit();
            this.TextBoxDescription = new TextEdit();
            this.Root = new LayoutControlGroup();
            this.LayoutControlItemDescription = new LayoutControlItem();
            this.LayoutControlItemContext = new LayoutControlItem();
            this.layoutControlItemConfirm = new LayoutControlItem();
            this.emptySpaceItem1 = new EmptySpaceItem();
            this.EmptySpaceItemInfo = new EmptySpaceItem();
            this.LayoutControlItemDisplayName = new LayoutControlItem();
            this.layoutControlItem1 = new LayoutControlItem();
            ((ISupportInitialize)this.PopupMenuBulkEdit).BeginInit();
            ((ISupportInitialize)this.LayoutControlPage).BeginInit();
            this.LayoutControlPage.SuspendLayout();
            ((ISupportInitialize)this.DisplayName.Properties).BeginInit();
            ((ISupportInitialize)this.CheckBoxConfirm.Properties).BeginInit();
            ((ISupportInitialize)this.CheckBoxContext.Properties).BeginInit();
            ((ISupportInitialize)this.TextBoxDescription.Properties).BeginInit();
            ((ISupportInitialize)this.Root).BeginInit();
            ((ISupportInitialize)this.LayoutControlItemDescription).BeginInit();
            ((ISupportInitialize)this.LayoutControlItemContext).BeginInit();
            ((ISupportInitialize)this.layoutControlItemConfirm).BeginInit();
            ((ISupportInitialize)this.emptySpaceItem1).BeginInit();
            ((ISupportInitialize)this.EmptySpaceItemInfo).BeginInit();
            ((ISupportInitialize)this.LayoutControlItemDisplayName).BeginInit();
            ((ISupportInitialize)this.layoutControlItem1).BeginInit();
            this.SuspendLayout();
            // 
            // LayoutControlPage
            // 
            this.LayoutControlPage.AllowCustomizationMenu = false;
            this.LayoutControlPage.Controls.Add(this.objectMetadataView1);
            this.LayoutControlPage.Controls.Add(this.DisplayName);
            this.LayoutControlPage.Controls.Add(this.CheckBoxConfirm);
            this.LayoutControlPage.Controls.Add(this.CheckBoxContext);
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
            this.LayoutControlPage.OptionsView.UseParentAutoScaleFactor = true;
            this.LayoutControlPage.Root = this.Root;
            this.LayoutControlPage.Size = new Size(480, 320);
            this.LayoutControlPage.TabIndex = 0;
            this.LayoutControlPage.Text = "layoutControl1";
            // 
            // objectMetadataView1
            // 
            this.objectMetadataView1.Location = new Point(12, 280);
            this.objectMetadataView1.MaximumSize = new Size(0, 38);
            this.objectMetadataView1.MinimumSize = new Size(200, 38);
            this.objectMetadataView1.Name = "objectMetadataView1";
            this.objectMetadataView1.Object = null;
            this.objectMetadataView1.Size = new Size(456, 38);
            this.objectMetadataView1.TabIndex = 4;
            this.objectMetadataView1.TabStop = false;
            // 
            // DisplayName
            // 
            thumbnailImage1.ImageObject = null;
            thumbnailImage1.StreamForImage = null;
            this.DisplayName.ImagePickerCustomImage = thumbnailImage1;
            this.DisplayName.ImagePickerExternalApplicationVisible = false;
            this.DisplayName.ImagePickerFavIconVisible = false;
            this.DisplayName.ImagePickerPath = null;
            this.DisplayName.ImagePickerValue = null;
            this.DisplayName.Location = new Point(83, 70);
            this.DisplayName.Name = "DisplayName";
            this.DisplayName.PreviousText = null;
            this.DisplayName.Size = new Size(385, 20);
            this.DisplayName.StyleController = this.LayoutControlPage;
            toolTipTitleItem1.Text = "Display Name";
            toolTipItem1.Appearance.Image = (System.Drawing.Image)resources.GetObject("resource.Image");
            toolTipItem1.Appearance.Options.UseImage = true;
            toolTipItem1.Image = (System.Drawing.Image)resources.GetObject("toolTipItem1.Image");
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Enter a display name for this object.\n\nThis field will be disabled and cannot be modified in bulk-add or bulk-edit mode (when adding/changing multiple connections at once).";
            toolTipTitleItem2.LeftIndent = 6;
            toolTipTitleItem2.Text = "This is a required field.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipTitleItem2);
            this.DisplayName.SuperTip = superToolTip1;
            this.DisplayName.TabIndex = 0;
            this.DisplayName.Enter += new EventHandler(this.TextBoxDescription_Enter);
            // 
            // CheckBoxConfirm
            // 
            this.CheckBoxConfirm.AutoSizeInLayoutControl = true;
            this.CheckBoxConfirm.Location = new Point(83, 165);
            this.CheckBoxConfirm.Name = "CheckBoxConfirm";
            this.CheckBoxConfirm.Properties.Caption = "&No confirmation required";
            this.CheckBoxConfirm.Size = new Size(140, 19);
            this.CheckBoxConfirm.StyleController = this.LayoutControlPage;
            superToolTip2.AllowHtmlText = DefaultBoolean.True;
            toolTipTitleItem3.Text = "No Confirmation Required";
            toolTipItem2.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem2.Appearance.Options.UseImage = true;
            toolTipItem2.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "If checked, tasks executed from the <b>Favorites menu</b> do not show the Task Context confirmation window.";
            toolTipTitleItem4.LeftIndent = 6;
            toolTipTitleItem4.Text = "A task executed from the Navigation panel or Tasks panel will always prompt for confirmation!";
            superToolTip2.Items.Add(toolTipTitleItem3);
            superToolTip2.Items.Add(toolTipItem2);
            superToolTip2.Items.Add(toolTipSeparatorItem2);
            superToolTip2.Items.Add(toolTipTitleItem4);
            this.CheckBoxConfirm.SuperTip = superToolTip2;
            this.CheckBoxConfirm.TabIndex = 3;
            // 
            // CheckBoxContext
            // 
            this.CheckBoxContext.AutoSizeInLayoutControl = true;
            this.CheckBoxContext.Location = new Point(83, 134);
            this.CheckBoxContext.Name = "CheckBoxContext";
            this.CheckBoxContext.Properties.Caption = "Sho&w in favorite tasks menu";
            this.CheckBoxContext.Size = new Size(157, 19);
            this.CheckBoxContext.StyleController = this.LayoutControlPage;
            toolTipTitleItem5.Text = "Show in Favorites";
            toolTipItem3.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem3.Appearance.Options.UseImage = true;
            toolTipItem3.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "If checked, the task is accessible from the 'Favorites'  menu.";
            superToolTip3.Items.Add(toolTipTitleItem5);
            superToolTip3.Items.Add(toolTipItem3);
            this.CheckBoxContext.SuperTip = superToolTip3;
            this.CheckBoxContext.TabIndex = 2;
            // 
            // TextBoxDescription
            // 
            this.TextBoxDescription.Location = new Point(83, 102);
            this.TextBoxDescription.Name = "TextBoxDescription";
            this.TextBoxDescription.Size = new Size(385, 20);
            this.TextBoxDescription.StyleController = this.LayoutControlPage;
            toolTipTitleItem6.Text = "Description";
            toolTipItem4.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem4.Appearance.Options.UseImage = true;
            toolTipItem4.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Enter a description for the task.";
            toolTipTitleItem7.LeftIndent = 6;
            toolTipTitleItem7.Text = "This field is optional.";
            superToolTip4.Items.Add(toolTipTitleItem6);
            superToolTip4.Items.Add(toolTipItem4);
            superToolTip4.Items.Add(toolTipSeparatorItem3);
            superToolTip4.Items.Add(toolTipTitleItem7);
            this.TextBoxDescription.SuperTip = superToolTip4;
            this.TextBoxDescription.TabIndex = 1;
            this.TextBoxDescription.Enter += new EventHandler(this.TextBoxDescription_Enter);
            // 
            // Root
            // 
            this.Root.CustomizationFormText = "Root";
            this.Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new BaseLayoutItem[]
            {
                this.LayoutControlItemDescription,
                this.LayoutControlItemContext,
                this.layoutControlItemConfirm,
                this.emptySpaceItem1,
                this.EmptySpaceItemInfo,
                this.LayoutControlItemDisplayName,
                this.layoutControlItem1
            });
            this.Root.Location = new Point(0, 0);
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.ShowInCustomizationForm = false;
            this.Root.Size = new Size(480, 320);
            this.Root.Text = "Root";
            this.Root.TextVisible = false;
            // 
            // LayoutControlItemDescription
            // 
            this.LayoutControlItemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
            this.LayoutControlItemDescription.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
            this.LayoutControlItemDescription.Control = this.TextBoxDescription;
            this.LayoutControlItemDescription.CustomizationFormText = "Description:";
            this.LayoutControlItemDescription.Location = new Point(0, 96);
            this.LayoutControlItemDescription.Name = "LayoutControlItemDescription";
            this.LayoutControlItemDescription.Size = new Size(480, 32);
            this.LayoutControlItemDescription.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            this.LayoutControlItemDescription.Text = "&Description:";
            this.LayoutControlItemDescription.TextSize = new Size(68, 13);
            // 
            // LayoutControlItemContext
            // 
            this.LayoutControlItemContext.Control = this.CheckBoxContext;
            this.LayoutControlItemContext.CustomizationFormText = " ";
            this.LayoutControlItemContext.ImageAlignment = ContentAlignment.MiddleCenter;
            this.LayoutControlItemContext.Location = new Point(0, 128);
            this.LayoutControlItemContext.Name = "LayoutControlItemContext";
            this.LayoutControlItemContext.Size = new Size(480, 31);
            this.LayoutControlItemContext.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            this.LayoutControlItemContext.Text = " ";
            this.LayoutControlItemContext.TextSize = new Size(68, 13);
            // 
            // layoutControlItemConfirm
            // 
            this.layoutControlItemConfirm.Control = this.CheckBoxConfirm;
            this.layoutControlItemConfirm.CustomizationFormText = " ";
            this.layoutControlItemConfirm.Location = new Point(0, 159);
            this.layoutControlItemConfirm.Name = "layoutControlItemConfirm";
            this.layoutControlItemConfirm.Size = new Size(480, 31);
            this.layoutControlItemConfirm.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            this.layoutControlItemConfirm.Text = " ";
            this.layoutControlItemConfirm.TextSize = new Size(68, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new Point(0, 190);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new Size(480, 88);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // EmptySpaceItemInfo
            // 
            this.EmptySpaceItemInfo.AllowHotTrack = false;
            this.EmptySpaceItemInfo.AllowHtmlStringInCaption = true;
            this.EmptySpaceItemInfo.AppearanceItemCaption.Options.UseTextOptions = true;
            this.EmptySpaceItemInfo.AppearanceItemCaption.TextOptions.WordWrap = WordWrap.Wrap;
            this.EmptySpaceItemInfo.CustomizationFormText = resources.GetString("EmptySpaceItemInfo.CustomizationFormText");
            this.EmptySpaceItemInfo.ImageToTextDistance = 10;
            this.EmptySpaceItemInfo.Location = new Point(0, 0);
            this.EmptySpaceItemInfo.MaxSize = new Size(104, 64);
            this.EmptySpaceItemInfo.MinSize = new Size(104, 64);
            this.EmptySpaceItemInfo.Name = "EmptySpaceItemInfo";
            this.EmptySpaceItemInfo.Size = new Size(480, 64);
            this.EmptySpaceItemInfo.SizeConstraintsType = SizeConstraintsType.Custom;
            this.EmptySpaceItemInfo.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
            this.EmptySpaceItemInfo.Text = resources.GetString("EmptySpaceItemInfo.Text");
            this.EmptySpaceItemInfo.TextSize = new Size(68, 0);
            this.EmptySpaceItemInfo.TextVisible = true;
            // 
            // LayoutControlItemDisplayName
            // 
            this.LayoutControlItemDisplayName.Control = this.DisplayName;
            this.LayoutControlItemDisplayName.CustomizationFormText = "Display &Name:";
            this.LayoutControlItemDisplayName.Location = new Point(0, 64);
            this.LayoutControlItemDisplayName.Name = "LayoutControlItemDisplayName";
            this.LayoutControlItemDisplayName.Size = new Size(480, 32);
            this.LayoutControlItemDisplayName.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            this.LayoutControlItemDisplayName.Text = "Display &Name:";
            this.LayoutControlItemDisplayName.TextSize = new Size(68, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.objectMetadataView1;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new Point(0, 278);
            this.layoutControlItem1.MaxSize = new Size(0, 42);
            this.layoutControlItem1.MinSize = new Size(224, 42);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(480, 42);
            this.layoutControlItem1.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // CommandTaskPage
            // 
            this.Appearance.Font = new Font("Segoe UI", 9f);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new SizeF(96f, 96f);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.Controls.Add(this.LayoutControlPage);
            this.Name = "MainPage";
            this.Controls.SetChildIndex(this.LayoutControlPage, 0);
            ((ISupportInitialize)this.PopupMenuBulkEdit).EndInit();
            ((ISupportInitialize)this.LayoutControlPage).EndInit();
            this.LayoutControlPage.ResumeLayout(false);
            ((ISupportInitialize)this.DisplayName.Properties).EndInit();
            ((ISupportInitialize)this.CheckBoxConfirm.Properties).EndInit();
            ((ISupportInitialize)this.CheckBoxContext.Properties).EndInit();
            ((ISupportInitialize)this.TextBoxDescription.Properties).EndInit();
            ((ISupportInitialize)this.Root).EndInit();
            ((ISupportInitialize)this.LayoutControlItemDescription).EndInit();
            ((ISupportInitialize)this.LayoutControlItemContext).EndInit();
            ((ISupportInitialize)this.layoutControlItemConfirm).EndInit();
            ((ISupportInitialize)this.emptySpaceItem1).EndInit();
            ((ISupportInitialize)this.EmptySpaceItemInfo).EndInit();
            ((ISupportInitialize)this.LayoutControlItemDisplayName).EndInit();
            ((ISupportInitialize)this.layoutControlItem1).EndInit();
            this.ResumeLayout(false);
        }
    }
}
