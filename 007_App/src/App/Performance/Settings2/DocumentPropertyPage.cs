/*
 * A property page that edits a RoyalDocument's display name, color, custom image, description,
 * save option and auto-save flag. SetPageFromObject copies the document into the controls, and
 * UpdateObjectFromPage writes the controls back onto the document; both throw for any other object
 * type. ValidatePage requires a non-blank name and, when the name differs from the loaded one,
 * asks ConfirmDuplicateName. The save-option combo maps index 0 to merge and any other index to
 * overwrite, matching the two entries that LoadLanguageAndResources puts in the list. The static
 * members supply a new page, a localized type name and a 16x16 icon.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using gallelia.DradaVik;
using gallelia.DradaVik.Shell;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using App.Import.Settings2;
using App.ObjectMetadata;
using UiHelpers;
using App.PortForwarding;
using App.Dialogs;
using App.Web.Pages;
using Resources;
using CytaTro.Utils;
using RoyalDocumentLibrary;
using Padding = DevExpress.XtraLayout.Utils.Padding;

namespace App.Performance.Settings2
{
	internal class DocumentPropertyPage : PropertyPageBase
	{
		/// <summary>
		/// Container for designer components; it is disposed in Dispose.
		/// </summary>
		private IContainer components;
		private LayoutControl LayoutControlPage;
		private TextEdit TextBoxDescription;
		private LayoutControlGroup Root;
		private LayoutControlItem LayoutControlItemDescription;
		private EmptySpaceItem EmptySpaceItem4;
		private ComboBoxEdit ComboBoxEditSaveMode;
		private LayoutControlItem LayoutControlItemSaveMode;
		private CheckEdit CheckEditAutoSave;
		private LayoutControlItem LayoutControlItemAutoSaveOnClose;
		private BarManager barManager;
		private BarDockControl barDockControlTop;
		private BarDockControl barDockControlBottom;
		private BarDockControl barDockControlLeft;
		private BarDockControl barDockControlRight;
		private EmptySpaceItem EmptySpaceItemInfo;
		/// <summary>
		/// Holds the name text, color and custom image that are read and written together with the
		/// document.
		/// </summary>
		private DisplayNameButtonEdit DisplayName;
		private LayoutControlItem LayoutControlItemDisplayName;
		private ObjectMetadataView objectMetadataView1;
		private LayoutControlItem LayoutControlItemMeta;
		private LabelControl LabelControlDocumentType;
		private LayoutControlItem layoutControlItem1;
		private HyperLinkEdit hyperLinkEdit1;
		private LayoutControlItem layoutControlItem2;

		public DocumentPropertyPage()
		{
			this.InitializeComponent();
			// Runs after InitializeComponent, so it overrides the designer setting that made the
			// inherit-from-parent color toggle visible.
			this.DisplayName.ResetButtons();
			this.DisplayName.ColorPickerInheritFromParentVisible = false;
		}

		public override void LoadLanguageAndResources()
		{
			base.LoadLanguageAndResources();
			this.EmptySpaceItemInfo.Image = ResourceCatalog.FileIconRTSZ_48x48;
			this.EmptySpaceItemInfo.Text = Localizer.Translate("A DradaVik document stores objects, like <b>connections, tasks, credentials, etc</b>. Enter a display name for this document. Other settings (like description, encryption or notes) are optional.");
			this.LayoutControlItemDisplayName.Text = Localizer.Translate("Display &Name").AppendColon();
			this.LayoutControlItemDisplayName.AppearanceItemCaption.Font = FontHelper.GetBoldFont(this.LayoutControlItemDisplayName.AppearanceItemCaption.Font);
			FieldConfigurator.ConfigureDescriptionField(this.TextBoxDescription, this.LayoutControlItemDescription);
			this.CheckEditAutoSave.Text = Localizer.Translate("&Save Document on Close");
			this.CheckEditAutoSave.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Save Document on Close").StripAccelerator(), Localizer.Translate("If checked, DradaVik will automatically save all changes to the document when it is closed."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");
			this.LayoutControlItemSaveMode.Text = Localizer.Translate("Document T&ype").AppendColon();
			// Clearing first drops the designer's entries, so the list holds exactly two items.
			// Their positions, 0 and 1, are the indexes the load and save methods translate to
			// merge and overwrite.
			this.ComboBoxEditSaveMode.Properties.Items.Clear();
			this.ComboBoxEditSaveMode.Properties.Items.AddRange(new object[]
			{
				Localizer.Translate("Shared (Merge File)"),
				Localizer.Translate("Personal (Overwrite File)")
			});
			this.ComboBoxEditSaveMode.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Document T&ype").StripAccelerator(), Localizer.Translate("Select the document type to specify how DradaVik saves changes to the file (merge or overwrite)."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");
			this.LayoutControlItemSaveMode.AppearanceItemCaption.Font = FontHelper.GetBoldFont(this.LayoutControlItemSaveMode.AppearanceItemCaption.Font);
			this.hyperLinkEdit1.Text = Localizer.Translate("About sharing documents.");
		}

		public override void SetPageFromObject(object dataObject)
		{
			// The type check runs before any state is copied. A null argument also fails the
			// check, and the GetType call in the message then throws instead.
			if (!(dataObject is RoyalDocument))
			{
				throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalDocument\" object.".FormatWith(new object[]
				{
					dataObject.GetType().Name
				}));
			}
			base.SetPageFromObject(dataObject);
			RoyalDocument document = (RoyalDocument)dataObject;
			// PreviousText keeps the loaded name. ValidatePage checks
			// TextDifferentFromPreviousText to decide whether a duplicate-name check is needed.
			this.DisplayName.PreviousText = document.Name;
			this.DisplayName.Text = document.Name;
			// Passes the document's own color, the parent's display color, and whether the color
			// is taken from the parent.
			this.DisplayName.SetColors(document.Color, RoyalObjectExtensions.GetDisplayColor(document.GetParent()), document.ColorFromParent);
			this.DisplayName.SetImage(ResourceCatalog.FileIconRTSZ_16x16);
			this.DisplayName.LoadImage(document.CustomImage);
			this.TextBoxDescription.Text = document.Description;
			// Overwrite selects index 1. Merge and every other SaveOption value select index 0.
			if (document.SaveOption == RoyalSaveOption.AlwaysOverwriteFileOnSave)
			{
				this.ComboBoxEditSaveMode.SelectedIndex = 1;
			}
			else if (document.SaveOption == RoyalSaveOption.AlwaysMergeFileOnSave)
			{
				this.ComboBoxEditSaveMode.SelectedIndex = 0;
			}
			else
			{
				this.ComboBoxEditSaveMode.SelectedIndex = 0;
			}
			this.CheckEditAutoSave.Checked = document.AutoSaveOnClose;
			this.objectMetadataView1.Object = document;
		}

		public override void UpdateObjectFromPage(ref object dataObject)
		{
			if (!(dataObject is RoyalDocument))
			{
				throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalDocument\" object.".FormatWith(new object[]
				{
					dataObject.GetType().Name
				}));
			}
			RoyalDocument royalDocument = (RoyalDocument)dataObject;
			royalDocument.Name = this.DisplayName.Text;
			royalDocument.Color = this.DisplayName.GetColorHex();
			royalDocument.CustomImage = this.DisplayName.GetImageData();
			royalDocument.Description = this.TextBoxDescription.Text;
			// Index 0 gives merge. Any other index gives overwrite, including 1 and -1 when
			// nothing is selected.
			if (this.ComboBoxEditSaveMode.SelectedIndex == 0)
			{
				royalDocument.SaveOption = RoyalSaveOption.AlwaysMergeFileOnSave;
			}
			else
			{
				royalDocument.SaveOption = RoyalSaveOption.AlwaysOverwriteFileOnSave;
			}
			royalDocument.AutoSaveOnClose = this.CheckEditAutoSave.Checked;
		}

		public static DocumentPropertyPage CreatePage()
		{
			return new DocumentPropertyPage();
		}

		public static string GetObjectTypeName()
		{
			return Localizer.Translate("Document");
		}

		public static Image GetIcon()
		{
			return ResourceCatalog.FileIconRTSZ_16x16;
		}

		public override bool ValidatePage()
		{
			// Cleared first so that a message from an earlier failed pass is not returned by
			// GetErrorMessage.
			this.ErrorMessage = string.Empty;
			// Because of Trim, a name of only spaces counts as empty. The stored text itself is
			// not trimmed.
			if (this.DisplayName.Text.Trim().Length == 0)
			{
				this.ErrorMessage = Localizer.Format("'{0}' is a required field.", new object[]
				{
					Localizer.Translate("Display &Name").StripAccelerator()
				});
				return false;
			}
			// An unchanged name passes directly. Otherwise the result comes from
			// ConfirmDuplicateName, given this page, the edited object cast to RoyalBase (null if
			// it is not one) and the new name.
			return !this.DisplayName.TextDifferentFromPreviousText || RoyalObjectExtensions.ConfirmDuplicateName(this, this.ObjectToEdit as RoyalBase, this.DisplayName.Text);
		}

		public override string GetErrorMessage()
		{
			return this.ErrorMessage;
		}

		private void TextBoxDescription_Enter(object sender, EventArgs e)
		{
			// Shared Enter handler for both DisplayName and TextBoxDescription, so the sender must
			// be a TextEdit.
			TextEditHelper.SelectAllText((TextEdit)sender);
		}

		private void ComboBoxEditSaveMode_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Index 0 shows the sharing text. Any other index shows the overwrite text.
			if (this.ComboBoxEditSaveMode.SelectedIndex == 0)
			{
				this.LabelControlDocumentType.Text = Localizer.Translate("More information about sharing documents with personal credentials.");
				return;
			}
			this.LabelControlDocumentType.Text = Localizer.Translate("Changes from other users are overwritten. Mostly used for personal documents.");
		}

		private void hyperLinkEdit1_OpenLink(object sender, OpenLinkEventArgs e)
		{
			// Opens a fixed help article through BrowserLauncher when the link is clicked.
			BrowserLauncher.Open("http://support.example/knowledgebase/articles/341144");
		}

		protected override void Dispose(bool disposing)
		{
			// Components are released only on an explicit dispose, not from a finalizer.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// All setup runs between BeginInit/SuspendLayout and EndInit/ResumeLayout so the
		/// properties are applied as one batch. Root stacks its items by Y position: info at 0,
		/// name 64, description 96, auto-save 128, type 171, label 201, link 235, spacer 263,
		/// metadata 278 to 320. The four bar dock controls have zero thickness.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ThumbnailImage thumbnailImage1 = new ThumbnailImage();
			SuperToolTip superToolTip1 = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem1 = new ToolTipTitleItem();
			ToolTipItem toolTipItem1 = new ToolTipItem();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(DocumentPropertyPage));
			ToolTipSeparatorItem toolTipSeparatorItem1 = new ToolTipSeparatorItem();
			ToolTipTitleItem toolTipTitleItem2 = new ToolTipTitleItem();
			SuperToolTip superToolTip2 = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem3 = new ToolTipTitleItem();
			ToolTipItem toolTipItem2 = new ToolTipItem();
			SuperToolTip superToolTip3 = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem4 = new ToolTipTitleItem();
			ToolTipItem toolTipItem3 = new ToolTipItem();
			ToolTipSeparatorItem toolTipSeparatorItem2 = new ToolTipSeparatorItem();
			ToolTipTitleItem toolTipTitleItem5 = new ToolTipTitleItem();
			SuperToolTip superToolTip4 = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem6 = new ToolTipTitleItem();
			ToolTipItem toolTipItem4 = new ToolTipItem();
			this.LayoutControlPage = new LayoutControl();
			this.hyperLinkEdit1 = new HyperLinkEdit();
			this.barManager = new BarManager(this.components);
			this.barDockControlTop = new BarDockControl();
			this.barDockControlBottom = new BarDockControl();
			this.barDockControlLeft = new BarDockControl();
			this.barDockControlRight = new BarDockControl();
			this.LabelControlDocumentType = new LabelControl();
			this.objectMetadataView1 = new ObjectMetadataView();
			this.DisplayName = new DisplayNameButtonEdit();
			this.CheckEditAutoSave = new CheckEdit();
			this.TextBoxDescription = new TextEdit();
			this.ComboBoxEditSaveMode = new ComboBoxEdit();
			this.Root = new LayoutControlGroup();
			this.LayoutControlItemDescription = new LayoutControlItem();
			this.EmptySpaceItem4 = new EmptySpaceItem();
			this.LayoutControlItemSaveMode = new LayoutControlItem();
			this.EmptySpaceItemInfo = new EmptySpaceItem();
			this.LayoutControlItemDisplayName = new LayoutControlItem();
			this.LayoutControlItemMeta = new LayoutControlItem();
			this.LayoutControlItemAutoSaveOnClose = new LayoutControlItem();
			this.layoutControlItem1 = new LayoutControlItem();
			this.layoutControlItem2 = new LayoutControlItem();
			((ISupportInitialize)this.PopupMenuBulkEdit).BeginInit();
			((ISupportInitialize)this.LayoutControlPage).BeginInit();
			this.LayoutControlPage.SuspendLayout();
			((ISupportInitialize)this.hyperLinkEdit1.Properties).BeginInit();
			((ISupportInitialize)this.barManager).BeginInit();
			((ISupportInitialize)this.DisplayName.Properties).BeginInit();
			((ISupportInitialize)this.CheckEditAutoSave.Properties).BeginInit();
			((ISupportInitialize)this.TextBoxDescription.Properties).BeginInit();
			((ISupportInitialize)this.ComboBoxEditSaveMode.Properties).BeginInit();
			((ISupportInitialize)this.Root).BeginInit();
			((ISupportInitialize)this.LayoutControlItemDescription).BeginInit();
			((ISupportInitialize)this.EmptySpaceItem4).BeginInit();
			((ISupportInitialize)this.LayoutControlItemSaveMode).BeginInit();
			((ISupportInitialize)this.EmptySpaceItemInfo).BeginInit();
			((ISupportInitialize)this.LayoutControlItemDisplayName).BeginInit();
			((ISupportInitialize)this.LayoutControlItemMeta).BeginInit();
			((ISupportInitialize)this.LayoutControlItemAutoSaveOnClose).BeginInit();
			((ISupportInitialize)this.layoutControlItem1).BeginInit();
			((ISupportInitialize)this.layoutControlItem2).BeginInit();
			this.SuspendLayout();
			this.LayoutControlPage.AllowCustomizationMenu = false;
			this.LayoutControlPage.Controls.Add(this.hyperLinkEdit1);
			this.LayoutControlPage.Controls.Add(this.LabelControlDocumentType);
			this.LayoutControlPage.Controls.Add(this.objectMetadataView1);
			this.LayoutControlPage.Controls.Add(this.DisplayName);
			this.LayoutControlPage.Controls.Add(this.CheckEditAutoSave);
			this.LayoutControlPage.Controls.Add(this.TextBoxDescription);
			this.LayoutControlPage.Controls.Add(this.ComboBoxEditSaveMode);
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
			this.hyperLinkEdit1.EditValue = "More information about sharing documents.";
			this.hyperLinkEdit1.Location = new Point(94, 239);
			this.hyperLinkEdit1.MenuManager = this.barManager;
			this.hyperLinkEdit1.Name = "hyperLinkEdit1";
			this.hyperLinkEdit1.Properties.Appearance.BackColor = Color.Transparent;
			this.hyperLinkEdit1.Properties.Appearance.Options.UseBackColor = true;
			this.hyperLinkEdit1.Properties.BorderStyle = BorderStyles.NoBorder;
			this.hyperLinkEdit1.Size = new Size(374, 18);
			this.hyperLinkEdit1.StyleController = this.LayoutControlPage;
			this.hyperLinkEdit1.TabIndex = 5;
			this.hyperLinkEdit1.OpenLink += this.hyperLinkEdit1_OpenLink;
			this.barManager.DockControls.Add(this.barDockControlTop);
			this.barManager.DockControls.Add(this.barDockControlBottom);
			this.barManager.DockControls.Add(this.barDockControlLeft);
			this.barManager.DockControls.Add(this.barDockControlRight);
			this.barManager.Form = this;
			this.barManager.MaxItemId = 0;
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
			this.LabelControlDocumentType.Appearance.ImageAlign = ContentAlignment.TopLeft;
			this.LabelControlDocumentType.AutoSizeMode = LabelAutoSizeMode.Vertical;
			this.LabelControlDocumentType.ImageAlignToText = ImageAlignToText.LeftTop;
			this.LabelControlDocumentType.Location = new Point(98, 205);
			this.LabelControlDocumentType.MaximumSize = new Size(300, 0);
			this.LabelControlDocumentType.Name = "LabelControlDocumentType";
			this.LabelControlDocumentType.Size = new Size(300, 26);
			this.LabelControlDocumentType.StyleController = this.LayoutControlPage;
			this.LabelControlDocumentType.TabIndex = 4;
			this.LabelControlDocumentType.Text = "Infotext Infotext Infotext Infotext Infotext Infotext Infotext Infotext Infotext ";
			this.objectMetadataView1.Location = new Point(12, 280);
			this.objectMetadataView1.MaximumSize = new Size(0, 38);
			this.objectMetadataView1.MinimumSize = new Size(200, 38);
			this.objectMetadataView1.Name = "objectMetadataView1";
			this.objectMetadataView1.Object = null;
			this.objectMetadataView1.Size = new Size(456, 38);
			this.objectMetadataView1.TabIndex = 6;
			this.objectMetadataView1.TabStop = false;
			this.DisplayName.ColorPickerColor = Color.Black;
			this.DisplayName.ColorPickerInheritFromParent = false;
			this.DisplayName.ColorPickerInheritFromParentVisible = true;
			this.DisplayName.ColorPickerParentColor = Color.Black;
			thumbnailImage1.ImageObject = null;
			thumbnailImage1.StreamForImage = null;
			this.DisplayName.ImagePickerCustomImage = thumbnailImage1;
			this.DisplayName.ImagePickerExternalApplicationVisible = false;
			this.DisplayName.ImagePickerFavIconVisible = false;
			this.DisplayName.ImagePickerPath = null;
			this.DisplayName.ImagePickerValue = null;
			this.DisplayName.Location = new Point(94, 70);
			this.DisplayName.Name = "DisplayName";
			this.DisplayName.PreviousText = null;
			this.DisplayName.Size = new Size(374, 20);
			this.DisplayName.StyleController = this.LayoutControlPage;
			toolTipTitleItem1.Text = "Display Name";
			toolTipItem1.Appearance.Image = (Image)componentResourceManager.GetObject("resource.Image");
			toolTipItem1.Appearance.Options.UseImage = true;
			toolTipItem1.Image = (Image)componentResourceManager.GetObject("toolTipItem1.Image");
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
			this.DisplayName.Enter += this.TextBoxDescription_Enter;
			this.CheckEditAutoSave.AutoSizeInLayoutControl = true;
			this.CheckEditAutoSave.Location = new Point(94, 140);
			this.CheckEditAutoSave.Name = "CheckEditAutoSave";
			this.CheckEditAutoSave.Properties.Caption = "&Save Document on Close";
			this.CheckEditAutoSave.Size = new Size(141, 19);
			this.CheckEditAutoSave.StyleController = this.LayoutControlPage;
			toolTipTitleItem3.Text = "Save Document on Close";
			toolTipItem2.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem2.Appearance.Options.UseImage = true;
			toolTipItem2.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem2.LeftIndent = 6;
			toolTipItem2.Text = "If checked, DradaVik will automatically save all changes to the document when it is closed.";
			superToolTip2.Items.Add(toolTipTitleItem3);
			superToolTip2.Items.Add(toolTipItem2);
			this.CheckEditAutoSave.SuperTip = superToolTip2;
			this.CheckEditAutoSave.TabIndex = 2;
			this.TextBoxDescription.Location = new Point(94, 102);
			this.TextBoxDescription.Name = "TextBoxDescription";
			this.TextBoxDescription.Size = new Size(374, 20);
			this.TextBoxDescription.StyleController = this.LayoutControlPage;
			toolTipTitleItem4.Text = "Description";
			toolTipItem3.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem3.Appearance.Options.UseImage = true;
			toolTipItem3.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem3.LeftIndent = 6;
			toolTipItem3.Text = "Enter a short description for the document.";
			toolTipTitleItem5.LeftIndent = 6;
			toolTipTitleItem5.Text = "This field is optional.";
			superToolTip3.Items.Add(toolTipTitleItem4);
			superToolTip3.Items.Add(toolTipItem3);
			superToolTip3.Items.Add(toolTipSeparatorItem2);
			superToolTip3.Items.Add(toolTipTitleItem5);
			this.TextBoxDescription.SuperTip = superToolTip3;
			this.TextBoxDescription.TabIndex = 1;
			this.TextBoxDescription.Enter += this.TextBoxDescription_Enter;
			this.ComboBoxEditSaveMode.Location = new Point(94, 177);
			this.ComboBoxEditSaveMode.MaximumSize = new Size(300, 0);
			this.ComboBoxEditSaveMode.Name = "ComboBoxEditSaveMode";
			this.ComboBoxEditSaveMode.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.ComboBoxEditSaveMode.Properties.Items.AddRange(new object[]
			{
				"Overwrite File on Save (Default)",
				"Merge File on Save"
			});
			this.ComboBoxEditSaveMode.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
			this.ComboBoxEditSaveMode.Size = new Size(300, 20);
			this.ComboBoxEditSaveMode.StyleController = this.LayoutControlPage;
			toolTipTitleItem6.Text = "Save Mode";
			toolTipItem4.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem4.Appearance.Options.UseImage = true;
			toolTipItem4.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem4.LeftIndent = 6;
			toolTipItem4.Text = "Select what DradaVik should do when the document is saved.";
			superToolTip4.Items.Add(toolTipTitleItem6);
			superToolTip4.Items.Add(toolTipItem4);
			this.ComboBoxEditSaveMode.SuperTip = superToolTip4;
			this.ComboBoxEditSaveMode.TabIndex = 3;
			this.ComboBoxEditSaveMode.SelectedIndexChanged += this.ComboBoxEditSaveMode_SelectedIndexChanged;
			this.Root.CustomizationFormText = "Root";
			this.Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange(new BaseLayoutItem[]
			{
				this.LayoutControlItemDescription,
				this.EmptySpaceItem4,
				this.LayoutControlItemSaveMode,
				this.EmptySpaceItemInfo,
				this.LayoutControlItemDisplayName,
				this.LayoutControlItemMeta,
				this.LayoutControlItemAutoSaveOnClose,
				this.layoutControlItem1,
				this.layoutControlItem2
			});
			this.Root.Location = new Point(0, 0);
			this.Root.Name = "Root";
			this.Root.Padding = new Padding(0, 0, 0, 0);
			this.Root.ShowInCustomizationForm = false;
			this.Root.Size = new Size(480, 320);
			this.Root.Text = "Root";
			this.Root.TextVisible = false;
			this.LayoutControlItemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
			this.LayoutControlItemDescription.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
			this.LayoutControlItemDescription.Control = this.TextBoxDescription;
			this.LayoutControlItemDescription.CustomizationFormText = "Description:";
			this.LayoutControlItemDescription.Location = new Point(0, 96);
			this.LayoutControlItemDescription.Name = "LayoutControlItemDescription";
			this.LayoutControlItemDescription.Size = new Size(480, 32);
			this.LayoutControlItemDescription.Spacing = new Padding(10, 10, 4, 4);
			this.LayoutControlItemDescription.Text = "&Description:";
			this.LayoutControlItemDescription.TextSize = new Size(79, 13);
			this.EmptySpaceItem4.AllowHotTrack = false;
			this.EmptySpaceItem4.CustomizationFormText = "EmptySpaceItem4";
			this.EmptySpaceItem4.Location = new Point(0, 263);
			this.EmptySpaceItem4.MinSize = new Size(104, 1);
			this.EmptySpaceItem4.Name = "EmptySpaceItem4";
			this.EmptySpaceItem4.Size = new Size(480, 15);
			this.EmptySpaceItem4.SizeConstraintsType = SizeConstraintsType.Custom;
			this.EmptySpaceItem4.Text = "EmptySpaceItem4";
			this.EmptySpaceItem4.TextSize = new Size(0, 0);
			this.LayoutControlItemSaveMode.AppearanceItemCaption.Options.UseTextOptions = true;
			this.LayoutControlItemSaveMode.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
			this.LayoutControlItemSaveMode.Control = this.ComboBoxEditSaveMode;
			this.LayoutControlItemSaveMode.CustomizationFormText = "&Save Mode:";
			this.LayoutControlItemSaveMode.Location = new Point(0, 171);
			this.LayoutControlItemSaveMode.Name = "LayoutControlItemSaveMode";
			this.LayoutControlItemSaveMode.Size = new Size(480, 30);
			this.LayoutControlItemSaveMode.Spacing = new Padding(10, 10, 4, 2);
			this.LayoutControlItemSaveMode.Text = "Document T&ype:";
			this.LayoutControlItemSaveMode.TextSize = new Size(79, 13);
			this.EmptySpaceItemInfo.AllowHotTrack = false;
			this.EmptySpaceItemInfo.AllowHtmlStringInCaption = true;
			this.EmptySpaceItemInfo.AppearanceItemCaption.Options.UseTextOptions = true;
			this.EmptySpaceItemInfo.AppearanceItemCaption.TextOptions.WordWrap = WordWrap.NoWrap;
			this.EmptySpaceItemInfo.CustomizationFormText = "A DradaVik document stores <b>connections, tasks and credentials</b>. The display name is required and other settings like description, encryption, notes, etc. are optional.";
			this.EmptySpaceItemInfo.Image = ResourceCatalog.FileIconRTSZ_48x48;
			this.EmptySpaceItemInfo.ImageToTextDistance = 10;
			this.EmptySpaceItemInfo.Location = new Point(0, 0);
			this.EmptySpaceItemInfo.MaxSize = new Size(0, 64);
			this.EmptySpaceItemInfo.MinSize = new Size(104, 64);
			this.EmptySpaceItemInfo.Name = "EmptySpaceItemInfo";
			this.EmptySpaceItemInfo.Size = new Size(480, 64);
			this.EmptySpaceItemInfo.SizeConstraintsType = SizeConstraintsType.Custom;
			this.EmptySpaceItemInfo.Spacing = new Padding(10, 10, 0, 0);
			this.EmptySpaceItemInfo.Text = "A DradaVik document stores <b>connections, tasks and credentials</b>. The display name is required and other settings like description, encryption, notes, etc. are optional.";
			this.EmptySpaceItemInfo.TextSize = new Size(79, 0);
			this.EmptySpaceItemInfo.TextVisible = true;
			this.LayoutControlItemDisplayName.AppearanceItemCaption.Options.UseTextOptions = true;
			this.LayoutControlItemDisplayName.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
			this.LayoutControlItemDisplayName.Control = this.DisplayName;
			this.LayoutControlItemDisplayName.CustomizationFormText = "Display &Name:";
			this.LayoutControlItemDisplayName.Location = new Point(0, 64);
			this.LayoutControlItemDisplayName.Name = "LayoutControlItemDisplayName";
			this.LayoutControlItemDisplayName.Size = new Size(480, 32);
			this.LayoutControlItemDisplayName.Spacing = new Padding(10, 10, 4, 4);
			this.LayoutControlItemDisplayName.Text = "Display &Name:";
			this.LayoutControlItemDisplayName.TextSize = new Size(79, 13);
			this.LayoutControlItemMeta.Control = this.objectMetadataView1;
			this.LayoutControlItemMeta.CustomizationFormText = "LayoutControlItemMeta";
			this.LayoutControlItemMeta.Location = new Point(0, 278);
			this.LayoutControlItemMeta.MaxSize = new Size(0, 42);
			this.LayoutControlItemMeta.MinSize = new Size(224, 42);
			this.LayoutControlItemMeta.Name = "LayoutControlItemMeta";
			this.LayoutControlItemMeta.Size = new Size(480, 42);
			this.LayoutControlItemMeta.SizeConstraintsType = SizeConstraintsType.Custom;
			this.LayoutControlItemMeta.Spacing = new Padding(10, 10, 0, 0);
			this.LayoutControlItemMeta.Text = "LayoutControlItemMeta";
			this.LayoutControlItemMeta.TextSize = new Size(0, 0);
			this.LayoutControlItemMeta.TextToControlDistance = 0;
			this.LayoutControlItemMeta.TextVisible = false;
			this.LayoutControlItemAutoSaveOnClose.Control = this.CheckEditAutoSave;
			this.LayoutControlItemAutoSaveOnClose.CustomizationFormText = " ";
			this.LayoutControlItemAutoSaveOnClose.Location = new Point(0, 128);
			this.LayoutControlItemAutoSaveOnClose.Name = "LayoutControlItemAutoSaveOnClose";
			this.LayoutControlItemAutoSaveOnClose.Size = new Size(480, 43);
			this.LayoutControlItemAutoSaveOnClose.Spacing = new Padding(10, 10, 10, 10);
			this.LayoutControlItemAutoSaveOnClose.Text = " ";
			this.LayoutControlItemAutoSaveOnClose.TextSize = new Size(79, 13);
			this.layoutControlItem1.Control = this.LabelControlDocumentType;
			this.layoutControlItem1.CustomizationFormText = " ";
			this.layoutControlItem1.Location = new Point(0, 201);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new Size(480, 34);
			this.layoutControlItem1.Spacing = new Padding(14, 14, 2, 2);
			this.layoutControlItem1.Text = " ";
			this.layoutControlItem1.TextSize = new Size(79, 13);
			this.layoutControlItem2.Control = this.hyperLinkEdit1;
			this.layoutControlItem2.CustomizationFormText = " ";
			this.layoutControlItem2.Location = new Point(0, 235);
			this.layoutControlItem2.Name = "layoutControlItem2";
			this.layoutControlItem2.Size = new Size(480, 28);
			this.layoutControlItem2.Spacing = new Padding(10, 10, 2, 4);
			this.layoutControlItem2.Text = " ";
			this.layoutControlItem2.TextSize = new Size(79, 13);
			base.Appearance.Font = new Font("Segoe UI", 9f);
			base.Appearance.Options.UseFont = true;
			base.AutoScaleDimensions = new SizeF(96f, 96f);
			base.AutoScaleMode = AutoScaleMode.Dpi;
			base.Controls.Add(this.LayoutControlPage);
			base.Controls.Add(this.barDockControlLeft);
			base.Controls.Add(this.barDockControlRight);
			base.Controls.Add(this.barDockControlBottom);
			base.Controls.Add(this.barDockControlTop);
			base.Name = "MainPage";
			base.Controls.SetChildIndex(this.barDockControlTop, 0);
			base.Controls.SetChildIndex(this.barDockControlBottom, 0);
			base.Controls.SetChildIndex(this.barDockControlRight, 0);
			base.Controls.SetChildIndex(this.barDockControlLeft, 0);
			base.Controls.SetChildIndex(this.LayoutControlPage, 0);
			((ISupportInitialize)this.PopupMenuBulkEdit).EndInit();
			((ISupportInitialize)this.LayoutControlPage).EndInit();
			this.LayoutControlPage.ResumeLayout(false);
			((ISupportInitialize)this.hyperLinkEdit1.Properties).EndInit();
			((ISupportInitialize)this.barManager).EndInit();
			((ISupportInitialize)this.DisplayName.Properties).EndInit();
			((ISupportInitialize)this.CheckEditAutoSave.Properties).EndInit();
			((ISupportInitialize)this.TextBoxDescription.Properties).EndInit();
			((ISupportInitialize)this.ComboBoxEditSaveMode.Properties).EndInit();
			((ISupportInitialize)this.Root).EndInit();
			((ISupportInitialize)this.LayoutControlItemDescription).EndInit();
			((ISupportInitialize)this.EmptySpaceItem4).EndInit();
			((ISupportInitialize)this.LayoutControlItemSaveMode).EndInit();
			((ISupportInitialize)this.EmptySpaceItemInfo).EndInit();
			((ISupportInitialize)this.LayoutControlItemDisplayName).EndInit();
			((ISupportInitialize)this.LayoutControlItemMeta).EndInit();
			((ISupportInitialize)this.LayoutControlItemAutoSaveOnClose).EndInit();
			((ISupportInitialize)this.layoutControlItem1).EndInit();
			((ISupportInitialize)this.layoutControlItem2).EndInit();
			this.ResumeLayout(false);
		}
	}
}
