/*
 * Hosts a credential grid that fills the dashboard and returns the grid's selected objects as the
 * dashboard's objects. When the hint visibility changes, it passes the current credential to the
 * grid as its context. It enables the ad hoc web page button only if that credential has a
 * non-blank URL.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using RoyalDocumentLibrary;
using ns27;
using ns6;

namespace ns33
{
    internal class DashboardCredential : DashboardBase
    {
        private IContainer components;
        private CredentialGridControl CredentialDashboardGrid;

        public DashboardCredential()
        {
            this.InitializeComponent();
            this.CredentialDashboardGrid.SelectionChanged += new System.EventHandler<System.EventArgs>(this.OnGridSelectionChanged);
        }

        protected override void Dispose(bool disposing)
        {
            this.CredentialDashboardGrid.SelectionChanged -= new System.EventHandler<System.EventArgs>(this.OnGridSelectionChanged);
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void OnGridSelectionChanged(object sender, System.EventArgs e)
        {
            this.ActivateDashboardObjects();
        }

        protected override void OnHintVisibilityChanged()
        {
            base.OnHintVisibilityChanged();
            RoyalCredential currentDashboardObject = this.CurrentDashboardObject as RoyalCredential;
            // The button is disabled for a null or non-credential object, or for a URL that is
            // null, empty or whitespace.
            this.CredentialDashboardGrid.AdHocWebPageEnabled = currentDashboardObject != null && !string.IsNullOrWhiteSpace(currentDashboardObject.URL);
            this.CredentialDashboardGrid.ContextObject = this.CurrentDashboardObject;
        }

        protected override List<RoyalBase> BuildDashboardObjects()
        {
            return this.CredentialDashboardGrid.GetSelectedObjects();
        }

        /// <summary>
        /// The two SetChildIndex calls, in this order, leave the grid at child index 0 and the hint
        /// layout at 1.
        /// </summary>
        private void InitializeComponent()
        {
            this.CredentialDashboardGrid = new CredentialGridControl();
            ((ISupportInitialize) this.LayoutControlHint).BeginInit();
            this.SuspendLayout();

            this.CredentialDashboardGrid.AdHocWebPageEnabled = true;
            this.CredentialDashboardGrid.ContextObject = null;
            this.CredentialDashboardGrid.Dock = DockStyle.Fill;
            this.CredentialDashboardGrid.Location = new System.Drawing.Point(0, 0);
            this.CredentialDashboardGrid.Margin = new Padding(41, 19, 41, 19);
            this.CredentialDashboardGrid.Name = "CredentialDashboardGrid";
            this.CredentialDashboardGrid.Size = new System.Drawing.Size(800, 600);
            this.CredentialDashboardGrid.TabIndex = 6;

            this.Appearance.Font = new System.Drawing.Font("Segoe UI", 9f);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.Controls.Add(this.CredentialDashboardGrid);
            this.Name = "DashboardCredential";
            this.Controls.SetChildIndex(this.LayoutControlHint, 0);
            this.Controls.SetChildIndex(this.CredentialDashboardGrid, 0);

            ((ISupportInitialize) this.LayoutControlHint).EndInit();
            this.ResumeLayout(false);
        }
    }
}
