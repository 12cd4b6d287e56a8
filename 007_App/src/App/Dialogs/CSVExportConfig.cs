/*
 * Fills a CSV export settings object through a property page and checks the entries before they
 * are accepted. SetPageFromObject copies the settings into the controls and keeps a reference to
 * them. UpdateObjectFromPage writes the user's choices back into the settings. ValidatePage checks
 * the destination path and, when passwords are to be exported from a password-protected document,
 * asks for that password. The object-type list is built once in the constructor and used both to
 * fill the combo box and to map its selected index back to a type name. ValidatePage reads the
 * settings stored by SetPageFromObject, so SetPageFromObject must run first.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using gallelia.DradaVik;
using gallelia.DradaVik.Plugins;
using gallelia.DradaVik.Shell;
using gallelia.DradaVik.Plugins.Export.CSVFile;
using CytaTro.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using App.Resources;
using App.Web.Pages;
using Resources;
using UiHelpers;

namespace App.Dialogs
{
	internal partial class CSVExportConfig : PropertyPageBase
	{
		private LayoutControl layoutControl1;
		private LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraEditors.LabelControl LabelControlHeaderText;
		private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemInfo;
		private DevExpress.XtraEditors.ButtonEdit ButtonEditExportPath;
		private DevExpress.XtraLayout.LayoutControlItem LayoutControlButtonEditDestinationPath;
		private DevExpress.XtraEditors.ComboBoxEdit ComboBoxEditConnectionType;
		private DevExpress.XtraLayout.LayoutControlItem LayoutControlComboBoxEditConnectionType;
		private DevExpress.XtraEditors.CheckEdit CheckEditIncludePasswords;
		private DevExpress.XtraLayout.LayoutControlItem LayoutControlCheckEditIncludePasswords;
		private DevExpress.XtraEditors.CheckEdit CheckEditExportHeaders;
		private DevExpress.XtraLayout.LayoutControlItem LayoutControlCheckEditExportHeaders;
		private DevExpress.XtraEditors.CheckEdit CheckEditSubfolders;
		private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemSubFolders;
		private DevExpress.XtraEditors.CheckEdit CheckEditComma;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraEditors.CheckEdit CheckEditSemiColon;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		private DevExpress.XtraEditors.CheckEdit CheckEditTab;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemDelimiter;
		private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemOptions;

		/// <summary>
		/// Reason for the last failed ValidatePage call, returned by GetErrorMessage. It is not
		/// cleared when a later validation succeeds.
		/// </summary>
		private string outputMessage = string.Empty;

		/// <summary>
		/// Set by SetPageFromObject. ValidatePage reads its folder's document to decide whether to
		/// prompt for a password, so it is null until a page has been loaded.
		/// </summary>
		private CsvExportSettings currentDataObject;
		/// <summary>
		/// Pairs of an internal type name (Item1) and its display text (Item2). The combo box items
		/// are added in this same order, so combo index i always corresponds to objectTypes[i].
		/// </summary>
		private readonly List<Tuple<string, string>> objectTypes;

		public CSVExportConfig() : base()
		{
			// InitializeComponent runs first so the designer controls exist before any other
			// setup.
			this.InitializeComponent();
			objectTypes = new List<Tuple<string, string>>();
			foreach (string type in PluginManager.Instance.GetAllObjectTypes())
			{
				// "RoyalBase" is shown as the translated "All Objects" entry, "RoyalCredential" as
				// "Credentials", and every other type under its plugin full name. The list keeps
				// the order returned by GetAllObjectTypes.
				if (type != "RoyalBase")
				{
					if (type != "RoyalCredential")
					{
                        objectTypes.Add(new Tuple<string, string>(type, PluginManager.Instance.GetObjectTypeFullName(type)));
					}
					else
					{
						objectTypes.Add(new Tuple<string, string>(type, Localizer.Translate("Credentials")));
					}
				}
				else
				{
					objectTypes.Add(new Tuple<string, string>(type, Localizer.Translate("All Objects (Common Properties)")));
				}
			}


		}

		/// <summary>
		/// Replaces the designer's fixed captions and tooltips with translated ones. Captions get a
		/// colon appended, and tooltip titles have the '&amp;' accelerator marker stripped so it is
		/// not displayed.
		/// </summary>
		public override void LoadLanguageAndResources()
		{
			base.LoadLanguageAndResources();
			this.LayoutControlButtonEditDestinationPath.Text = Localizer.Translate("&Save As").AppendColon();
			this.ButtonEditExportPath.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Save As").StripAccelerator(), Localizer.Translate("Specify a destination file name you want to export the data to."), ResourceCatalog.StatusInformation_32x32, "", "");
			this.LayoutControlComboBoxEditConnectionType.Text = Localizer.Translate("Object &Type").AppendColon();
			this.ComboBoxEditConnectionType.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Object &Type").StripAccelerator(), Localizer.Translate("Select the type of object (task, credential or a connection type) you want to export to the csv file."), ResourceCatalog.StatusInformation_32x32, "", "");
			this.LayoutControlItemDelimiter.Text = Localizer.Translate("Delimiter").AppendColon();
			this.CheckEditComma.Text = Localizer.Translate("&Comma ( , )");
			this.CheckEditComma.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Comma ( , )").StripAccelerator(), Localizer.Translate("Select this option if your want to use a comma as a delimiter."), ResourceCatalog.StatusInformation_32x32, "", "");
			this.CheckEditSemiColon.Text = Localizer.Translate("&Semicolon ( ; )");
			this.CheckEditSemiColon.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Semicolon ( ; )").StripAccelerator(), Localizer.Translate("Select this option if you want to use a semicolon as a delimiter."), ResourceCatalog.StatusInformation_32x32, "", "");
			this.CheckEditTab.Text = Localizer.Translate("&Tab");
			this.CheckEditTab.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Tab").StripAccelerator(), Localizer.Translate("Select this option if you want to use tabs as delimiter."), ResourceCatalog.StatusInformation_32x32, "", "");
			this.LayoutControlItemOptions.Text = Localizer.Translate("&Options").StripAccelerator();
			this.CheckEditSubfolders.Text = Localizer.Translate("Include S&ubfolders");
			this.CheckEditSubfolders.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Include S&ubfolders").StripAccelerator(), Localizer.Translate("If checked, all subfolders will be scanned for the connection type you selected above."), ResourceCatalog.StatusInformation_32x32, "", "");
			this.CheckEditExportHeaders.Text = Localizer.Translate("Export &Headers");
			this.CheckEditExportHeaders.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Export &Headers").StripAccelerator(), Localizer.Translate("If checked, headers will be exported as well."), ResourceCatalog.StatusInformation_32x32, "", "");
			this.CheckEditIncludePasswords.Text = Localizer.Translate("Include &Passwords");
			this.CheckEditIncludePasswords.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Include &Passwords").StripAccelerator(), Localizer.Translate("If checked, passwords and encrypted fields (such as Custom Fields 11-20) from objects are also exported."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate("Encrypted files will prompt for the encryption password when checked."), "");
		}

		public override void SetPageFromObject(object dataObject)
		{
			// The page expects a CsvExportSettings. Any other object leaves data null, and the
			// first member access below then throws.
			CsvExportSettings data = dataObject as CsvExportSettings;

			currentDataObject = data;

			
			// Clears the designer's fixed item list and refills it from objectTypes, keeping the
			// combo indices aligned with that list. The selection always starts at the first type.
			this.ComboBoxEditConnectionType.Properties.Items.Clear();
			foreach (var tuple in objectTypes)
			{
				this.ComboBoxEditConnectionType.Properties.Items.Add(tuple.Item2);
			}
			this.ComboBoxEditConnectionType.SelectedIndex = 0;

			this.CheckEditSubfolders.Checked = data.IncludeSubfolders;
			this.ButtonEditExportPath.Text = data.Path;
			// The three delimiter options share radio group 1, so checking one unchecks the
			// others. If Delimiter matches none of the three, the designer default (Comma) stays
			// checked.
			if (data.Delimiter == CSVExportDelimiters.Comma)
			{
				CheckEditComma.Checked = true;
			}
			else if (data.Delimiter == CSVExportDelimiters.Semicolon)
			{
				CheckEditSemiColon.Checked = true;
			}
			else if (data.Delimiter == CSVExportDelimiters.Tab)
			{
				CheckEditTab.Checked = true;
			}

			// When password hiding is locked for the document, the option is forced off and
			// disabled. UpdateObjectFromPage then writes false for IncludePasswords.
			if (RoyalObjectExtensions.IsPasswordHidingLocked(data.Folder.GetDocument()))
			{
				this.CheckEditIncludePasswords.Checked = false;
				this.CheckEditIncludePasswords.Enabled = false;
			}
			else
			{
				this.CheckEditIncludePasswords.Checked = data.IncludePasswords;
			}
			this.CheckEditExportHeaders.Checked = data.HasHeaders;

			// The header label allows HTML, so the folder name is shown in bold. {1} inserts a
			// line break before the instruction text.
			this.LabelControlHeaderText.Text = Localizer.Format("You have selected to export objects from the folder: <b>'{0}'</b>.{1}Specify the settings that should be used for the export:", new object[] { data.Folder.Name, Environment.NewLine });


		}

		public override void UpdateObjectFromPage(ref object dataObject)
		{
			CsvExportSettings data = dataObject as CsvExportSettings;
			// Maps the combo index back to the internal name. For example, index 0 gives the first
			// name returned by GetAllObjectTypes.
			data.TargetType = this.objectTypes[this.ComboBoxEditConnectionType.SelectedIndex].Item1;
			data.IncludeSubfolders = this.CheckEditSubfolders.Checked;
			data.Path = this.ButtonEditExportPath.Text;
			// If no delimiter option is checked, data.Delimiter keeps its previous value.
			if (CheckEditComma.Checked)
			{
				data.Delimiter = CSVExportDelimiters.Comma;
			}
			else if (CheckEditSemiColon.Checked)
			{
				data.Delimiter = CSVExportDelimiters.Semicolon;
			}
			else if (CheckEditTab.Checked)
			{
				data.Delimiter = CSVExportDelimiters.Tab;
			}
			data.IncludePasswords = this.CheckEditIncludePasswords.Checked;
			data.HasHeaders = this.CheckEditExportHeaders.Checked;
		}
		/// <summary>
		/// Checks run in order and stop at the first failure. An empty path fails before any
		/// password prompt is shown. The password dialog appears only when Include Passwords is
		/// checked and the document's Password is non-empty.
		/// </summary>
		public override bool ValidatePage()
		{
			// Check Export File Name
			if (this.ValidateExportFilename() == false)
			{
				outputMessage = Localizer.Translate("Please specify a destination file name.");
				return false;
			}

			// Encryption Password Validation
	
			if (this.CheckEditIncludePasswords.Checked)
			{
				if (!string.IsNullOrEmpty(currentDataObject.Folder.GetDocument().Password))
				{
					// Confirming the dialog with OK passes validation. Any other result stores the
					// explanation in outputMessage and fails. The dialog is disposed on both
					// paths.
					PropertyDialog pwDialog = DialogFactory.CreateEncryptionDialog(currentDataObject.Folder.GetDocument());

					if (pwDialog.ShowDialog(this) == DialogResult.OK)
					{
						pwDialog.Dispose();
						return true;
					}
					else
					{
						outputMessage = Localizer.Translate("The document is password protected (encrypted). You need to enter the correct password to export encrypted data or you switch off the 'Include Passwords' option.");
						pwDialog.Dispose();
						return false;
					}
				}
				else
				{
					return true;
				}
			}
			else
			{
				return true;
			}
			

		}

		/// <summary>
		/// Returns the message from the most recent failed ValidatePage call, or an empty string if
		/// none has failed yet.
		/// </summary>
		public override string GetErrorMessage()
		{
			return this.outputMessage;
		}


		#region static functions
		/// <summary>
		/// Static helpers that supply the page instance, its title and its icon.
		/// </summary>
		public static CSVExportConfig Create()
		{
			return new CSVExportConfig();
		}

		public static string GetTitle()
		{
			return "CSV Export Config";
		}

		public static System.Drawing.Image GetIcon()
		{
			return ResourceCatalog.ApplicationOptions_16x16;
		}
		#endregion

		/// <summary>
		/// User can either type in the File Name, or click on Browse
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ButtonEditExportPath_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			// Opens a save dialog offering .csv and all-files filters. The path field is replaced
			// only on OK, so cancelling keeps whatever was typed.
			SaveFileDialog saveFileDialog = new SaveFileDialog();
			saveFileDialog.Filter = string.Format("{0} (*.csv)|*.csv|{1} (*.*)|*.*", Localizer.Translate("Comma separated files"), Localizer.Translate("All files"));
			saveFileDialog.FilterIndex = 0;
			saveFileDialog.DefaultExt = "*.csv";
			saveFileDialog.Title = Localizer.Translate("Export");

			if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
			{
				this.ButtonEditExportPath.Text = saveFileDialog.FileName;
			}
			saveFileDialog.Dispose();
		}

		private void ButtonEditExportPath_EditValueChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Selects the whole path when the field gains focus, so typing replaces it. The cast
		/// requires the sender to be a TextEdit, which ButtonEdit is.
		/// </summary>
		private void ButtonEditExportPath_Enter(object sender, EventArgs e)
		{
			TextEditHelper.SelectAllText((DevExpress.XtraEditors.TextEdit)sender);
		}

		/// <summary>
		/// Only rejects an empty path. A path made of spaces passes, and the path itself is not
		/// checked for existence or validity.
		/// </summary>
		private bool ValidateExportFilename()
		{
			return (!string.IsNullOrEmpty(this.ButtonEditExportPath.Text));
		}
	}
}
