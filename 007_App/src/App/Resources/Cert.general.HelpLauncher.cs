/*
 * Shows a clickable Help label that opens the help topic assigned to it. The control stays hidden
 * until HelpTopic holds a topic with a non-blank URL. A click then passes that topic and the
 * control itself to BrowserLauncher.OpenHelpTopic, and hover and leave switch the cursor between
 * hand and default.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using App.Logging;
using App.Web.Pages;
using App.PortForwarding;

namespace App.Resources
{
    public class HelpLauncher : DevExpress.XtraEditors.XtraUserControl
    {
        private App.Logging.HelpTopic helpTopic;
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl LabelHelp;

        public App.Logging.HelpTopic HelpTopic
        {
            get
            {
                return this.helpTopic;
            }
            // Visibility is recomputed on every set: null, or a URL that is empty or only
            // whitespace, hides the control, so assigning null later hides it again.
            set
            {
                this.helpTopic = value;
                if ((this.helpTopic != null) && (!string.IsNullOrWhiteSpace(this.helpTopic.HelpTopicURL)))
                {
                    this.Visible = true;
                }
                else
                {
                    this.Visible = false;
                }
            }
        }

        /// <summary>
        /// Setting HelpTopic to null already hides the control through the setter, and the line
        /// after it sets the same value again.
        /// </summary>
        public HelpLauncher()
        {
            this.Font = System.Drawing.SystemFonts.MessageBoxFont;
            this.InitializeComponent();
            this.HelpTopic = null;
            this.Visible = false;
        }

        private void LabelHelp_Click(object sender, EventArgs e)
        {
            this.OpenHelp();
        }

        /// <summary>
        /// The cursor changes on the whole control, not only the label, and MouseLeave restores it.
        /// </summary>
        private void LabelHelp_MouseHover(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void LabelHelp_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void OpenHelp()
        {
            BrowserLauncher.OpenHelpTopic(this.HelpTopic, this);
        }

        protected override void Dispose(bool disposing)
        {
            if(disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.LabelHelp = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // LabelHelp
            // 
            this.LabelHelp.Appearance.Image = ResourceCatalog.Help_20x16;
            this.LabelHelp.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelHelp.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.LabelHelp.Location = new System.Drawing.Point(3, 3);
            this.LabelHelp.Name = "LabelHelp";
            this.LabelHelp.Size = new System.Drawing.Size(46, 20);
            this.LabelHelp.TabIndex = 0;
            this.LabelHelp.Text = "Help";
            this.LabelHelp.Click += new System.EventHandler(this.LabelHelp_Click);
            this.LabelHelp.MouseLeave += new System.EventHandler(this.LabelHelp_MouseLeave);
            this.LabelHelp.MouseHover += new System.EventHandler(this.LabelHelp_MouseHover);
            // 
            // HelpLauncher
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.Controls.Add(this.LabelHelp);
            this.Name = "HelpLauncher";
            this.Size = new System.Drawing.Size(46, 20);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
