using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using App.Web.Pages;
using Resources;
using RoyalDocumentLibrary;
using CytaTro.Utils;
using gallelia.DradaVik.Shell;

namespace App.Dialogs
{
    /// <summary>
    /// Edits the notes of an object.
    /// </summary>
    internal class NotesPage : PropertyPageBase
    {
        private IContainer components = null;
        private MemoEdit MemoEditNotes;

        public NotesPage()
        {
            InitializeComponent();
        }

        public override void SetPageFromObject(object dataObject)
        {
            base.SetPageFromObject(dataObject);
            RoyalBase royalBase = dataObject as RoyalBase;
            if (royalBase == null)
            {
                throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalBase\" object.".FormatWith(new object[] { dataObject.GetType().Name }));
            }
            MemoEditNotes.Text = royalBase.Notes;
        }

        public override void UpdateObjectFromPage(ref object dataObject)
        {
            base.UpdateObjectFromPage(ref dataObject);
            RoyalBase royalBase = dataObject as RoyalBase;
            if (royalBase == null)
            {
                throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalBase\" object.".FormatWith(new object[] { dataObject.GetType().Name }));
            }
            royalBase.Notes = MemoEditNotes.Text;
        }

        public static NotesPage CreatePage()
        {
            return new NotesPage();
        }

        public static string GetPageTitle()
        {
            return Localizer.Translate("Notes");
        }

        public static Image GetPageIcon()
        {
            return ResourceCatalog.PageNotes_16x16;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.MemoEditNotes = new MemoEdit();
            ((ISupportInitialize)(this.MemoEditNotes.Properties)).BeginInit();
            base.SuspendLayout();
            this.MemoEditNotes.Dock = DockStyle.Fill;
            this.MemoEditNotes.Name = "MemoEditNotes";
            this.MemoEditNotes.TabIndex = 0;
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.Controls.Add(this.MemoEditNotes);
            this.Name = "NotesPage";
            this.Padding = new Padding(10);
            this.Size = new Size(480, 320);
            ((ISupportInitialize)(this.MemoEditNotes.Properties)).EndInit();
            base.ResumeLayout(false);
        }
    }
}
