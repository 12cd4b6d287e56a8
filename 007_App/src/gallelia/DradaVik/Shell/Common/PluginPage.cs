/*
 * Lets the user choose which connection plugin handles a connection, or fall back to the
 * application default. SetPageFromObject fills a lookup with (ID, name) rows for the plugins
 * registered for the connection's object type, selects the plugin currently resolved for it and
 * sets the checkbox; UpdateObjectFromPage writes the checkbox and the chosen ID back. Checking the
 * box disables the lookup. In bulk edit, the "Plugin" override gates both controls.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using RoyalDocumentLibrary;
using gallelia.DradaVik.Plugins;
using CytaTro.Utils;
using Resources;
using App.Extensions;
using App.Web.Pages;
using App.Vnc.Pages;

namespace gallelia.DradaVik.Shell.Common
{
    /// <summary>
    /// The plugin that handles a connection: the application default for its connection type, or
    /// one of the other plugins registered for that type.
    /// </summary>
    public class PluginPage : PropertyPageBase
    {
        private IContainer components;
        private LayoutControl LayoutControlPage;
        private LayoutControlGroup Root;
        private CheckEdit CheckEditUseDefault;
        private LookUpEdit LookUpEditPlugin;
        private EmptySpaceItem EmptySpaceItemInfo;
        private LayoutControlItem LayoutControlItemUseDefault;
        private LayoutControlItem LayoutControlItemPlugin;
        private EmptySpaceItem EmptySpaceItemBottom;

        public PluginPage()
        {
            InitializeComponent();

            // The rows are Tuple<Guid, string> values built in SetPageFromObject, so Item1 (the
            // plugin ID) is the stored value and Item2 (the name) is the shown text; changing the
            // tuple's shape breaks this binding.
            LookUpEditPlugin.Properties.ValueMember = "Item1";
            LookUpEditPlugin.Properties.DisplayMember = "Item2";
            LookUpEditPlugin.Properties.Columns.Add(new LookUpColumnInfo("Item2", "Plugin Name".Translate()));

            // The same "Plugin" ID is matched in OnOverrideChanged; the third argument lists the
            // two connection properties that UpdateObjectFromPage writes.
            AddOverride("Plugin", "Plugin".Translate(), "UseGlobalPlugInWin,PlugInWin", false);
        }

        public override void LoadLanguageAndResources()
        {
            base.LoadLanguageAndResources();

            EmptySpaceItemInfo.Image = ResourceCatalog.ApplicationPlugins_48x48;
            EmptySpaceItemInfo.Text = "Select the plugin that handles this connection.".Translate();
            CheckEditUseDefault.Text = "Use Application Default Setting".Translate();
            LayoutControlItemPlugin.Text = "Plugin".Translate().AppendColon();
        }

        public override void SetPageFromObject(object dataObject)
        {
            base.SetPageFromObject(dataObject);

            var connection = dataObject as RoyalConnection;
            if (connection == null)
                throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalConnection\" object.".FormatWith(dataObject.GetType().Name));

            // Item1 and Item2 are the plugin ID and name of each plugin of the connection type.
            LookUpEditPlugin.Properties.DataSource = PluginManager.Instance.GetPluginsByObjectType(connection.ObjectType).OfType<IConnectionPlugin>()
                .Select(p => new Tuple<Guid, string>(p.PluginID, p.PluginName)).ToList();
            // Setting Checked raises CheckedChanged, which enables or disables the lookup to match
            // the loaded state.
            CheckEditUseDefault.Checked = connection.UseGlobalPlugInWin;
            // The selection is whatever the manager resolves for this connection, so it shows a
            // plugin even while the default box is checked.
            LookUpEditPlugin.EditValue = PluginManager.Instance.FindPluginFor(connection).PluginID;
        }

        public override void UpdateObjectFromPage(ref object dataObject)
        {
            base.UpdateObjectFromPage(ref dataObject);

            var connection = dataObject as RoyalConnection;
            if (connection == null)
                throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalConnection\" object.".FormatWith(dataObject.GetType().Name));

            // As a connection added for a plugin: the default leaves the plugin ID empty.
            connection.UseGlobalPlugInWin = CheckEditUseDefault.Checked;
            // Worked cases: box checked gives ""; box unchecked with a plugin row selected gives
            // that Guid's string form; box unchecked with nothing selected (EditValue not a Guid)
            // also gives "".
            connection.PlugInWin = CheckEditUseDefault.Checked || !(LookUpEditPlugin.EditValue is Guid) ? string.Empty : LookUpEditPlugin.EditValue.ToString();
        }

        public static PluginPage CreatePage()
        {
            return new PluginPage();
        }

        public static string GetPageTitle()
        {
            return "Plugin".Translate();
        }

        public static Image GetPageImage()
        {
            return ResourceCatalog.ApplicationPlugins_16x16;
        }

        protected override void OnOverrideChanged(BulkEditEventArgs args)
        {
            base.OnOverrideChanged(args);
            // Other overrides go only to the base handler.
            if (args.Override.Id == "Plugin")
            {
                CheckEditUseDefault.Enabled = args.Override.Checked;
                // The lookup is usable only when the override is on and the default box is off.
                LookUpEditPlugin.Enabled = args.Override.Checked && !CheckEditUseDefault.Checked;
            }
        }

        private void CheckEditUseDefault_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the lookup disabled whenever the application default is chosen.
            LookUpEditPlugin.Enabled = !CheckEditUseDefault.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a 64-pixel info strip, then two 32-pixel rows for the checkbox and lookup, then
        /// a filler taking the rest of the 320-pixel height (64 + 32 + 32 + 192).
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.LayoutControlPage = new LayoutControl();
            this.Root = new LayoutControlGroup();
            this.CheckEditUseDefault = new CheckEdit();
            this.LookUpEditPlugin = new LookUpEdit();
            this.EmptySpaceItemInfo = new EmptySpaceItem();
            this.LayoutControlItemUseDefault = new LayoutControlItem();
            this.LayoutControlItemPlugin = new LayoutControlItem();
            this.EmptySpaceItemBottom = new EmptySpaceItem();
            ((ISupportInitialize)(this.LayoutControlPage)).BeginInit();
            this.LayoutControlPage.SuspendLayout();
            ((ISupportInitialize)(this.Root)).BeginInit();
            this.SuspendLayout();
            // 
            // LayoutControlPage
            // 
            this.LayoutControlPage.AllowCustomizationMenu = false;
            this.LayoutControlPage.Controls.Add(this.CheckEditUseDefault);
            this.LayoutControlPage.Controls.Add(this.LookUpEditPlugin);
            this.LayoutControlPage.Dock = DockStyle.Fill;
            this.LayoutControlPage.Name = "LayoutControlPage";
            this.LayoutControlPage.Root = this.Root;
            this.LayoutControlPage.Size = new Size(480, 320);
            this.LayoutControlPage.TabIndex = 0;
            // 
            // CheckEditUseDefault
            // 
            this.CheckEditUseDefault.Name = "CheckEditUseDefault";
            this.CheckEditUseDefault.Properties.Caption = "Use Application Default Setting";
            this.CheckEditUseDefault.TabIndex = 0;
            this.CheckEditUseDefault.CheckedChanged += new EventHandler(this.CheckEditUseDefault_CheckedChanged);
            // 
            // LookUpEditPlugin
            // 
            this.LookUpEditPlugin.Name = "LookUpEditPlugin";
            this.LookUpEditPlugin.TabIndex = 1;
            // 
            // Root
            // 
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new BaseLayoutItem[] {
                this.EmptySpaceItemInfo,
                this.LayoutControlItemUseDefault,
                this.LayoutControlItemPlugin,
                this.EmptySpaceItemBottom});
            this.Root.Location = new Point(0, 0);
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new Size(480, 320);
            this.Root.TextVisible = false;
            // 
            // EmptySpaceItemInfo
            // 
            this.EmptySpaceItemInfo.AllowHtmlStringInCaption = true;
            this.EmptySpaceItemInfo.ImageToTextDistance = 10;
            this.EmptySpaceItemInfo.Location = new Point(0, 0);
            this.EmptySpaceItemInfo.Name = "EmptySpaceItemInfo";
            this.EmptySpaceItemInfo.Size = new Size(480, 64);
            this.EmptySpaceItemInfo.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
            this.EmptySpaceItemInfo.TextSize = new Size(100, 0);
            this.EmptySpaceItemInfo.TextVisible = true;
            // 
            // LayoutControlItemUseDefault
            // 
            this.LayoutControlItemUseDefault.Control = this.CheckEditUseDefault;
            this.LayoutControlItemUseDefault.Location = new Point(0, 64);
            this.LayoutControlItemUseDefault.Name = "LayoutControlItemUseDefault";
            this.LayoutControlItemUseDefault.Size = new Size(480, 32);
            this.LayoutControlItemUseDefault.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            this.LayoutControlItemUseDefault.TextVisible = false;
            // 
            // LayoutControlItemPlugin
            // 
            this.LayoutControlItemPlugin.Control = this.LookUpEditPlugin;
            this.LayoutControlItemPlugin.Location = new Point(0, 96);
            this.LayoutControlItemPlugin.Name = "LayoutControlItemPlugin";
            this.LayoutControlItemPlugin.Size = new Size(480, 32);
            this.LayoutControlItemPlugin.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            this.LayoutControlItemPlugin.TextSize = new Size(100, 13);
            // 
            // EmptySpaceItemBottom
            // 
            this.EmptySpaceItemBottom.Location = new Point(0, 128);
            this.EmptySpaceItemBottom.Name = "EmptySpaceItemBottom";
            this.EmptySpaceItemBottom.Size = new Size(480, 192);
            // 
            // PluginPage
            // 
            this.Controls.Add(this.LayoutControlPage);
            this.Name = "PluginPage";
            this.Controls.SetChildIndex(this.LayoutControlPage, 0);
            ((ISupportInitialize)(this.LayoutControlPage)).EndInit();
            this.LayoutControlPage.ResumeLayout(false);
            ((ISupportInitialize)(this.Root)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
