/*
 * Base user control for backstage pages: it lets a page find the backstage view that hosts it, and
 * gives subclasses a hook for refreshing their title.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;

namespace App.Logging
{
    internal class BackstageBase : XtraUserControl
    {
        private IContainer components;

        public BackstageBase()
        {
            InitializeComponent();
        }

        public BackstageViewControl BackstageView
        {
            get
            {
                if (Parent == null)
                {
                    return null;
                }

                // The page is expected to sit two levels below the backstage view, so the
                // grandparent is returned, or null when it is not a BackstageViewControl.
                return Parent.Parent as BackstageViewControl;
            }
        }

        public virtual void RefreshTitle()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // BackstageBase
            // 
            this.Appearance.ForeColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = "BackstageBase";
            this.Size = new System.Drawing.Size(640, 480);
            this.ResumeLayout(false);
        }
    }
}
