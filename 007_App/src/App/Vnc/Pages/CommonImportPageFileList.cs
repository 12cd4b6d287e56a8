/*
 * Lets the user build the list of .rdp file paths held by an ImportRequest. SetPageFromObject
 * fills the list box from the request's Files, and UpdateObjectFromPage writes the list back, so
 * the list box holds the working copy between those two calls. Paths come from a multi-select file
 * dialog or from scanning a chosen folder, either only its top level or including subfolders.
 * Every added path goes through AddFileToList, which skips entries that differ from an existing
 * one only in letter case. The Remove button's enabled state follows the current selection.
 */
using gallelia.DradaVik.Shell;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using CytaTro.Utils;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Security;
using System.Windows.Forms;
using UiHelpers;
using App.Web.Pages;
using Resources;
using Backstage.Import;
using App.Dashboard;

namespace App.Vnc.Pages
{
    internal partial class CommonImportPageFileList : PropertyPageBase
	{
		public CommonImportPageFileList()
		{
            InitializeComponent_1();
            // Keeps the existing font family and changes only the size, to 9 points.
            this.ListBoxFiles.Appearance.Font = new Font(this.ListBoxFiles.Appearance.Font.FontFamily, 9);
		}

		public override void LoadLanguageAndResources()
		{
			base.LoadLanguageAndResources();

			this.LabelInfo.Appearance.Image = ResourceCatalog.FileIconRDP_48x48;
			this.LabelInfo.Text = Localizer.Translate("Add one or more .rdp files for import to the list below. To populate the list use the <b>Add</b> button. You can also scan directories for .rdp files using the split button. To remove files from the list, select them and click on <b>Remove</b>.");

            this.DropDownButtonAdd.Text = Localizer.Translate("&Add");
            this.DropDownButtonAdd.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Add").StripAccelerator(),
                Localizer.Translate("Click to add one or more .rdp files. The drop down button also allows to pick a folder and scan for .rdp files."), ResourceCatalog.EditAdd_32x32, "", "");
            this.ButtonRemove.Text = Localizer.Translate("&Remove");
            this.ButtonRemove.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Remove").StripAccelerator(),
                Localizer.Translate("Click to remove the selected file(s) from the list."), ResourceCatalog.EditAdd_32x32, "", "");

