/*
 * A wizard page that asks which object type to create from a CSV file and which file to read.
 * SetPageFromObject fills the type combo from the plugin manager and keeps the internal type names
 * in objectTypes, in the same order as the combo items. UpdateObjectFromPage uses the selected
 * index to look up the internal name, then writes it and the path into the CsvImportSettings.
 * Because objectTypes is built in SetPageFromObject, that method must run before
 * UpdateObjectFromPage.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using App.Import.Settings2;
using App.Web.Pages;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Resources;
using CytaTro.Utils;
using RoyalDocumentLibrary;
using UiHelpers;
using gallelia.DradaVik;
using gallelia.DradaVik.Events;
using gallelia.DradaVik.Plugins;
using gallelia.DradaVik.Shell;

namespace App.Dialogs
{
	internal class CSVImportSourcePage : PropertyPageBase
	{
		/// <summary>
		/// Item1 is the internal type name stored in the settings and Item2 is the combo text.
		/// Combo index i maps to objectTypes[i].
		/// </summary>
		private List<Tuple<string, string>> objectTypes;

		private IContainer components;

		private LayoutControl layoutControl1;

		private LayoutControlGroup layoutControlGroup1;

		private LabelControl LabelControlInfo;

		private LayoutControlItem LayoutControlItemInfo;

		private ComboBoxEdit ComboBoxEditConnectionType;

		private LayoutControlItem LayoutControlItemComboBoxConnectionType;

		private ButtonEdit ButtonEditCSVFile;

		private LayoutControlItem LayoutControlItemButtonEditCSVFile;

		private LabelControl LabelControlInfoAppDoc;

		private LayoutControlItem LayoutControlItemAppDoc;

		public CSVImportSourcePage()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Replaces the designer texts and tooltips with translated versions. The info label and
		/// tooltip images are set again here as well.
		/// </summary>
		public override void LoadLanguageAndResources()
		{
			base.LoadLanguageAndResources();
			this.LabelControlInfo.Appearance.Image = ResourceCatalog.FileIconXLS_48x48;
			this.LabelControlInfo.Text = Localizer.Translate("Choose which type of object you want to create based on the .csv (comma - separated or character - separated value) file.");
			this.LayoutControlItemComboBoxConnectionType.Text = CytaTro.Utils.StringExtensions.AppendColon(Localizer.Translate("Object &Type"));
			this.ComboBoxEditConnectionType.SuperTip = ToolTipFactory.CreateToolTip(CytaTro.Utils.StringExtensions.StripAccelerator(Localizer.Translate("Object &Type")), Localizer.Translate("Select which type of object (Task, Credential, Remote Desktop, etc.) you want to create."), ResourceCatalog.StatusInformation_32x32, "", "");
			this.LayoutControlItemButtonEditCSVFile.Text = CytaTro.Utils.StringExtensions.AppendColon(Localizer.Translate("CSV &File"));
			this.ButtonEditCSVFile.SuperTip = ToolTipFactory.CreateToolTip(CytaTro.Utils.StringExtensions.StripAccelerator(Localizer.Translate("CSV &File")), Localizer.Translate("Specify a .csv file you want to import or browse for a .csv file."), ResourceCatalog.StatusInformation_32x32, "", "");
			this.LabelControlInfoAppDoc.Appearance.Image = ResourceCatalog.StatusInformation_32x32;
			this.LabelControlInfoAppDoc.Text = Localizer.Translate("You selected the 'Application' document which can only store credentials and tasks. To import connection types, select, create or open a new DradaVik document.");
		}

		/// <summary>
		/// Only the path is checked. The combo has DisableTextEditor set, so its value can only be
		/// one of the listed items.
		/// </summary>
		public override bool ValidatePage()
		{
			return this.CsvFileExists();
		}

		public override string GetErrorMessage()
		{
			return Localizer.Translate("The specified file does not exist.");
		}

		public override void SetPageFromObject(object dataObject)
		{
			CsvImportSettings importSpecification = dataObject as CsvImportSettings;
			// The notice is shown only when the target folder's document is the application
			// document. The opposite comparison is passed to GetImportableObjectTypes as its flag.
			this.LayoutControlItemAppDoc.Visibility = ((importSpecification.Folder.GetDocument() == EventHub.Hub.Store.ApplicationDocument) ? LayoutVisibility.Always : LayoutVisibility.Never);
			this.objectTypes = new List<Tuple<string, string>>();
			foreach (string text in PluginManager.Instance.GetImportableObjectTypes(importSpecification.Folder.GetDocument() != EventHub.Hub.Store.ApplicationDocument))
			{
				// "RoyalCredential" gets a translated "Credentials" caption instead of the name
				// the plugin manager reports.
				if (text == "RoyalCredential")
				{
					this.objectTypes.Add(new Tuple<string, string>(text, Localizer.Translate("Credentials")));
				}
				else
				{
					this.objectTypes.Add(new Tuple<string, string>(text, PluginManager.Instance.GetObjectTypeFullName(text)));
				}
			}
			// Clearing first means a second call does not add duplicates, so combo indexes stay
			// aligned with objectTypes.
			this.ComboBoxEditConnectionType.Properties.Items.Clear();
			foreach (Tuple<string, string> tuple in this.objectTypes)
			{
				this.ComboBoxEditConnectionType.Properties.Items.Add(tuple.Item2);
			}
			this.ComboBoxEditConnectionType.SelectedIndex = 0;
			this.ButtonEditCSVFile.Text = importSpecification.Path;
		}

		public override void UpdateObjectFromPage(ref object dataObject)
		{
			CsvImportSettings importSpecification = dataObject as CsvImportSettings;
			// The object is checked before any field is written, so the settings are never left
			// half updated.
			if (importSpecification == null)
			{
				throw new Exception("Invalud object type \"{0}\". Expected object type: \"ImportSpecification\".".FormatWith(new object[]{dataObject.GetType().Name}));
			}
			importSpecification.Path = this.ButtonEditCSVFile.Text;
			// The index is mapped back to the internal name. For example, if "RoyalCredential" was
			// added first, selecting "Credentials" at index 0 stores "RoyalCredential".
			importSpecification.TargetType = this.objectTypes[this.ComboBoxEditConnectionType.SelectedIndex].Item1;
		}

		public static CSVImportSourcePage Create()
		{
			return new CSVImportSourcePage();
		}

		public static string GetPageTitle()
		{
			return "CSV File";
		}

		public static Image GetPageIcon()
		{
			return ResourceCatalog.PageCredential_16x16;
		}

		private void ButtonEditCSVFile_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			OpenFileDialog openFileDialog = new OpenFileDialog
			{
				DefaultExt = "csv",
				Filter = string.Format("{0} (*.csv)|*.csv|{1} (*.txt)|*.txt|{2} (*.*)|*.*", Localizer.Translate("Comma separated files"), Localizer.Translate("Text files"), Localizer.Translate("All files")),
				Title = Localizer.Translate("Import")
			};
			// The path changes only on OK. Cancelling keeps whatever is already typed.
			if (openFileDialog.ShowDialog(MainWindow.CurrentForm) == DialogResult.OK)
			{
				this.ButtonEditCSVFile.Text = openFileDialog.FileName;
			}
			openFileDialog.Dispose();
		}

		private void ButtonEditCSVFile_Enter(object sender, EventArgs e)
		{
			// Selecting all the text on focus lets a new path replace the old one in a single
			// paste or typing pass.
			TextEditHelper.SelectAllText((TextEdit)sender);
		}

		private bool CsvFileExists()
		{
			// File.Exists returns false for an empty or malformed path, and also for a directory,
			// so each of these fails validation.
			return System.IO.File.Exists(this.ButtonEditCSVFile.Text);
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
		/// Builds the layout as a vertical stack: info label, type combo, file box with a Ctrl+B
		/// browse button, and the application document notice. Several texts set here are later
		/// replaced by LoadLanguageAndResources.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new ComponentResourceManager(typeof(CSVImportSourcePage));
			SerializableAppearanceObject serializableAppearanceObject = new SerializableAppearanceObject();
			SuperToolTip superToolTip = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem = new ToolTipTitleItem();
			ToolTipItem toolTipItem = new ToolTipItem();
			SuperToolTip superToolTip2 = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem2 = new ToolTipTitleItem();
			ToolTipItem toolTipItem2 = new ToolTipItem();
			this.layoutControl1 = new LayoutControl();
			this.LabelControlInfoAppDoc = new LabelControl();
			this.ButtonEditCSVFile = new ButtonEdit();
			this.ComboBoxEditConnectionType = new ComboBoxEdit();
			this.LabelControlInfo = new LabelControl();
			this.layoutControlGroup1 = new LayoutControlGroup();
			this.LayoutControlItemInfo = new LayoutControlItem();
			this.LayoutControlItemComboBoxConnectionType = new LayoutControlItem();
			this.LayoutControlItemButtonEditCSVFile = new LayoutControlItem();
			this.LayoutControlItemAppDoc = new LayoutControlItem();
			((ISupportInitialize)this.PopupMenuBulkEdit).BeginInit();
			((ISupportInitialize)this.layoutControl1).BeginInit();
			this.layoutControl1.SuspendLayout();
			((ISupportInitialize)this.ButtonEditCSVFile.Properties).BeginInit();
			((ISupportInitialize)this.ComboBoxEditConnectionType.Properties).BeginInit();
			((ISupportInitialize)this.layoutControlGroup1).BeginInit();
			((ISupportInitialize)this.LayoutControlItemInfo).BeginInit();
			((ISupportInitialize)this.LayoutControlItemComboBoxConnectionType).BeginInit();
			((ISupportInitialize)this.LayoutControlItemButtonEditCSVFile).BeginInit();
			((ISupportInitialize)this.LayoutControlItemAppDoc).BeginInit();
			this.SuspendLayout();
			this.layoutControl1.AllowCustomizationMenu = false;
			this.layoutControl1.Controls.Add(this.LabelControlInfoAppDoc);
			this.layoutControl1.Controls.Add(this.ButtonEditCSVFile);
			this.layoutControl1.Controls.Add(this.ComboBoxEditConnectionType);
			this.layoutControl1.Controls.Add(this.LabelControlInfo);
			this.layoutControl1.Dock = DockStyle.Fill;
			this.layoutControl1.Location = new Point(10, 10);
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.OptionsFocus.EnableAutoTabOrder = false;
			this.layoutControl1.Root = this.layoutControlGroup1;
			this.layoutControl1.Size = new Size(480, 320);
			this.layoutControl1.TabIndex = 0;
			this.layoutControl1.Text = "layoutControl1";
			this.LabelControlInfoAppDoc.AllowHtmlString = true;
			this.LabelControlInfoAppDoc.Appearance.Image = ResourceCatalog.StatusInformation_32x32;
			this.LabelControlInfoAppDoc.Appearance.ImageAlign = ContentAlignment.MiddleLeft;
			this.LabelControlInfoAppDoc.Appearance.TextOptions.Trimming = Trimming.EllipsisCharacter;
			this.LabelControlInfoAppDoc.AutoEllipsis = true;
			this.LabelControlInfoAppDoc.AutoSizeMode = LabelAutoSizeMode.Vertical;
			this.LabelControlInfoAppDoc.ImageAlignToText = ImageAlignToText.LeftTop;
			this.LabelControlInfoAppDoc.IndentBetweenImageAndText = 5;
			this.LabelControlInfoAppDoc.Location = new Point(22, 152);
			this.LabelControlInfoAppDoc.Name = "LabelControlInfoAppDoc";
			this.LabelControlInfoAppDoc.Size = new Size(436, 39);
			this.LabelControlInfoAppDoc.StyleController = this.layoutControl1;
			this.LabelControlInfoAppDoc.TabIndex = 3;
			this.LabelControlInfoAppDoc.Text = "You selected the 'Application' document which can only store credentials and tasks. To import connection types, select, create or open a new DradaVik document.";
			this.ButtonEditCSVFile.EditValue = "";
			this.ButtonEditCSVFile.Location = new Point(87, 104);
			this.ButtonEditCSVFile.Name = "ButtonEditCSVFile";
			this.ButtonEditCSVFile.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Glyph, "", -1, true, true, false, ImageLocation.MiddleCenter, (Image)resources.GetObject("ButtonEditCSVFile.Properties.Buttons"), new KeyShortcut(Keys.B | Keys.Control), serializableAppearanceObject, "", null, null, true)
			});
			this.ButtonEditCSVFile.Properties.ButtonClick += this.ButtonEditCSVFile_ButtonClick;
			this.ButtonEditCSVFile.Size = new Size(377, 20);
			this.ButtonEditCSVFile.StyleController = this.layoutControl1;
			toolTipTitleItem.Text = "CSV File";
			toolTipItem.Appearance.Image = ResourceCatalog.FileIconXLS_32x32;
			toolTipItem.Appearance.Options.UseImage = true;
			toolTipItem.Image = ResourceCatalog.FileIconXLS_32x32;
			toolTipItem.LeftIndent = 6;
			toolTipItem.Text = "Specify a .csv file you want to import. Click the browse button (Ctrl + B) to browse for a file.";
			superToolTip.Items.Add(toolTipTitleItem);
			superToolTip.Items.Add(toolTipItem);
			this.ButtonEditCSVFile.SuperTip = superToolTip;
			this.ButtonEditCSVFile.TabIndex = 2;
			this.ButtonEditCSVFile.Enter += this.ButtonEditCSVFile_Enter;
			this.ComboBoxEditConnectionType.Location = new Point(87, 72);
			this.ComboBoxEditConnectionType.Name = "ComboBoxEditConnectionType";
			this.ComboBoxEditConnectionType.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.ComboBoxEditConnectionType.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
			this.ComboBoxEditConnectionType.Size = new Size(377, 20);
			this.ComboBoxEditConnectionType.StyleController = this.layoutControl1;
			toolTipTitleItem2.Text = "Object Type";
			toolTipItem2.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem2.Appearance.Options.UseImage = true;
			toolTipItem2.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem2.LeftIndent = 6;
			toolTipItem2.Text = "Select which type of object (Task, Credential, Remote Desktop, etc.) you want to create.";
			superToolTip2.Items.Add(toolTipTitleItem2);
			superToolTip2.Items.Add(toolTipItem2);
			this.ComboBoxEditConnectionType.SuperTip = superToolTip2;
			this.ComboBoxEditConnectionType.TabIndex = 1;
			this.LabelControlInfo.AllowHtmlString = true;
			this.LabelControlInfo.Appearance.Image = ResourceCatalog.FileIconXLS_48x48;
			this.LabelControlInfo.Appearance.ImageAlign = ContentAlignment.MiddleLeft;
			this.LabelControlInfo.Appearance.TextOptions.Trimming = Trimming.EllipsisCharacter;
			this.LabelControlInfo.AutoEllipsis = true;
			this.LabelControlInfo.AutoSizeMode = LabelAutoSizeMode.Vertical;
			this.LabelControlInfo.ImageAlignToText = ImageAlignToText.LeftCenter;
			this.LabelControlInfo.IndentBetweenImageAndText = 10;
			this.LabelControlInfo.Location = new Point(2, 2);
			this.LabelControlInfo.Name = "LabelControlInfo";
			this.LabelControlInfo.Size = new Size(476, 52);
			this.LabelControlInfo.StyleController = this.layoutControl1;
			this.LabelControlInfo.TabIndex = 0;
			this.LabelControlInfo.Text = "Choose which type of object you want to create based on the .csv (comma - separated or character - separated value) file.";
			this.layoutControlGroup1.AppearanceItemCaption.Options.UseTextOptions = true;
			this.layoutControlGroup1.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
			this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
			this.layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
			this.layoutControlGroup1.GroupBordersVisible = false;
			this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[]
			{
				this.LayoutControlItemInfo,
				this.LayoutControlItemComboBoxConnectionType,
				this.LayoutControlItemButtonEditCSVFile,
				this.LayoutControlItemAppDoc
			});
			this.layoutControlGroup1.Location = new Point(0, 0);
			this.layoutControlGroup1.Name = "layoutControlGroup1";
			this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.layoutControlGroup1.Size = new Size(480, 320);
			this.layoutControlGroup1.Text = "layoutControlGroup1";
			this.layoutControlGroup1.TextVisible = false;
			this.LayoutControlItemInfo.Control = this.LabelControlInfo;
			this.LayoutControlItemInfo.CustomizationFormText = "layoutControlItem1";
			this.LayoutControlItemInfo.Location = new Point(0, 0);
			this.LayoutControlItemInfo.Name = "LayoutControlItemInfo";
			this.LayoutControlItemInfo.Size = new Size(480, 56);
			this.LayoutControlItemInfo.Text = "LayoutControlItemInfo";
			this.LayoutControlItemInfo.TextSize = new Size(0, 0);
			this.LayoutControlItemInfo.TextToControlDistance = 0;
			this.LayoutControlItemInfo.TextVisible = false;
			this.LayoutControlItemComboBoxConnectionType.AppearanceItemCaption.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
			this.LayoutControlItemComboBoxConnectionType.AppearanceItemCaption.Options.UseFont = true;
			this.LayoutControlItemComboBoxConnectionType.Control = this.ComboBoxEditConnectionType;
			this.LayoutControlItemComboBoxConnectionType.CustomizationFormText = "Connection Type";
			this.LayoutControlItemComboBoxConnectionType.Location = new Point(0, 56);
			this.LayoutControlItemComboBoxConnectionType.Name = "LayoutControlItemComboBoxConnectionType";
			this.LayoutControlItemComboBoxConnectionType.Size = new Size(480, 42);
			this.LayoutControlItemComboBoxConnectionType.Spacing = new DevExpress.XtraLayout.Utils.Padding(14, 14, 14, 4);
			this.LayoutControlItemComboBoxConnectionType.Text = "Object &Type";
			this.LayoutControlItemComboBoxConnectionType.TextSize = new Size(68, 13);
			this.LayoutControlItemButtonEditCSVFile.AppearanceItemCaption.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
			this.LayoutControlItemButtonEditCSVFile.AppearanceItemCaption.Options.UseFont = true;
			this.LayoutControlItemButtonEditCSVFile.Control = this.ButtonEditCSVFile;
			this.LayoutControlItemButtonEditCSVFile.CustomizationFormText = "CSV File";
			this.LayoutControlItemButtonEditCSVFile.Location = new Point(0, 98);
			this.LayoutControlItemButtonEditCSVFile.Name = "LayoutControlItemButtonEditCSVFile";
			this.LayoutControlItemButtonEditCSVFile.Size = new Size(480, 32);
			this.LayoutControlItemButtonEditCSVFile.Spacing = new DevExpress.XtraLayout.Utils.Padding(14, 14, 4, 4);
			this.LayoutControlItemButtonEditCSVFile.Text = "CSV &File:";
			this.LayoutControlItemButtonEditCSVFile.TextSize = new Size(68, 13);
			this.LayoutControlItemAppDoc.Control = this.LabelControlInfoAppDoc;
			this.LayoutControlItemAppDoc.CustomizationFormText = "LayoutControlItemAppDoc";
			this.LayoutControlItemAppDoc.Location = new Point(0, 130);
			this.LayoutControlItemAppDoc.Name = "LayoutControlItemAppDoc";
			this.LayoutControlItemAppDoc.Size = new Size(480, 190);
			this.LayoutControlItemAppDoc.Spacing = new DevExpress.XtraLayout.Utils.Padding(20, 20, 20, 20);
			this.LayoutControlItemAppDoc.Text = "LayoutControlItemAppDoc";
			this.LayoutControlItemAppDoc.TextSize = new Size(0, 0);
			this.LayoutControlItemAppDoc.TextToControlDistance = 0;
			this.LayoutControlItemAppDoc.TextVisible = false;
			this.Appearance.Font = new Font("Segoe UI", 9f);
			this.Appearance.Options.UseFont = true;
			this.AutoScaleDimensions = new SizeF(96f, 96f);
			this.AutoScaleMode = AutoScaleMode.Dpi;
			this.Controls.Add(this.layoutControl1);
			this.Name = "CSVImportSourcePage";
			this.Controls.SetChildIndex(this.layoutControl1, 0);
			((ISupportInitialize)this.PopupMenuBulkEdit).EndInit();
			((ISupportInitialize)this.layoutControl1).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((ISupportInitialize)this.ButtonEditCSVFile.Properties).EndInit();
			((ISupportInitialize)this.ComboBoxEditConnectionType.Properties).EndInit();
			((ISupportInitialize)this.layoutControlGroup1).EndInit();
			((ISupportInitialize)this.LayoutControlItemInfo).EndInit();
			((ISupportInitialize)this.LayoutControlItemComboBoxConnectionType).EndInit();
			((ISupportInitialize)this.LayoutControlItemButtonEditCSVFile).EndInit();
			((ISupportInitialize)this.LayoutControlItemAppDoc).EndInit();
			this.ResumeLayout(false);
		}
	}
}
