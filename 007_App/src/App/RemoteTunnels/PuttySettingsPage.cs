/*
 * Lets the user choose between the bundled PuTTY and a specific executable path. The page reads
 * and writes the shared PuttyPlugin.PuttySettings object rather than the dataObject it is given.
 * SetPageFromObject fills the controls from PuttyPath, and UpdateObjectFromPage writes the path
 * back and saves it under the plugin's GUID. The check box controls whether the path editor is
 * enabled, and the browse button fills the editor from a file dialog. The static CreatePage,
 * GetPageTitle and GetPageIcon give a host what it needs to list and build the page.
 */
using ActionGroups;
using App.ServerConfiguration;
using App.Web.Pages;
using gallelia.DradaVik;
using DevExpress.XtraEditors.Controls;
using CytaTro.Utils;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using UiHelpers;
using Resources;

namespace App.RemoteTunnels
{
	internal partial class PuttySettingsPage : gallelia.DradaVik.Shell.PropertyPageBase
	{
		public PuttySettingsPage()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Replaces the designer's fixed captions and tooltips with translated ones, after the base
		/// class has loaded its own.
		/// </summary>
		public override void LoadLanguageAndResources()
		{
			base.LoadLanguageAndResources();
			this.EmptySpaceItemInfo.Image = PageImages.Putty_48x48;
			this.EmptySpaceItemInfo.Text = Localizer.Translate("PuTTY is already included in DradaVik and will be created temporarily in the %TEMP% directory. In case you want to use a specific version of PuTTY, you can configure this plugin to use a specific executable.");
			this.CheckEditSpecifyExecutable.Text = Localizer.Translate("&Use this PuTTY Executable").AppendColon();
			this.LayoutControlItemViewerPath.Text = Localizer.Translate("E&xecutable").AppendColon();
			this.ButtonEditViewerPath.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("E&xecutable").StripAccelerator(), Localizer.Translate("Enter the full path (or browse) for  putty.exe on your file system."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");
			this.SimpleButtonTightVNCHomepage.Text = Localizer.Translate("&PuTTY Homepage");
			this.SimpleButtonTightVNCHomepage.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&PuTTY Homepage").StripAccelerator(), Localizer.Translate("Click to open the PuTTY homepage."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");
		}

		/// <summary>
		/// An empty or whitespace-only PuttyPath clears the check box and the editor. Any other
		/// value checks the box and shows the path. Setting Checked raises CheckedChanged, which
		/// enables or disables the editor to match.
		/// </summary>
		public override void SetPageFromObject(object dataObject)
		{
			base.SetPageFromObject(dataObject);
			if (string.IsNullOrWhiteSpace(PuttyPlugin.PuttySettings.PuttyPath))
			{
				this.ButtonEditViewerPath.Text = string.Empty;
				this.CheckEditSpecifyExecutable.Checked = false;
				return;
			}
			this.CheckEditSpecifyExecutable.Checked = true;
			this.ButtonEditViewerPath.Text = PuttyPlugin.PuttySettings.PuttyPath;
		}

		/// <summary>
		/// When the box is unchecked, an empty path is stored even if the editor still holds text.
		/// For example, "C:\Tools\putty.exe" left unchecked is saved as "", and SetPageFromObject
		/// will later show the box cleared.
		/// </summary>
		public override void UpdateObjectFromPage(ref object dataObject)
		{
			base.UpdateObjectFromPage(ref dataObject);
			PuttyPlugin.PuttySettings.PuttyPath = (this.CheckEditSpecifyExecutable.Checked ? this.ButtonEditViewerPath.Text : string.Empty);
			SettingsStorage.SaveSettings(PuttyPlugin.PuttySettings, PuttyPlugin.PluginGuid, "");
		}

		public static PuttySettingsPage CreatePage()
		{
			return new PuttySettingsPage();
		}

		public static string GetPageTitle()
		{
			return "PuTTY Settings";
		}

		public static Image GetPageIcon()
		{
			return PageImages.Putty_16x16;
		}

		/// <summary>
		/// Selects the whole path on focus so that typing replaces it.
		/// </summary>
		private void ButtonEditViewerPath_Enter(object sender, System.EventArgs e)
		{
			TextEditHelper.SelectAllText((DevExpress.XtraEditors.TextEdit)sender);
		}

		private void CheckEditSpecifyExecutable_CheckedChanged(object sender, System.EventArgs e)
		{
			this.ButtonEditViewerPath.Enabled = this.CheckEditSpecifyExecutable.Checked;
		}

		private void ButtonEditViewerPath_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			OpenFileDialog openFileDialog = new OpenFileDialog
			{
				CheckFileExists = true,
				CheckPathExists = true,
				DefaultExt = "exe",
				Filter = string.Format(CultureInfo.CurrentCulture, "{0} (*.exe)|*.exe|{1} (*.*)|*.*", new object[]
				{
					Localizer.Translate("Applications"),
					Localizer.Translate("All files")
				}),
				Multiselect = false,
				Title = Localizer.Translate("Select PuTTY Executable")
			};
			// The dialog starts in the folder of the current entry only when that entry expands to
			// an existing file; otherwise the dialog picks its own folder.
			if (File.Exists(this.ButtonEditViewerPath.Text.ExpandPath("")))
			{
				openFileDialog.InitialDirectory = new FileInfo(this.ButtonEditViewerPath.Text.ExpandPath("")).Directory.FullName;
			}
			// Cancelling the dialog leaves the editor text unchanged.
			if (openFileDialog.ShowDialog(this) == DialogResult.OK)
			{
				this.ButtonEditViewerPath.Text = openFileDialog.FileName;
			}
			openFileDialog.Dispose();
		}

		private void SimpleButtonTightVNCHomepage_Click(object sender, System.EventArgs e)
		{
			"http://www.chiark.greenend.org.uk/~sgtatham/putty/".RunExternal(string.Empty, true, "", false, "", "", false);
		}
	}
}
