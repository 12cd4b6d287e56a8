/*
 * Shows the running assembly's version, license type, licensee and license count in a
 * 450-pixel-wide layout, plus two buttons. The constructor builds the controls and then localizes
 * their captions. The owner must call RefreshLicenseInfo to replace the design-time label texts
 * with current values from the hub's license information. One button raises a license command
 * through the hub; the other opens a "license" path next to the executable.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using App.PortForwarding;
using App.RemoteTunnels;
using Backstage.Import;
using static gallelia.DradaVik.Events.EventHub;
using Resources;
using CytaTro.Utils;
using CytaTro.UpdateHandling;

namespace App.Dashboard
{
  internal class LicenseDetailControl : XtraUserControl
  {
    private IContainer components;
    private LayoutControl LayoutControlAbout;
    private SimpleButton SimpleButtonOpenLicenseDialog;
    private SimpleButton SimpleButtonLicenseAcks;
    private LabelControl LabelControlLicenseType;
    private LabelControl LabelControlCopyright;
    private LabelControl LabelControlLicenses;
    private LabelControl LabelControlRegistered;
    private LabelControl LabelControlVersion;
    private LayoutControlGroup Root;
    private LayoutControlItem LayoutControlItemCopyright;
    private EmptySpaceItem EmptySpaceItemGap;
    private LayoutControlItem LayoutControlItemVersion;
    private LayoutControlItem LayoutControlItemLicenseType;
    private LayoutControlItem LayoutControlItemRegisteredTo;
    private LayoutControlItem LayoutControlItemLicenses;
    private LayoutControlItem LayoutControlItemOpenLicenseDialog;
    private LayoutControlItem LayoutControlItemLicenseAcks;

    public LicenseDetailControl()
    {
      InitializeComponent();
      // Must run after InitializeComponent, which creates the items and sets English captions that
      // this call then overwrites.
      Localize();
    }

    private void Localize()
    {
      LayoutControlItemVersion.Text = "Version".Translate().AppendColon();
      LayoutControlItemLicenseType.Text = "License type".Translate().AppendColon();
      LayoutControlItemRegisteredTo.Text = "Licensed to".Translate().AppendColon();
      LayoutControlItemLicenses.Text = "Number of licenses".Translate().AppendColon();
      LayoutControlItemOpenLicenseDialog.Text = "License dialog".Translate().AppendColon();
      SimpleButtonOpenLicenseDialog.Text = "&Open...".Translate();
      LayoutControlItemLicenseAcks.Text = "License acknowledgements".Translate().AppendColon();
      SimpleButtonLicenseAcks.Text = "&Show...".Translate();
    }

    public void RefreshLicenseInfo()
    {
      // The year comes from the current clock on each refresh, not from the build.
      LabelControlCopyright.Text = "© " + DateTime.Now.ToString("yyyy") + " gallelia.net e.U.";
      var vi = Assembly.GetExecutingAssembly().GetName().Version;
      // For assembly version 2.1.3.1010 this gives "2.1.3 (Build #1010)".
      LabelControlVersion.Text = "{0}.{1}.{2} (Build #{3})".FormatWith(vi.Major, vi.Minor, vi.Build, vi.Revision);

      // The revision number is checked as a string, and " - Beta" is appended when the check
      // returns true.
      if (RoyalVersionInfo.IsBeta(vi.Revision.ToString()))
      {
        LabelControlVersion.Text += " - Beta";
      }

      LabelControlLicenseType.Text = LicenseState.GetLicenseTypeName(Hub.LicenseInformation.Type);

      // Unregistered installs show a translated "n/a" instead of the licensee name.
      if (Hub.LicenseInformation.Type == LicenseState.LicenseType.Unregistered)
      {
        LabelControlRegistered.Text = "n/a".Translate();
      }
      else
      {
        LabelControlRegistered.Text = Hub.LicenseInformation.LicensedTo;
      }

      // The count text depends on both the license type and the number of licenses.
      LabelControlLicenses.Text = LicenseState.GetLicenseCountText(Hub.LicenseInformation.Type, Hub.LicenseInformation.NumberOfLicenses);
    }

    private void SimpleButtonOpenLicenseDialog_Click(object sender, EventArgs e)
    {
      // This control does not open the dialog itself; it only raises the command on the hub, with
      // itself as the sender.
      Hub.RaiseFileCommandOf(this, DocumentAction.License);
    }

    private void SimpleButtonLicenseAcks_Click(object sender, EventArgs e)
    {
      // Resolves the folder of the running executable so that the "license" path is built relative
      // to the install location.
      var ownAppInfo = new FileInfo(System.Windows.Forms.Application.ExecutablePath);
      BrowserLauncher.Open(Path.Combine(ownAppInfo.DirectoryName, "license"));
    }

    protected override void Dispose(bool disposing)
    {
      // components is never assigned in InitializeComponent, so the null check keeps this call
      // from throwing.
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      LayoutControlAbout = new LayoutControl();
      SimpleButtonOpenLicenseDialog = new SimpleButton();
      SimpleButtonLicenseAcks = new SimpleButton();
      LabelControlLicenseType = new LabelControl();
      LabelControlCopyright = new LabelControl();
      LabelControlLicenses = new LabelControl();
      LabelControlRegistered = new LabelControl();
      LabelControlVersion = new LabelControl();
      Root = new LayoutControlGroup();
      LayoutControlItemCopyright = new LayoutControlItem();
      EmptySpaceItemGap = new EmptySpaceItem();
      LayoutControlItemVersion = new LayoutControlItem();
      LayoutControlItemLicenseType = new LayoutControlItem();
      LayoutControlItemRegisteredTo = new LayoutControlItem();
      LayoutControlItemLicenses = new LayoutControlItem();
      LayoutControlItemOpenLicenseDialog = new LayoutControlItem();
      LayoutControlItemLicenseAcks = new LayoutControlItem();
      ((ISupportInitialize)LayoutControlAbout).BeginInit();
      LayoutControlAbout.SuspendLayout();
      ((ISupportInitialize)Root).BeginInit();
      ((ISupportInitialize)LayoutControlItemCopyright).BeginInit();
      ((ISupportInitialize)EmptySpaceItemGap).BeginInit();
      ((ISupportInitialize)LayoutControlItemVersion).BeginInit();
      ((ISupportInitialize)LayoutControlItemLicenseType).BeginInit();
      ((ISupportInitialize)LayoutControlItemRegisteredTo).BeginInit();
      ((ISupportInitialize)LayoutControlItemLicenses).BeginInit();
      ((ISupportInitialize)LayoutControlItemOpenLicenseDialog).BeginInit();
      ((ISupportInitialize)LayoutControlItemLicenseAcks).BeginInit();
      SuspendLayout();
      //
      // LayoutControlAbout
      //
      LayoutControlAbout.AllowCustomizationMenu = false;
      LayoutControlAbout.Controls.Add(SimpleButtonOpenLicenseDialog);
      LayoutControlAbout.Controls.Add(SimpleButtonLicenseAcks);
      LayoutControlAbout.Controls.Add(LabelControlLicenseType);
      LayoutControlAbout.Controls.Add(LabelControlCopyright);
      LayoutControlAbout.Controls.Add(LabelControlLicenses);
      LayoutControlAbout.Controls.Add(LabelControlRegistered);
      LayoutControlAbout.Controls.Add(LabelControlVersion);
      LayoutControlAbout.Dock = DockStyle.Fill;
      LayoutControlAbout.Location = new Point(0, 0);
      LayoutControlAbout.Name = "LayoutControlAbout";
      LayoutControlAbout.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(1145, 331, 250, 350);
      LayoutControlAbout.OptionsItemText.TextAlignMode = TextAlignMode.AlignInLayoutControl;
      LayoutControlAbout.Root = Root;
      LayoutControlAbout.Size = new Size(450, 319);
      LayoutControlAbout.TabIndex = 7;
      LayoutControlAbout.Text = "layoutControl1";
      //
      // SimpleButtonOpenLicenseDialog
      //
      SimpleButtonOpenLicenseDialog.Location = new Point(160, 116);
      SimpleButtonOpenLicenseDialog.MaximumSize = new Size(120, 24);
      SimpleButtonOpenLicenseDialog.MinimumSize = new Size(120, 24);
      SimpleButtonOpenLicenseDialog.Name = "SimpleButtonOpenLicenseDialog";
      SimpleButtonOpenLicenseDialog.Size = new Size(120, 24);
      SimpleButtonOpenLicenseDialog.StyleController = LayoutControlAbout;
      SimpleButtonOpenLicenseDialog.TabIndex = 13;
      SimpleButtonOpenLicenseDialog.Text = "&Open...";
      SimpleButtonOpenLicenseDialog.Click += SimpleButtonOpenLicenseDialog_Click;
      //
      // SimpleButtonLicenseAcks
      //
      SimpleButtonLicenseAcks.Location = new Point(160, 152);
      SimpleButtonLicenseAcks.MaximumSize = new Size(120, 24);
      SimpleButtonLicenseAcks.MinimumSize = new Size(120, 24);
      SimpleButtonLicenseAcks.Name = "SimpleButtonLicenseAcks";
      SimpleButtonLicenseAcks.Size = new Size(120, 24);
      SimpleButtonLicenseAcks.StyleController = LayoutControlAbout;
      SimpleButtonLicenseAcks.TabIndex = 12;
      SimpleButtonLicenseAcks.Text = "Show...";
      SimpleButtonLicenseAcks.Click += SimpleButtonLicenseAcks_Click;
      //
      // LabelControlLicenseType
      //
      LabelControlLicenseType.Location = new Point(160, 41);
      LabelControlLicenseType.Name = "LabelControlLicenseType";
      LabelControlLicenseType.Size = new Size(117, 13);
      LabelControlLicenseType.StyleController = LayoutControlAbout;
      LabelControlLicenseType.TabIndex = 9;
      LabelControlLicenseType.Text = "Unregistered Shareware";
      //
      // LabelControlCopyright
      //
      LabelControlCopyright.Location = new Point(165, 290);
      LabelControlCopyright.Name = "LabelControlCopyright";
      LabelControlCopyright.Size = new Size(120, 13);
      LabelControlCopyright.StyleController = LayoutControlAbout;
      LabelControlCopyright.TabIndex = 8;
      LabelControlCopyright.Text = "© 2013 - gallelia.net";
      //
      // LabelControlLicenses
      //
      LabelControlLicenses.AutoEllipsis = true;
      LabelControlLicenses.Location = new Point(160, 91);
      LabelControlLicenses.Name = "LabelControlLicenses";
      LabelControlLicenses.Size = new Size(16, 13);
      LabelControlLicenses.StyleController = LayoutControlAbout;
      LabelControlLicenses.TabIndex = 7;
      LabelControlLicenses.Text = "n/a";
      //
      // LabelControlRegistered
      //
      LabelControlRegistered.AutoEllipsis = true;
      LabelControlRegistered.Location = new Point(160, 66);
      LabelControlRegistered.Name = "LabelControlRegistered";
      LabelControlRegistered.Size = new Size(16, 13);
      LabelControlRegistered.StyleController = LayoutControlAbout;
      LabelControlRegistered.TabIndex = 5;
      LabelControlRegistered.Text = "n/a";
      //
      // LabelControlVersion
      //
      LabelControlVersion.AutoEllipsis = true;
      LabelControlVersion.Location = new Point(160, 16);
      LabelControlVersion.Name = "LabelControlVersion";
      LabelControlVersion.Size = new Size(115, 13);
      LabelControlVersion.StyleController = LayoutControlAbout;
      LabelControlVersion.TabIndex = 4;
      LabelControlVersion.Text = "2.0.0 (Build: 1010) Beta";
      //
      // Root
      //
      Root.AppearanceItemCaption.Options.UseTextOptions = true;
      Root.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
      Root.CustomizationFormText = "Root";
      Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
      Root.GroupBordersVisible = false;
      Root.Items.AddRange(new BaseLayoutItem[]
      {
        LayoutControlItemCopyright,
        EmptySpaceItemGap,
        LayoutControlItemVersion,
        LayoutControlItemLicenseType,
        LayoutControlItemRegisteredTo,
        LayoutControlItemLicenses,
        LayoutControlItemOpenLicenseDialog,
        LayoutControlItemLicenseAcks
      });
      Root.Location = new Point(0, 0);
      Root.Name = "Root";
      Root.OptionsItemText.TextToControlDistance = 10;
      Root.Size = new Size(450, 319);
      Root.Text = "Root";
      Root.TextVisible = false;
      //
      // LayoutControlItemCopyright
      //
      LayoutControlItemCopyright.Control = LabelControlCopyright;
      LayoutControlItemCopyright.ControlAlignment = ContentAlignment.BottomCenter;
      LayoutControlItemCopyright.CustomizationFormText = "LayoutControlItemCopyright";
      LayoutControlItemCopyright.Location = new Point(0, 274);
      LayoutControlItemCopyright.Name = "LayoutControlItemCopyright";
      LayoutControlItemCopyright.Size = new Size(430, 25);
      LayoutControlItemCopyright.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      LayoutControlItemCopyright.Text = "LayoutControlItemCopyright";
      LayoutControlItemCopyright.TextSize = new Size(0, 0);
      LayoutControlItemCopyright.TextToControlDistance = 0;
      LayoutControlItemCopyright.TextVisible = false;
      //
      // EmptySpaceItemGap
      //
      EmptySpaceItemGap.AllowHotTrack = false;
      EmptySpaceItemGap.CustomizationFormText = "EmptySpaceItemGap";
      EmptySpaceItemGap.Location = new Point(0, 172);
      EmptySpaceItemGap.Name = "EmptySpaceItemGap";
      EmptySpaceItemGap.Size = new Size(430, 102);
      EmptySpaceItemGap.Text = "EmptySpaceItemGap";
      EmptySpaceItemGap.TextSize = new Size(0, 0);
      //
      // LayoutControlItemVersion
      //
      LayoutControlItemVersion.Control = LabelControlVersion;
      LayoutControlItemVersion.CustomizationFormText = "Version:";
      LayoutControlItemVersion.Location = new Point(0, 0);
      LayoutControlItemVersion.Name = "LayoutControlItemVersion";
      LayoutControlItemVersion.Size = new Size(430, 25);
      LayoutControlItemVersion.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      LayoutControlItemVersion.Text = "Version:";
      LayoutControlItemVersion.TextSize = new Size(134, 13);
      //
      // LayoutControlItemLicenseType
      //
      LayoutControlItemLicenseType.Control = LabelControlLicenseType;
      LayoutControlItemLicenseType.CustomizationFormText = "License type:";
      LayoutControlItemLicenseType.Location = new Point(0, 25);
      LayoutControlItemLicenseType.Name = "LayoutControlItemLicenseType";
      LayoutControlItemLicenseType.Size = new Size(430, 25);
      LayoutControlItemLicenseType.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      LayoutControlItemLicenseType.Text = "License Type:";
      LayoutControlItemLicenseType.TextSize = new Size(134, 13);
      //
      // LayoutControlItemRegisteredTo
      //
      LayoutControlItemRegisteredTo.Control = LabelControlRegistered;
      LayoutControlItemRegisteredTo.CustomizationFormText = "Registered to:";
      LayoutControlItemRegisteredTo.Location = new Point(0, 50);
      LayoutControlItemRegisteredTo.Name = "LayoutControlItemRegisteredTo";
      LayoutControlItemRegisteredTo.Size = new Size(430, 25);
      LayoutControlItemRegisteredTo.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      LayoutControlItemRegisteredTo.Text = "Licensed To:";
      LayoutControlItemRegisteredTo.TextSize = new Size(134, 13);
      //
      // LayoutControlItemLicenses
      //
      LayoutControlItemLicenses.Control = LabelControlLicenses;
      LayoutControlItemLicenses.CustomizationFormText = "Number of Licenses:";
      LayoutControlItemLicenses.Location = new Point(0, 75);
      LayoutControlItemLicenses.Name = "LayoutControlItemLicenses";
      LayoutControlItemLicenses.Size = new Size(430, 25);
      LayoutControlItemLicenses.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      LayoutControlItemLicenses.Text = "Number of Licenses:";
      LayoutControlItemLicenses.TextSize = new Size(134, 13);
      //
      // LayoutControlItemOpenLicenseDialog
      //
      LayoutControlItemOpenLicenseDialog.Control = SimpleButtonOpenLicenseDialog;
      LayoutControlItemOpenLicenseDialog.ControlAlignment = ContentAlignment.MiddleLeft;
      LayoutControlItemOpenLicenseDialog.CustomizationFormText = "License dialog:";
      LayoutControlItemOpenLicenseDialog.Location = new Point(0, 100);
      LayoutControlItemOpenLicenseDialog.Name = "LayoutControlItemOpenLicenseDialog";
      LayoutControlItemOpenLicenseDialog.Size = new Size(430, 36);
      LayoutControlItemOpenLicenseDialog.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      LayoutControlItemOpenLicenseDialog.Text = "License dialog:";
      LayoutControlItemOpenLicenseDialog.TextSize = new Size(134, 13);
      //
      // LayoutControlItemLicenseAcks
      //
      LayoutControlItemLicenseAcks.Control = SimpleButtonLicenseAcks;
      LayoutControlItemLicenseAcks.ControlAlignment = ContentAlignment.MiddleLeft;
      LayoutControlItemLicenseAcks.CustomizationFormText = "License Acknowledgements:";
      LayoutControlItemLicenseAcks.Location = new Point(0, 136);
      LayoutControlItemLicenseAcks.Name = "LayoutControlItemLicenseAcks";
      LayoutControlItemLicenseAcks.Size = new Size(430, 36);
      LayoutControlItemLicenseAcks.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      LayoutControlItemLicenseAcks.Text = "License Acknowledgements:";
      LayoutControlItemLicenseAcks.TextSize = new Size(134, 13);
      //
      // LicenseDetailControl
      //
      AutoScaleDimensions = new SizeF(96F, 96F);
      AutoScaleMode = AutoScaleMode.Dpi;
      Controls.Add(LayoutControlAbout);
      MaximumSize = new Size(450, 0);
      Name = "LicenseDetailControl";
      Size = new Size(450, 319);
      ((ISupportInitialize)LayoutControlAbout).EndInit();
      LayoutControlAbout.ResumeLayout(false);
      ((ISupportInitialize)Root).EndInit();
      ((ISupportInitialize)LayoutControlItemCopyright).EndInit();
      ((ISupportInitialize)EmptySpaceItemGap).EndInit();
      ((ISupportInitialize)LayoutControlItemVersion).EndInit();
      ((ISupportInitialize)LayoutControlItemLicenseType).EndInit();
      ((ISupportInitialize)LayoutControlItemRegisteredTo).EndInit();
      ((ISupportInitialize)LayoutControlItemLicenses).EndInit();
      ((ISupportInitialize)LayoutControlItemOpenLicenseDialog).EndInit();
      ((ISupportInitialize)LayoutControlItemLicenseAcks).EndInit();
      ResumeLayout(false);
    }
  }
}
