using App.Export.Model;
using App.Extensions;
using App.Web.Pages;
using Resources;
using ns27;

namespace ns6
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using gallelia.DradaVik.Controls;
    using gallelia.DradaVik.Events;
    using gallelia.DradaVik.Plugins;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraLayout;
    using RoyalDocumentLibrary;

    public class DashboardBase : XtraUserControl
    {
        private RoyalBase currentDashboardObject;
        private IContainer components;
        private LayoutControlGroup layoutControlGroup1;
        public LayoutControl LayoutControlHint;
        private HintControl EmptyDashboardHint;
        private LayoutControlItem LayoutControlItemEmptyDashboardHint;

        // Methods
        public DashboardBase()
        {
            this.Font = SystemFonts.MessageBoxFont;
            this.InitializeComponent();
            this.EmptyDashboardHint.UpdateGalleryItem(LogSeverity.None, ResourceCatalog.ViewRefresh_32x32, Localizer.Translate("Refresh"), Localizer.Translate("Shows the dashboard content."));
            this.EmptyDashboardHint.UpdateGalleryItem(LogSeverity.Error, ResourceCatalog.ActionConnect_32x32, Localizer.Translate("Connect"), Localizer.Translate("Connects and opens a tab for this connection."));
            this.EmptyDashboardHint.UpdateGalleryItem(LogSeverity.Caution, ResourceCatalog.EditProperties_32x32, Localizer.Translate("Edit Properties"), Localizer.Translate("Open and edit the connection properties."));
            this.EmptyDashboardHint.SetVisibleItemCount(LogSeverity.Caution);
            this.EmptyDashboardHint.ItemClicked += new EventHandler<HintItemEventArgs>(this.EmptyDashboardHint_ItemClicked);
            this.Style_Changed(null, null);
            EventHub.Hub.StyleChanged += new EventHandler<EventArgs>(this.Style_Changed);
            EventHub.Hub.DashboardContentUpdate += new EventHandler<EventHubEventArgs>(this.UpdateDashboardContent);
        }

        public List<RoyalBase> GetDashboardObjects()
        {
            return this.BuildDashboardObjects();
        }

        public void ActivateDashboardObjects()
        {
            PluginManager.Instance.ShowActionsForObject(this.CurrentDashboardObject, string.Empty, true);
            EventHub.Hub.ShellSelectionManager.SetSelection(this.GetDashboardObjects(), ItemState.Completed, true, false);
        }

        private void EmptyDashboardHint_ItemClicked(object sender, HintItemEventArgs e)
        {
            switch (e.Item)
            {
                case LogSeverity.None:
                    this.HideEmptyHint();
                    return;

                case LogSeverity.Error:
                    this.ConnectDashboardObject();
                    return;

                case LogSeverity.Caution:
                    this.EditDashboardProperties();
                    return;
            }
        }

        private void InitializeComponent()
        {
            this.LayoutControlHint = new DevExpress.XtraLayout.LayoutControl();
            this.EmptyDashboardHint = new gallelia.DradaVik.Controls.HintControl();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.LayoutControlItemEmptyDashboardHint = new LayoutControlItem();
            ((ISupportInitialize) this.LayoutControlHint).BeginInit();
            this.LayoutControlHint.SuspendLayout();
            ((ISupportInitialize) this.layoutControlGroup1).BeginInit();
            ((ISupportInitialize) this.LayoutControlItemEmptyDashboardHint).BeginInit();
            base.SuspendLayout();
            this.LayoutControlHint.Controls.Add(this.EmptyDashboardHint);
            this.LayoutControlHint.Dock = DockStyle.Fill;
            this.LayoutControlHint.Location = new Point(0, 0);
            this.LayoutControlHint.Name = "LayoutControlHint";
            this.LayoutControlHint.Root = this.layoutControlGroup1;
            this.LayoutControlHint.Size = new Size(800, 600);
            this.LayoutControlHint.TabIndex = 2;
            this.LayoutControlHint.Text = "layoutControl1";
            this.LayoutControlHint.Visible = false;
            this.EmptyDashboardHint.Location = new Point(0x98, 0x98);
            this.EmptyDashboardHint.Name = "EmptyDashboardHint";
            this.EmptyDashboardHint.Size = new Size(0x1f0, 0x128);
            this.EmptyDashboardHint.TabIndex = 4;
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { this.LayoutControlItemEmptyDashboardHint });
            this.layoutControlGroup1.Location = new Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new Size(800, 600);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            this.LayoutControlItemEmptyDashboardHint.Control = this.EmptyDashboardHint;
            this.LayoutControlItemEmptyDashboardHint.ControlAlignment = ContentAlignment.MiddleCenter;
            this.LayoutControlItemEmptyDashboardHint.CustomizationFormText = "LayoutControlItemEmptyDashboardHint";
            this.LayoutControlItemEmptyDashboardHint.Location = new Point(0, 0);
            this.LayoutControlItemEmptyDashboardHint.MaxSize = new Size(500, 300);
            this.LayoutControlItemEmptyDashboardHint.MinSize = new Size(1, 1);
            this.LayoutControlItemEmptyDashboardHint.Name = "LayoutControlItemEmptyDashboardHint";
            this.LayoutControlItemEmptyDashboardHint.Size = new Size(780, 580);
            this.LayoutControlItemEmptyDashboardHint.SizeConstraintsType = SizeConstraintsType.Custom;
            this.LayoutControlItemEmptyDashboardHint.Text = "LayoutControlItemEmptyDashboardHint";
            this.LayoutControlItemEmptyDashboardHint.TextSize = new Size(0, 0);
            this.LayoutControlItemEmptyDashboardHint.TextToControlDistance = 0;
            this.LayoutControlItemEmptyDashboardHint.TextVisible = false;
            this.LayoutControlItemEmptyDashboardHint.TrimClientAreaToControl = false;
            base.AutoScaleDimensions = new SizeF(96f, 96f);
            base.AutoScaleMode = AutoScaleMode.Dpi;
            base.Controls.Add(this.LayoutControlHint);
            base.Name = "DashboardBase";
            base.Size = new Size(800, 600);
            ((ISupportInitialize) this.LayoutControlHint).EndInit();
            this.LayoutControlHint.ResumeLayout(false);
            ((ISupportInitialize) this.layoutControlGroup1).EndInit();
            ((ISupportInitialize) this.LayoutControlItemEmptyDashboardHint).EndInit();
            base.ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            this.EmptyDashboardHint.ItemClicked -= new EventHandler<HintItemEventArgs>(this.EmptyDashboardHint_ItemClicked);
            EventHub.Hub.StyleChanged -= new EventHandler<EventArgs>(this.Style_Changed);
            EventHub.Hub.DashboardContentUpdate -= new EventHandler<EventHubEventArgs>(this.UpdateDashboardContent);
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void Style_Changed(object sender, EventArgs e)
        {
            this.EmptyDashboardHint.RefreshLayoutItemSize(this.LayoutControlItemEmptyDashboardHint);
        }

        public RoyalBase CurrentDashboardObject
        {
            get
            {
                return this.currentDashboardObject;
            }
            set
            {
                this.currentDashboardObject = value;
            }
        }

        private void UpdateDashboardContent(object sender, EventHubEventArgs e)
        {
            if (this.CurrentDashboardObject != null)
            {
                this.UpdateHintVisibility();
            }
        }

        protected virtual void HideEmptyHint()
        {
            this.SetHintVisible(false);
        }

        protected virtual void ConnectDashboardObject()
        {
            EventHub.Hub.RaiseConnectConnection(this, this.CurrentDashboardObject as RoyalConnection);
        }

        protected virtual void EditDashboardProperties()
        {
            EventHub.Hub.RaiseEditCommandForObject(this, EditCommand.Edit, this.CurrentDashboardObject, null, string.Empty);
        }

        protected virtual List<RoyalBase> BuildDashboardObjects()
        {
            return new List<RoyalBase> { this.CurrentDashboardObject };
        }

        protected virtual void UpdateHintVisibility()
        {
            this.SuspendLayout();
            if (this.CurrentDashboardObject is RoyalConnection)
            {
                IConnectionPlugin plugin = PluginManager.Instance.FindPluginFor(this.CurrentDashboardObject) as IConnectionPlugin;
                if ((plugin != null) && !((RoyalConnection) this.CurrentDashboardObject).IsDefaultSetting && !((RoyalConnection) this.CurrentDashboardObject).IsConnectionTemplate)
                {
                    this.EmptyDashboardHint.SetHeader(plugin.DefaultIcon48, string.Format(Localizer.Translate("{0} is configured to not show the dashboard content by default. Select from the options below:"), this.CurrentDashboardObject.Name));
                    this.SetHintVisible(plugin.IsDashboardHidden(this.CurrentDashboardObject as RoyalConnection));
                }
                else
                {
                    this.SetHintVisible(false);
                }
            }
            else
            {
                this.SetHintVisible(false);
            }
            this.ResumeLayout(true);
        }

        protected virtual void OnHintVisibilityChanged()
        {
        }

        private void SetHintVisible(bool visible)
        {
            this.LayoutControlHint.Visible = visible;
            if (visible)
            {
                this.LayoutControlHint.BringToFront();
            }
            else
            {
                this.LayoutControlHint.SendToBack();
                this.OnHintVisibilityChanged();
            }
        }
    }
}
