/*
 * A ribbon backstage page with two sides: a help gallery on the left and an about panel on the
 * right that shows the app icon and license details. The constructor builds the controls, applies
 * translated captions and subscribes to license updates so the license details are redrawn.
 * Clicking a gallery item switches on the item's string Value to open the help file, a web page or
 * a mail link, then closes the backstage content. The item Values set in InitializeComponent are
 * the keys that RefreshTitle and the click handler look up, so all three must use the same
 * strings.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using gallelia.DradaVik;
using CytaTro.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using gallelia.DradaVik.Events;
using App.Dashboard;
using App.Export.Model;
using App.Logging;
using App.PortForwarding;
using App.Web.Pages;
using Resources;

namespace App.RemoteTunnels
{
  internal class BackstageHelp : BackstageBase
  {
    #region Fields

    private IContainer components;
    private SplitContainer SplitContainerSave;
    private DevExpress.XtraBars.Ribbon.GalleryControl GalleryControlHelp;
    private DevExpress.XtraBars.Ribbon.GalleryControlClient galleryControlClient1;
    private ns33.SectionHeaderLabel BackstageViewLabelHelp;
    private Panel PanelAbout;
    private ns33.SectionHeaderLabel BackstageViewLabelAbout;
    private LabelControl LabelDivider;
    private LayoutControl LayoutControlAbout;
    private LayoutControlGroup Root;
    private EmptySpaceItem EmptySpaceItemAppIcon;
    private LicenseDetailControl LicenseDetails;
    private LayoutControlItem layoutControlItem1;

    #endregion

    #region Construction

    public BackstageHelp()
    {
      // This must run before RefreshTitle, because RefreshTitle reads gallery items that are
      // created here.
      InitializeComponent();

      RefreshTitle();

      // The hub is static, so a license change raised anywhere in the app reaches this page.
      EventHub.Hub.LicenseUpdated += OnLicenseUpdated;
    }

    #endregion

    #region Lifetime

    /// <summary>
    /// The translated captions and descriptions overwrite the plain designer text, so the text
    /// shown comes from here and not from InitializeComponent.
    /// </summary>
    public override void RefreshTitle()
    {
      base.RefreshTitle();

      this.BackstageViewLabelHelp.Text = @"Help and Support".Translate();

      this.GalleryControlHelp.Gallery.GetItemByValue("HELP").Caption = @"Help".Translate();
      this.GalleryControlHelp.Gallery.GetItemByValue("HELP").Description = @"Open the DradaVik help file.".Translate();

      this.GalleryControlHelp.Gallery.GetItemByValue("ONLINEHELP").Caption = @"Online Help".Translate();
      this.GalleryControlHelp.Gallery.GetItemByValue("ONLINEHELP").Description = @"Open the web based DradaVik help in your web browser.".Translate();

      this.GalleryControlHelp.Gallery.GetItemByValue("SUPPORTFORUMS").Caption = @"Support Forum and Knowledge Base".Translate();
      this.GalleryControlHelp.Gallery.GetItemByValue("SUPPORTFORUMS").Description = @"Open the DradaVik support forum and knowledge base in your web browser.".Translate();

      this.GalleryControlHelp.Gallery.GetItemByValue("CONTACT").Caption = @"Contact".Translate();
      this.GalleryControlHelp.Gallery.GetItemByValue("CONTACT").Description = @"Send us an email.".Translate();

      this.GalleryControlHelp.Gallery.GetItemByValue("DRADAVIKHOMEPAGE").Caption = @"DradaVik Web Site".Translate();
      this.GalleryControlHelp.Gallery.GetItemByValue("DRADAVIKHOMEPAGE").Description = @"Open the DradaVik web site in your web browser.".Translate();

      this.GalleryControlHelp.Gallery.GetItemByValue("GALLELIAHOMEPAGE").Caption = @"gallelia.net Web Site".Translate();
      this.GalleryControlHelp.Gallery.GetItemByValue("GALLELIAHOMEPAGE").Description = @"Visit the gallelia.net web site.".Translate();

      this.BackstageViewLabelAbout.Text = @"About DradaVik".Translate();
    }

    void OnLicenseUpdated(Object sender, LicenseEventArgs e)
    {
      // Only the license panel is redrawn; the help gallery does not depend on license state.
      this.LicenseDetails.RefreshLicenseInfo();
    }

    void GalleryControlHelpItemClick(Object sender, DevExpress.XtraBars.Ribbon.GalleryItemClickEventArgs e)
    {

      // A Value that matches no case does nothing here, but the backstage content is still hidden
      // below.
      switch (e.Item.Value.ToString())
      {
        case "HELP":
          BrowserLauncher.OpenHelpTopic(HelpTopic.GetHelpTopic(HelpTopic.HelpPage.Index), this);
          break;
        case "ONLINEHELP":
          {
            gallelia.DradaVik.StringExtensions.RunExternal(HelpTopic.GetHelpTopic(HelpTopic.HelpPage.Index).HelpTopicURL, string.Empty);
          }
          break;
        case "SUPPORTFORUMS":
          {
            gallelia.DradaVik.StringExtensions.RunExternal(ConnectionConstants.DradaVikSupportForumUrl, string.Empty);
          }
          break;
        case "CONTACT":
          {
            // FormatWith fills the running assembly's version and MainWindow.ContactInfo into the
            // contact link template before the link is opened.
            BrowserLauncher.Open(ConnectionConstants.DradaVikContactUsEmailLinkTemplate.FormatWith(Assembly.GetExecutingAssembly().GetName().Version.ToString(), MainWindow.ContactInfo));
          }
          break;
        case "DRADAVIKHOMEPAGE":
          {
            gallelia.DradaVik.StringExtensions.RunExternal(ConnectionConstants.DradaVikHomepageUrl, string.Empty);
          }
          break;
        case "GALLELIAHOMEPAGE":
          {
            gallelia.DradaVik.StringExtensions.RunExternal(ConnectionConstants.GalleLiaHomepageUrl, string.Empty);
          }
          break;
      }
      // This runs after every case, so choosing any item also closes the backstage content.
      BackstageView.Ribbon.HideApplicationButtonContentControl();
    }

    protected override void Dispose(bool disposing)
    {
      // Nothing in this class assigns components, so the null check covers the case where it was
      // never set.
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #endregion

    #region Designer

    /// <summary>
    /// Designer layout: the split container holds the help header and gallery on the left, and the
    /// divider and about panel on the right. Six gallery items are added in a single group, each
    /// tagged with the Value key that the other methods use.
    /// </summary>
    private void InitializeComponent()
    {
      DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup1 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
      DevExpress.XtraBars.Ribbon.GalleryItem galleryItemHelp = new DevExpress.XtraBars.Ribbon.GalleryItem();
      DevExpress.XtraBars.Ribbon.GalleryItem galleryItemOnlineHelp = new DevExpress.XtraBars.Ribbon.GalleryItem();
      DevExpress.XtraBars.Ribbon.GalleryItem galleryItemSupportForums = new DevExpress.XtraBars.Ribbon.GalleryItem();
      DevExpress.XtraBars.Ribbon.GalleryItem galleryItemContact = new DevExpress.XtraBars.Ribbon.GalleryItem();
      DevExpress.XtraBars.Ribbon.GalleryItem galleryItemProductHomepage = new DevExpress.XtraBars.Ribbon.GalleryItem();
      DevExpress.XtraBars.Ribbon.GalleryItem galleryItemVendorHomepage = new DevExpress.XtraBars.Ribbon.GalleryItem();
      this.SplitContainerSave = new SplitContainer();
      this.GalleryControlHelp = new DevExpress.XtraBars.Ribbon.GalleryControl();
      this.galleryControlClient1 = new DevExpress.XtraBars.Ribbon.GalleryControlClient();
      this.BackstageViewLabelHelp = new ns33.SectionHeaderLabel();
      this.PanelAbout = new Panel();
      this.LayoutControlAbout = new LayoutControl();
      this.LicenseDetails = new LicenseDetailControl();
      this.Root = new LayoutControlGroup();
      this.EmptySpaceItemAppIcon = new EmptySpaceItem();
      this.layoutControlItem1 = new LayoutControlItem();
      this.BackstageViewLabelAbout = new ns33.SectionHeaderLabel();
      this.LabelDivider = new LabelControl();
      ((ISupportInitialize)this.SplitContainerSave).BeginInit();
      this.SplitContainerSave.Panel1.SuspendLayout();
      this.SplitContainerSave.Panel2.SuspendLayout();
      this.SplitContainerSave.SuspendLayout();
      ((ISupportInitialize)this.GalleryControlHelp).BeginInit();
      this.GalleryControlHelp.SuspendLayout();
      this.PanelAbout.SuspendLayout();
      ((ISupportInitialize)this.LayoutControlAbout).BeginInit();
      this.LayoutControlAbout.SuspendLayout();
      ((ISupportInitialize)this.Root).BeginInit();
      ((ISupportInitialize)this.EmptySpaceItemAppIcon).BeginInit();
      ((ISupportInitialize)this.layoutControlItem1).BeginInit();
      this.SuspendLayout();
      // 
      // SplitContainerSave
      // 
      this.SplitContainerSave.BackColor = Color.Transparent;
      this.SplitContainerSave.Dock = DockStyle.Fill;
      this.SplitContainerSave.IsSplitterFixed = true;
      this.SplitContainerSave.Location = new Point(0, 0);
      this.SplitContainerSave.Name = "SplitContainerSave";
      this.SplitContainerSave.Panel1.Controls.Add(this.GalleryControlHelp);
      this.SplitContainerSave.Panel1.Controls.Add(this.BackstageViewLabelHelp);
      this.SplitContainerSave.Panel1.Padding = new System.Windows.Forms.Padding(20);
      this.SplitContainerSave.Panel2.Controls.Add(this.PanelAbout);
      this.SplitContainerSave.Panel2.Controls.Add(this.LabelDivider);
      this.SplitContainerSave.Size = new Size(1395, 752);
      this.SplitContainerSave.SplitterDistance = 696;
      this.SplitContainerSave.TabIndex = 1;
      // 
      // GalleryControlHelp
      // 
      this.GalleryControlHelp.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.GalleryControlHelp.Controls.Add(this.galleryControlClient1);
      this.GalleryControlHelp.DesignGalleryGroupIndex = 0;
      this.GalleryControlHelp.DesignGalleryItemIndex = 0;
      this.GalleryControlHelp.Dock = DockStyle.Fill;
      this.GalleryControlHelp.Gallery.Appearance.ItemCaptionAppearance.Disabled.Options.UseTextOptions = true;
      this.GalleryControlHelp.Gallery.Appearance.ItemCaptionAppearance.Disabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      this.GalleryControlHelp.Gallery.Appearance.ItemCaptionAppearance.Disabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
      this.GalleryControlHelp.Gallery.Appearance.ItemCaptionAppearance.Hovered.Options.UseTextOptions = true;
      this.GalleryControlHelp.Gallery.Appearance.ItemCaptionAppearance.Hovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      this.GalleryControlHelp.Gallery.Appearance.ItemCaptionAppearance.Hovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
      this.GalleryControlHelp.Gallery.Appearance.ItemCaptionAppearance.Normal.Options.UseTextOptions = true;
      this.GalleryControlHelp.Gallery.Appearance.ItemCaptionAppearance.Normal.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      this.GalleryControlHelp.Gallery.Appearance.ItemCaptionAppearance.Normal.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
      this.GalleryControlHelp.Gallery.Appearance.ItemCaptionAppearance.Pressed.Options.UseTextOptions = true;
      this.GalleryControlHelp.Gallery.Appearance.ItemCaptionAppearance.Pressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      this.GalleryControlHelp.Gallery.Appearance.ItemCaptionAppearance.Pressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
      this.GalleryControlHelp.Gallery.Appearance.ItemDescriptionAppearance.Disabled.ForeColor = Color.Gray;
      this.GalleryControlHelp.Gallery.Appearance.ItemDescriptionAppearance.Disabled.Options.UseForeColor = true;
      this.GalleryControlHelp.Gallery.Appearance.ItemDescriptionAppearance.Disabled.Options.UseTextOptions = true;
      this.GalleryControlHelp.Gallery.Appearance.ItemDescriptionAppearance.Disabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      this.GalleryControlHelp.Gallery.Appearance.ItemDescriptionAppearance.Disabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
      this.GalleryControlHelp.Gallery.Appearance.ItemDescriptionAppearance.Hovered.ForeColor = Color.Gray;
      this.GalleryControlHelp.Gallery.Appearance.ItemDescriptionAppearance.Hovered.Options.UseForeColor = true;
      this.GalleryControlHelp.Gallery.Appearance.ItemDescriptionAppearance.Hovered.Options.UseTextOptions = true;
      this.GalleryControlHelp.Gallery.Appearance.ItemDescriptionAppearance.Hovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      this.GalleryControlHelp.Gallery.Appearance.ItemDescriptionAppearance.Hovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
      this.GalleryControlHelp.Gallery.Appearance.ItemDescriptionAppearance.Normal.ForeColor = Color.Gray;
      this.GalleryControlHelp.Gallery.Appearance.ItemDescriptionAppearance.Normal.Options.UseForeColor = true;
      this.GalleryControlHelp.Gallery.Appearance.ItemDescriptionAppearance.Normal.Options.UseTextOptions = true;
      this.GalleryControlHelp.Gallery.Appearance.ItemDescriptionAppearance.Normal.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      this.GalleryControlHelp.Gallery.Appearance.ItemDescriptionAppearance.Normal.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
      this.GalleryControlHelp.Gallery.Appearance.ItemDescriptionAppearance.Pressed.ForeColor = Color.Gray;
      this.GalleryControlHelp.Gallery.Appearance.ItemDescriptionAppearance.Pressed.Options.UseForeColor = true;
      this.GalleryControlHelp.Gallery.Appearance.ItemDescriptionAppearance.Pressed.Options.UseTextOptions = true;
      this.GalleryControlHelp.Gallery.Appearance.ItemDescriptionAppearance.Pressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      this.GalleryControlHelp.Gallery.Appearance.ItemDescriptionAppearance.Pressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
      this.GalleryControlHelp.Gallery.AutoFitColumns = false;
      this.GalleryControlHelp.Gallery.AutoSize = DevExpress.XtraBars.Ribbon.GallerySizeMode.Vertical;
      this.GalleryControlHelp.Gallery.BackColor = Color.Transparent;
      this.GalleryControlHelp.Gallery.CheckDrawMode = DevExpress.XtraBars.Ribbon.Gallery.CheckDrawMode.OnlyImage;
      this.GalleryControlHelp.Gallery.ColumnCount = 1;
      this.GalleryControlHelp.Gallery.FixedImageSize = false;
      galleryItemGroup1.Caption = "Group1";
      galleryItemHelp.Caption = "Help";
      galleryItemHelp.Description = "Open DradaVik Help File";
      galleryItemHelp.Image = ResourceCatalog.Help_32x32;
      galleryItemHelp.Value = "HELP";
      galleryItemOnlineHelp.Caption = "Online Help";
      galleryItemOnlineHelp.Description = "Open Online Help from our Homepage";
      galleryItemOnlineHelp.Image = ResourceCatalog.HelpOnline_32x32;
      galleryItemOnlineHelp.Value = "ONLINEHELP";
      galleryItemSupportForums.Caption = "Support Forums";
      galleryItemSupportForums.Description = "Visit our Online Support Forums";
      galleryItemSupportForums.Image = ResourceCatalog.HelpSupport_32x32;
      galleryItemSupportForums.Value = "SUPPORTFORUMS";
      galleryItemContact.Caption = "Contact";
      galleryItemContact.Description = "Send us an Email";
      galleryItemContact.Image = ResourceCatalog.HelpContact_32x32;
      galleryItemContact.Value = "CONTACT";
      galleryItemProductHomepage.Caption = "DradaVik Homepage";
      galleryItemProductHomepage.Description = "Open the DradaVik Homepage";
      galleryItemProductHomepage.Image = ResourceCatalog.ApplicationCrown_32x32;
      galleryItemProductHomepage.Value = "DRADAVIKHOMEPAGE";
      galleryItemVendorHomepage.Caption = "vendor.example Homepage";
      galleryItemVendorHomepage.Description = "Visit our Homepage";
      galleryItemVendorHomepage.Image = ResourceCatalog.gallelia_32x32;
      galleryItemVendorHomepage.Value = "GALLELIAHOMEPAGE";
      galleryItemGroup1.Items.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItem[] {
            galleryItemHelp,
            galleryItemOnlineHelp,
            galleryItemSupportForums,
            galleryItemContact,
            galleryItemProductHomepage,
            galleryItemVendorHomepage});
      this.GalleryControlHelp.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup1});
      this.GalleryControlHelp.Gallery.ItemImageLocation = DevExpress.Utils.Locations.Left;
      this.GalleryControlHelp.Gallery.ShowGroupCaption = false;
      this.GalleryControlHelp.Gallery.ShowItemText = true;
      this.GalleryControlHelp.Gallery.ShowScrollBar = DevExpress.XtraBars.Ribbon.Gallery.ShowScrollBar.Auto;
      this.GalleryControlHelp.Gallery.StretchItems = true;
      this.GalleryControlHelp.Gallery.ItemClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.GalleryControlHelpItemClick);
      this.GalleryControlHelp.Location = new Point(20, 56);
      this.GalleryControlHelp.Name = "GalleryControlHelp";
      this.GalleryControlHelp.Size = new Size(656, 676);
      this.GalleryControlHelp.TabIndex = 2;
      // 
      // galleryControlClient1
      // 
      this.galleryControlClient1.GalleryControl = this.GalleryControlHelp;
      this.galleryControlClient1.Location = new Point(1, 1);
      this.galleryControlClient1.Size = new Size(654, 674);
      // 
      // BackstageViewLabelHelp
      // 
      this.BackstageViewLabelHelp.Appearance.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
      this.BackstageViewLabelHelp.Appearance.ImageAlign = ContentAlignment.MiddleLeft;
      this.BackstageViewLabelHelp.AutoSizeMode = LabelAutoSizeMode.None;
      this.BackstageViewLabelHelp.Dock = DockStyle.Top;
      this.BackstageViewLabelHelp.LineLocation = LineLocation.Bottom;
      this.BackstageViewLabelHelp.LineVisible = true;
      this.BackstageViewLabelHelp.Location = new Point(20, 20);
      this.BackstageViewLabelHelp.Name = "BackstageViewLabelHelp";
      this.BackstageViewLabelHelp.ShowLineShadow = false;
      this.BackstageViewLabelHelp.Size = new Size(656, 36);
      this.BackstageViewLabelHelp.TabIndex = 0;
      this.BackstageViewLabelHelp.Text = "Help and Support";
      // 
      // PanelAbout
      // 
      this.PanelAbout.Controls.Add(this.LayoutControlAbout);
      this.PanelAbout.Controls.Add(this.BackstageViewLabelAbout);
      this.PanelAbout.Dock = DockStyle.Fill;
      this.PanelAbout.Location = new Point(4, 0);
      this.PanelAbout.Name = "PanelAbout";
      this.PanelAbout.Padding = new System.Windows.Forms.Padding(20);
      this.PanelAbout.Size = new Size(691, 752);
      this.PanelAbout.TabIndex = 8;
      // 
      // LayoutControlAbout
      // 
      this.LayoutControlAbout.AllowCustomizationMenu = false;
      this.LayoutControlAbout.Controls.Add(this.LicenseDetails);
      this.LayoutControlAbout.Dock = DockStyle.Fill;
      this.LayoutControlAbout.Location = new Point(20, 56);
      this.LayoutControlAbout.Name = "LayoutControlAbout";
      this.LayoutControlAbout.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(1145, 331, 250, 350);
      this.LayoutControlAbout.OptionsItemText.TextAlignMode = TextAlignMode.AlignInLayoutControl;
      this.LayoutControlAbout.Root = this.Root;
      this.LayoutControlAbout.Size = new Size(651, 676);
      this.LayoutControlAbout.TabIndex = 7;
      this.LayoutControlAbout.Text = "layoutControl1";
      // 
      // LicenseDetails
      // 
      this.LicenseDetails.Location = new Point(100, 178);
      this.LicenseDetails.MaximumSize = new Size(450, 0);
      this.LicenseDetails.Name = "LicenseDetails";
      this.LicenseDetails.Size = new Size(450, 476);
      this.LicenseDetails.TabIndex = 4;
      // 
      // Root
      // 
      this.Root.AppearanceItemCaption.Options.UseTextOptions = true;
      this.Root.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.Root.CustomizationFormText = "Root";
      this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.Root.GroupBordersVisible = false;
      this.Root.Items.AddRange(new BaseLayoutItem[] {
            this.EmptySpaceItemAppIcon,
            this.layoutControlItem1});
      this.Root.Location = new Point(0, 0);
      this.Root.Name = "Root";
      this.Root.OptionsItemText.TextToControlDistance = 10;
      this.Root.Size = new Size(651, 676);
      this.Root.Text = "Root";
      this.Root.TextVisible = false;
      // 
      // EmptySpaceItemAppIcon
      // 
      this.EmptySpaceItemAppIcon.AllowHotTrack = false;
      this.EmptySpaceItemAppIcon.CustomizationFormText = " ";
      this.EmptySpaceItemAppIcon.Image = ResourceCatalog.ApplicationIcon_128x128;
      this.EmptySpaceItemAppIcon.ImageAlignment = ContentAlignment.MiddleCenter;
      this.EmptySpaceItemAppIcon.Location = new Point(0, 0);
      this.EmptySpaceItemAppIcon.MaxSize = new Size(156, 156);
      this.EmptySpaceItemAppIcon.MinSize = new Size(156, 156);
      this.EmptySpaceItemAppIcon.Name = "EmptySpaceItemAppIcon";
      this.EmptySpaceItemAppIcon.Size = new Size(631, 156);
      this.EmptySpaceItemAppIcon.SizeConstraintsType = SizeConstraintsType.Custom;
      this.EmptySpaceItemAppIcon.Text = " ";
      this.EmptySpaceItemAppIcon.TextSize = new Size(0, 0);
      this.EmptySpaceItemAppIcon.TextVisible = true;
      // 
      // layoutControlItem1
      // 
      this.layoutControlItem1.Control = this.LicenseDetails;
      this.layoutControlItem1.ControlAlignment = ContentAlignment.TopCenter;
      this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
      this.layoutControlItem1.Location = new Point(0, 156);
      this.layoutControlItem1.Name = "layoutControlItem1";
      this.layoutControlItem1.Size = new Size(631, 500);
      this.layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
      this.layoutControlItem1.Text = "layoutControlItem1";
      this.layoutControlItem1.TextSize = new Size(0, 0);
      this.layoutControlItem1.TextToControlDistance = 0;
      this.layoutControlItem1.TextVisible = false;
      // 
      // BackstageViewLabelAbout
      // 
      this.BackstageViewLabelAbout.Appearance.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
      this.BackstageViewLabelAbout.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.BackstageViewLabelAbout.AutoSizeMode = LabelAutoSizeMode.None;
      this.BackstageViewLabelAbout.Dock = DockStyle.Top;
      this.BackstageViewLabelAbout.LineLocation = LineLocation.Bottom;
      this.BackstageViewLabelAbout.LineVisible = true;
      this.BackstageViewLabelAbout.Location = new Point(20, 20);
      this.BackstageViewLabelAbout.Name = "BackstageViewLabelAbout";
      this.BackstageViewLabelAbout.ShowLineShadow = false;
      this.BackstageViewLabelAbout.Size = new Size(651, 36);
      this.BackstageViewLabelAbout.TabIndex = 5;
      this.BackstageViewLabelAbout.Text = "About DradaVik";
      // 
      // LabelDivider
      // 
      this.LabelDivider.Appearance.BackColor = Color.Transparent;
      this.LabelDivider.AutoSizeMode = LabelAutoSizeMode.None;
      this.LabelDivider.Dock = DockStyle.Left;
      this.LabelDivider.LineColor = Color.FromArgb(224, 224, 224);
      this.LabelDivider.LineLocation = LineLocation.Left;
      this.LabelDivider.LineOrientation = LabelLineOrientation.Vertical;
      this.LabelDivider.LineStyle = System.Drawing.Drawing2D.DashStyle.Dot;
      this.LabelDivider.LineVisible = true;
      this.LabelDivider.Location = new Point(0, 0);
      this.LabelDivider.Name = "LabelDivider";
      this.LabelDivider.Size = new Size(4, 752);
      this.LabelDivider.TabIndex = 6;
      // 
      // BackstageHelp
      // 
      this.Appearance.ForeColor = Color.Transparent;
      this.Appearance.Options.UseForeColor = true;
      this.AutoScaleDimensions = new SizeF(96F, 96F);
      this.AutoScaleMode = AutoScaleMode.Dpi;
      this.Controls.Add(this.SplitContainerSave);
      this.Margin = new System.Windows.Forms.Padding(3);
      this.Name = "BackstageHelp";
      this.Size = new Size(1395, 752);
      this.SplitContainerSave.Panel1.ResumeLayout(false);
      this.SplitContainerSave.Panel2.ResumeLayout(false);
      ((ISupportInitialize)this.SplitContainerSave).EndInit();
      this.SplitContainerSave.ResumeLayout(false);
      ((ISupportInitialize)this.GalleryControlHelp).EndInit();
      this.GalleryControlHelp.ResumeLayout(false);
      this.PanelAbout.ResumeLayout(false);
      ((ISupportInitialize)this.LayoutControlAbout).EndInit();
      this.LayoutControlAbout.ResumeLayout(false);
      ((ISupportInitialize)this.Root).EndInit();
      ((ISupportInitialize)this.EmptySpaceItemAppIcon).EndInit();
      ((ISupportInitialize)this.layoutControlItem1).EndInit();
      this.ResumeLayout(false);
    }

    #endregion
  }
}
