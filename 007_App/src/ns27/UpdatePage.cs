/*
 * Shows the release notes of an available version in an embedded browser and lets the user choose
 * what to do about that version. SetPageFromObject takes a RoyalVersionInfo, selects the first
 * option, loads the notes and sets UpdateDialogIsOpen on Hub.DradaVikUpdateManager.
 * UpdateObjectFromPage acts on the chosen option and then clears that flag. The isLoading field is
 * set when notes are loaded and cleared by DocumentCompleted, and the Navigating handler reads it
 * to decide whether a navigation stays in the page or goes to the default browser.
 */
using Resources;
namespace ns27
{
    using App.Web.Pages;
    using Resources;
    using gallelia.DradaVik;
    using static gallelia.DradaVik.Events.EventHub;
    using gallelia.DradaVik.Shell;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.DXErrorProvider;
    using DevExpress.XtraLayout;
    using DevExpress.XtraLayout.Utils;
    using CytaTro.UpdateHandling;
    using CytaTro.Utils;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    internal class UpdatePage : PropertyPageBase
    {
        private RoyalVersionInfo versionInfo;
        private IContainer components;
        private ComboBoxEdit ComboBoxEditOptions;
        private LayoutControl LayoutControlMain;
        private LayoutControlGroup Root;
        private LayoutControlItem LayoutControlItemOptions;
        private WebBrowser WebBrowserUpdate;
        private PanelControl PanelControlBrowser;
        private LayoutControlItem layoutControlItem1;
        /// <summary>
        /// Starts true, so the first load of DocumentText is not cancelled even before
        /// SetPageFromObject runs.
        /// </summary>
        private bool isLoading = true;

        public UpdatePage()
        {
            this.InitializeComponent();
        }

        public override void LoadLanguageAndResources()
        {
            base.LoadLanguageAndResources();
            this.LayoutControlItemOptions.Text = Localizer.Translate("&Options").AppendColon();
            // Clearing first keeps repeated calls from adding the items twice. The four translated
            // items replace the English ones from InitializeComponent in the same order, and the
            // switch in UpdateObjectFromPage relies on that order.
            this.ComboBoxEditOptions.Properties.Items.Clear();
            this.ComboBoxEditOptions.Properties.Items.Add(Localizer.Translate("Download this version and install when DradaVik is closed"));
            this.ComboBoxEditOptions.Properties.Items.Add(Localizer.Translate("Download this version with your default browser"));
            this.ComboBoxEditOptions.Properties.Items.Add(Localizer.Translate("Skip this version"));
            this.ComboBoxEditOptions.Properties.Items.Add(Localizer.Translate("Remind me later"));
            this.ComboBoxEditOptions.SuperTip = null;
        }

        public override void SetPageFromObject(object dataObject)
        {
            this.versionInfo = dataObject as RoyalVersionInfo;
            if (this.versionInfo == null)
            {
                // A null dataObject also fails the cast, but then GetType throws a
                // NullReferenceException instead of this exception.
                throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalVersionInfo\" object.".FormatWith(new object[] { dataObject.GetType().Name }));
            }
            this.ComboBoxEditOptions.SelectedIndex = 0;
            // Set before DocumentText is assigned so the browser's navigation for the new notes is
            // let through by WebBrowserUpdate_Navigating.
            this.isLoading = true;
            this.WebBrowserUpdate.DocumentText = this.versionInfo.ReleaseNotes;
            Hub.DradaVikUpdateManager.UpdateDialogIsOpen = true;
        }

