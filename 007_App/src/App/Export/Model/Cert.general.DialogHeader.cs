/*
 * Builds a header strip for dialogs: an icon on the left, with a bold header label stacked over a
 * smaller grey sub-header label to its right. A DevExpress layout control arranges these inside a
 * panel that draws only a bottom border. The constructor runs InitializeComponent first and then
 * replaces the label fonts and colours, so the values set there win over anything in the designer
 * code. Callers change the texts and the icon through three properties that read and write the
 * child controls directly, with no state of their own.
 */
using System.Drawing;
using System.Windows.Forms;
using App.Extensions;
using App.Dashboard;
using App.Web.Pages;

namespace App.Export.Model
{
    internal class DialogHeader : DevExpress.XtraEditors.XtraUserControl
    {
        private System.ComponentModel.IContainer components = null;

        public DevExpress.XtraEditors.LabelControl LabelHeader;
        public DevExpress.XtraEditors.LabelControl LabelSubHeader;
        private DevExpress.XtraLayout.LayoutControl LayoutControlHeader;
        private BorderedPanelControl PanelControlBackground;
        private DevExpress.XtraEditors.PictureEdit PictureEditIcon;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemIcon;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemHeader;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemSubHeader;

        public DialogHeader()
        {
            InitializeComponent();

            // Both fonts use the system message-box font family, at 14 pt bold for the header and
            // 9 pt regular for the sub-header. This must follow InitializeComponent, because the
            // labels are only created there.
            this.LabelHeader.Appearance.Font = new Font(System.Drawing.SystemFonts.MessageBoxFont.FontFamily, 14, FontStyle.Bold);
            this.LabelHeader.Appearance.ForeColor = Color.DarkSlateGray;
            this.LabelSubHeader.Appearance.Font = new Font(System.Drawing.SystemFonts.MessageBoxFont.FontFamily, 9, FontStyle.Regular);
            this.LabelSubHeader.Appearance.ForeColor = Color.Gray;
        }

        public string HeaderText
        {
            get
            {
                return this.LabelHeader.Text;
            }
            set
            {
                this.LabelHeader.Text = value;
            }
        }

        /// <summary>
        /// Setting Icon replaces the 48x48 image that InitializeComponent loads as the default.
        /// </summary>
        public System.Drawing.Image Icon
        {
            get
            {
                return this.PictureEditIcon.Image;
            }
            set
            {
                this.PictureEditIcon.Image = value;
            }
        }

        public string SubHeaderText
        {
            get
            {
                return this.LabelSubHeader.Text;
            }
            set
            {
                this.LabelSubHeader.Text = value;
            }
        }

