/*
 * Backs a property page that edits an ExportRequest for exporting a performance view or its data
 * to an image, PDF, HTML or XLS file. SetPageFromObject keeps the request and fills the controls
 * from it, and UpdateObjectFromPage later writes the chosen path and image type back. Because the
 * browse button reads the stored request to pick its file filter, SetPageFromObject must run
 * before the user can browse. ValidatePage and GetErrorMessage work as a pair through a shared
 * error string. Changing the image format rewrites the path's extension so the path stays in step
 * with the format.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ns14;
using gallelia.DradaVik.Plugins.Performance;
using gallelia.DradaVik.Shell;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using CytaTro.Utils;
using App.Pages;
using App.Web.Pages;
using Resources;

namespace App.Resources
{
	internal class PerformanceConnectionExportConfig : PropertyPageBase
	{
		/// <summary>
		/// Set only by SetPageFromObject; the browse handler reads its FileType and
		/// ExportImageType, so it is null until that call.
		/// </summary>
		private ExportRequest exportRequest;

		private IContainer components;

		private LayoutControlItem layoutControlItem3;

		private LayoutControlItem LayoutControlCheckEditIncludePasswords;

		private LayoutControlItem LayoutControlCheckEditExportHeaders;

		private LayoutControlItem LayoutControlItemSubFolders;

		private LayoutControlItem layoutControlItem2;

		private LayoutControlItem layoutControlItem1;

		private LayoutControlItem layoutControlItem4;

		private LayoutControlItem layoutControlItem5;

		private LayoutControlItem LayoutControlComboBoxEditConnectionType;

		private LayoutControlItem LayoutControlButtonEditDestinationPath;

		private LayoutControlItem LayoutControlItemInfo;

		private LayoutControlItem layoutControlItem3_1;

		private LayoutControlItem LayoutControlCheckEditIncludePasswords_1;

		private LayoutControlItem LayoutControlCheckEditExportHeaders_1;

		private LayoutControlItem LayoutControlItemSubFolders_1;

		private LayoutControlItem layoutControlItem2_1;

		private LayoutControlItem layoutControlItem1_1;

		private LayoutControlItem layoutControlItem4_1;

		private LayoutControlItem layoutControlItem5_1;

		private LayoutControlItem LayoutControlComboBoxEditConnectionType_1;

		private LayoutControlItem LayoutControlButtonEditDestinationPath_1;

		private LayoutControlItem LayoutControlItemInfo_1;

		private LayoutControl layoutControl1;

		private LayoutControlGroup layoutControlGroup1;

		private ButtonEdit ButtonEditExportPath;

		private LayoutControlItem LayoutControlItemExportTo;

		private LayoutControlGroup LayoutControlGroupUsernamePassword;

		private LayoutControlGroup LayoutControlGroupUsernamePassword_1;

		private ComboBoxEdit ComboBoxEditImageFormat;

		private LayoutControlItem LayoutControlItemImageFormat;

		private EmptySpaceItem EmptySpaceItemHeaderText;

		/// <summary>
		/// Save-dialog filters in "label|pattern|label|pattern" form; LoadLanguageAndResources
		/// replaces each with a copy whose "All files" label is translated.
		/// </summary>
		private string jpegFilter = "JPEG (*.jpg)|*.jpg|All files (*.*)|*.*";

		private string pngFilter = "PNG (*.png)|*.png|All files (*.*)|*.*";

		private string gifFilter = "GIF (*.gif)|*.gif|All files (*.*)|*.*";

		private string bmpFilter = "BMP (*.bmp)|*.bmp|All files (*.*)|*.*";

		private string htmlFilter = "Html files (*.html)|*.html|All files (*.*)|*.*";

		private string xlsFilter = "Xls files (*.xls)|*.xls|All files (*.*)|*.*";

		private string pdfFilter = "PDF files (*.pdf)|*.pdf|All files (*.*)|*.*";

		/// <summary>
		/// Filled by ValidatePage when it fails and returned by GetErrorMessage; it is not cleared
		/// when a later check passes.
		/// </summary>
		private string validationError = string.Empty;

		public PerformanceConnectionExportConfig()
		{
			this.InitializeComponent();
		}

		public override void LoadLanguageAndResources()
		{
			base.LoadLanguageAndResources();
			this.jpegFilter = string.Format("JPEG (*.jpg)|*.jpg|{0} (*.*)|*.*", Localizer.Translate("All files"));
			this.pngFilter = string.Format("PNG (*.png)|*.png|{0} (*.*)|*.*", Localizer.Translate("All files"));
			this.gifFilter = string.Format("GIF (*.gif)|*.gif|{0} (*.*)|*.*", Localizer.Translate("All files"));
			this.bmpFilter = string.Format("BMP (*.bmp)|*.bmp|{0} (*.*)|*.*", Localizer.Translate("All files"));
			this.htmlFilter = string.Format("Html files (*.html)|*.html|{0} (*.*)|*.*", Localizer.Translate("All files"));
			this.xlsFilter = string.Format("Xls files (*.xls)|*.xls|{0} (*.*)|*.*", Localizer.Translate("All files"));
			this.pdfFilter = string.Format("PDF files (*.pdf)|*.pdf|{0} (*.*)|*.*", Localizer.Translate("All files"));
			this.LayoutControlItemImageFormat.Text = Localizer.Translate("&Format").AppendColon();
			this.LayoutControlItemExportTo.Text = Localizer.Translate("&Save as").AppendColon();
		}

		public static PerformanceConnectionExportConfig CreateInstance()
		{
			return new PerformanceConnectionExportConfig();
		}

		public static string GetPageTitle()
		{
			return "Performance View Export Config";
		}

		public static Image GetPageIcon()
		{
			return ResourceCatalog.ApplicationOptions_16x16;
		}

		/// <summary>
		/// The cast uses "as", so anything other than an ExportRequest leaves the field null and
		/// the next line throws.
		/// </summary>
		public override void SetPageFromObject(object dataObject)
		{
			this.exportRequest = (dataObject as ExportRequest);
			this.ButtonEditExportPath.Text = this.exportRequest.File;
			this.ComboBoxEditImageFormat.Text = this.exportRequest.ExportImageType.ToString();
			// The format row is hidden unless the export is an image. For PDF, HTML and XLS the
			// user only picks a path.
			if (this.exportRequest.FileType != PerformanceConnectionExportFileType.Image)
			{
				this.LayoutControlItemImageFormat.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			}
			else
			{
				// Maps the enum to the exact combo item string, so the selection matches one of
				// "Jpeg", "Png", "Gif" or "Bmp".
				this.ComboBoxEditImageFormat.SelectedItem = this.GetImageFormatName(this.exportRequest.ExportImageType);
			}
			// XLS exports describe "performance data" and every other type a "performance view".
			// Environment.NewLine splits the header into two lines.
			if (this.exportRequest.FileType == PerformanceConnectionExportFileType.Xls)
			{
				this.EmptySpaceItemHeaderText.Text = string.Format(Localizer.Translate("You have selected to export the performance data of '{0}'.{1}Specify the settings that should be used for this export:"), this.exportRequest.Name, Environment.NewLine);
			}
			else
			{
				this.EmptySpaceItemHeaderText.Text = string.Format(Localizer.Translate("You have selected to export the performance view '{0}'.{1}Specify the settings that should be used for this export:"), this.exportRequest.Name, Environment.NewLine);
			}
			this.ButtonEditExportPath.Text = this.exportRequest.File;
			// Swaps the header's default information icon for one that matches the export type. A
			// type not listed here keeps the icon set in InitializeComponent.
			switch (this.exportRequest.FileType)
			{
			case PerformanceConnectionExportFileType.Image:
				this.EmptySpaceItemHeaderText.Image = PageImages.ActionExportImage_48x48;
				break;
			case PerformanceConnectionExportFileType.Pdf:
				this.EmptySpaceItemHeaderText.Image = PageImages.ActionExportPDF_48x48;
				break;
			case PerformanceConnectionExportFileType.Html:
				this.EmptySpaceItemHeaderText.Image = PageImages.ActionExportHTML_48x48;
				break;
			case PerformanceConnectionExportFileType.Xls:
				this.EmptySpaceItemHeaderText.Image = PageImages.ActionExportXLS_48x48;
				break;
			}
		}

		/// <summary>
		/// Copies the edited values into the caller's request, whatever its FileType. The image
		/// type comes from the combo, so an unrecognised selection throws here.
		/// </summary>
		public override void UpdateObjectFromPage(ref object dataObject)
		{
			ExportRequest request = (ExportRequest)dataObject;
			request.File = this.ButtonEditExportPath.Text;
			request.ExportImageType = this.GetSelectedImageType();
		}

		/// <summary>
		/// Passes any path that has a non-whitespace character. It does not check that the folder
		/// exists or that the extension fits the format.
		/// </summary>
		public override bool ValidatePage()
		{
			if (string.IsNullOrWhiteSpace(this.ButtonEditExportPath.Text))
			{
				this.validationError = Localizer.Translate("Please specify a destination file name.");
				return false;
			}
			return true;
		}

		public override string GetErrorMessage()
		{
			return this.validationError;
		}

		private void ButtonEditExportPath_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			SaveFileDialog saveFileDialog = new SaveFileDialog();
			// The filter and default extension come from the stored request's type, not from the
			// current combo choice. Picking "Gif" and then browsing still offers the filter that
			// was loaded in SetPageFromObject.
			saveFileDialog.Filter = this.GetFileFilter(this.exportRequest.FileType, this.exportRequest.ExportImageType);
			saveFileDialog.FilterIndex = 0;
			// Splitting on '|' takes the second segment, which is the pattern such as "*.png", and
			// drops the leading "*." to leave the extension; for an empty filter the result is "".
			string[] filterParts = this.GetFileFilter(this.exportRequest.FileType, this.exportRequest.ExportImageType).Split(new char[]
			{
				'|'
			});
			saveFileDialog.DefaultExt = (filterParts.Length > 1 ? filterParts[1].TrimStart(new char[] { '*', '.' }) : "");
			saveFileDialog.Title = Localizer.Translate("Specify a path");
			SaveFileDialog saveFileDialog2 = saveFileDialog;
			// A cancelled dialog leaves the existing path untouched.
			if (saveFileDialog2.ShowDialog(this) == DialogResult.OK)
			{
				this.ButtonEditExportPath.Text = saveFileDialog2.FileName;
			}
			saveFileDialog2.Dispose();
		}

		private PerformanceConnectionExportImageType GetSelectedImageType()
		{
			// Appending "" turns a null SelectedItem into an empty string, so "no selection"
			// reaches the throw instead of a null reference.
			string format = this.ComboBoxEditImageFormat.SelectedItem + "";
			PerformanceConnectionExportImageType result;
			if (format == "Jpeg")
			{
				result = PerformanceConnectionExportImageType.Jpeg;
			}
			else if (format == "Png")
			{
				result = PerformanceConnectionExportImageType.Png;
			}
			else if (format == "Bmp")
			{
				result = PerformanceConnectionExportImageType.Bmp;
			}
			else if (format == "Gif")
			{
				result = PerformanceConnectionExportImageType.Gif;
			}
			else
			{
				throw new Exception(Localizer.Translate("unsupported Export image format: ") + this.ComboBoxEditImageFormat.SelectedItem);
			}
			return result;
		}

		/// <summary>
		/// Inverse of GetSelectedImageType. The strings here must match the combo items added in
		/// InitializeComponent, or SetPageFromObject selects nothing.
		/// </summary>
		private string GetImageFormatName(PerformanceConnectionExportImageType imageType)
		{
			string result;
			switch (imageType)
			{
			case PerformanceConnectionExportImageType.Jpeg:
				result = "Jpeg";
				break;
			case PerformanceConnectionExportImageType.Png:
				result = "Png";
				break;
			case PerformanceConnectionExportImageType.Gif:
				result = "Gif";
				break;
			case PerformanceConnectionExportImageType.Bmp:
				result = "Bmp";
				break;
			default:
				throw new Exception(Localizer.Translate("unsupported Export image format: ") + this.ComboBoxEditImageFormat.SelectedItem);
			}
			return result;
		}

		/// <summary>
		/// The image type is used only when fileType is Image, and the file type alone picks the
		/// PDF, HTML or XLS filter.
		/// </summary>
		private string GetFileFilter(PerformanceConnectionExportFileType fileType, PerformanceConnectionExportImageType imageType)
		{
			string result;
			switch (fileType)
			{
			case PerformanceConnectionExportFileType.Image:
				switch (imageType)
				{
				case PerformanceConnectionExportImageType.Jpeg:
					result = this.jpegFilter;
					return result;
				case PerformanceConnectionExportImageType.Png:
					result = this.pngFilter;
					return result;
				case PerformanceConnectionExportImageType.Gif:
					result = this.gifFilter;
					return result;
				case PerformanceConnectionExportImageType.Bmp:
					result = this.bmpFilter;
					return result;
				// An image type outside the four known ones gives an empty filter. The browse
				// handler then finds no "|" segments and sets DefaultExt to "".
				default:
					result = "";
					return result;
				}
			case PerformanceConnectionExportFileType.Pdf:
				result = this.pdfFilter;
				return result;
			case PerformanceConnectionExportFileType.Html:
				result = this.htmlFilter;
				return result;
			case PerformanceConnectionExportFileType.Xls:
				result = this.xlsFilter;
				return result;
			// A file type outside the four handled values throws, so the browse button fails for
			// it.
			default:
				throw new Exception(Localizer.Translate("unsupported Export format: "));
			}
		}

		/// <summary>
		/// Maps the displayed format to a file extension; any other text leaves the extension
		/// empty.
		/// </summary>
		private void ComboBoxEditImageFormat_SelectedIndexChanged(object sender, EventArgs e)
		{
			string extension = string.Empty;
			string imageFormat = this.ComboBoxEditImageFormat.Text;
			if (imageFormat != null)
			{
				if (imageFormat == "Jpeg")
				{
					extension = "jpg";
				}
				else
				{
					if (imageFormat == "Png")
					{
						extension = "png";
					}
					else
					{
						if (imageFormat == "Gif")
						{
							extension = "gif";
						}
						else
						{
							if (imageFormat == "Bmp")
							{
								extension = "bmp";
							}
						}
					}
				}
			}
			// Example: with "Png" chosen and the path "C:\out\view.jpg", the path becomes
			// "C:\out\view.png". A path without an extension gains ".png".
			this.ButtonEditExportPath.Text = System.IO.Path.ChangeExtension(this.ButtonEditExportPath.Text, extension);
		}

		private void ButtonEditExportPath_TextChanged(object sender, EventArgs e)
		{
			string.IsNullOrWhiteSpace(this.ButtonEditExportPath.Text);
		}

		/// <summary>
		/// The components container is disposed only on an explicit dispose, not from a finalizer.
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
		/// Builds the layout. Only the header, the format row and the "Save As" row are placed in
		/// the root group, so these are the only items shown. The combo is limited to the four
		/// format strings, and DisableTextEditor stops free typing, which keeps the combo within
		/// the four strings GetSelectedImageType accepts. The BeginInit and EndInit calls bracket
		/// all the property setting.
		/// </summary>
		private void InitializeComponent()
		{
			SerializableAppearanceObject serializableAppearanceObject = new SerializableAppearanceObject();
			this.layoutControlItem3 = new LayoutControlItem();
			this.LayoutControlCheckEditIncludePasswords = new LayoutControlItem();
			this.LayoutControlCheckEditExportHeaders = new LayoutControlItem();
			this.LayoutControlItemSubFolders = new LayoutControlItem();
			this.layoutControlItem2 = new LayoutControlItem();
			this.layoutControlItem1 = new LayoutControlItem();
			this.layoutControlItem4 = new LayoutControlItem();
			this.layoutControlItem5 = new LayoutControlItem();
			this.LayoutControlComboBoxEditConnectionType = new LayoutControlItem();
			this.LayoutControlButtonEditDestinationPath = new LayoutControlItem();
			this.LayoutControlItemInfo = new LayoutControlItem();
			this.layoutControlItem3_1 = new LayoutControlItem();
			this.LayoutControlCheckEditIncludePasswords_1 = new LayoutControlItem();
			this.LayoutControlCheckEditExportHeaders_1 = new LayoutControlItem();
			this.LayoutControlItemSubFolders_1 = new LayoutControlItem();
			this.layoutControlItem2_1 = new LayoutControlItem();
			this.layoutControlItem1_1 = new LayoutControlItem();
			this.layoutControlItem4_1 = new LayoutControlItem();
			this.layoutControlItem5_1 = new LayoutControlItem();
			this.LayoutControlComboBoxEditConnectionType_1 = new LayoutControlItem();
			this.LayoutControlButtonEditDestinationPath_1 = new LayoutControlItem();
			this.LayoutControlItemInfo_1 = new LayoutControlItem();
			this.layoutControl1 = new LayoutControl();
			this.ComboBoxEditImageFormat = new ComboBoxEdit();
			this.ButtonEditExportPath = new ButtonEdit();
			this.layoutControlGroup1 = new LayoutControlGroup();
			this.LayoutControlItemExportTo = new LayoutControlItem();
			this.LayoutControlItemImageFormat = new LayoutControlItem();
			this.EmptySpaceItemHeaderText = new EmptySpaceItem();
			this.LayoutControlGroupUsernamePassword = new LayoutControlGroup();
			this.LayoutControlGroupUsernamePassword_1 = new LayoutControlGroup();
			((ISupportInitialize)this.PopupMenuBulkEdit).BeginInit();
			((ISupportInitialize)this.layoutControlItem3).BeginInit();
			((ISupportInitialize)this.LayoutControlCheckEditIncludePasswords).BeginInit();
			((ISupportInitialize)this.LayoutControlCheckEditExportHeaders).BeginInit();
			((ISupportInitialize)this.LayoutControlItemSubFolders).BeginInit();
			((ISupportInitialize)this.layoutControlItem2).BeginInit();
			((ISupportInitialize)this.layoutControlItem1).BeginInit();
			((ISupportInitialize)this.layoutControlItem4).BeginInit();
			((ISupportInitialize)this.layoutControlItem5).BeginInit();
			((ISupportInitialize)this.LayoutControlComboBoxEditConnectionType).BeginInit();
			((ISupportInitialize)this.LayoutControlButtonEditDestinationPath).BeginInit();
			((ISupportInitialize)this.LayoutControlItemInfo).BeginInit();
			((ISupportInitialize)this.layoutControlItem3_1).BeginInit();
			((ISupportInitialize)this.LayoutControlCheckEditIncludePasswords_1).BeginInit();
			((ISupportInitialize)this.LayoutControlCheckEditExportHeaders_1).BeginInit();
			((ISupportInitialize)this.LayoutControlItemSubFolders_1).BeginInit();
			((ISupportInitialize)this.layoutControlItem2_1).BeginInit();
			((ISupportInitialize)this.layoutControlItem1_1).BeginInit();
			((ISupportInitialize)this.layoutControlItem4_1).BeginInit();
			((ISupportInitialize)this.layoutControlItem5_1).BeginInit();
			((ISupportInitialize)this.LayoutControlComboBoxEditConnectionType_1).BeginInit();
			((ISupportInitialize)this.LayoutControlButtonEditDestinationPath_1).BeginInit();
			((ISupportInitialize)this.LayoutControlItemInfo_1).BeginInit();
			((ISupportInitialize)this.layoutControl1).BeginInit();
			this.layoutControl1.SuspendLayout();
			((ISupportInitialize)this.ComboBoxEditImageFormat.Properties).BeginInit();
			((ISupportInitialize)this.ButtonEditExportPath.Properties).BeginInit();
			((ISupportInitialize)this.layoutControlGroup1).BeginInit();
			((ISupportInitialize)this.LayoutControlItemExportTo).BeginInit();
			((ISupportInitialize)this.LayoutControlItemImageFormat).BeginInit();
			((ISupportInitialize)this.EmptySpaceItemHeaderText).BeginInit();
			((ISupportInitialize)this.LayoutControlGroupUsernamePassword).BeginInit();
			((ISupportInitialize)this.LayoutControlGroupUsernamePassword_1).BeginInit();
			base.SuspendLayout();
			this.layoutControlItem3.CustomizationFormText = " ";
			this.layoutControlItem3.Location = new Point(0, 199);
			this.layoutControlItem3.Name = "layoutControlItem3";
			this.layoutControlItem3.Size = new Size(250, 141);
			this.layoutControlItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.layoutControlItem3.Text = " ";
			this.layoutControlItem3.TextSize = new Size(63, 13);
			this.layoutControlItem3.TextToControlDistance = 5;
			this.LayoutControlCheckEditIncludePasswords.CustomizationFormText = "Include Passwords";
			this.LayoutControlCheckEditIncludePasswords.Location = new Point(250, 199);
			this.LayoutControlCheckEditIncludePasswords.Name = "LayoutControlCheckEditIncludePasswords";
			this.LayoutControlCheckEditIncludePasswords.Size = new Size(250, 141);
			this.LayoutControlCheckEditIncludePasswords.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.LayoutControlCheckEditIncludePasswords.Text = " ";
			this.LayoutControlCheckEditIncludePasswords.TextSize = new Size(63, 13);
			this.LayoutControlCheckEditIncludePasswords.TextToControlDistance = 5;
			this.LayoutControlCheckEditExportHeaders.CustomizationFormText = " ";
			this.LayoutControlCheckEditExportHeaders.Location = new Point(250, 168);
			this.LayoutControlCheckEditExportHeaders.Name = "LayoutControlCheckEditExportHeaders";
			this.LayoutControlCheckEditExportHeaders.Size = new Size(250, 31);
			this.LayoutControlCheckEditExportHeaders.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.LayoutControlCheckEditExportHeaders.Text = " ";
			this.LayoutControlCheckEditExportHeaders.TextSize = new Size(63, 13);
			this.LayoutControlCheckEditExportHeaders.TextToControlDistance = 5;
			this.LayoutControlItemSubFolders.CustomizationFormText = "layoutControlItem1";
			this.LayoutControlItemSubFolders.Location = new Point(250, 137);
			this.LayoutControlItemSubFolders.Name = "LayoutControlItemSubFolders";
			this.LayoutControlItemSubFolders.Size = new Size(250, 31);
			this.LayoutControlItemSubFolders.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.LayoutControlItemSubFolders.Text = " ";
			this.LayoutControlItemSubFolders.TextSize = new Size(63, 13);
			this.LayoutControlItemSubFolders.TextToControlDistance = 5;
			this.layoutControlItem2.CustomizationFormText = " ";
			this.layoutControlItem2.Location = new Point(0, 168);
			this.layoutControlItem2.Name = "layoutControlItem2";
			this.layoutControlItem2.Size = new Size(250, 31);
			this.layoutControlItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.layoutControlItem2.Text = " ";
			this.layoutControlItem2.TextSize = new Size(63, 13);
			this.layoutControlItem2.TextToControlDistance = 5;
			this.layoutControlItem1.CustomizationFormText = " ";
			this.layoutControlItem1.Location = new Point(0, 137);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new Size(250, 31);
			this.layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.layoutControlItem1.Text = " ";
			this.layoutControlItem1.TextSize = new Size(63, 13);
			this.layoutControlItem1.TextToControlDistance = 5;
			this.layoutControlItem4.CustomizationFormText = "Delimiter:";
			this.layoutControlItem4.Location = new Point(0, 112);
			this.layoutControlItem4.Name = "layoutControlItem4";
			this.layoutControlItem4.Size = new Size(250, 25);
			this.layoutControlItem4.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.layoutControlItem4.Text = "Delimiter:";
			this.layoutControlItem4.TextSize = new Size(63, 13);
			this.layoutControlItem4.TextToControlDistance = 5;
			this.layoutControlItem5.CustomizationFormText = "Options:";
			this.layoutControlItem5.Location = new Point(250, 112);
			this.layoutControlItem5.Name = "layoutControlItem5";
			this.layoutControlItem5.Size = new Size(250, 25);
			this.layoutControlItem5.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.layoutControlItem5.Text = "Options:";
			this.layoutControlItem5.TextSize = new Size(63, 13);
			this.layoutControlItem5.TextToControlDistance = 5;
			this.LayoutControlComboBoxEditConnectionType.CustomizationFormText = "ConnectionType";
			this.LayoutControlComboBoxEditConnectionType.Location = new Point(0, 80);
			this.LayoutControlComboBoxEditConnectionType.Name = "LayoutControlComboBoxEditConnectionType";
			this.LayoutControlComboBoxEditConnectionType.Size = new Size(500, 32);
			this.LayoutControlComboBoxEditConnectionType.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.LayoutControlComboBoxEditConnectionType.Text = "&Object Type:";
			this.LayoutControlComboBoxEditConnectionType.TextSize = new Size(63, 13);
			this.LayoutControlComboBoxEditConnectionType.TextToControlDistance = 5;
			this.LayoutControlButtonEditDestinationPath.AppearanceItemCaption.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
			this.LayoutControlButtonEditDestinationPath.AppearanceItemCaption.Options.UseFont = true;
			this.LayoutControlButtonEditDestinationPath.CustomizationFormText = "Destination Path";
			this.LayoutControlButtonEditDestinationPath.Location = new Point(0, 48);
			this.LayoutControlButtonEditDestinationPath.Name = "LayoutControlButtonEditDestinationPath";
			this.LayoutControlButtonEditDestinationPath.Size = new Size(500, 32);
			this.LayoutControlButtonEditDestinationPath.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.LayoutControlButtonEditDestinationPath.Text = "&Save as:";
			this.LayoutControlButtonEditDestinationPath.TextSize = new Size(63, 13);
			this.LayoutControlButtonEditDestinationPath.TextToControlDistance = 5;
			this.LayoutControlItemInfo.CustomizationFormText = "layoutControlItem1";
			this.LayoutControlItemInfo.Location = new Point(0, 0);
			this.LayoutControlItemInfo.Name = "LayoutControlItemInfo";
			this.LayoutControlItemInfo.Size = new Size(500, 48);
			this.LayoutControlItemInfo.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.LayoutControlItemInfo.Text = "LayoutControlItemInfo";
			this.LayoutControlItemInfo.TextSize = new Size(0, 0);
			this.LayoutControlItemInfo.TextToControlDistance = 0;
			this.LayoutControlItemInfo.TextVisible = false;
			this.layoutControlItem3_1.CustomizationFormText = " ";
			this.layoutControlItem3_1.Location = new Point(0, 199);
			this.layoutControlItem3_1.Name = "layoutControlItem3";
			this.layoutControlItem3_1.Size = new Size(250, 141);
			this.layoutControlItem3_1.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.layoutControlItem3_1.Text = " ";
			this.layoutControlItem3_1.TextSize = new Size(63, 13);
			this.layoutControlItem3_1.TextToControlDistance = 5;
			this.LayoutControlCheckEditIncludePasswords_1.CustomizationFormText = "Include Passwords";
			this.LayoutControlCheckEditIncludePasswords_1.Location = new Point(250, 199);
			this.LayoutControlCheckEditIncludePasswords_1.Name = "LayoutControlCheckEditIncludePasswords";
			this.LayoutControlCheckEditIncludePasswords_1.Size = new Size(250, 141);
			this.LayoutControlCheckEditIncludePasswords_1.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.LayoutControlCheckEditIncludePasswords_1.Text = " ";
			this.LayoutControlCheckEditIncludePasswords_1.TextSize = new Size(63, 13);
			this.LayoutControlCheckEditIncludePasswords_1.TextToControlDistance = 5;
			this.LayoutControlCheckEditExportHeaders_1.CustomizationFormText = "LayoutControlCheckEditExportHeaders";
			this.LayoutControlCheckEditExportHeaders_1.Location = new Point(250, 168);
			this.LayoutControlCheckEditExportHeaders_1.Name = "LayoutControlCheckEditExportHeaders";
			this.LayoutControlCheckEditExportHeaders_1.Size = new Size(250, 31);
			this.LayoutControlCheckEditExportHeaders_1.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.LayoutControlCheckEditExportHeaders_1.Text = " ";
			this.LayoutControlCheckEditExportHeaders_1.TextSize = new Size(63, 13);
			this.LayoutControlCheckEditExportHeaders_1.TextToControlDistance = 5;
			this.LayoutControlItemSubFolders_1.CustomizationFormText = "layoutControlItem1";
			this.LayoutControlItemSubFolders_1.Location = new Point(250, 137);
			this.LayoutControlItemSubFolders_1.Name = "LayoutControlItemSubFolders";
			this.LayoutControlItemSubFolders_1.Size = new Size(250, 31);
			this.LayoutControlItemSubFolders_1.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.LayoutControlItemSubFolders_1.Text = " ";
			this.LayoutControlItemSubFolders_1.TextSize = new Size(63, 13);
			this.LayoutControlItemSubFolders_1.TextToControlDistance = 5;
			this.layoutControlItem2_1.CustomizationFormText = " ";
			this.layoutControlItem2_1.Location = new Point(0, 168);
			this.layoutControlItem2_1.Name = "layoutControlItem2";
			this.layoutControlItem2_1.Size = new Size(250, 31);
			this.layoutControlItem2_1.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.layoutControlItem2_1.Text = " ";
			this.layoutControlItem2_1.TextSize = new Size(63, 13);
			this.layoutControlItem2_1.TextToControlDistance = 5;
			this.layoutControlItem1_1.CustomizationFormText = " ";
			this.layoutControlItem1_1.Location = new Point(0, 137);
			this.layoutControlItem1_1.Name = "layoutControlItem1";
			this.layoutControlItem1_1.Size = new Size(250, 31);
			this.layoutControlItem1_1.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.layoutControlItem1_1.Text = " ";
			this.layoutControlItem1_1.TextSize = new Size(63, 13);
			this.layoutControlItem1_1.TextToControlDistance = 5;
			this.layoutControlItem4_1.CustomizationFormText = "layoutControlItem4";
			this.layoutControlItem4_1.Location = new Point(0, 112);
			this.layoutControlItem4_1.Name = "layoutControlItem4";
			this.layoutControlItem4_1.Size = new Size(250, 25);
			this.layoutControlItem4_1.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.layoutControlItem4_1.Text = "Delimiter:";
			this.layoutControlItem4_1.TextSize = new Size(63, 13);
			this.layoutControlItem4_1.TextToControlDistance = 5;
			this.layoutControlItem5_1.CustomizationFormText = "Options:";
			this.layoutControlItem5_1.Location = new Point(250, 112);
			this.layoutControlItem5_1.Name = "layoutControlItem5";
			this.layoutControlItem5_1.Size = new Size(250, 25);
			this.layoutControlItem5_1.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.layoutControlItem5_1.Text = "Options:";
			this.layoutControlItem5_1.TextSize = new Size(63, 13);
			this.layoutControlItem5_1.TextToControlDistance = 5;
			this.LayoutControlComboBoxEditConnectionType_1.CustomizationFormText = "ConnectionType";
			this.LayoutControlComboBoxEditConnectionType_1.Location = new Point(0, 80);
			this.LayoutControlComboBoxEditConnectionType_1.Name = "LayoutControlComboBoxEditConnectionType";
			this.LayoutControlComboBoxEditConnectionType_1.Size = new Size(500, 32);
			this.LayoutControlComboBoxEditConnectionType_1.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.LayoutControlComboBoxEditConnectionType_1.Text = "&Object Type:";
			this.LayoutControlComboBoxEditConnectionType_1.TextSize = new Size(63, 13);
			this.LayoutControlComboBoxEditConnectionType_1.TextToControlDistance = 5;
			this.LayoutControlButtonEditDestinationPath_1.AppearanceItemCaption.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
			this.LayoutControlButtonEditDestinationPath_1.AppearanceItemCaption.Options.UseFont = true;
			this.LayoutControlButtonEditDestinationPath_1.CustomizationFormText = "Destination Path";
			this.LayoutControlButtonEditDestinationPath_1.Location = new Point(0, 48);
			this.LayoutControlButtonEditDestinationPath_1.Name = "LayoutControlButtonEditDestinationPath";
			this.LayoutControlButtonEditDestinationPath_1.Size = new Size(500, 32);
			this.LayoutControlButtonEditDestinationPath_1.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.LayoutControlButtonEditDestinationPath_1.Text = "&Save as:";
			this.LayoutControlButtonEditDestinationPath_1.TextSize = new Size(63, 13);
			this.LayoutControlButtonEditDestinationPath_1.TextToControlDistance = 5;
			this.LayoutControlItemInfo_1.CustomizationFormText = "layoutControlItem1";
			this.LayoutControlItemInfo_1.Location = new Point(0, 0);
			this.LayoutControlItemInfo_1.Name = "LayoutControlItemInfo";
			this.LayoutControlItemInfo_1.Size = new Size(500, 48);
			this.LayoutControlItemInfo_1.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.LayoutControlItemInfo_1.Text = "LayoutControlItemInfo";
			this.LayoutControlItemInfo_1.TextSize = new Size(0, 0);
			this.LayoutControlItemInfo_1.TextToControlDistance = 0;
			this.LayoutControlItemInfo_1.TextVisible = false;
			this.layoutControl1.AllowCustomizationMenu = false;
			this.layoutControl1.Controls.Add(this.ComboBoxEditImageFormat);
			this.layoutControl1.Controls.Add(this.ButtonEditExportPath);
			this.layoutControl1.Dock = DockStyle.Fill;
			this.layoutControl1.Location = new Point(0, 0);
			this.layoutControl1.Margin = new Padding(562, 122, 562, 122);
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.OptionsFocus.EnableAutoTabOrder = false;
			this.layoutControl1.Root = this.layoutControlGroup1;
			this.layoutControl1.Size = new Size(500, 350);
			this.layoutControl1.TabIndex = 0;
			this.layoutControl1.Text = "layoutControl1";
			this.ComboBoxEditImageFormat.Location = new Point(58, 70);
			this.ComboBoxEditImageFormat.Name = "ComboBoxEditImageFormat";
			this.ComboBoxEditImageFormat.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.ComboBoxEditImageFormat.Properties.Items.AddRange(new object[]
			{
				"Jpeg",
				"Png",
				"Gif",
				"Bmp"
			});
			this.ComboBoxEditImageFormat.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
			this.ComboBoxEditImageFormat.Size = new Size(430, 20);
			this.ComboBoxEditImageFormat.StyleController = this.layoutControl1;
			this.ComboBoxEditImageFormat.TabIndex = 0;
			this.ComboBoxEditImageFormat.SelectedIndexChanged += this.ComboBoxEditImageFormat_SelectedIndexChanged;
			this.ButtonEditExportPath.Location = new Point(58, 102);
			this.ButtonEditExportPath.Name = "ButtonEditExportPath";
			this.ButtonEditExportPath.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Ellipsis, "", -1, true, true, false, ImageLocation.MiddleCenter, ResourceCatalog.ButtonBrowse_16x16, new KeyShortcut(Keys.None), serializableAppearanceObject, "", null, null, true)
			});
			this.ButtonEditExportPath.Size = new Size(430, 20);
			this.ButtonEditExportPath.StyleController = this.layoutControl1;
			this.ButtonEditExportPath.TabIndex = 1;
			this.ButtonEditExportPath.ButtonClick += this.ButtonEditExportPath_ButtonClick;
			this.ButtonEditExportPath.TextChanged += this.ButtonEditExportPath_TextChanged;
			this.layoutControlGroup1.AppearanceItemCaption.Options.UseTextOptions = true;
			this.layoutControlGroup1.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
			this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
			this.layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
			this.layoutControlGroup1.GroupBordersVisible = false;
			this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[]
			{
				this.LayoutControlItemExportTo,
				this.EmptySpaceItemHeaderText,
				this.LayoutControlItemImageFormat
			});
			this.layoutControlGroup1.Location = new Point(0, 0);
			this.layoutControlGroup1.Name = "layoutControlGroup1";
			this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.layoutControlGroup1.Size = new Size(500, 350);
			this.layoutControlGroup1.Text = "layoutControlGroup1";
			this.layoutControlGroup1.TextVisible = false;
			this.LayoutControlItemExportTo.Control = this.ButtonEditExportPath;
			this.LayoutControlItemExportTo.CustomizationFormText = "Export to:";
			this.LayoutControlItemExportTo.Location = new Point(0, 96);
			this.LayoutControlItemExportTo.Name = "LayoutControlItemExportTo";
			this.LayoutControlItemExportTo.Size = new Size(500, 254);
			this.LayoutControlItemExportTo.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
			this.LayoutControlItemExportTo.Text = "&Save As:";
			this.LayoutControlItemExportTo.TextSize = new Size(43, 13);
			this.LayoutControlItemImageFormat.Control = this.ComboBoxEditImageFormat;
			this.LayoutControlItemImageFormat.CustomizationFormText = "Format:";
			this.LayoutControlItemImageFormat.Location = new Point(0, 64);
			this.LayoutControlItemImageFormat.Name = "LayoutControlItemImageFormat";
			this.LayoutControlItemImageFormat.Size = new Size(500, 32);
			this.LayoutControlItemImageFormat.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
			this.LayoutControlItemImageFormat.Text = "Format:";
			this.LayoutControlItemImageFormat.TextSize = new Size(43, 13);
			this.EmptySpaceItemHeaderText.AllowHotTrack = false;
			this.EmptySpaceItemHeaderText.AllowHtmlStringInCaption = true;
			this.EmptySpaceItemHeaderText.AppearanceItemCaption.Options.UseTextOptions = true;
			this.EmptySpaceItemHeaderText.AppearanceItemCaption.TextOptions.WordWrap = WordWrap.NoWrap;
			this.EmptySpaceItemHeaderText.CustomizationFormText = " ";
			this.EmptySpaceItemHeaderText.Image = ResourceCatalog.StatusInformation_48x48;
			this.EmptySpaceItemHeaderText.ImageToTextDistance = 10;
			this.EmptySpaceItemHeaderText.Location = new Point(0, 0);
			this.EmptySpaceItemHeaderText.MaxSize = new Size(0, 64);
			this.EmptySpaceItemHeaderText.MinSize = new Size(147, 64);
			this.EmptySpaceItemHeaderText.Name = "EmptySpaceItemHeaderText";
			this.EmptySpaceItemHeaderText.Size = new Size(500, 64);
			this.EmptySpaceItemHeaderText.SizeConstraintsType = SizeConstraintsType.Custom;
			this.EmptySpaceItemHeaderText.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
			this.EmptySpaceItemHeaderText.Text = " ";
			this.EmptySpaceItemHeaderText.TextSize = new Size(43, 0);
			this.EmptySpaceItemHeaderText.TextVisible = true;
			this.LayoutControlGroupUsernamePassword.CustomizationFormText = "Specify Username and Password";
			this.LayoutControlGroupUsernamePassword.Location = new Point(0, 262);
			this.LayoutControlGroupUsernamePassword.Name = "LayoutControlGroupUsernamePassword";
			this.LayoutControlGroupUsernamePassword.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
			this.LayoutControlGroupUsernamePassword.Size = new Size(479, 122);
			this.LayoutControlGroupUsernamePassword.Spacing = new DevExpress.XtraLayout.Utils.Padding(54, 10, 4, 4);
			this.LayoutControlGroupUsernamePassword.Text = "Specify Username and Password";
			this.LayoutControlGroupUsernamePassword_1.CustomizationFormText = "Specify Username and Password";
			this.LayoutControlGroupUsernamePassword_1.Location = new Point(0, 262);
			this.LayoutControlGroupUsernamePassword_1.Name = "LayoutControlGroupUsernamePassword";
			this.LayoutControlGroupUsernamePassword_1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
			this.LayoutControlGroupUsernamePassword_1.Size = new Size(479, 122);
			this.LayoutControlGroupUsernamePassword_1.Spacing = new DevExpress.XtraLayout.Utils.Padding(54, 10, 4, 4);
			this.LayoutControlGroupUsernamePassword_1.Text = "Specify Username and Password";
			base.Appearance.Font = new Font("Segoe UI", 9f);
			base.Appearance.Options.UseFont = true;
			base.AutoScaleDimensions = new SizeF(96f, 96f);
			base.AutoScaleMode = AutoScaleMode.Dpi;
			base.Controls.Add(this.layoutControl1);
			this.MinimumSize = new Size(0, 0);
			base.Name = "PerformanceConnectionExportConfig";
			base.Size = new Size(500, 350);
			base.Controls.SetChildIndex(this.layoutControl1, 0);
			((ISupportInitialize)this.PopupMenuBulkEdit).EndInit();
			((ISupportInitialize)this.layoutControlItem3).EndInit();
			((ISupportInitialize)this.LayoutControlCheckEditIncludePasswords).EndInit();
			((ISupportInitialize)this.LayoutControlCheckEditExportHeaders).EndInit();
			((ISupportInitialize)this.LayoutControlItemSubFolders).EndInit();
			((ISupportInitialize)this.layoutControlItem2).EndInit();
			((ISupportInitialize)this.layoutControlItem1).EndInit();
			((ISupportInitialize)this.layoutControlItem4).EndInit();
			((ISupportInitialize)this.layoutControlItem5).EndInit();
			((ISupportInitialize)this.LayoutControlComboBoxEditConnectionType).EndInit();
			((ISupportInitialize)this.LayoutControlButtonEditDestinationPath).EndInit();
			((ISupportInitialize)this.LayoutControlItemInfo).EndInit();
			((ISupportInitialize)this.layoutControlItem3_1).EndInit();
			((ISupportInitialize)this.LayoutControlCheckEditIncludePasswords_1).EndInit();
			((ISupportInitialize)this.LayoutControlCheckEditExportHeaders_1).EndInit();
			((ISupportInitialize)this.LayoutControlItemSubFolders_1).EndInit();
			((ISupportInitialize)this.layoutControlItem2_1).EndInit();
			((ISupportInitialize)this.layoutControlItem1_1).EndInit();
			((ISupportInitialize)this.layoutControlItem4_1).EndInit();
			((ISupportInitialize)this.layoutControlItem5_1).EndInit();
			((ISupportInitialize)this.LayoutControlComboBoxEditConnectionType_1).EndInit();
			((ISupportInitialize)this.LayoutControlButtonEditDestinationPath_1).EndInit();
			((ISupportInitialize)this.LayoutControlItemInfo_1).EndInit();
			((ISupportInitialize)this.layoutControl1).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((ISupportInitialize)this.ComboBoxEditImageFormat.Properties).EndInit();
			((ISupportInitialize)this.ButtonEditExportPath.Properties).EndInit();
			((ISupportInitialize)this.layoutControlGroup1).EndInit();
			((ISupportInitialize)this.LayoutControlItemExportTo).EndInit();
			((ISupportInitialize)this.LayoutControlItemImageFormat).EndInit();
			((ISupportInitialize)this.EmptySpaceItemHeaderText).EndInit();
			((ISupportInitialize)this.LayoutControlGroupUsernamePassword).EndInit();
			((ISupportInitialize)this.LayoutControlGroupUsernamePassword_1).EndInit();
			base.ResumeLayout(false);
		}
	}
}
