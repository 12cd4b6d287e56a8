/*
 * Fixed 500 by 400 panel that reports user actions through three events, ConnectAdHoc, AddClicked
 * and EditClicked, and leaves the actual work to its subscribers. CanConnect switches the ad hoc
 * label, the ad hoc box and the add button on or off together, and the constructor turns them off.
 * The constructor then replaces the designer's texts and tooltips for those two controls with
 * localized ones. Pressing Return in the ad hoc box, or clicking its glyph button, selects the
 * box's text and raises ConnectAdHoc. The edit button is always shown and raises EditClicked.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using App.SimpleButtons;
using App.Web.Pages;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Resources;
using CytaTro.Utils;
using UiHelpers;

namespace gallelia.DradaVik.Shell.Dashboard
{
    public class BasicControlDefaultAndTemplate : XtraUserControl
    {


        #region Events

        /// <summary>
        /// Each event starts with an empty delegate, so raising it with no subscriber does nothing
        /// instead of throwing.
        /// </summary>
        public event EventHandler<EventArgs> ConnectAdHoc = delegate {};
        public event EventHandler<EventArgs> AddClicked = delegate { };
        public event EventHandler<EventArgs> EditClicked = delegate { };

        #endregion

        #region Public Properties

        private bool canConnect;
        public bool CanConnect
        {
            get
            {
                return canConnect;
            }
            set
            {
                canConnect = value;

                // Setting the field alone would not change the UI, so callers must go through this
                // property.
                this.LabelControlAdHoc.Visible = this.canConnect;
                this.ButtonEditAdHoc.Visible = this.canConnect;
                this.SimpleButtonAddNew.Visible = this.canConnect;
            }
        }

        #endregion

        public BasicControlDefaultAndTemplate()
        {
            this.InitializeComponent();

            // Goes through the property rather than the field, so the three ad hoc and add
            // controls really start hidden.
            this.CanConnect = false;

            this.LabelControlAdHoc.Text = Localizer.Translate("&Ad Hoc Connect").AppendColon();
            this.ButtonEditAdHoc.Properties.Buttons[0].Image = ResourceCatalog.ActionConnect_16x16;
            this.ButtonEditAdHoc.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Ad Hoc Connect").StripAccelerator(), Localizer.Translate(""), ResourceCatalog.ActionConnect_32x32, "", "");
            // This replaces the designer text "Add New Connection" with the translated "Add
            // Connection". The edit button keeps its untranslated designer text and tooltip.
            this.SimpleButtonAddNew.Text = Localizer.Translate("Add Connection");
            this.SimpleButtonAddNew.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Add Connection").StripAccelerator(), Localizer.Translate(""), ResourceCatalog.ActionConnect_32x32, "", "");
        }

        #region UI Events

        private void ButtonEdit_Click(object sender, EventArgs e)
        {
            EditClicked(this, EventArgs.Empty);
        }

        private void ButtonEditAdHoc_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Selects the text before raising the event, so the entry stays highlighted for
            // overwriting after a connect.
            TextEditHelper.SelectAllText(this.ButtonEditAdHoc);
            ConnectAdHoc(this, EventArgs.Empty);
        }

        private void ButtonEditAdHoc_KeyDown(object sender, KeyEventArgs e)
        {
            // Any key other than Return passes through to the editor unchanged.
            if (e.KeyCode != Keys.Return)
            {
                return;
            }

            var tb = sender as TextEdit;
            if (tb != null)
            {
                // When the sender is a TextEdit, its current text is copied into EditValue first,
                // so subscribers read the typed text even before the editor commits it.
                this.ButtonEditAdHoc.EditValue = tb.Text;
            }

            // Reuses the glyph-click path with null arguments, which that handler never reads.
            this.ButtonEditAdHoc_ButtonClick(null, null);
        }

        private void SimpleButtonAddNew_Click(object sender, EventArgs e)
        {
            this.AddClicked(this, EventArgs.Empty);
        }

        private void ButtonEditAdHoc_Enter(object sender, EventArgs e)
        {
            // Selecting on Enter lets a returning user overwrite the previous address in one go.
            TextEditHelper.SelectAllText(this.ButtonEditAdHoc);
        }

        #endregion

        #region Designer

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
            SuperToolTip superToolTip1 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem1 = new ToolTipTitleItem();
            ToolTipItem toolTipItem1 = new ToolTipItem();
            SuperToolTip superToolTip2 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem2 = new ToolTipTitleItem();
            ToolTipItem toolTipItem2 = new ToolTipItem();
            SerializableAppearanceObject serializableAppearanceObject1 = new SerializableAppearanceObject();
            SuperToolTip superToolTip3 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem3 = new ToolTipTitleItem();
            ToolTipItem toolTipItem3 = new ToolTipItem();
            this.PanelControlMain = new PanelControl();
            this.panelControl1 = new PanelControl();
            this.ButtonEdit = new ImageTextSimpleButton();
            this.LabelControlSpace2 = new LabelControl();
            this.SimpleButtonAddNew = new ImageTextSimpleButton();
            this.LabelControlSpace = new LabelControl();
            this.ButtonEditAdHoc = new ButtonEdit();
            this.LabelControlAdHoc = new LabelControl();
            this.LabelControlInfo = new LabelControl();
            this.LabelControlHeader = new LabelControl();
            this.PanelControlMain.BeginInit();
            this.PanelControlMain.SuspendLayout();
            this.panelControl1.BeginInit();
            this.panelControl1.SuspendLayout();
            this.ButtonEditAdHoc.Properties.BeginInit();
            this.SuspendLayout();

            this.PanelControlMain.Appearance.BackColor2 = Color.Transparent;
            this.PanelControlMain.Controls.Add(this.panelControl1);
            this.PanelControlMain.Controls.Add(this.LabelControlInfo);
            this.PanelControlMain.Controls.Add(this.LabelControlHeader);
            this.PanelControlMain.Dock = DockStyle.Fill;
            this.PanelControlMain.Location = new Point(0, 0);
            this.PanelControlMain.Name = "PanelControlMain";
            this.PanelControlMain.Padding = new Padding(25);
            this.PanelControlMain.Size = new Size(500, 400);
            this.PanelControlMain.TabIndex = 0;

            this.panelControl1.BorderStyle = BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.ButtonEdit);
            this.panelControl1.Controls.Add(this.LabelControlSpace2);
            this.panelControl1.Controls.Add(this.SimpleButtonAddNew);
            this.panelControl1.Controls.Add(this.LabelControlSpace);
            this.panelControl1.Controls.Add(this.ButtonEditAdHoc);
            this.panelControl1.Controls.Add(this.LabelControlAdHoc);
            this.panelControl1.Dock = DockStyle.Fill;
            this.panelControl1.Location = new Point(27, 78);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new Padding(125, 10, 125, 0);
            this.panelControl1.Size = new Size(446, 234);
            this.panelControl1.TabIndex = 1;

            this.ButtonEdit.Dock = DockStyle.Top;
            this.ButtonEdit.Image = ResourceCatalog.EditProperties_32x32;
            this.ButtonEdit.ImageLocation = ImageLocation.TopCenter;
            this.ButtonEdit.ImageToTextDistance = 10;
            this.ButtonEdit.Location = new Point(125, 129);
            this.ButtonEdit.Name = "ButtonEdit";
            this.ButtonEdit.Size = new Size(196, 46);
            toolTipTitleItem1.Text = "Edit Default Settings";
            toolTipItem1.Appearance.Image = ResourceCatalog.EditProperties_32x32;
            toolTipItem1.Appearance.Options.UseImage = true;
            toolTipItem1.Image = ResourceCatalog.EditProperties_32x32;
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Edit the default settings for the selected connection object.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.ButtonEdit.SuperTip = superToolTip1;
            this.ButtonEdit.TabIndex = 5;
            this.ButtonEdit.Text = "Edit Default Settings";
            this.ButtonEdit.Click += ButtonEdit_Click;

            this.LabelControlSpace2.Dock = DockStyle.Top;
            this.LabelControlSpace2.Location = new Point(125, 112);
            this.LabelControlSpace2.Name = "LabelControlSpace2";
            this.LabelControlSpace2.Padding = new Padding(0, 0, 0, 4);
            this.LabelControlSpace2.Size = new Size(3, 17);
            this.LabelControlSpace2.TabIndex = 4;
            this.LabelControlSpace2.Text = " ";

            this.SimpleButtonAddNew.Dock = DockStyle.Top;
            this.SimpleButtonAddNew.Image = ResourceCatalog.EditAdd_32x32;
            this.SimpleButtonAddNew.ImageLocation = ImageLocation.TopCenter;
            this.SimpleButtonAddNew.ImageToTextDistance = 10;
            this.SimpleButtonAddNew.Location = new Point(125, 66);
            this.SimpleButtonAddNew.Name = "SimpleButtonAddNew";
            this.SimpleButtonAddNew.Size = new Size(196, 46);
            toolTipTitleItem2.Text = "Add New Connection";
            toolTipItem2.Appearance.Image = ResourceCatalog.EditAdd_32x32;
            toolTipItem2.Appearance.Options.UseImage = true;
            toolTipItem2.Image = ResourceCatalog.EditAdd_32x32;
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Add a new connection based on the default settings.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.SimpleButtonAddNew.SuperTip = superToolTip2;
            this.SimpleButtonAddNew.TabIndex = 3;
            this.SimpleButtonAddNew.Text = "Add New Connection";
            this.SimpleButtonAddNew.Click += SimpleButtonAddNew_Click;

            this.LabelControlSpace.Dock = DockStyle.Top;
            this.LabelControlSpace.Location = new Point(125, 49);
            this.LabelControlSpace.Name = "LabelControlSpace";
            this.LabelControlSpace.Padding = new Padding(0, 0, 0, 4);
            this.LabelControlSpace.Size = new Size(3, 17);
            this.LabelControlSpace.TabIndex = 2;
            this.LabelControlSpace.Text = " ";

            this.ButtonEditAdHoc.Dock = DockStyle.Top;
            this.ButtonEditAdHoc.Location = new Point(125, 27);
            this.ButtonEditAdHoc.Name = "ButtonEditAdHoc";
            this.ButtonEditAdHoc.Properties.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton(ButtonPredefines.Glyph, "", -1, true, true, false, ImageLocation.TopCenter, ResourceCatalog.ActionConnect_16x16, new KeyShortcut(Keys.None), serializableAppearanceObject1, "", null, null, true)
            });
            this.ButtonEditAdHoc.Size = new Size(196, 22);
            toolTipTitleItem3.Text = "&Ad Hoc Connect:";
            toolTipItem3.Appearance.Image = ResourceCatalog.ActionConnect_32x32;
            toolTipItem3.Appearance.Options.UseImage = true;
            toolTipItem3.Image = ResourceCatalog.ActionConnect_32x32;
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Allows you to quickly connect a session based on the default settings.";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.ButtonEditAdHoc.SuperTip = superToolTip3;
            this.ButtonEditAdHoc.TabIndex = 1;
            this.ButtonEditAdHoc.ButtonClick += ButtonEditAdHoc_ButtonClick;
            this.ButtonEditAdHoc.Enter += ButtonEditAdHoc_Enter;
            this.ButtonEditAdHoc.KeyDown += ButtonEditAdHoc_KeyDown;

            this.LabelControlAdHoc.Dock = DockStyle.Top;
            this.LabelControlAdHoc.Location = new Point(125, 10);
            this.LabelControlAdHoc.Name = "LabelControlAdHoc";
            this.LabelControlAdHoc.Padding = new Padding(0, 0, 0, 4);
            this.LabelControlAdHoc.Size = new Size(81, 17);
            this.LabelControlAdHoc.TabIndex = 0;
            this.LabelControlAdHoc.Text = "&Ad Hoc Connect:";

            this.LabelControlInfo.AllowHtmlString = true;
            this.LabelControlInfo.Appearance.Image = ResourceCatalog.EditCopyToDefault_32x32;
            this.LabelControlInfo.AutoSizeMode = LabelAutoSizeMode.Vertical;
            this.LabelControlInfo.Dock = DockStyle.Bottom;
            this.LabelControlInfo.ImageAlignToText = ImageAlignToText.LeftCenter;
            this.LabelControlInfo.IndentBetweenImageAndText = 10;
            this.LabelControlInfo.Location = new Point(27, 312);
            this.LabelControlInfo.Name = "LabelControlInfo";
            this.LabelControlInfo.Padding = new Padding(0, 25, 0, 0);
            this.LabelControlInfo.Size = new Size(446, 61);
            this.LabelControlInfo.TabIndex = 2;
            this.LabelControlInfo.Text = "Use the <b>\"Copy to Default Settings\"</b> command from the <b>Edit</b> ribbon tab after you selected a connection to quickly switch between different settings.";

            this.LabelControlHeader.AllowHtmlString = true;
            this.LabelControlHeader.AutoSizeMode = LabelAutoSizeMode.Vertical;
            this.LabelControlHeader.Dock = DockStyle.Top;
            this.LabelControlHeader.ImageAlignToText = ImageAlignToText.LeftCenter;
            this.LabelControlHeader.IndentBetweenImageAndText = 10;
            this.LabelControlHeader.Location = new Point(27, 27);
            this.LabelControlHeader.Name = "LabelControlHeader";
            this.LabelControlHeader.Padding = new Padding(0, 0, 0, 25);
            this.LabelControlHeader.Size = new Size(446, 51);
            this.LabelControlHeader.TabIndex = 0;
            this.LabelControlHeader.Text = "You've selected the <b>default settings</b> object for a connection type. When you create a new connection, the values from this object is used as a starting point.";

            this.AutoScaleDimensions = new SizeF(96f, 96f);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.Controls.Add(this.PanelControlMain);
            this.MaximumSize = new Size(500, 400);
            this.MinimumSize = new Size(500, 400);
            this.Name = "BasicControlDefaultAndTemplate";
            this.Size = new Size(500, 400);
            this.PanelControlMain.EndInit();
            this.PanelControlMain.ResumeLayout(false);
            this.panelControl1.EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.ButtonEditAdHoc.Properties.EndInit();
            this.ResumeLayout(false);
        }

        private IContainer components;
        private PanelControl PanelControlMain;
        public LabelControl LabelControlHeader;

        private PanelControl panelControl1;
        private LabelControl LabelControlAdHoc;
        public ButtonEdit ButtonEditAdHoc;
        private LabelControl LabelControlSpace2;
        private LabelControl LabelControlSpace;
        public LabelControl LabelControlInfo;
        public ImageTextSimpleButton ButtonEdit;
        public ImageTextSimpleButton SimpleButtonAddNew;

        #endregion
    }
}
