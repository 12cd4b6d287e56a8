using System;
using System.Windows.Forms;
using App.Connections.Model;
using gallelia.DradaVik.Plugins.TerminalServices;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using ns6;
using RoyalDocumentLibrary;
using UiHelpers;

namespace App.Import.Csv {
    internal class RemoteDesktopDashboard : DashboardBase {
        public RoyalRDSConnection RDSConnection {
            get {
                return CurrentDashboardObject as RoyalRDSConnection;
            }
        }

        public RemoteDesktopDashboard() {
            InitializeComponent();
        }

        protected override void UpdateHintVisibility() {
            base.UpdateHintVisibility();
        }

        protected override void OnHintVisibilityChanged() {
            base.OnHintVisibilityChanged();

            if (RDSConnection == null) {
                return;
            }

            if (HyperVComponent.Connection != null && RDSConnection.ID != HyperVComponent.Connection.ID) {
                HyperVComponent.CachedNamespaceVersion = 0;
            }

            HyperVComponent.SetConnection(RDSConnection, new CredentialInfo(RDSConnection.EffectiveUsername, RDSConnection.EffectivePassword, string.Empty, string.Empty, Guid.Empty, false), true);
            TerminalServicesComponent.SetConnection(RDSConnection, new CredentialInfo(RDSConnection.EffectiveUsername, RDSConnection.EffectivePassword, string.Empty, string.Empty, Guid.Empty, false), true);

            if (RDSConnection.DashboardUseAppSettings) {
                if (RemoteDesktopPlugin.RemoteDesktopSettings.AutoHyperVInfo && RDSConnection.HyperVMode > 0) {
                    HyperVComponent.RefreshData(true);
                }

                if (RemoteDesktopPlugin.RemoteDesktopSettings.AutoSessionInfo) {
                    TerminalServicesComponent.RefreshData(true);
                }
            }
            else {
                if (RDSConnection.DashboardAutoHyperVInfo && RDSConnection.HyperVMode > 0) {
                    HyperVComponent.RefreshData(true);
                }

                if (RDSConnection.DashboardAutoSessionInfo) {
                    TerminalServicesComponent.RefreshData(true);
                }
            }

            switch (RDSConnection.HyperVMode) {
                case 1:
                    splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
                    break;
                case 0:
                    splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;
                    break;
                default:
                    splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
                    break;
            }
        }

        protected override void HideEmptyHint() {
            base.HideEmptyHint();
            TerminalServicesComponent.RefreshData(true);

            if (RDSConnection.HyperVMode > 0) {
                HyperVComponent.RefreshData(true);
            }
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private HyperVInstanceView HyperVComponent;
        private GridControlTerminalServices TerminalServicesComponent;

        private void InitializeComponent() {
            splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            HyperVComponent = new HyperVInstanceView();
            TerminalServicesComponent = new gallelia.DradaVik.Plugins.TerminalServices.GridControlTerminalServices();
            ((System.ComponentModel.ISupportInitialize)LayoutControlHint).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1).BeginInit();
            splitContainerControl1.SuspendLayout();
            SuspendLayout();
            //
            // LayoutControlHint
            //
            LayoutControlHint.Size = new System.Drawing.Size(640, 480);
            //
            // splitContainerControl1
            //
            splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainerControl1.Horizontal = false;
            splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            splitContainerControl1.Name = "splitContainerControl1";
            splitContainerControl1.Panel1.Controls.Add(HyperVComponent);
            splitContainerControl1.Panel1.Text = "Panel1";
            splitContainerControl1.Panel2.Controls.Add(TerminalServicesComponent);
            splitContainerControl1.Panel2.Text = "Panel2";
            splitContainerControl1.Size = new System.Drawing.Size(640, 480);
            splitContainerControl1.SplitterPosition = 214;
            splitContainerControl1.TabIndex = 2;
            splitContainerControl1.Text = "splitContainerControl1";
            // 
            // HyperVComponent
            // 
            HyperVComponent.Dock = DockStyle.Fill;
            HyperVComponent.Location = new System.Drawing.Point(0, 0);
            HyperVComponent.Name = "HyperVComponent";
            HyperVComponent.PauseEnabled = false;
            HyperVComponent.SaveStateEnabled = false;
            HyperVComponent.Size = new System.Drawing.Size(640, 214);
            HyperVComponent.TabIndex = 0;
            // 
            // TerminalServicesComponent
            // 
            TerminalServicesComponent.Dock = DockStyle.Fill;
            TerminalServicesComponent.Location = new System.Drawing.Point(0, 0);
            TerminalServicesComponent.Name = "TerminalServicesComponent";
            TerminalServicesComponent.ResetSessionEnabled = false;
            TerminalServicesComponent.RestartServerEnabled = false;
            TerminalServicesComponent.SendMessageEnabled = false;
            TerminalServicesComponent.Size = new System.Drawing.Size(640, 261);
            TerminalServicesComponent.TabIndex = 0;
            // 
            // RemoteDesktopDashboard
            // 
            Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            AutoSize = true;
            Controls.Add(splitContainerControl1);
            Name = "RemoteDesktopDashboard";
            Size = new System.Drawing.Size(640, 480);
            Controls.SetChildIndex(LayoutControlHint, 0);
            Controls.SetChildIndex(splitContainerControl1, 0);
            ((System.ComponentModel.ISupportInitialize)LayoutControlHint).EndInit();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1).EndInit();
            splitContainerControl1.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion
    }
}
