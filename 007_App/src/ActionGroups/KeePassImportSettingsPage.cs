/*
 * Lets the user set the path of the KeePass executable used by the import plugin, by typing it,
 * browsing for it or having it searched for. SetPageFromObject fills the path editor from the
 * shared KeePassImportPlugin.KeePassSettings object. UpdateObjectFromPage writes the editor text
 * back into that same object and persists it through SettingsStorage under the plugin's cached id.
 * The browse button and the Search button only change the editor text; nothing is stored until
 * UpdateObjectFromPage runs. The static Create, GetTitle and GetIcon members give the host a way
 * to build and label the page without an instance.
 */
using Resources;
namespace ActionGroups
{
    #region Using Directives

    using System;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    using gallelia.DradaVik;
    using gallelia.DradaVik.Shell;
    using CytaTro.Utils;

    using App.Dashboard;
    using App.Dashboards;
    using App.ServerConfiguration;
    using App.Web.Pages;
    using Resources;
    using UiHelpers;

    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Columns;

    #endregion


    internal partial class KeePassImportSettingsPage : PropertyPageBase
    {
        public KeePassImportSettingsPage()
        {
            InitializeComponent();
        }

        public override void LoadLanguageAndResources()
        {
            base.LoadLanguageAndResources();

            // These assignments overwrite the captions and tooltips set in InitializeComponent, so
            // the translated text shown at run time comes from here rather than from the designer.
            this.LabelControlInfo.Appearance.Image = ResourceCatalog.FileIconKeePass_48x48;
            this.LabelControlInfo.Text = Localizer.Translate("Browse or let DradaVik search for KeePass 2.x application which is used by DradaVik to open KeePass documents.");

            // AppendColon adds the trailing colon to the layout caption, while the tooltip title
            // uses StripAccelerator so the ampersand shortcut marker does not show as text.
            this.LayoutControlItemViewerPath.Text = Localizer.Translate("KeePass Executable &Path").AppendColon();
            this.ButtonEditViewerPath.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("KeePass Executable &Path").StripAccelerator(), Localizer.Translate("Enter the full path (or browse) for the KeePass.exe on your file system."), ResourceCatalog.StatusInformation_32x32, "", "");

            this.SimpleButtonSearch.Text = Localizer.Translate("&Search");
            this.SimpleButtonSearch.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Search").StripAccelerator(), Localizer.Translate("DradaVik will search for the KeePass.exe on your file system."), ResourceCatalog.StatusInformation_32x32, "", "");

            this.LabelControlKeePassInfo.Appearance.Image = ResourceCatalog.StatusInformation_32x32;
            this.LabelControlKeePassInfo.Text = Localizer.Translate("In order to open KeePass files within DradaVik you need to download and install KeePass 2.x application. KeePass is open source and free for both personal and commercial use. KeePass can be downloaded from the KeePass homepage.");

            this.SimpleButtonKeePassHomepage.Text = Localizer.Translate("KeePass Homepage");
            this.SimpleButtonKeePassHomepage.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("KeePass Homepage").StripAccelerator(), Localizer.Translate("Click to open the KeePass homepage."), ResourceCatalog.StatusInformation_32x32, "", "");
        }

        public override void SetPageFromObject(
            object dataObject
            )
        {
            base.SetPageFromObject(dataObject);

            // The editor is filled from the static plugin settings, not from dataObject, which is
            // only passed on to the base class.
            this.ButtonEditViewerPath.Text = KeePassImportPlugin.KeePassSettings.KeePassPath;
        }

        public override void UpdateObjectFromPage(
            ref object dataObject
            )
        {
            base.UpdateObjectFromPage(ref dataObject);

            // The raw editor text is stored as typed, unexpanded, and an empty string is stored as
            // it is.
            KeePassImportPlugin.KeePassSettings.KeePassPath = this.ButtonEditViewerPath.Text;

            // Settings are written to storage on every call, so each confirmation of the page
            // saves the path again.
            SettingsStorage.SaveSettings(KeePassImportPlugin.KeePassSettings, KeePassImportPlugin.CachedPluginId, "");
        }

        public static KeePassImportSettingsPage Create()
        {
            return new KeePassImportSettingsPage();
        }

        public static string GetTitle()
        {
            return "KeePass Plugin Settings";
        }

        public static Image GetIcon()
        {
            return ResourceCatalog.ApplicationPlugins_16x16;
        }

        #region ButtonEditViewerPath

        private void ButtonEditViewerPath_Enter(object sender, EventArgs e)
        {
            // Selecting all text on focus lets a newly typed path replace the old one instead of
            // being inserted into it.
            TextEditHelper.SelectAllText((TextEdit)sender);
        }

        private void ButtonEditViewerPath_ButtonClick(
            object sender,
            DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e
            )
        {
            OpenFileDialog dlg = new OpenFileDialog
            {
                CheckFileExists = true,
                CheckPathExists = true,
                DefaultExt = "exe",
                Filter = $"{Localizer.Translate("Applications")} (*.exe)|*.exe|{Localizer.Translate("All files")} (*.*)|*.*",
                Multiselect = false,
                Title = Localizer.Translate("Select KeePass Executable")
            };

            // The dialog starts in the folder of the current path only when the expanded path
            // names an existing file; otherwise it opens in its default folder.
            if (File.Exists(this.ButtonEditViewerPath.Text.ExpandPath(null)))
            {
                dlg.InitialDirectory = new FileInfo(this.ButtonEditViewerPath.Text.ExpandPath(null)).Directory.FullName;
            }

            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                // Only a confirmed selection replaces the text; cancelling leaves the current path
                // unchanged.
                this.ButtonEditViewerPath.Text = dlg.FileName;
            }

            dlg.Dispose();
        }

        #endregion


        #region SimpleButtonSearch

        private void SimpleButtonSearch_Click(object sender, EventArgs e)
        {
            // The marquee is visible only while FindKeePassPath runs and is hidden again right
            // after it returns.
            this.LayoutControlItemProgress.ContentVisible = true;

            string viewerExePath = KeePassImportPlugin.FindKeePassPath(false);

            this.LayoutControlItemProgress.ContentVisible = false;

            // FindKeePassPath signals "not found" with string.Empty; a found path replaces the
            // editor text and returns before the error message is shown.
            if (viewerExePath != string.Empty)
            {
                this.ButtonEditViewerPath.Text = viewerExePath;
                return;
            }

            // Environment.NewLine fills the {0} placeholder, splitting the message into the
            // not-found notice and the manual-entry hint.
            MessageBoxHelper.ShowMessageWithIconOwned(this, Localizer.Format("The KeePass executable was not found. Please ensure that it is installed or visit the KeePass homepage to download and install KeePass 2.x. {0}If KeePass 2.x is already installed, use the browse button ('...') or enter the path to KeePass manually in the text box.", new object[] { Environment.NewLine }), Localizer.Translate("Error"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        #endregion


        #region SimpleButtonKeePassHomepage

        /// <summary>
        /// The homepage is opened through the RunExternal string extension rather than by starting
        /// a process directly.
        /// </summary>
        private void SimpleButtonKeePassHomepage_Click(object sender, EventArgs e)
        {
            "http://keepass.info".RunExternal(string.Empty, true, "", false, "", "", false);
        }

        #endregion
    }
}