        /// <summary>
        /// The designer container is disposed only on an explicit Dispose, not from a finalizer;
        /// base.Dispose still runs in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(disposing)
                if(this.components != null)
                    this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sizes add up to the 672x80 control: 8 padding + 64 icon cell + 592 text column + 8
        /// padding = 672 wide, and 8 + 35 header + 29 sub-header + 8 = 80 high.
        /// </summary>
        private void InitializeComponent()
        {
            this.PanelControlBackground = new BorderedPanelControl();
            this.LayoutControlHeader = new DevExpress.XtraLayout.LayoutControl();
            this.LabelHeader = new DevExpress.XtraEditors.LabelControl();
            this.LabelSubHeader = new DevExpress.XtraEditors.LabelControl();
            this.PictureEditIcon = new DevExpress.XtraEditors.PictureEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LayoutControlItemIcon = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemHeader = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemSubHeader = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.PanelControlBackground)).BeginInit();
            this.PanelControlBackground.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlHeader)).BeginInit();
            this.LayoutControlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureEditIcon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemSubHeader)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelControlBackground
            // 
            this.PanelControlBackground.BorderLocation = BorderSide.Bottom;
            this.PanelControlBackground.Controls.Add(this.LayoutControlHeader);
            this.PanelControlBackground.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelControlBackground.Location = new System.Drawing.Point(0, 0);
            this.PanelControlBackground.Name = "PanelControlBackground";
            this.PanelControlBackground.Size = new System.Drawing.Size(672, 80);
            this.PanelControlBackground.TabIndex = 6;
            // 
            // LayoutControlHeader
            // 
            this.LayoutControlHeader.AutoScroll = false;
            this.LayoutControlHeader.BackColor = System.Drawing.Color.Transparent;
            this.LayoutControlHeader.Controls.Add(this.LabelHeader);
            this.LayoutControlHeader.Controls.Add(this.LabelSubHeader);
            this.LayoutControlHeader.Controls.Add(this.PictureEditIcon);
            this.LayoutControlHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LayoutControlHeader.Location = new System.Drawing.Point(0, 0);
            this.LayoutControlHeader.Name = "LayoutControlHeader";
            this.LayoutControlHeader.Root = this.layoutControlGroup1;
            this.LayoutControlHeader.Size = new System.Drawing.Size(672, 80);
            this.LayoutControlHeader.TabIndex = 0;
            this.LayoutControlHeader.TabStop = false;
            this.LayoutControlHeader.Text = "layoutControl1";
            // 
            // LabelHeader
            // 
            this.LabelHeader.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelHeader.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LabelHeader.AutoEllipsis = true;
            this.LabelHeader.Location = new System.Drawing.Point(79, 28);
            this.LabelHeader.Name = "LabelHeader";
            this.LabelHeader.Size = new System.Drawing.Size(585, 13);
            this.LabelHeader.StyleController = this.LayoutControlHeader;
            this.LabelHeader.TabIndex = 6;
            this.LabelHeader.Text = "Header";
            // 
            // LabelSubHeader
            // 
            this.LabelSubHeader.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LabelSubHeader.AutoEllipsis = true;
            this.LabelSubHeader.Location = new System.Drawing.Point(79, 45);
            this.LabelSubHeader.Name = "LabelSubHeader";
            this.LabelSubHeader.Size = new System.Drawing.Size(585, 13);
            this.LabelSubHeader.StyleController = this.LayoutControlHeader;
            this.LabelSubHeader.TabIndex = 7;
            this.LabelSubHeader.Text = "Sub Header";
            // 
            // PictureEditIcon
            // 
            this.PictureEditIcon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.PictureEditIcon.EditValue = ResourceCatalog.ApplicationCrown_48x48;
            this.PictureEditIcon.Location = new System.Drawing.Point(10, 10);
            this.PictureEditIcon.Name = "PictureEditIcon";
            this.PictureEditIcon.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.PictureEditIcon.Properties.Appearance.Options.UseBackColor = true;
            this.PictureEditIcon.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PictureEditIcon.Size = new System.Drawing.Size(60, 60);
            this.PictureEditIcon.StyleController = this.LayoutControlHeader;
            this.PictureEditIcon.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LayoutControlItemIcon,
            this.LayoutControlItemHeader,
            this.LayoutControlItemSubHeader});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(8, 8, 8, 8);
            this.layoutControlGroup1.Size = new System.Drawing.Size(672, 80);
            // 
            // LayoutControlItemIcon
            // 
            this.LayoutControlItemIcon.Control = this.PictureEditIcon;
            this.LayoutControlItemIcon.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.LayoutControlItemIcon.CustomizationFormText = "layoutControlItem1";
            this.LayoutControlItemIcon.Location = new System.Drawing.Point(0, 0);
            this.LayoutControlItemIcon.MaxSize = new System.Drawing.Size(64, 64);
            this.LayoutControlItemIcon.MinSize = new System.Drawing.Size(64, 64);
            this.LayoutControlItemIcon.Name = "LayoutControlItemIcon";
            this.LayoutControlItemIcon.Size = new System.Drawing.Size(64, 64);
            this.LayoutControlItemIcon.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LayoutControlItemIcon.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemIcon.TextVisible = false;
            this.LayoutControlItemIcon.TrimClientAreaToControl = false;
            // 
            // LayoutControlItemHeader
            // 
            this.LayoutControlItemHeader.Control = this.LabelHeader;
            this.LayoutControlItemHeader.ControlAlignment = System.Drawing.ContentAlignment.BottomLeft;
            this.LayoutControlItemHeader.CustomizationFormText = "LayoutControlItemHeader";
            this.LayoutControlItemHeader.FillControlToClientArea = false;
            this.LayoutControlItemHeader.Location = new System.Drawing.Point(64, 0);
            this.LayoutControlItemHeader.MinSize = new System.Drawing.Size(166, 29);
            this.LayoutControlItemHeader.Name = "LayoutControlItemHeader";
            this.LayoutControlItemHeader.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.LayoutControlItemHeader.Size = new System.Drawing.Size(592, 35);
            this.LayoutControlItemHeader.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LayoutControlItemHeader.Spacing = new DevExpress.XtraLayout.Utils.Padding(7, 0, 0, 2);
            this.LayoutControlItemHeader.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemHeader.TextVisible = false;
            // 
            // LayoutControlItemSubHeader
            // 
            this.LayoutControlItemSubHeader.Control = this.LabelSubHeader;
            this.LayoutControlItemSubHeader.CustomizationFormText = "LayoutControlItemSubHeader";
            this.LayoutControlItemSubHeader.FillControlToClientArea = false;
            this.LayoutControlItemSubHeader.Location = new System.Drawing.Point(64, 35);
            this.LayoutControlItemSubHeader.MinSize = new System.Drawing.Size(162, 19);
            this.LayoutControlItemSubHeader.Name = "LayoutControlItemSubHeader";
            this.LayoutControlItemSubHeader.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.LayoutControlItemSubHeader.Size = new System.Drawing.Size(592, 29);
            this.LayoutControlItemSubHeader.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LayoutControlItemSubHeader.Spacing = new DevExpress.XtraLayout.Utils.Padding(7, 0, 2, 0);
            this.LayoutControlItemSubHeader.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemSubHeader.TextVisible = false;
            // 
            // DialogHeader
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.PanelControlBackground);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MinimumSize = new System.Drawing.Size(200, 80);
            this.Name = "DialogHeader";
            this.Size = new System.Drawing.Size(672, 80);
            ((System.ComponentModel.ISupportInitialize)(this.PanelControlBackground)).EndInit();
            this.PanelControlBackground.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlHeader)).EndInit();
            this.LayoutControlHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PictureEditIcon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemSubHeader)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
