/*
 * Picks the management endpoint an object uses, or makes it inherit its parent folder's endpoint.
 * SetPageFromObject builds the lookup rows from the store's endpoints and selects the object's ID.
 * The checkbox handler shows the parent's ID and locks the list. UpdateObjectFromPage stores the
 * inherit flag and stores the ID only when the object does not inherit. GetFieldValue reports
 * whatever ID the list shows. Documents get no checkbox and never store the inherit flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using RoyalDocumentLibrary;
using gallelia.DradaVik.Events;
using CytaTro.Utils;
using Resources;
using App.Web.Pages;
using App.Vnc.Pages;

namespace gallelia.DradaVik.Shell.Common
{
    /// <summary>
    /// The management endpoint a connection, folder or document sends its management requests
    /// through, or the parent folder's. Other pages ask it for "ManagementEndpointID".
    /// </summary>
    public class ManagementEndpointPage : PropertyPageBase
    {
        private IContainer components;
        private LayoutControl LayoutControlPage;
        private LayoutControlGroup Root;
        private CheckEdit CheckEditFromParent;
        private LookUpEdit LookUpEditManagementEndpoint;
        private EmptySpaceItem EmptySpaceItemInfo;
        private LayoutControlItem LayoutControlItemFromParent;
        private LayoutControlItem LayoutControlItemManagementEndpoint;
        private EmptySpaceItem EmptySpaceItemBottom;

        public ManagementEndpointPage()
        {
            InitializeComponent();

            // The lookup binds to tuple properties: the Guid is the value and the name is the
            // shown text. The dropdown lists the name and Item3.
            LookUpEditManagementEndpoint.Properties.ValueMember = "Item1";
            LookUpEditManagementEndpoint.Properties.DisplayMember = "Item2";
            LookUpEditManagementEndpoint.Properties.Columns.Add(new LookUpColumnInfo("Item2", "Display &Name".Translate().StripAccelerator()));
            LookUpEditManagementEndpoint.Properties.Columns.Add(new LookUpColumnInfo("Item3", "&Computer Name".Translate().StripAccelerator()));

            // A single override covers both the inherit flag and the ID, and OnOverrideChanged
            // matches it by the id "ManagementEndpoint".
            AddOverride("ManagementEndpoint", "Management Endpoint".Translate(), "ManagementEndpointFromParent,ManagementEndpointID", false);
        }

        public override void LoadLanguageAndResources()
        {
            base.LoadLanguageAndResources();

            EmptySpaceItemInfo.Image = ResourceCatalog.PageManagementEndpoint_48x48;
            EmptySpaceItemInfo.Text = "Select the management endpoint that runs the management requests of this object.".Translate();
            CheckEditFromParent.Text = "Use Management Endpoint from Parent".Translate();
            LayoutControlItemManagementEndpoint.Text = "Management Endpoint".Translate().AppendColon();
        }

        public override void SetPageFromObject(object dataObject)
        {
            base.SetPageFromObject(dataObject);

            var royalObject = dataObject as RoyalObject;
            if (royalObject == null)
                throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalObject\" object.".FormatWith(dataObject.GetType().Name));

            // A document has no parent folder to inherit from.
            LayoutControlItemFromParent.Visibility = royalObject is RoyalDocument ? LayoutVisibility.Never : LayoutVisibility.Always;
            // Setting Checked can run CheckEditFromParent_CheckedChanged, which enables or locks
            // the list; the EditValue set at the end of this method then replaces any value that
            // handler chose.
            CheckEditFromParent.Checked = royalObject.ManagementEndpointFromParent;

            // Item1..Item3 are ID, display name and computer name; the first row assigns none.
            var endpoints = new List<Tuple<Guid, string, string>>
            {
                new Tuple<Guid, string, string>(Guid.Empty, "[No management endpoint assigned]".Translate(), string.Empty)
            };
            // Every endpoint in the store is added in name order as ID, name and RoyalServerHost.
            foreach (RoyalManagementEndpoint e in EventHub.Hub.Store.GetObjectList<RoyalManagementEndpoint>().OrderBy(x => x.Name))
                endpoints.Add(new Tuple<Guid, string, string>(e.ID, e.Name, e.RoyalServerHost));
            LookUpEditManagementEndpoint.Properties.DataSource = endpoints;
            // An ID of Guid.Empty selects the "no endpoint" row.
            LookUpEditManagementEndpoint.EditValue = royalObject.ManagementEndpointID;
        }

        public override void UpdateObjectFromPage(ref object dataObject)
        {
            base.UpdateObjectFromPage(ref dataObject);

            var royalObject = dataObject as RoyalObject;
            if (royalObject == null)
                throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalObject\" object.".FormatWith(dataObject.GetType().Name));

            // While the parent's endpoint is used, the list shows the parent's; it is not copied
            // into the object.
            royalObject.ManagementEndpointFromParent = CheckEditFromParent.Checked && !(royalObject is RoyalDocument);
            // Returning here leaves ManagementEndpointID as it was stored before.
            if (royalObject.ManagementEndpointFromParent)
                return;
            royalObject.ManagementEndpointID = GetSelectedID();
        }

        /// <summary>
        /// "ManagementEndpointID": the endpoint shown, the parent's while it is used.
        /// </summary>
        public override object GetFieldValue(string fieldName)
        {
            // Any other field name gives null.
            if (fieldName == "ManagementEndpointID")
                return GetSelectedID();
            return null;
        }

        public static ManagementEndpointPage CreatePage()
        {
            return new ManagementEndpointPage();
        }

        public static string GetPageTitle()
        {
            return "Management Endpoint".Translate();
        }

        public static Image GetPageImage()
        {
            return ResourceCatalog.PageManagementEndpoint_16x16;
        }

        protected override void OnOverrideChanged(BulkEditEventArgs args)
        {
            base.OnOverrideChanged(args);
            if (args.Override.Id == "ManagementEndpoint")
            {
                // Both controls follow the one override, so the checkbox and the list are switched
                // on or off together.
                CheckEditFromParent.Enabled = args.Override.Checked;
                LookUpEditManagementEndpoint.Enabled = args.Override.Checked;
            }
        }

        private Guid GetSelectedID()
        {
            // A non-Guid EditValue, such as null with nothing selected, gives Guid.Empty, the same
            // as the "no endpoint" row.
            return LookUpEditManagementEndpoint.EditValue is Guid ? (Guid)LookUpEditManagementEndpoint.EditValue : Guid.Empty;
        }

        /// <summary>
        /// Using the parent's endpoint shows the parent's and locks the list.
        /// </summary>
        private void CheckEditFromParent_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking unlocks the list but leaves the parent's ID selected until the user picks
            // another.
            LookUpEditManagementEndpoint.Enabled = !CheckEditFromParent.Checked;
            if (CheckEditFromParent.Checked)
                LookUpEditManagementEndpoint.EditValue = ParentFolder != null ? ParentFolder.ManagementEndpointID : Guid.Empty;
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
        /// Stacks the info text and image at y 0 to 64, the checkbox at 64 and the lookup at 96,
        /// then fills y 128 to 320 with empty space. The checkbox handler is wired here, before
        /// SetPageFromObject ever sets Checked.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.LayoutControlPage = new LayoutControl();
            this.Root = new LayoutControlGroup();
            this.CheckEditFromParent = new CheckEdit();
            this.LookUpEditManagementEndpoint = new LookUpEdit();
            this.EmptySpaceItemInfo = new EmptySpaceItem();
            this.LayoutControlItemFromParent = new LayoutControlItem();
            this.LayoutControlItemManagementEndpoint = new LayoutControlItem();
            this.EmptySpaceItemBottom = new EmptySpaceItem();
            ((ISupportInitialize)(this.LayoutControlPage)).BeginInit();
            this.LayoutControlPage.SuspendLayout();
            ((ISupportInitialize)(this.Root)).BeginInit();
            this.SuspendLayout();
            // 
            // LayoutControlPage
            // 
            this.LayoutControlPage.AllowCustomizationMenu = false;
            this.LayoutControlPage.Controls.Add(this.CheckEditFromParent);
            this.LayoutControlPage.Controls.Add(this.LookUpEditManagementEndpoint);
            this.LayoutControlPage.Dock = DockStyle.Fill;
            this.LayoutControlPage.Name = "LayoutControlPage";
            this.LayoutControlPage.Root = this.Root;
            this.LayoutControlPage.Size = new Size(480, 320);
            this.LayoutControlPage.TabIndex = 0;
            // 
            // CheckEditFromParent
            // 
            this.CheckEditFromParent.Name = "CheckEditFromParent";
            this.CheckEditFromParent.Properties.Caption = "Use Management Endpoint from Parent";
            this.CheckEditFromParent.TabIndex = 0;
            this.CheckEditFromParent.CheckedChanged += new EventHandler(this.CheckEditFromParent_CheckedChanged);
            // 
            // LookUpEditManagementEndpoint
            // 
            this.LookUpEditManagementEndpoint.Name = "LookUpEditManagementEndpoint";
            this.LookUpEditManagementEndpoint.TabIndex = 1;
            // 
            // Root
            // 
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new BaseLayoutItem[] {
                this.EmptySpaceItemInfo,
                this.LayoutControlItemFromParent,
                this.LayoutControlItemManagementEndpoint,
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
            // LayoutControlItemFromParent
            // 
            this.LayoutControlItemFromParent.Control = this.CheckEditFromParent;
            this.LayoutControlItemFromParent.Location = new Point(0, 64);
            this.LayoutControlItemFromParent.Name = "LayoutControlItemFromParent";
            this.LayoutControlItemFromParent.Size = new Size(480, 32);
            this.LayoutControlItemFromParent.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            this.LayoutControlItemFromParent.TextVisible = false;
            // 
            // LayoutControlItemManagementEndpoint
            // 
            this.LayoutControlItemManagementEndpoint.Control = this.LookUpEditManagementEndpoint;
            this.LayoutControlItemManagementEndpoint.Location = new Point(0, 96);
            this.LayoutControlItemManagementEndpoint.Name = "LayoutControlItemManagementEndpoint";
            this.LayoutControlItemManagementEndpoint.Size = new Size(480, 32);
            this.LayoutControlItemManagementEndpoint.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            this.LayoutControlItemManagementEndpoint.TextSize = new Size(130, 13);
            // 
            // EmptySpaceItemBottom
            // 
            this.EmptySpaceItemBottom.Location = new Point(0, 128);
            this.EmptySpaceItemBottom.Name = "EmptySpaceItemBottom";
            this.EmptySpaceItemBottom.Size = new Size(480, 192);
            // 
            // ManagementEndpointPage
            // 
            this.Controls.Add(this.LayoutControlPage);
            this.Name = "ManagementEndpointPage";
            this.Controls.SetChildIndex(this.LayoutControlPage, 0);
            ((ISupportInitialize)(this.LayoutControlPage)).EndInit();
            this.LayoutControlPage.ResumeLayout(false);
            ((ISupportInitialize)(this.Root)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
