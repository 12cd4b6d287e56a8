/*
 * Shows when an object was created and last modified, and by whom, as two disabled, centred labels
 * stacked in a 30-pixel-high strip. Setting the Object property stores the object and at once
 * rewrites both labels. Until then they keep the placeholder text from InitializeComponent.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RoyalDocumentLibrary;
using App.Dialogs;
using Resources;

namespace App.ObjectMetadata
{
    class ObjectMetadataView : XtraUserControl
    {
        RoyalBase royalBase;

        private System.ComponentModel.IContainer components = null;
        private LabelControl LabelControlCreated;
        private LabelControl LabelControlModified;

        /// <summary>
        /// Any assignment, even of the same object, refreshes the labels. Assigning null leaves
        /// whatever text was last shown.
        /// </summary>
        public RoyalBase Object
        {
            set
            {
                this.royalBase = value;

                this.AssignControls();
            }
            get
            {
                return this.royalBase;
            }
        }

        public ObjectMetadataView()
        {
            InitializeComponent();

            // The 8-point dialog font must be set after InitializeComponent, which is what creates
            // the labels.
            this.LabelControlCreated.Font = App.Dialogs.FontHelper.GetFontWithSize(SystemFonts.DialogFont, 8f);
            this.LabelControlModified.Font = App.Dialogs.FontHelper.GetFontWithSize(SystemFonts.DialogFont, 8f);
        }

        void AssignControls()
        {
            if (this.royalBase == null)
                return;

            // Each label reads "<label>: <short date> <long time> <by> <user>". The date and time
            // formats come from the current culture, and the fixed words are passed through
            // Translate.
            LabelControlCreated.Text =
                String.Format("{0}: {1} {2} {3} {4}", "Created".Translate(),
                                  this.royalBase.Created.ToShortDateString(), this.royalBase.Created.ToLongTimeString(),"by".Translate(),
                                  this.royalBase.CreatedBy);

            LabelControlModified.Text =
                String.Format("{0}: {1} {2} {3} {4}", "Modified".Translate(),
                                  this.royalBase.Modified.ToShortDateString(), this.royalBase.Modified.ToLongTimeString(), "by".Translate(),
                                  this.royalBase.ModifiedBy);
        }

        protected override void Dispose(bool disposing)
        {
            // Clean up any resources being used.
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.LabelControlCreated=new LabelControl();
            this.LabelControlModified=new LabelControl();
            this.SuspendLayout();
            // 
            // LabelControlCreated
            // 
            this.LabelControlCreated.Appearance.TextOptions.HAlignment=DevExpress.Utils.HorzAlignment.Center;
            this.LabelControlCreated.AutoEllipsis=true;
            this.LabelControlCreated.AutoSizeMode=DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LabelControlCreated.Dock=DockStyle.Top;
            this.LabelControlCreated.Enabled=false;
            this.LabelControlCreated.Location=new System.Drawing.Point(0, 0);
            this.LabelControlCreated.Name="LabelControlCreated";
            this.LabelControlCreated.Size=new System.Drawing.Size(200, 15);
            this.LabelControlCreated.TabIndex=0;
            this.LabelControlCreated.Text="Created: n/a by n/a";
            // 
            // LabelControlModified
            // 
            this.LabelControlModified.Appearance.TextOptions.HAlignment=DevExpress.Utils.HorzAlignment.Center;
            this.LabelControlModified.AutoEllipsis=true;
            this.LabelControlModified.AutoSizeMode=DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LabelControlModified.Dock=DockStyle.Bottom;
            this.LabelControlModified.Enabled=false;
            this.LabelControlModified.Location=new System.Drawing.Point(0, 15);
            this.LabelControlModified.Name="LabelControlModified";
            this.LabelControlModified.Size=new System.Drawing.Size(200, 15);
            this.LabelControlModified.TabIndex=1;
            this.LabelControlModified.Text="Modified: n/a by n/a";
            // 
            // ObjectMetadataView
            // 
            this.AutoScaleDimensions=new SizeF(96F, 96F);
            this.AutoScaleMode=AutoScaleMode.Dpi;
            this.Controls.Add(this.LabelControlModified);
            this.Controls.Add(this.LabelControlCreated);
            this.MaximumSize=new System.Drawing.Size(0, 30);
            this.MinimumSize=new System.Drawing.Size(200, 30);
            this.Name="ObjectMetadataView";
            this.Size=new System.Drawing.Size(200, 30);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
