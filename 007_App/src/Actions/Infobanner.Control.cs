/*
 * A pale yellow banner that shows a line of text with an icon and a right-docked "Hide" label;
 * clicking that label hides the banner and then raises CloseClicked so the host can react. The
 * constructor builds the child controls in InitializeComponent and only then sets the icon,
 * because BannerText and BannerIcon read and write the info label directly. A one-pixel strip with
 * a top border sits above the panel, and the whole control is held at 32 pixels high by equal
 * minimum and maximum sizes.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using App.Dashboard;
using App.Extensions;
using App.Web.Pages;

namespace Actions
{
    /// <summary>
    /// Defines an infobanner that can be closed by the user
    /// </summary>
    public class InfoBannerControl : XtraUserControl
    {
        #region Events
        public event EventHandler CloseClicked;
        #endregion

        #region Declarations
        private System.ComponentModel.IContainer components;
        private PanelControl PanelInfoBanner;
        private LabelControl LabelInfo;
        private LabelControl LabelHide;
        private BorderedPanelControl AdvancedPanelControlWrapper;
        #endregion

        #region Properties
        /// <summary>
        /// Sets and gets the text on the banner
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always)]
        public string BannerText
        {
            get
            {
                return LabelInfo.Text;
            }
            set
            {
                LabelInfo.Text = value;
            }
        }

        /// <summary>
        /// Sets or gets the icon in the banner
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always)]
        public Image BannerIcon
        {
            get
            {
                return LabelInfo.Appearance.Image;
            }
            set
            {
                LabelInfo.Appearance.Image = value;
            }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes an InfoBanner object
        /// </summary>
        public InfoBannerControl()
        {
            InitializeComponent();
            // This must run after InitializeComponent, since BannerIcon writes to LabelInfo, which
            // only exists once that method has created it.
            BannerIcon = ResourceCatalog.StatusInformation_16x16;
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Raises the CloseClicked event
        /// </summary>
        public void OnCloseClicked(EventArgs e)
        {
            // It is public, so callers can raise the event themselves; with no subscribers the
            // call does nothing.
            if (CloseClicked != null)
                CloseClicked(this, e);
        }
        #endregion

        #region Event Handlers

        private void LabelHide_Click(object sender, EventArgs e)
        {
            // The banner hides itself before notifying, so handlers already see it invisible.
            this.Visible = false;
            OnCloseClicked(new EventArgs());
        }

        private void LabelInfo_MouseMove(object sender, MouseEventArgs e)
        {
            // LabelHide_MouseEnter sets the hand cursor on the whole control rather than on
            // LabelHide, so moving over the text puts the default cursor back.
            this.Cursor = Cursors.Default;
        }
        #endregion

        #region Private and Protected Methods

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void LabelHide_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
            // Each hover builds a new Font from the current one with only the underline style, and
            // LabelHide_MouseLeave swaps it back to Regular.
            LabelHide.Font = new Font(LabelHide.Font, FontStyle.Underline);
        }

        private void LabelHide_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
            LabelHide.Font = new Font(LabelHide.Font, FontStyle.Regular);
        }

        /// <summary>
        /// The panel fills the control below the one-pixel top strip, LabelInfo fills the panel,
        /// and LabelHide is docked 43 pixels wide on the panel's right.
        /// </summary>
        private void InitializeComponent()
        {
            this.PanelInfoBanner = new PanelControl();
            this.LabelInfo = new LabelControl();
            this.LabelHide = new LabelControl();
            this.AdvancedPanelControlWrapper = new BorderedPanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.PanelInfoBanner)).BeginInit();
            this.PanelInfoBanner.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AdvancedPanelControlWrapper)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelInfoBanner
            // 
            this.PanelInfoBanner.Appearance.BackColor = Color.FromArgb(252, 247, 182);
            this.PanelInfoBanner.Appearance.BorderColor = Color.Transparent;
            this.PanelInfoBanner.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.PanelInfoBanner.Appearance.Options.UseBackColor = true;
            this.PanelInfoBanner.Appearance.Options.UseBorderColor = true;
            this.PanelInfoBanner.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PanelInfoBanner.Controls.Add(this.LabelInfo);
            this.PanelInfoBanner.Controls.Add(this.LabelHide);
            this.PanelInfoBanner.Dock = DockStyle.Fill;
            this.PanelInfoBanner.Location = new Point(0, 1);
            this.PanelInfoBanner.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.PanelInfoBanner.LookAndFeel.UseDefaultLookAndFeel = false;
            this.PanelInfoBanner.Name = "PanelInfoBanner";
            this.PanelInfoBanner.Padding = new Padding(2);
            this.PanelInfoBanner.Size = new Size(0, 31);
            this.PanelInfoBanner.TabIndex = 3;
            // 
            // LabelInfo
            // 
            this.LabelInfo.Appearance.ForeColor = Color.FromArgb(64, 64, 64);
            this.LabelInfo.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            this.LabelInfo.Appearance.ImageAlign = ContentAlignment.MiddleLeft;
            this.LabelInfo.AutoEllipsis = true;
            this.LabelInfo.AutoSizeMode = LabelAutoSizeMode.None;
            this.LabelInfo.Dock = DockStyle.Fill;
            this.LabelInfo.ImageAlignToText = ImageAlignToText.LeftCenter;
            this.LabelInfo.Location = new Point(2, 2);
            this.LabelInfo.Name = "LabelInfo";
            this.LabelInfo.Size = new Size(0, 27);
            this.LabelInfo.TabIndex = 0;
            this.LabelInfo.Text = "Label text";
            this.LabelInfo.MouseMove += new MouseEventHandler(this.LabelInfo_MouseMove);
            // 
            // LabelHide
            // 
            this.LabelHide.Appearance.ForeColor = Color.Gray;
            this.LabelHide.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.LabelHide.AutoSizeMode = LabelAutoSizeMode.None;
            this.LabelHide.Dock = DockStyle.Right;
            this.LabelHide.Location = new Point(-45, 2);
            this.LabelHide.Name = "LabelHide";
            this.LabelHide.Size = new Size(43, 27);
            this.LabelHide.TabIndex = 1;
            this.LabelHide.Text = "Hide";
            this.LabelHide.Click += new EventHandler(this.LabelHide_Click);
            this.LabelHide.MouseEnter += new EventHandler(this.LabelHide_MouseEnter);
            this.LabelHide.MouseLeave += new EventHandler(this.LabelHide_MouseLeave);
            // 
            // AdvancedPanelControlWrapper
            // 
            this.AdvancedPanelControlWrapper.BorderLocation = BorderSide.Top;
            this.AdvancedPanelControlWrapper.Dock = DockStyle.Top;
            this.AdvancedPanelControlWrapper.Location = new Point(0, 0);
            this.AdvancedPanelControlWrapper.MaximumSize = new Size(0, 1);
            this.AdvancedPanelControlWrapper.MinimumSize = new Size(0, 1);
            this.AdvancedPanelControlWrapper.Name = "AdvancedPanelControlWrapper";
            this.AdvancedPanelControlWrapper.Size = new Size(0, 1);
            this.AdvancedPanelControlWrapper.TabIndex = 2;
            // 
            // InfoBannerControl
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.Controls.Add(this.PanelInfoBanner);
            this.Controls.Add(this.AdvancedPanelControlWrapper);
            this.MaximumSize = new Size(0, 32);
            this.MinimumSize = new Size(0, 32);
            this.Name = "InfoBannerControl";
            this.Size = new Size(0, 32);
            ((System.ComponentModel.ISupportInitialize)(this.PanelInfoBanner)).EndInit();
            this.PanelInfoBanner.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AdvancedPanelControlWrapper)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
