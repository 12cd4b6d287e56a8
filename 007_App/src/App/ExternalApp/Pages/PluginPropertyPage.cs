/*
 * Shows the properties of the plugin from the host's current dialog config on a property page.
 * LoadLanguageAndResources fills in translated captions, icons and tooltips; SetPageFromObject
 * then overwrites the header and value labels with the plugin's own data. It also grays out and
 * disables each link icon that has no target, and shows the set-as-default button only for
 * connection plugins. The click handlers read back what SetPageFromObject stored: icon Tags, the
 * plugin ID label text and the connection plugin field. UpdateObjectFromPage writes nothing back,
 * so the page is read-only.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

using CytaTro.Utils;
using gallelia.DradaVik.Plugins;
using gallelia.DradaVik.Shell;
using App.Extensions;
using ActionGroups;
using App.Export.Model;
using CsvImport;
using App.ServerConfiguration;
using Resources;
using App.Web.Pages;
using UiHelpers;
using App.Logging;
using App.PortForwarding;

namespace App.ExternalApp.Pages
{
    internal partial class PluginPropertyPage : PropertyPageBase
    {
        #region Fields (1)

        /// <summary>
        /// Set only when the shown plugin is an IConnectionPlugin; SimpleButtonSetAsDefault_Click
        /// passes it to the plugin manager.
        /// </summary>
        IConnectionPlugin ucConnectionPlugin;

        #endregion Fields

        #region Constructors (1)

        public PluginPropertyPage()
        {
            InitializeComponent();
        }

        #endregion Constructors

        #region Methods (10)

        // Public Methods (6) 

        /// <summary>
        /// Lädt die Ressourcen in der richtigen Sprache
        /// </summary>
        public override void LoadLanguageAndResources()
        {
            base.LoadLanguageAndResources();

            BackstageViewLabelPlugin.Text = Localizer.Translate("Plugin Information");

            LayoutControlItemDescription.Text = Localizer.Translate("&Description").StripAccelerator().AppendColon();

            LayoutControlItemVersion.Text = Localizer.Translate("Version").AppendColon();

            BackstageViewLabelVendorInformation.Text = Localizer.Translate("Vendor");

            LayoutControlItemVendor.Text = Localizer.Translate("Vendor").AppendColon();

            PictureEditHomepage.Image = ResourceCatalog.GeneralHome_16x16;
            // All three tooltips use the 32x32 home image as their large picture; only the title
            // and text differ.
            PictureEditHomepage.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Vendor"), Localizer.Translate("Click to open the vendor's home page."), ResourceCatalog.GeneralHome_32x32, "", "");

            PictureEditHelp.Image = ResourceCatalog.Help_16x16;
            PictureEditHelp.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Help"), Localizer.Translate("Click to open the help topic for this plugin."), ResourceCatalog.GeneralHome_32x32, "", "");

            PictureEditSupport.Image = ResourceCatalog.HelpContact_16x16;
            PictureEditSupport.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Support"), Localizer.Translate("Click to contact support."), ResourceCatalog.GeneralHome_32x32, "", "");

            BackstageViewLabelMore.Text = Localizer.Translate("More Information");

            LayoutControlItemPluginType.Text = Localizer.Translate("Plugin Type").AppendColon();

            LayoutControlItemPluginID.Text = Localizer.Translate("Plugin ID").AppendColon();

            SimpleButtonSetAsDefault.Text = Localizer.Translate("Set as Default Plugin");
        }

        /// <summary>
        /// Initializes the page
        ///   >looad data
        ///   >set localized string
        /// </summary>
        /// <param name="dataObject"></param>
        public override void SetPageFromObject(object dataObject)
        {
                // The plugin comes from the host's dialog config, not from dataObject. If it is
                // null the page keeps its designer placeholders such as "[Version]".
                IPlugin pg = Host.CurrentDialogConfig.Plugin;

                if (pg == null)
                {
                    return;
                }

                // Replaces the translated "Plugin Information" header with the plugin's name. If
                // LoadLanguageAndResources runs after this, the header goes back to the translated
                // title.
                this.BackstageViewLabelPlugin.Text = pg.PluginName;

                this.LabelControlDescription.Text = pg.Description;

                this.LabelControlVersion.Text = PluginManager.Instance.FormatPluginVersion(pg);

                this.LabelControlVendor.Text = pg.Vendor;
                                                 
                // Each of the three icons follows the same rule: a blank value grays out and
                // disables the icon. Otherwise the icon's Tag holds the link target that
                // PictureEditHomepage_Click opens, and its tooltip shows that target.
                if (string.IsNullOrWhiteSpace(pg.VendorURL))
                {
                    this.PictureEditHomepage.Image = ImageHelper.ToGrayscale(ResourceCatalog.GeneralHome_16x16);
                    this.PictureEditHomepage.Enabled = false;
                }
                else
                {
                    this.PictureEditHomepage.Tag = pg.VendorURL;
                    this.PictureEditHomepage.ToolTip=pg.VendorURL;
                }

                
                // This reads HelpTopicURL through pg.HelpTopic with no null check, so HelpTopic
                // must be non-null here.
                if (string.IsNullOrWhiteSpace(pg.HelpTopic.HelpTopicURL))
                {
                    this.PictureEditHelp.Image = ImageHelper.ToGrayscale(ResourceCatalog.Help_16x16);
                    this.PictureEditHelp.Enabled = false;
                }
                else
                {
                    this.PictureEditHelp.Tag = pg.HelpTopic;
                    this.PictureEditHelp.ToolTip = pg.HelpTopic.HelpTopicURL;
                }

                
                if (string.IsNullOrWhiteSpace(pg.SupportAddress))
                {
                    this.PictureEditSupport.Image = ImageHelper.ToGrayscale(ResourceCatalog.HelpContact_16x16);
                    this.PictureEditSupport.Enabled = false;
                }
                else
                {
                    // The prefix turns a plain address into a mailto: link, so the shared click
                    // handler can launch it like a web link.
                    this.PictureEditSupport.Tag = "mailto:" + pg.SupportAddress;
                    this.PictureEditSupport.ToolTip = pg.SupportAddress;
                }

                // The checks run in order and the first match wins. A plugin that is both
                // IConnectionPlugin and ITaskActions is labelled "Connection" and keeps the
                // button. If no branch matches, the type label and button keep their earlier text
                // and state.
                if (pg is IConnectionPlugin)
                {
                    this.ucConnectionPlugin = pg as IConnectionPlugin;
                    this.LabelControlPluginType.Text = Localizer.Translate("Connection");
                    // The button is enabled only while the manager reports the plugin as
                    // unassigned, so an assigned plugin shows a disabled button.
                    this.SimpleButtonSetAsDefault.Enabled = !PluginManager.Instance.IsPluginAssigned(pg);
                }
                else if (pg is ITaskActions)
                {
                    this.LabelControlPluginType.Text = Localizer.Translate("&Task").StripAccelerator();
                    // Hiding the layout item's content and the button itself removes the button
                    // from view for non-connection plugins.
                    this.LayoutControlItemSetAsDefaultPlugin.ContentVisible = false;
                    this.SimpleButtonSetAsDefault.Enabled = false;
                    this.SimpleButtonSetAsDefault.Visible = false;
                }
                else if (pg is IFileBackstage)
                {
                    this.LabelControlPluginType.Text = Localizer.Translate("Import");
                    this.LayoutControlItemSetAsDefaultPlugin.ContentVisible = false;
                    this.SimpleButtonSetAsDefault.Enabled = false;
                    this.SimpleButtonSetAsDefault.Visible = false;
                }
                else if (pg is IBackstageProvider)
                {
                    this.LabelControlPluginType.Text = Localizer.Translate("Export");
                    this.LayoutControlItemSetAsDefaultPlugin.ContentVisible = false;
                    this.SimpleButtonSetAsDefault.Enabled = false;
                    this.SimpleButtonSetAsDefault.Visible = false;
                }

                // LabelControlPluginID_Click reads this text back as a folder name, so the label
                // must hold the raw ID with no added formatting.
                this.LabelControlPluginID.Text = pg.PluginID.ToString();
        }

        public override void UpdateObjectFromPage(ref object dataObject)
        {
        }

        /// <summary>
        /// Erstellt eine neue Instanz des Eigenschaftsdialoges
        /// </summary>
        /// <returns></returns>
        public static PluginPropertyPage Create()
        {
            return new PluginPropertyPage();
        }

        /// <summary>
        /// Names of the page to display
        /// </summary>
        /// <returns></returns>
        public static string GetPageTitle() => "Plugin Config";

        /// <summary>
        /// Image of the page to display
        /// </summary>
        /// <returns></returns>
        public static Image GetPageIcon() => ResourceCatalog.ApplicationPlugins_16x16;

        // Private Methods (4) 

        private void PictureEditHomepage_MouseHover(object sender, EventArgs e)
        {
            // This one handler is wired to the MouseHover of all three icons. It changes the
            // cursor of the whole page, not just the icon.
            this.Cursor = Cursors.Hand;
        }

        /// <summary>
        /// This handler is shared by the homepage, help and support icons; the sender tells which
        /// icon was clicked. Disabled icons have no Tag set by SetPageFromObject.
        /// </summary>
        private void PictureEditHomepage_Click(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.PictureEdit pb = (DevExpress.XtraEditors.PictureEdit)sender;

            // A Tag whose text is blank stops here before anything is launched.
            if (String.IsNullOrWhiteSpace(pb.Tag.ToString()))
                return;

            // A help icon's Tag is the HelpTopic object, not a string, and opens as a help topic;
            // the other icons' Tags are the links to open.
            if (pb.Tag is HelpTopic)
                BrowserLauncher.OpenHelpTopic(pb.Tag as HelpTopic, this);
            else
                gallelia.DradaVik.StringExtensions.RunExternal(pb.Tag.ToString());
        }

        private void LabelControlPluginID_Click(object sender, EventArgs e)
        {
            // The path is <ConfigurationPath>\<text of the Plugin ID label>, which ties the folder
            // name to the label text set in SetPageFromObject.
            string dir = Path.Combine(gallelia.DradaVik.Properties.Settings.Default.ConfigurationPath, LabelControlPluginID.Text);

            // A missing folder does nothing; no message is shown.
            if (Directory.Exists(dir))
                gallelia.DradaVik.StringExtensions.RunExternal(dir, String.Empty, true, "", false, "", "", false);
        }

        private void SimpleButtonSetAsDefault_Click(object sender, EventArgs e)
        {
            // The button is only visible for connection plugins, which is the only case in which
            // ucConnectionPlugin is assigned.
            PluginManager.Instance.AssignPluginToObjectType(ucConnectionPlugin);
        }

        #endregion Methods
    }
}
