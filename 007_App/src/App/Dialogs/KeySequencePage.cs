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
    /// Edits the key sequence of a key sequence task, or of an ad hoc key sequence given as
    /// Tuple&lt;sequence, edit task before it runs&gt;.
    /// </summary>
    internal class KeySequencePage : PropertyPageBase
    {
        private IContainer components = null;
        private MemoEdit MemoEditKeySequence;
        private CheckEdit CheckEditEditTask;

        public KeySequencePage()
        {
            InitializeComponent();
        }

        public override void LoadLanguageAndResources()
        {
            base.LoadLanguageAndResources();
            CheckEditEditTask.Text = Localizer.Translate("&Edit the task before it is executed");
        }

        public override void SetPageFromObject(object dataObject)
        {
            base.SetPageFromObject(dataObject);
            Tuple<string, bool> adHoc = dataObject as Tuple<string, bool>;
            if (adHoc != null)
            {
                MemoEditKeySequence.Text = adHoc.Item1;
                CheckEditEditTask.Checked = adHoc.Item2;
                return;
            }
            RoyalKeySequenceTask task = dataObject as RoyalKeySequenceTask;
            if (task == null)
            {
                throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalKeySequenceTask\" object.".FormatWith(new object[] { dataObject.GetType().Name }));
            }
            // The check box only belongs to the ad hoc sequence.
            CheckEditEditTask.Visible = false;
            MemoEditKeySequence.Text = task.KeySequence;
        }

        public override void UpdateObjectFromPage(ref object dataObject)
        {
            base.UpdateObjectFromPage(ref dataObject);
            if (dataObject is Tuple<string, bool>)
            {
                dataObject = new Tuple<string, bool>(MemoEditKeySequence.Text, CheckEditEditTask.Checked);
                return;
            }
            RoyalKeySequenceTask task = dataObject as RoyalKeySequenceTask;
            if (task == null)
            {
                throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalKeySequenceTask\" object.".FormatWith(new object[] { dataObject.GetType().Name }));
            }
            task.KeySequence = MemoEditKeySequence.Text;
        }

        public static KeySequencePage CreatePage()
        {
            return new KeySequencePage();
        }

        public static string GetPageTitle()
        {
            return Localizer.Translate("Key Sequence");
        }

        public static Image GetPageImage()
        {
            return ResourceCatalog.TaskKeySequence_16x16;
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
            this.MemoEditKeySequence = new MemoEdit();
            this.CheckEditEditTask = new CheckEdit();
            ((ISupportInitialize)(this.MemoEditKeySequence.Properties)).BeginInit();
            ((ISupportInitialize)(this.CheckEditEditTask.Properties)).BeginInit();
            base.SuspendLayout();
            this.MemoEditKeySequence.Dock = DockStyle.Fill;
            this.MemoEditKeySequence.Name = "MemoEditKeySequence";
            this.MemoEditKeySequence.TabIndex = 0;
            this.CheckEditEditTask.Dock = DockStyle.Bottom;
            this.CheckEditEditTask.Name = "CheckEditEditTask";
            this.CheckEditEditTask.Size = new Size(460, 24);
            this.CheckEditEditTask.TabIndex = 1;
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.Controls.Add(this.MemoEditKeySequence);
            this.Controls.Add(this.CheckEditEditTask);
            this.Name = "KeySequencePage";
            this.Padding = new Padding(10);
            this.Size = new Size(480, 320);
            ((ISupportInitialize)(this.MemoEditKeySequence.Properties)).EndInit();
            ((ISupportInitialize)(this.CheckEditEditTask.Properties)).EndInit();
            base.ResumeLayout(false);
        }
    }
}
