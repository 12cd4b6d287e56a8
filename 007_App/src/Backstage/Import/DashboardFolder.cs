/*
 * Shows a folder's details in a grid that fills the dashboard page and feeds the grid's selection
 * to the DashboardBase base class. When the grid's selection changes, ActivateDashboardObjects is
 * called, and BuildDashboardObjects answers with the grid's current selected objects. When the
 * hint visibility changes, the base's CurrentDashboardObject is passed back into the grid as its
 * ContextObject. The grid exists only after the designer method runs, so that call must come
 * before any use of the grid, including the event subscription.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using App.Dashboard;
using DevExpress.XtraBars.Ribbon;
using ns6;
using CytaTro.Utils;
using RoyalDocumentLibrary;

namespace Backstage.Import
{
    internal class DashboardFolder : DashboardBase
    {
        private IContainer components;

        private FolderDetailsGridControl FolderDashboardGrid;

        public DashboardFolder()
        {
            // Creates FolderDashboardGrid, so it must run before the subscription below, which
            // would otherwise throw on a null grid.
            this.InitializeComponent_1();

            this.FolderDashboardGrid.SelectionChanged += this.FolderDashboardGrid_SelectionChanged;
        }

        #region Cleanup

        protected override void Dispose(bool disposing)
        {
            // Detaches the handler before the components are disposed, so a late selection change
            // cannot call ActivateDashboardObjects on a disposing control.
            this.FolderDashboardGrid.SelectionChanged -= this.FolderDashboardGrid_SelectionChanged;

            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion



        #region Logic

        private void FolderDashboardGrid_SelectionChanged(object sender, EventArgs e)
        {
            // Every selection change re-runs activation, including a change to an empty selection.
            this.ActivateDashboardObjects();
        }

        
        #endregion

        #region Object in page view
        protected override void OnHintVisibilityChanged()
        {
            base.OnHintVisibilityChanged();

            // Runs after the base handler so the grid gets the CurrentDashboardObject as the base
            // has left it.
            this.FolderDashboardGrid.ContextObject = this.CurrentDashboardObject;
        }


        protected override List<RoyalBase> BuildDashboardObjects()
        {
            // The list comes straight from the grid, so the dashboard objects always match what
            // the user has highlighted there.
            return this.FolderDashboardGrid.GetSelectedObjects();
        }

        #endregion
        #region Designer

        private void InitializeComponent_1()
        {
            this.FolderDashboardGrid = new FolderDetailsGridControl();

            // Paired with EndInit and ResumeLayout(false) at the end, so layout is not
            // recalculated for each property set in between.
            this.LayoutControlHint.BeginInit();
            this.SuspendLayout();
            // 
            // LayoutControlHint
            // 
            this.LayoutControlHint.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
            // 
            // FolderDashboardGrid
            // 
            this.FolderDashboardGrid.ContextObject = null;
            this.FolderDashboardGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FolderDashboardGrid.Location = new System.Drawing.Point(0, 0);
            this.FolderDashboardGrid.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
            this.FolderDashboardGrid.Name = "FolderDashboardGrid";
            this.FolderDashboardGrid.Size = new System.Drawing.Size(800, 600);
            this.FolderDashboardGrid.TabIndex = 5;
            // 
            // DashboardFolder
            // 
            this.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.FolderDashboardGrid);
            this.Name = "DashboardFolder";
            // Both calls use index 0, so the later call wins: the grid ends at index 0 and the
            // hint is pushed to index 1, ahead of the grid in z-order terms only.
            this.Controls.SetChildIndex(this.LayoutControlHint, 0);
            this.Controls.SetChildIndex(this.FolderDashboardGrid, 0);
            this.LayoutControlHint.EndInit();
            this.ResumeLayout(false);
        }


        #endregion
    }
}