            this.BarButtonItemFiles.Glyph = ResourceCatalog.FileIconRDP_16x16;
            this.BarButtonItemFiles.Caption = Localizer.Translate("&Files...").StripAccelerator();
            this.BarButtonItemFolder.Glyph = ResourceCatalog.FolderClosed_16x16;
            // The folder captions get trailing dots because these items open a folder dialog
            // before anything is added.
            this.BarButtonItemFolder.Caption = Localizer.Translate("Folder").AppendTripleDots();
            this.BarButtonItemFolderSub.Glyph = ResourceCatalog.FolderClosed_16x16;
            this.BarButtonItemFolderSub.Caption = Localizer.Translate("Folder incl. Subfolders").AppendTripleDots();
        }

        public override void SetPageFromObject(object dataObject)
		{
			// The cast throws if the page is given anything other than an ImportRequest.
			ImportRequest dataSource = (ImportRequest)dataObject;

			// Clearing first means repeated calls replace the list instead of appending to it.
			// Case-insensitive duplicates in Files collapse to the first one.
			this.ListBoxFiles.Items.Clear();
			foreach (string file in dataSource.Files)
			{
                AddFileToList(file);
			}
		}

		public override void UpdateObjectFromPage(ref object dataObject)
		{
			ImportRequest dataObj = (ImportRequest)dataObject;

            // Rebuilds the request's file list from the page, so entries removed on this page
            // are dropped from dataObj.Files. The Contains check is case-sensitive, unlike the
            // list's own duplicate check.
            dataObj.Files.Clear();
            for (int i = 0; i < this.ListBoxFiles.Items.Count; i++)
			{
				// Items hold the path strings passed to AddFileToList, so ToString returns the
				// path unchanged.
				string item =this.ListBoxFiles.Items[i].ToString();
				if (!dataObj.Files.Contains(item))
					dataObj.Files.Add(item);
			}
		}

        public static CommonImportPageFileList Create()
        {
            return new CommonImportPageFileList();
        }

        public static string GetTitle()
        {
            // This title is a fixed string and is not passed through Localizer, unlike the page's
            // other texts.
            return "File List";
        }

        public static Image GetIcon()
        {
            return ResourceCatalog.ApplicationCrown_24x24;
        }

		private void ListBoxFiles_SelectedValueChanged(object sender, EventArgs e)
		{
			// Runs whenever the selection changes, so Remove is enabled only while at least one
			// item is selected.
			this.ButtonRemove.Enabled = (this.ListBoxFiles.SelectedItems.Count > 0);
		}

        private void DropDownButtonAdd_Click(object sender, EventArgs e)
        {
            AddFile();
        }

        private void BarButtonItemFiles_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AddFile();
        }
        
        private void BarButtonItemFolder_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (FolderBrowserDialogFolder.ShowDialog(this) == DialogResult.OK)
            {
                AddFilesFromFolder(FolderBrowserDialogFolder.SelectedPath, SearchOption.TopDirectoryOnly);
            }
        }

        private void BarButtonItemFolderSub_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (FolderBrowserDialogFolder.ShowDialog(this) == DialogResult.OK)
            {
                AddFilesFromFolder(FolderBrowserDialogFolder.SelectedPath, SearchOption.AllDirectories);
            }
        }

        private void ButtonRemove_Click(object sender, EventArgs e)
		{
			if (this.ListBoxFiles.SelectedItems.Count < 1)
				return;

            // The selected items are copied first because removing from Items changes
            // SelectedItems, which is still being enumerated.
            List<Object> items = new List<object>(this.ListBoxFiles.SelectedItems.Count);
            foreach (object item in this.ListBoxFiles.SelectedItems)
            {
                items.Add(item);
            }

            foreach (object item in items)
            {
                this.ListBoxFiles.Items.Remove(item);
            }
		}

        private void AddFile()
        {
            if (OpenFileDialogFiles.ShowDialog(this) != DialogResult.OK)
                return;

            foreach (string file in OpenFileDialogFiles.FileNames)
            {
                // The extension check ignores case, so "C:\A.RDP" is added. Files without the
                // extension are skipped without any message.
                if (file.ToLower().EndsWith(".rdp"))
                {
                    AddFileToList(file);
                }
            }
        }

        private void AddFilesFromFolder(string searchPath, SearchOption searchOption)
        {
            try
            {
                // Both folder menu items share this method and differ only in the search option
                // they pass.
                DirectoryInfo di = new DirectoryInfo(searchPath);

                // The files are enumerated lazily. If an error occurs part way through, the files
                // already added stay in the list.
                foreach (FileInfo fi in di.EnumerateFiles("*.rdp", searchOption))
                {
                    AddFileToList(fi.FullName);
                }
            }
            catch (UnauthorizedAccessException UAEx)
            {
                MessageBoxHelper.ShowSimpleMessage(UAEx.Message);
            }
            catch (SecurityException SecEx)
            {
                MessageBoxHelper.ShowSimpleMessage(SecEx.Message);
            }
            catch (PathTooLongException PtlEx)
            {
                MessageBoxHelper.ShowSimpleMessage(PtlEx.Message);
            }
        }

        private void AddFileToList(string file)
        {
            // The scan is linear, so each added path is compared against every existing entry.
            bool exists = false;
            for (int i = 0; i < this.ListBoxFiles.Items.Count; i++)
            {
                // Both sides are upper-cased, so "c:\x.rdp" matches "C:\X.RDP" and the second path
                // is not added.
                if (this.ListBoxFiles.Items[i].ToString().ToUpper() == file.ToUpper())
                {
                    exists = true;

                    break;
                }
            }

            if (!exists)
                this.ListBoxFiles.Items.Add(file, 0);
        }
    }
}
