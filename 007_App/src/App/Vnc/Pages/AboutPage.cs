/*
 * Shows license details in a DevExpress layout: the constructor builds the controls, then
 * refreshes the license info. The static Create, GetTitle and GetIcon give a new page, a fixed
 * caption and a 16x16 icon.
 */
namespace App.Vnc.Pages
{
    using DevExpress.Utils;
    using DevExpress.XtraLayout;

    using App.Dashboard;
    using App.Web.Pages;

    using gallelia.DradaVik.Shell;

    using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;


    /// <summary>
    /// This control is used for displaying the About page
    /// </summary>
    internal class AboutPage : PropertyPageBase
    {
        private IContainer components;
        private LayoutControlGroup Root;
        private LayoutControl LayoutControlAbout;
        private LayoutControlGroup layoutControlGroupRoot;
        private LicenseDetailControl LicenseDetails;
        private LayoutControlItem layoutControlItem1;

        public AboutPage()
        {
            this.InitializeComponent();

            // This must run after InitializeComponent, since LicenseDetails is created there and
            // would still be null before it.
            this.LicenseDetails.RefreshLicenseInfo();
        }

        public override void LoadLanguageAndResources()
        {
            base.LoadLanguageAndResources();
        }

        public static AboutPage Create()
        {
            return new AboutPage();
        }

        public static string GetTitle()
        {
            return "About";
        }

        public static Image GetIcon()
        {
            return ResourceCatalog.ApplicationIcon_16x16;
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it can stay null, and this check
            // skips disposing it.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each BeginInit and SuspendLayout is paired with an EndInit or ResumeLayout at the end,
        /// so layout runs once after all properties are set.
        /// </summary>
        private void InitializeComponent()
        {
            this.Root = new LayoutControlGroup();
            this.LayoutControlAbout = new LayoutControl();
            this.LicenseDetails = new LicenseDetailControl();
            this.layoutControlGroupRoot = new LayoutControlGroup();
            this.layoutControlItem1 = new LayoutControlItem();
            ((ISupportInitialize)this.PopupMenuBulkEdit).BeginInit();
            ((ISupportInitialize)this.Root).BeginInit();
            ((ISupportInitialize)this.LayoutControlAbout).BeginInit();
            this.LayoutControlAbout.SuspendLayout();
            ((ISupportInitialize)this.layoutControlGroupRoot).BeginInit();
            ((ISupportInitialize)this.layoutControlItem1).BeginInit();
            this.SuspendLayout();
            // 
            // Root
            // 
            this.Root.AppearanceItemCaption.Options.UseTextOptions = true;
            this.Root.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
            this.Root.CustomizationFormText = "Root";
            this.Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Location = new Point(0, 0);
            this.Root.Name = "Root";
            this.Root.OptionsItemText.TextToControlDistance = 10;
            this.Root.Size = new Size(335, 279);
            this.Root.Text = "Root";
            this.Root.TextVisible = false;
            // 
            // LayoutControlAbout
            // 
            this.LayoutControlAbout.AllowCustomizationMenu = false;
            this.LayoutControlAbout.Controls.Add(this.LicenseDetails);
            this.LayoutControlAbout.Dock = DockStyle.Fill;
            this.LayoutControlAbout.Location = new Point(10, 10);
            this.LayoutControlAbout.Name = "LayoutControlAbout";
            this.LayoutControlAbout.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(1145, 331, 250, 350);
            this.LayoutControlAbout.OptionsItemText.TextAlignMode = TextAlignMode.AlignInLayoutControl;
            this.LayoutControlAbout.Root = this.layoutControlGroupRoot;
            this.LayoutControlAbout.Size = new Size(480, 320);
            this.LayoutControlAbout.TabIndex = 7;
            this.LayoutControlAbout.Text = "layoutControl1";
            // 
            // LicenseDetails
            // 
            this.LicenseDetails.Location = new Point(22, 22);
            this.LicenseDetails.MaximumSize = new Size(450, 0);
            this.LicenseDetails.Name = "LicenseDetails";
            this.LicenseDetails.Size = new Size(436, 276);
            this.LicenseDetails.TabIndex = 11;
            // 
            // layoutControlGroupRoot
            // 
            this.layoutControlGroupRoot.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlGroupRoot.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
            this.layoutControlGroupRoot.CustomizationFormText = "Root";
            this.layoutControlGroupRoot.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroupRoot.GroupBordersVisible = false;
            this.layoutControlGroupRoot.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroupRoot.Location = new Point(0, 0);
            this.layoutControlGroupRoot.Name = "Root";
            this.layoutControlGroupRoot.OptionsItemText.TextToControlDistance = 10;
            this.layoutControlGroupRoot.Size = new Size(480, 320);
            this.layoutControlGroupRoot.Text = "Root";
            this.layoutControlGroupRoot.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.LicenseDetails;
            this.layoutControlItem1.ControlAlignment = ContentAlignment.TopCenter;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(460, 300);
            this.layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // AboutPage
            // 
            this.Appearance.Font = new Font("Segoe UI", 9f);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new SizeF(96f, 96f);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.Controls.Add(this.LayoutControlAbout);
            this.Name = "AboutPage";
            this.Controls.SetChildIndex(this.LayoutControlAbout, 0);
            ((ISupportInitialize)this.PopupMenuBulkEdit).EndInit();
            ((ISupportInitialize)this.Root).EndInit();
            ((ISupportInitialize)this.LayoutControlAbout).EndInit();
            this.LayoutControlAbout.ResumeLayout(false);
            ((ISupportInitialize)this.layoutControlGroupRoot).EndInit();
            ((ISupportInitialize)this.layoutControlItem1).EndInit();
            this.ResumeLayout(false);
        }
    }
}