        public override void UpdateObjectFromPage(ref object dataObject)
        {
            this.versionInfo = dataObject as RoyalVersionInfo;
            if (this.versionInfo == null)
            {
                throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalVersionInfo\" object.".FormatWith(new object[] { dataObject.GetType().Name }));
            }
            // Index 3 ("Remind me later") and -1 (nothing selected) match no case, so they only
            // clear the dialog flag below.
            switch (this.ComboBoxEditOptions.SelectedIndex)
            {
                case 0:
                    Hub.DradaVikUpdateManager.StartUpdateDownload(this.versionInfo);
                    break;

                case 1:
                {
                    Random random = new Random();
                    // Builds a URL such as DownloadURL + "?random=1234", with the number taken
                    // from 0 to 64999.
                    string[] strArray = new string[] { this.versionInfo.DownloadURL, '?'.ToString(), "random", '='.ToString(), random.Next(65000).ToString() };
                    string url = string.Concat(strArray);
                    url.RunExternal(string.Empty, true, "", false, "", "", false);
                    break;
                }
                case 2:
                    // Skipping stores the full assembly version built from the available version
                    // string in the options store.
                    Hub.Store.Options.VersionToSkip = RoyalVersionInfo.GetFullAssemblyVersion(RoyalVersionInfo.GetAvailableVersionString(this.versionInfo));
                    break;
            }
            // Runs for every option, so it pairs with the flag set in SetPageFromObject.
            Hub.DradaVikUpdateManager.UpdateDialogIsOpen = false;
        }

        public static UpdatePage Create()
        {
            return new UpdatePage();
        }

        public static string GetTitle()
        {
            return "DradaVik Update";
        }

        public static Image GetIcon()
        {
            return ResourceCatalog.ApplicationDownload_16x16;
        }

        private void WebBrowserUpdate_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            // isLoading stays true until the browser has finished loading the release notes, so the
            // browser's own load of DocumentText is let through. Every later navigation, such as a
            // clicked link, opens in the default browser and is cancelled here.
            if (!this.isLoading)
            {
                e.Url.ToString().RunExternal(string.Empty, true, "", false, "", "", false);
                e.Cancel = true;
            }
        }

        private void WebBrowserUpdate_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // From here on, any navigation in the browser is sent to the default browser by the
            // Navigating handler.
            this.isLoading = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the browser panel at the top, 0x114 (276) pixels high. The options row sits
        /// below it at y = 276 and is 0x2c (44) pixels high, so together they fill the 320-pixel
        /// root. The English combo items and tooltip set here are replaced or removed by
        /// LoadLanguageAndResources.
        /// </summary>
        private void InitializeComponent()
        {
            SuperToolTip superTip = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem1 = new ToolTipTitleItem();
            ToolTipItem toolTipItem1 = new ToolTipItem();
            this.LayoutControlMain = new LayoutControl();
            this.PanelControlBrowser = new PanelControl();
            this.WebBrowserUpdate = new WebBrowser();
            this.ComboBoxEditOptions = new ComboBoxEdit();
            this.Root = new LayoutControlGroup();
            this.LayoutControlItemOptions = new LayoutControlItem();
            this.layoutControlItem1 = new LayoutControlItem();
            this.PopupMenuBulkEdit.BeginInit();
            this.LayoutControlMain.BeginInit();
            this.LayoutControlMain.SuspendLayout();
            this.PanelControlBrowser.BeginInit();
            this.PanelControlBrowser.SuspendLayout();
            this.ComboBoxEditOptions.Properties.BeginInit();
            this.Root.BeginInit();
            this.LayoutControlItemOptions.BeginInit();
            this.layoutControlItem1.BeginInit();
            base.SuspendLayout();
            this.LayoutControlMain.AllowCustomizationMenu = false;
            this.LayoutControlMain.Controls.Add(this.PanelControlBrowser);
            this.LayoutControlMain.Controls.Add(this.ComboBoxEditOptions);
            this.LayoutControlMain.Dock = DockStyle.Fill;
            this.LayoutControlMain.Location = new Point(10, 10);
            this.LayoutControlMain.Name = "LayoutControlMain";
            this.LayoutControlMain.OptionsCustomizationForm.AllowHandleDeleteKey = false;
            this.LayoutControlMain.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(0x32d, 0x65, 250, 350);
            this.LayoutControlMain.OptionsCustomizationForm.EnableUndoManager = false;
            this.LayoutControlMain.OptionsCustomizationForm.ShowLayoutTreeView = false;
            this.LayoutControlMain.OptionsCustomizationForm.ShowLoadButton = false;
            this.LayoutControlMain.OptionsCustomizationForm.ShowRedoButton = false;
            this.LayoutControlMain.OptionsCustomizationForm.ShowSaveButton = false;
            this.LayoutControlMain.OptionsCustomizationForm.ShowUndoButton = false;
            this.LayoutControlMain.OptionsFocus.EnableAutoTabOrder = false;
            this.LayoutControlMain.Root = this.Root;
            this.LayoutControlMain.Size = new Size(480, 320);
            this.LayoutControlMain.TabIndex = 0;
            this.LayoutControlMain.Text = "layoutControl1";
            this.PanelControlBrowser.Controls.Add(this.WebBrowserUpdate);
            this.PanelControlBrowser.Location = new Point(2, 2);
            this.PanelControlBrowser.Name = "PanelControlBrowser";
            this.PanelControlBrowser.Size = new Size(0x1dc, 0x110);
            this.PanelControlBrowser.TabIndex = 7;
            this.WebBrowserUpdate.AllowWebBrowserDrop = false;
            this.WebBrowserUpdate.Dock = DockStyle.Fill;
            this.WebBrowserUpdate.IsWebBrowserContextMenuEnabled = false;
            this.WebBrowserUpdate.Location = new Point(2, 2);
            this.WebBrowserUpdate.MinimumSize = new Size(20, 20);
            this.WebBrowserUpdate.Name = "WebBrowserUpdate";
            this.WebBrowserUpdate.ScriptErrorsSuppressed = true;
            this.WebBrowserUpdate.Size = new Size(0x1d8, 0x10c);
            this.WebBrowserUpdate.TabIndex = 4;
            this.WebBrowserUpdate.WebBrowserShortcutsEnabled = false;
            this.WebBrowserUpdate.Navigating += new WebBrowserNavigatingEventHandler(this.WebBrowserUpdate_Navigating);
            this.WebBrowserUpdate.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(this.WebBrowserUpdate_DocumentCompleted);
            this.ComboBoxEditOptions.Location = new Point(0x38, 0x120);
            this.ComboBoxEditOptions.Name = "ComboBoxEditOptions";
            this.ComboBoxEditOptions.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.ComboBoxEditOptions.Properties.Items.AddRange(new object[] { "Download this version and install when DradaVik is closed", "Download this version with your default browser", "Skip this version", "Remind me later" });
            this.ComboBoxEditOptions.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.ComboBoxEditOptions.Size = new Size(0x19c, 20);
            this.ComboBoxEditOptions.StyleController = this.LayoutControlMain;
            superTip.AllowHtmlText = DefaultBoolean.True;
            toolTipTitleItem1.Text = "Options";
            toolTipItem1.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem1.Appearance.Options.UseImage = true;
            toolTipItem1.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "<b>Skip this version:</b>\r\nRoyal TS will not notify you again about this version.\r\n\r\n<b>Remind me later:</b>\r\nRoyal TS will notify you again later.";
            superTip.Items.Add(toolTipTitleItem1);
            superTip.Items.Add(toolTipItem1);
            this.ComboBoxEditOptions.SuperTip = superTip;
            this.ComboBoxEditOptions.TabIndex = 6;
            this.Root.CustomizationFormText = "Root";
            this.Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new BaseLayoutItem[] { this.LayoutControlItemOptions, this.layoutControlItem1 });
            this.Root.Location = new Point(0, 0);
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new Size(480, 320);
            this.Root.Text = "Root";
            this.Root.TextVisible = false;
            this.LayoutControlItemOptions.Control = this.ComboBoxEditOptions;
            this.LayoutControlItemOptions.CustomizationFormText = " ";
            this.LayoutControlItemOptions.Location = new Point(0, 0x114);
            this.LayoutControlItemOptions.Name = "LayoutControlItemOptions";
            this.LayoutControlItemOptions.Size = new Size(480, 0x2c);
            this.LayoutControlItemOptions.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.LayoutControlItemOptions.Text = "&Options:";
            this.LayoutControlItemOptions.TextSize = new Size(0x29, 13);
            this.layoutControlItem1.Control = this.PanelControlBrowser;
            this.layoutControlItem1.CustomizationFormText = "LayoutControlItemWebBrowser";
            this.layoutControlItem1.Location = new Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(480, 0x114);
            this.layoutControlItem1.Text = "LayoutControlItemWebBrowser";
            this.layoutControlItem1.TextSize = new Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            base.Appearance.Font = new Font("Segoe UI", 9f);
            base.Appearance.Options.UseFont = true;
            base.AutoScaleDimensions = new SizeF(96f, 96f);
            base.AutoScaleMode = AutoScaleMode.Dpi;
            base.Controls.Add(this.LayoutControlMain);
            base.Name = "UpdatePage";
            base.Controls.SetChildIndex(this.LayoutControlMain, 0);
            this.PopupMenuBulkEdit.EndInit();
            this.LayoutControlMain.EndInit();
            this.LayoutControlMain.ResumeLayout(false);
            this.PanelControlBrowser.EndInit();
            this.PanelControlBrowser.ResumeLayout(false);
            this.ComboBoxEditOptions.Properties.EndInit();
            this.Root.EndInit();
            this.LayoutControlItemOptions.EndInit();
            this.layoutControlItem1.EndInit();
            base.ResumeLayout(false);
        }
    }
}
