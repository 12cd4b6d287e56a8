/*
 * Settings page for the path of the TightVNC viewer executable. SetPageFromObject fills the editor
 * from the plugin's static CurrentSettings, and UpdateObjectFromPage writes the text back there
 * and saves it at once through SettingsStorage under the cached plugin id; dataObject is only
 * passed to the base class. The editor's button opens a file picker that starts in the folder of
 * the current path, and the Search button asks TightVncPlugin.FindViewerPath and shows a message
 * when nothing is found.
 */
namespace DisplayOptions
{
    using System;
    using System.IO;
    using System.Windows.Forms;
    using App.Dashboard;
    using gallelia.DradaVik.Shell;
    using App.ServerConfiguration;
    using CytaTro.Utils;
    using DevExpress.XtraEditors;
    using App.Vnc.Pages;

    /// <summary>
    /// Plugin settings page of the TightVNC plugin: the path of tvnviewer.exe, typed, browsed or
    /// searched for (TightVncPlugin.FindViewerPath). Saved at once to the plugin settings.
    /// </summary>
    internal class TightVncSettingsPageDefinition : PropertyPageBase
    {
        private readonly LabelControl LabelControlInfo = new LabelControl();
        private readonly LabelControl LabelViewerPath = new LabelControl();
        private readonly ButtonEdit ButtonEditViewerPath = new ButtonEdit();
        private readonly SimpleButton SimpleButtonSearch = new SimpleButton();

        /// <summary>
        /// Controls are placed at fixed pixel bounds; their texts are set later in
        /// LoadLanguageAndResources.
        /// </summary>
        public TightVncSettingsPageDefinition()
        {
            this.LabelControlInfo.SetBounds(12, 12, 480, 40);
            this.LabelViewerPath.SetBounds(12, 65, 140, 20);
            this.ButtonEditViewerPath.SetBounds(158, 62, 288, 22);
            this.SimpleButtonSearch.SetBounds(158, 92, 120, 24);
            this.ButtonEditViewerPath.ButtonClick += this.ButtonEditViewerPath_ButtonClick;
            this.SimpleButtonSearch.Click += this.SimpleButtonSearch_Click;
            this.Controls.AddRange(new Control[] { this.LabelControlInfo, this.LabelViewerPath, this.ButtonEditViewerPath, this.SimpleButtonSearch });
        }

        public override void LoadLanguageAndResources()
        {
            base.LoadLanguageAndResources();
            this.LabelControlInfo.Text = StringExtensions2.Unprotect("Browse or let DradaVik search for the TightVNC viewer (tvnviewer.exe) which is used to open TightVNC connections.");
            this.LabelViewerPath.Text = StringExtensions2.Unprotect("Viewer &Path").AppendColon();
            this.SimpleButtonSearch.Text = StringExtensions2.Unprotect("&Search");
        }

        public override void SetPageFromObject(object dataObject)
        {
            base.SetPageFromObject(dataObject);
            this.ButtonEditViewerPath.Text = TightVncPlugin.CurrentSettings.ViewerPath;
        }

        public override void UpdateObjectFromPage(ref object dataObject)
        {
            base.UpdateObjectFromPage(ref dataObject);
            // The text is stored as typed, without checking that the file exists, so clearing the
            // box stores an empty path.
            TightVncPlugin.CurrentSettings.ViewerPath = this.ButtonEditViewerPath.Text;
            // Saving here makes the change persist as soon as the page is applied.
            SettingsStorage.SaveSettings(TightVncPlugin.CurrentSettings, TightVncPlugin.CachedPluginId, string.Empty);
        }

        private void ButtonEditViewerPath_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // CheckFileExists makes the dialog refuse names of missing files; the filter offers
            // tvnviewer.exe first and any .exe second.
            using (OpenFileDialog dlg = new OpenFileDialog { CheckFileExists = true, DefaultExt = "exe", Filter = "tvnviewer.exe|tvnviewer.exe|*.exe|*.exe" })
            {
                // The dialog starts in the folder of the current path only when that file exists;
                // otherwise it uses its default folder.
                if (File.Exists(this.ButtonEditViewerPath.Text))
                {
                    dlg.InitialDirectory = Path.GetDirectoryName(this.ButtonEditViewerPath.Text);
                }
                // Cancelling leaves the current text unchanged.
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    this.ButtonEditViewerPath.Text = dlg.FileName;
                }
            }
        }

        private void SimpleButtonSearch_Click(object sender, EventArgs e)
        {
            // false: the full search, including the recursive scan of both program folders.
            string viewerPath = TightVncPlugin.FindViewerPath(false);
            // An empty string means no viewer was found, and the current text is kept while the
            // message is shown.
            if (viewerPath != string.Empty)
            {
                this.ButtonEditViewerPath.Text = viewerPath;
                return;
            }
            MessageBoxHelper.ShowMessageWithIconOwned(this, StringExtensions2.Unprotect("The TightVNC viewer executable was not found."), StringExtensions2.Unprotect("TightVNC Viewer"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// Returns a new page on every call.
        /// </summary>
        public static TightVncSettingsPageDefinition CreatePage()
        {
            return new TightVncSettingsPageDefinition();
        }

        public static string GetTitle()
        {
            return StringExtensions2.Unprotect("TightVNC Plugin Settings");
        }
    }
}
