using System.ComponentModel;
using System.Drawing;

namespace ns23 {
    partial class DashboardPage {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.DashboardControl = new PageControlDashboard();
            ((System.ComponentModel.ISupportInitialize)(this.PopupMenuBulkEdit)).BeginInit();
            this.SuspendLayout();
            // 
            // DashboardControl
            // 
            this.DashboardControl.ConfigurationDropDownEnabled = true;
            this.DashboardControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DashboardControl.Location = new System.Drawing.Point(10, 10);
            this.DashboardControl.Name = "DashboardControl";
            this.DashboardControl.Size = new System.Drawing.Size(480, 320);
            this.DashboardControl.TabIndex = 6;
            // 
            // DashboardPage
            // 
            this.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.DashboardControl);
            this.Name = "DashboardPage";
            this.Controls.SetChildIndex(this.DashboardControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.PopupMenuBulkEdit)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private PageControlDashboard DashboardControl;
    }
}
