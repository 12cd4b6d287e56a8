/*
 * Edits the path of the UltraVNC viewer. It reads and writes the static UltraVncPlugin.Settings
 * and never the page's data object, so every instance shows and stores the same value. The path
 * can be typed, picked through a file dialog from the editor's button, or found by
 * UltraVncPlugin.FindViewerPath. A search or browse only changes the editor text, and the path is
 * stored and persisted when UpdateObjectFromPage runs.
 */
namespace gallelia.DradaVik.Plugins.VNC_Ultra
{
    using System;
    using System.IO;
    using System.Windows.Forms;
    using App.Dashboard;
    using App.ObjectMetadata;
    using App.ServerConfiguration;
    using CytaTro.Utils;
    using DevExpress.XtraEditors;
    using gallelia.DradaVik.Shell;
    using Resources;

    /// <summary>
    /// Plugin settings page of the UltraVNC plugin: the path of vncviewer.exe, typed, browsed or
    /// searched for (UltraVncPlugin.FindViewerPath). Saved at once to the plugin settings.
    /// </summary>
    internal class TightVNCSettingsPage : PropertyPageBase
    {
        /// <summary>
        /// Placed by absolute bounds in the constructor, with labels at x 12 and the path editor
        /// and search button at x 158.
        /// </summary>
        private readonly LabelControl LabelControlInfo = new LabelControl();
        private readonly LabelControl LabelViewerPath = new LabelControl();
        private readonly ButtonEdit ButtonEditViewerPath = new ButtonEdit();
        private readonly SimpleButton SimpleButtonSearch = new SimpleButton();

        public TightVNCSettingsPage()
        {
            this.LabelControlInfo.SetBounds(12, 12, 480, 40);
            this.LabelViewerPath.SetBounds(12, 65, 140, 20);
            this.ButtonEditViewerPath.SetBounds(158, 62, 288, 22);
            this.SimpleButtonSearch.SetBounds(158, 92, 120, 24);
            // The editor's button opens the file dialog, and the search button runs the automatic
            // lookup.
            this.ButtonEditViewerPath.ButtonClick += this.ButtonEditViewerPath_ButtonClick;
            this.SimpleButtonSearch.Click += this.SimpleButtonSearch_Click;
            this.Controls.AddRange(new Control[] { this.LabelControlInfo, this.LabelViewerPath, this.ButtonEditViewerPath, this.SimpleButtonSearch });
        }

        public override void LoadLanguageAndResources()
        {
            base.LoadLanguageAndResources();
            this.LabelControlInfo.Text = Localizer.Translate("Browse or let DradaVik search for the UltraVNC viewer (vncviewer.exe) which is used to open UltraVNC connections.");
            this.LabelViewerPath.Text = Localizer.Translate("Viewer &Path").AppendColon();
            this.SimpleButtonSearch.Text = Localizer.Translate("&Search");
        }

        public override void SetPageFromObject(object dataObject)
        {
            base.SetPageFromObject(dataObject);
            // dataObject is never read here, and the value always comes from the plugin settings.
            this.ButtonEditViewerPath.Text = UltraVncPlugin.Settings.ViewerPath;
        }

        public override void UpdateObjectFromPage(ref object dataObject)
        {
            base.UpdateObjectFromPage(ref dataObject);
            // The text is stored as typed, without checking that the file exists, and is then
            // persisted under UltraVncPlugin.CachedPluginId.
            UltraVncPlugin.Settings.ViewerPath = this.ButtonEditViewerPath.Text;
            SettingsStorage.SaveSettings(UltraVncPlugin.Settings, UltraVncPlugin.CachedPluginId, string.Empty);
        }

        private void ButtonEditViewerPath_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // CheckFileExists makes the dialog refuse names that do not exist. The first filter
            // matches only vncviewer.exe, and the second matches any .exe.
            using (OpenFileDialog dlg = new OpenFileDialog { CheckFileExists = true, DefaultExt = "exe", Filter = "vncviewer.exe|vncviewer.exe|*.exe|*.exe" })
            {
                // The dialog starts in the folder of the current path only when that path names an
                // existing file; for example, C:\Tools\vncviewer.exe opens in C:\Tools.
                if (File.Exists(this.ButtonEditViewerPath.Text))
                {
                    dlg.InitialDirectory = Path.GetDirectoryName(this.ButtonEditViewerPath.Text);
                }
                // Cancelling leaves the path unchanged.
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    this.ButtonEditViewerPath.Text = dlg.FileName;
                }
            }
        }

        private void SimpleButtonSearch_Click(object sender, EventArgs e)
        {
            // false: the full search, including the recursive scan of both program folders.
            string viewerPath = UltraVncPlugin.FindViewerPath(false);
            // An empty result means the viewer was not found. A found path replaces the text but
            // is not persisted until UpdateObjectFromPage.
            if (viewerPath != string.Empty)
            {
                this.ButtonEditViewerPath.Text = viewerPath;
                return;
            }
            MessageBoxHelper.ShowMessageWithIconOwned(this, Localizer.Translate("The UltraVNC viewer executable was not found."), Localizer.Translate("UltraVNC Viewer"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// CreatePage and GetTitle are static so the host can build and title the page without an
        /// instance.
        /// </summary>
        public static TightVNCSettingsPage CreatePage()
        {
            return new TightVNCSettingsPage();
        }

        public static string GetTitle()
        {
            return Localizer.Translate("UltraVNC Plugin Settings");
        }
    }
}
