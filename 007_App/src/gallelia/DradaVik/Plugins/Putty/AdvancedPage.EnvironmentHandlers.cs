/*
 * Removes the focused name/value pair from the environment grid and enables the remove button only
 * while grid rows are selected.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using gallelia.DradaVik.Shell;
using System.Windows.Forms;

namespace gallelia.DradaVik.Plugins.Putty
{
    public partial class AdvancedPage : PropertyPageBase
    {
        private void SimpleButtonRemove_Click(object sender, EventArgs e)
        {
            // The focused row's name and value go into the edit boxes, so the removed pair stays
            // there for editing or re-adding.
            TextEditVariable.Text = ((Tuple<string, string>)this.GridViewEnvironment.GetRow(this.GridViewEnvironment.FocusedRowHandle)).Item1;
            TextEditValue.Text = ((Tuple<string, string>)this.GridViewEnvironment.GetRow(this.GridViewEnvironment.FocusedRowHandle)).Item2;
            // Tuple compares by value, so this new tuple matches the stored entry with the same
            // name and value.
            this.environmentVariables.Remove(new Tuple<string, string>(TextEditVariable.Text, TextEditValue.Text));
            this.GridControlEnvironment.RefreshDataSource();
            this.TextEditVariable.Focus();
        }

        private void GridViewEnvironment_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            this.SimpleButtonRemove.Enabled = (this.GridViewEnvironment.SelectedRowsCount > 0);
        }

        protected override void Dispose(bool disposing)
        {
            // Child components are released only on explicit disposal, not from a finalizer.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
