/*
 * Edits a RoyalManagementEndpoint: display name, description, and the host and port of the
 * management server. SetPageFromObject fills the editors and UpdateObjectFromPage writes them
 * back, each after calling the base page first. Both ignore any other object type without an
 * error. ValidatePage requires only a display name before deferring to the base checks. The static
 * Create, GetPageTitle and GetPageImage return a new page, its localized title and its icon.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using App.Web.Pages;
using gallelia.DradaVik.Shell;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using CytaTro.Utils;
using RoyalDocumentLibrary;
using Resources;

namespace gallelia.DradaVik.Plugins
{
    /// <summary>
    /// The main page of a management endpoint: display name, description, and the computer and
    /// port the management server listens on. Credentials are on the dialog's credentials page.
    /// </summary>
    internal class ManagementEndpointPage2 : PropertyPageBase
    {
        private LayoutControl LayoutControlPage;
        private LayoutControlGroup Root;
        private TextEdit TextEditName;
        private TextEdit TextEditDescription;
        private TextEdit TextEditHost;
        private SpinEdit SpinEditPort;
        private LayoutControlItem LayoutControlItemName;
        private LayoutControlItem LayoutControlItemDescription;
        private LayoutControlItem LayoutControlItemHost;
        private LayoutControlItem LayoutControlItemPort;

        public ManagementEndpointPage2()
        {
            InitializeComponent();
            // Labels are translated right after the controls exist, so the page shows localized
            // text as soon as it is built.
            LoadLanguageAndResources();
        }

        public static ManagementEndpointPage2 Create()
        {
            return new ManagementEndpointPage2();
        }

        public static string GetPageTitle()
        {
            return Localizer.Translate("Management Endpoint");
        }

        public static Image GetPageImage()
        {
            return ResourceCatalog.PageManagementEndpoint_16x16;
        }

        public override void LoadLanguageAndResources()
        {
            base.LoadLanguageAndResources();
            LayoutControlItemName.Text = Localizer.Translate("&Display Name").AppendColon();
            LayoutControlItemDescription.Text = Localizer.Translate("D&escription").AppendColon();
            LayoutControlItemHost.Text = Localizer.Translate("&Computer Name").AppendColon();
            LayoutControlItemPort.Text = Localizer.Translate("&Port").AppendColon();
        }

        public override void SetPageFromObject(object dataObject)
        {
            base.SetPageFromObject(dataObject);
            var endpoint = dataObject as RoyalManagementEndpoint;
            if (endpoint == null)
            {
                // Any other object type leaves the editors as they were, after the base page has
                // already handled it.
                return;
            }
            TextEditName.Text = endpoint.Name;
            TextEditDescription.Text = endpoint.Description;
            TextEditHost.Text = endpoint.RoyalServerHost;
            // The spin editor is bounded to 1 through 65535 in InitializeComponent.
            SpinEditPort.Value = endpoint.RoyalServerPort;
        }

        public override bool ValidatePage()
        {
            // A blank or whitespace-only name such as "   " fails here, and the base checks run
            // only after the name passes; the host and port are not checked on this page.
            if (string.IsNullOrWhiteSpace(TextEditName.Text))
            {
                ErrorMessage = Localizer.Translate("Please enter a display name.");
                return false;
            }
            return base.ValidatePage();
        }

        public override void UpdateObjectFromPage(ref object dataObject)
        {
            base.UpdateObjectFromPage(ref dataObject);
            var endpoint = dataObject as RoyalManagementEndpoint;
            if (endpoint == null)
            {
                return;
            }
            endpoint.Name = TextEditName.Text;
            endpoint.Description = TextEditDescription.Text;
            // The host is trimmed, so " srv01 " is saved as "srv01", while name and description
            // are stored exactly as typed.
            endpoint.RoyalServerHost = TextEditHost.Text.Trim();
            // The spin value is a decimal limited to 1 through 65535, so the cast to int keeps it
            // whole.
            endpoint.RoyalServerPort = (int)SpinEditPort.Value;
        }

        private void InitializeComponent()
        {
            this.LayoutControlPage = new LayoutControl();
            this.Root = new LayoutControlGroup();
            this.TextEditName = new TextEdit();
            this.TextEditDescription = new TextEdit();
            this.TextEditHost = new TextEdit();
            this.SpinEditPort = new SpinEdit();
            this.LayoutControlItemName = new LayoutControlItem();
            this.LayoutControlItemDescription = new LayoutControlItem();
            this.LayoutControlItemHost = new LayoutControlItem();
            this.LayoutControlItemPort = new LayoutControlItem();
            this.SuspendLayout();
            this.TextEditName.Location = new Point(120, 12);
            this.TextEditName.Name = "TextEditName";
            this.TextEditName.Size = new Size(348, 20);
            this.TextEditName.TabIndex = 0;
            this.TextEditDescription.Location = new Point(120, 36);
            this.TextEditDescription.Name = "TextEditDescription";
            this.TextEditDescription.Size = new Size(348, 20);
            this.TextEditDescription.TabIndex = 1;
            this.TextEditHost.Location = new Point(120, 72);
            this.TextEditHost.Name = "TextEditHost";
            this.TextEditHost.Size = new Size(348, 20);
            this.TextEditHost.TabIndex = 2;
            this.SpinEditPort.Location = new Point(120, 96);
            this.SpinEditPort.Name = "SpinEditPort";
            this.SpinEditPort.Properties.MinValue = 1;
            this.SpinEditPort.Properties.MaxValue = 65535;
            this.SpinEditPort.Size = new Size(100, 20);
            this.SpinEditPort.TabIndex = 3;
            this.LayoutControlItemName.Control = this.TextEditName;
            this.LayoutControlItemName.Name = "LayoutControlItemName";
            this.LayoutControlItemDescription.Control = this.TextEditDescription;
            this.LayoutControlItemDescription.Name = "LayoutControlItemDescription";
            this.LayoutControlItemHost.Control = this.TextEditHost;
            this.LayoutControlItemHost.Name = "LayoutControlItemHost";
            this.LayoutControlItemPort.Control = this.SpinEditPort;
            this.LayoutControlItemPort.Name = "LayoutControlItemPort";
            this.Root.Items.AddRange(new BaseLayoutItem[] { this.LayoutControlItemName, this.LayoutControlItemDescription, this.LayoutControlItemHost, this.LayoutControlItemPort });
            this.Root.Name = "Root";
            this.Root.GroupBordersVisible = false;
            this.LayoutControlPage.Controls.Add(this.TextEditName);
            this.LayoutControlPage.Controls.Add(this.TextEditDescription);
            this.LayoutControlPage.Controls.Add(this.TextEditHost);
            this.LayoutControlPage.Controls.Add(this.SpinEditPort);
            this.LayoutControlPage.Dock = DockStyle.Fill;
            this.LayoutControlPage.Name = "LayoutControlPage";
            this.LayoutControlPage.Root = this.Root;
            this.LayoutControlPage.TabIndex = 0;
            this.Controls.Add(this.LayoutControlPage);
            this.Name = "ManagementEndpointPage2";
            this.Size = new Size(480, 330);
            this.ResumeLayout(false);
        }
    }
}
