/*
 * Edits the caption and message of a message sent to remote desktop sessions. SetPageFromObject
 * fills the two editors only when it gets a Tuple of two strings. UpdateObjectFromPage always
 * replaces the ref argument with a new tuple, so the caller reads the result from that argument
 * and not from the object it passed in. The layout is a DevExpress LayoutControl built in
 * InitializeComponent.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using App.Resources;
using gallelia.DradaVik.Shell;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using CytaTro.Utils;
using Resources;

namespace gallelia.DradaVik.Plugins.TerminalServices
{
    /// <summary>
    /// The page of the "Send Message" dialog: edits a Tuple of caption (Item1) and message
    /// (Item2) that is sent to the selected remote desktop sessions.
    /// </summary>
    internal class RDCPageSendMessage : PropertyPageBase
    {
        private LayoutControl LayoutControlPage;
        private LayoutControlGroup Root;
        private TextEdit TextEditCaption;
        private MemoEdit MemoEditMessage;
        private LayoutControlItem LayoutControlItemCaption;
        private LayoutControlItem LayoutControlItemMessage;

        public RDCPageSendMessage()
        {
            // The order matters: LoadLanguageAndResources writes to the layout items that
            // InitializeComponent creates, and those fields are still null before it runs.
            InitializeComponent();
            LoadLanguageAndResources();
        }

        public static RDCPageSendMessage Create()
        {
            return new RDCPageSendMessage();
        }

        public static string GetCaption()
        {
            return Localizer.Translate("Message");
        }

        public static Image GetCategory()
        {
            return Images2.ActionMessage_16x16;
        }

        public override void LoadLanguageAndResources()
        {
            base.LoadLanguageAndResources();
            LayoutControlItemCaption.Text = Localizer.Translate("&Caption").AppendColon();
            LayoutControlItemMessage.Text = Localizer.Translate("&Message").AppendColon();
        }

        public override void SetPageFromObject(object dataObject)
        {
            base.SetPageFromObject(dataObject);
            var message = dataObject as Tuple<string, string>;
            // Any other object, including null, leaves the editors unchanged, which is empty on a
            // new page.
            if (message != null)
            {
                TextEditCaption.Text = message.Item1;
                MemoEditMessage.Text = message.Item2;
            }
        }

        public override void UpdateObjectFromPage(ref object dataObject)
        {
            base.UpdateObjectFromPage(ref dataObject);
            // A Tuple cannot be changed, so a new one replaces whatever was passed in.
            dataObject = new Tuple<string, string>(TextEditCaption.Text, MemoEditMessage.Text);
        }

        /// <summary>
        /// The caption edit is a single line at the top, the memo takes the space below it, and the
        /// layout control fills the page.
        /// </summary>
        private void InitializeComponent()
        {
            this.LayoutControlPage = new LayoutControl();
            this.Root = new LayoutControlGroup();
            this.TextEditCaption = new TextEdit();
            this.MemoEditMessage = new MemoEdit();
            this.LayoutControlItemCaption = new LayoutControlItem();
            this.LayoutControlItemMessage = new LayoutControlItem();
            this.SuspendLayout();
            this.TextEditCaption.Location = new Point(96, 12);
            this.TextEditCaption.Name = "TextEditCaption";
            this.TextEditCaption.Size = new Size(372, 20);
            this.TextEditCaption.TabIndex = 0;
            this.MemoEditMessage.Location = new Point(96, 36);
            this.MemoEditMessage.Name = "MemoEditMessage";
            this.MemoEditMessage.Size = new Size(372, 282);
            this.MemoEditMessage.TabIndex = 1;
            this.LayoutControlItemCaption.Control = this.TextEditCaption;
            this.LayoutControlItemCaption.Name = "LayoutControlItemCaption";
            this.LayoutControlItemMessage.Control = this.MemoEditMessage;
            this.LayoutControlItemMessage.Name = "LayoutControlItemMessage";
            this.Root.Items.AddRange(new BaseLayoutItem[] { this.LayoutControlItemCaption, this.LayoutControlItemMessage });
            this.Root.Name = "Root";
            this.Root.GroupBordersVisible = false;
            this.LayoutControlPage.Controls.Add(this.TextEditCaption);
            this.LayoutControlPage.Controls.Add(this.MemoEditMessage);
            this.LayoutControlPage.Dock = DockStyle.Fill;
            this.LayoutControlPage.Name = "LayoutControlPage";
            this.LayoutControlPage.Root = this.Root;
            this.LayoutControlPage.TabIndex = 0;
            this.Controls.Add(this.LayoutControlPage);
            this.Name = "RDCPageSendMessage";
            this.Size = new Size(480, 330);
            this.ResumeLayout(false);
        }
    }
}
