/*
 * A settings page edits a CsvImportSettings object: its delimiter and "has headers" flag. Three
 * radio-style check edits choose the delimiter, and a check edit sets the header flag.
 * SetPageFromObject copies the settings into the controls, and UpdateObjectFromPage copies the
 * controls back. The preview button writes the controls into the same settings object, parses the
 * file with CsvImporter.ReadTable and binds the resulting table to a grid that stays hidden until
 * the first preview.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using System;
using System.ComponentModel;

using System.Drawing;
using System.Windows.Forms;
using gallelia.DradaVik.Plugins.Import.CSVFile;
using gallelia.DradaVik.Shell;
using CytaTro.Utils;
using App.Dashboard;
using App.Import.Csv;
using App.Import.Settings2;
using App.Resources;
using App.Web.Pages;
using Resources;
using UiHelpers;

namespace CsvImport
{
    internal class CSVImportConfig : PropertyPageBase
    {
        /// <summary>
        /// Holds the settings object last passed in by the host. The preview also writes into it,
        /// so the host's object changes as soon as Update Preview is clicked.
        /// </summary>
        private CsvImportSettings settings;

        private IContainer components;

        private LayoutControl layoutControl1;

        private LayoutControlGroup Root;

        private CheckEdit CheckEditHasHeaders;

        private LayoutControlItem LayoutControlItemHeaders;

        private SimpleButton ButtonPreview;

        private LayoutControlItem LayoutControlItemPreview;

        private GridControl GridControlPreview;

        private GridView gridView1;

        private LayoutControlItem LayoutControlItemGrid;

        /// <summary>
        /// Tab, Semicolon and Comma share RadioGroupIndex 1, so checking one of them clears the
        /// other two.
        /// </summary>
        private CheckEdit CheckEditTab;

        private CheckEdit CheckEditSemiColon;

        private LabelControl LabelControlDelimiter;

        private CheckEdit CheckEditComma;

        private LayoutControlItem LayoutControlItemComma;

        private LayoutControlItem LayoutControlItemDelimiter;

        private LayoutControlItem LayoutControlItemSemicolon;

        private LayoutControlItem LayoutControlItemTab;

        public CSVImportConfig()
        {
            this.InitializeComponent();
        }

        public override void LoadLanguageAndResources()
        {
            // Runs the base page's loading first, then replaces the English captions and tooltips
            // set in InitializeComponent with translated text.
            base.LoadLanguageAndResources();
            this.LabelControlDelimiter.Text = Localizer.Translate("Delimiter").AppendColon();
            this.CheckEditComma.Text = Localizer.Translate("&Comma ( , )");
            // The tooltip title comes from the same translated caption as the check edit, with the
            // accelerator marker stripped.
            this.CheckEditComma.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Comma ( , )").StripAccelerator(), Localizer.Translate("Select this option if your .csv file uses a comma as a delimiter."), ResourceCatalog.StatusInformation_32x32, "", "");
            this.CheckEditSemiColon.Text = Localizer.Translate("&Semicolon ( ; )");
            this.CheckEditSemiColon.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Semicolon ( ; )").StripAccelerator(), Localizer.Translate("Select this option if your .csv file uses a semicolon as a delimiter."), ResourceCatalog.StatusInformation_32x32, "", "");
            this.CheckEditTab.Text = Localizer.Translate("&Tab");
            this.CheckEditTab.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Tab").StripAccelerator(), Localizer.Translate("Select this option if your .csv file uses tabs as delimiter."), ResourceCatalog.StatusInformation_32x32, "", "");
            this.CheckEditHasHeaders.Text = Localizer.Translate("&Has Headers");
            this.CheckEditHasHeaders.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Has Headers").StripAccelerator(), Localizer.Translate("Check this option when the first line of your .csv file is used for header information."), ResourceCatalog.StatusInformation_32x32, "", "");
            this.ButtonPreview.Text = Localizer.Translate("&Update Preview");
            this.ButtonPreview.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Update Preview").StripAccelerator(), Localizer.Translate("Click to preview csv parsing in the table below."), ResourceCatalog.StatusInformation_32x32, "", "");
        }

        public override void SetPageFromObject(object dataObject)
        {
            // The object must be a CsvImportSettings; with anything else, settings becomes null
            // and the next line throws.
            this.settings = (dataObject as CsvImportSettings);
            CSVImportDelimiters delimiter = this.settings.Delimiter;
            // Any delimiter value other than Semicolon or Comma is shown as Tab. Only one edit is
            // set to true here, because the shared radio group unchecks the others.
            if (delimiter != CSVImportDelimiters.Semicolon)
            {
                if (delimiter == CSVImportDelimiters.Comma)
                {
                    this.CheckEditComma.Checked = true;
                }
                else
                {
                    this.CheckEditTab.Checked = true;
                }
            }
            else
            {
                this.CheckEditSemiColon.Checked = true;
            }
            this.CheckEditHasHeaders.Checked = this.settings.HasHeaders;
        }

        public override void UpdateObjectFromPage(ref object dataObject)
        {
            // The incoming object becomes the new target, so the controls are written into it
            // rather than into the object given to SetPageFromObject. The ref parameter itself is
            // never reassigned.
            this.settings = (dataObject as CsvImportSettings);
            this.UpdateSettingsFromControls();
        }

        public static CSVImportConfig CreatePage()
        {
            return new CSVImportConfig();
        }

        public static string GetPageTitle()
        {
            return "CSV Config";
        }

        public static Image GetPageImage()
        {
            return ResourceCatalog.PageCredential_16x16;
        }

        private void ButtonPreview_Click(object sender, EventArgs e)
        {
            // Empties the grid before parsing, so a failed parse leaves the preview blank rather
            // than showing stale rows.
            this.ClearPreview();
            this.GridControlPreview.Visible = true;
            // Requires that SetPageFromObject has run, since this dereferences the settings object
            // outside the try block.
            this.UpdateSettingsFromControls();
            try
            {
                this.GridControlPreview.ResetBindings();
                this.GridControlPreview.MainView.PopulateColumns();
                // The data source is assigned after the reset, so the grid builds its columns from
                // the new table.
                GridControlPreview.DataSource = CsvImporter.ReadTable(this.settings);
            }
            catch (Exception ex)
            {
                // Any parse error is reported to the user as a translated prefix plus the
                // exception message, and the exception is not rethrown.
                MessageBoxHelper.ShowMessageWithCaptionOwned(this, string.Concat(Localizer.Translate("An error occurred."), " ", ex.Message), Localizer.Translate("Import"));
            }
        }

        private void ClearPreview()
        {
            this.GridControlPreview.DataSource = null;
            // Re-populating after clearing the source removes the previous preview's columns.
            this.GridControlPreview.MainView.PopulateColumns();
        }

        private void UpdateSettingsFromControls()
        {
            this.settings.HasHeaders = this.CheckEditHasHeaders.Checked;
            // Checked boxes are tested in order Comma, Semicolon, Tab. With none checked, the
            // delimiter falls through to Tab.
            if (this.CheckEditComma.Checked)
            {
                this.settings.Delimiter = CsvDelimiterConverter.ParseDelimiter(",");
                return;
            }
            if (this.CheckEditSemiColon.Checked)
            {
                this.settings.Delimiter = CsvDelimiterConverter.ParseDelimiter(";");
                return;
            }
            // Tab is passed to the parser as the token "<TAB>", not as a literal tab character.
            this.settings.Delimiter = CsvDelimiterConverter.ParseDelimiter("<TAB>");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Comma and Has Headers start checked, and the preview grid starts hidden
        /// until ButtonPreview_Click shows it.
        /// </summary>
        private void InitializeComponent()
        {
            SuperToolTip superToolTip = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem = new ToolTipTitleItem();
            ToolTipItem toolTipItem = new ToolTipItem();
            SuperToolTip superToolTip2 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem2 = new ToolTipTitleItem();
            ToolTipItem toolTipItem2 = new ToolTipItem();
            SuperToolTip superToolTip3 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem3 = new ToolTipTitleItem();
            ToolTipItem toolTipItem3 = new ToolTipItem();
            SuperToolTip superToolTip4 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem4 = new ToolTipTitleItem();
            ToolTipItem toolTipItem4 = new ToolTipItem();
            SuperToolTip superToolTip5 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem5 = new ToolTipTitleItem();
            ToolTipItem toolTipItem5 = new ToolTipItem();
            this.layoutControl1 = new LayoutControl();
            this.CheckEditTab = new CheckEdit();
            this.CheckEditSemiColon = new CheckEdit();
            this.LabelControlDelimiter = new LabelControl();
            this.CheckEditComma = new CheckEdit();
            this.GridControlPreview = new GridControl();
            this.gridView1 = new GridView();
            this.ButtonPreview = new SimpleButton();
            this.CheckEditHasHeaders = new CheckEdit();
            this.Root = new LayoutControlGroup();
            this.LayoutControlItemGrid = new LayoutControlItem();
            this.LayoutControlItemComma = new LayoutControlItem();
            this.LayoutControlItemDelimiter = new LayoutControlItem();
            this.LayoutControlItemSemicolon = new LayoutControlItem();
            this.LayoutControlItemTab = new LayoutControlItem();
            this.LayoutControlItemPreview = new LayoutControlItem();
            this.LayoutControlItemHeaders = new LayoutControlItem();
            ((ISupportInitialize)this.PopupMenuBulkEdit).BeginInit();
            ((ISupportInitialize)this.layoutControl1).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize)this.CheckEditTab.Properties).BeginInit();
            ((ISupportInitialize)this.CheckEditSemiColon.Properties).BeginInit();
            ((ISupportInitialize)this.CheckEditComma.Properties).BeginInit();
            ((ISupportInitialize)this.GridControlPreview).BeginInit();
            ((ISupportInitialize)this.gridView1).BeginInit();
            ((ISupportInitialize)this.CheckEditHasHeaders.Properties).BeginInit();
            ((ISupportInitialize)this.Root).BeginInit();
            ((ISupportInitialize)this.LayoutControlItemGrid).BeginInit();
            ((ISupportInitialize)this.LayoutControlItemComma).BeginInit();
            ((ISupportInitialize)this.LayoutControlItemDelimiter).BeginInit();
            ((ISupportInitialize)this.LayoutControlItemSemicolon).BeginInit();
            ((ISupportInitialize)this.LayoutControlItemTab).BeginInit();
            ((ISupportInitialize)this.LayoutControlItemPreview).BeginInit();
            ((ISupportInitialize)this.LayoutControlItemHeaders).BeginInit();
            base.SuspendLayout();
            this.layoutControl1.AllowCustomizationMenu = false;
            this.layoutControl1.Controls.Add(this.CheckEditTab);
            this.layoutControl1.Controls.Add(this.CheckEditSemiColon);
            this.layoutControl1.Controls.Add(this.LabelControlDelimiter);
            this.layoutControl1.Controls.Add(this.CheckEditComma);
            this.layoutControl1.Controls.Add(this.GridControlPreview);
            this.layoutControl1.Controls.Add(this.ButtonPreview);
            this.layoutControl1.Controls.Add(this.CheckEditHasHeaders);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(10, 10);
            this.layoutControl1.Margin = new Padding(41, 19, 41, 19);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1020, 142, 250, 350);
            this.layoutControl1.OptionsFocus.EnableAutoTabOrder = false;
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(480, 320);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            this.CheckEditTab.AutoSizeInLayoutControl = true;
            this.CheckEditTab.Location = new System.Drawing.Point(298, 31);
            this.CheckEditTab.Name = "CheckEditTab";
            this.CheckEditTab.Properties.Caption = "&Tab";
            this.CheckEditTab.Properties.CheckStyle = CheckStyles.Radio;
            this.CheckEditTab.Properties.RadioGroupIndex = 1;
            this.CheckEditTab.Size = new System.Drawing.Size(40, 19);
            this.CheckEditTab.StyleController = this.layoutControl1;
            toolTipTitleItem.Text = "Delimiter";
            toolTipItem.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem.Appearance.Options.UseImage = true;
            toolTipItem.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem.LeftIndent = 6;
            toolTipItem.Text = "Select this option if your .csv file uses tabs as delimiter.";
            superToolTip.Items.Add(toolTipTitleItem);
            superToolTip.Items.Add(toolTipItem);
            this.CheckEditTab.SuperTip = superToolTip;
            this.CheckEditTab.TabIndex = 3;
            this.CheckEditTab.TabStop = false;
            this.CheckEditSemiColon.AutoSizeInLayoutControl = true;
            this.CheckEditSemiColon.Location = new System.Drawing.Point(156, 31);
            this.CheckEditSemiColon.Name = "CheckEditSemiColon";
            this.CheckEditSemiColon.Properties.Caption = "&Semicolon ( ; )";
            this.CheckEditSemiColon.Properties.CheckStyle = CheckStyles.Radio;
            this.CheckEditSemiColon.Properties.RadioGroupIndex = 1;
            this.CheckEditSemiColon.Size = new System.Drawing.Size(90, 19);
            this.CheckEditSemiColon.StyleController = this.layoutControl1;
            toolTipTitleItem2.Text = "Delimiter";
            toolTipItem2.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem2.Appearance.Options.UseImage = true;
            toolTipItem2.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Select this option if your .csv file uses a semicolon as a delimiter.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.CheckEditSemiColon.SuperTip = superToolTip2;
            this.CheckEditSemiColon.TabIndex = 2;
            this.CheckEditSemiColon.TabStop = false;
            this.LabelControlDelimiter.Location = new System.Drawing.Point(6, 6);
            this.LabelControlDelimiter.Margin = new Padding(41, 19, 41, 19);
            this.LabelControlDelimiter.Name = "LabelControlDelimiter";
            this.LabelControlDelimiter.Size = new System.Drawing.Size(45, 13);
            this.LabelControlDelimiter.StyleController = this.layoutControl1;
            this.LabelControlDelimiter.TabIndex = 0;
            this.LabelControlDelimiter.Text = "Delimiter:";
            this.CheckEditComma.AutoSizeInLayoutControl = true;
            this.CheckEditComma.EditValue = true;
            this.CheckEditComma.Location = new System.Drawing.Point(26, 31);
            this.CheckEditComma.Name = "CheckEditComma";
            this.CheckEditComma.Properties.Caption = "&Comma ( , )";
            this.CheckEditComma.Properties.CheckStyle = CheckStyles.Radio;
            this.CheckEditComma.Properties.RadioGroupIndex = 1;
            this.CheckEditComma.Size = new System.Drawing.Size(78, 19);
            this.CheckEditComma.StyleController = this.layoutControl1;
            toolTipTitleItem3.Text = "Delimiter";
            toolTipItem3.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem3.Appearance.Options.UseImage = true;
            toolTipItem3.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Select this option if your .csv file uses a comma as a delimiter.";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.CheckEditComma.SuperTip = superToolTip3;
            this.CheckEditComma.TabIndex = 1;
            this.GridControlPreview.Location = new System.Drawing.Point(2, 145);
            this.GridControlPreview.MainView = this.gridView1;
            this.GridControlPreview.Name = "GridControlPreview";
            this.GridControlPreview.Size = new System.Drawing.Size(476, 173);
            this.GridControlPreview.TabIndex = 6;
            this.GridControlPreview.ViewCollection.AddRange(new BaseView[]
            {
                this.gridView1
            });
            this.GridControlPreview.Visible = false;
            this.gridView1.GridControl = this.GridControlPreview;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.ButtonPreview.Location = new System.Drawing.Point(26, 103);
            this.ButtonPreview.MaximumSize = new System.Drawing.Size(124, 24);
            this.ButtonPreview.MinimumSize = new System.Drawing.Size(124, 24);
            this.ButtonPreview.Name = "ButtonPreview";
            this.ButtonPreview.Size = new System.Drawing.Size(124, 24);
            this.ButtonPreview.StyleController = this.layoutControl1;
            toolTipTitleItem4.Text = "Update Preview";
            toolTipItem4.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem4.Appearance.Options.UseImage = true;
            toolTipItem4.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Click to preview csv parsing in the table below.";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.ButtonPreview.SuperTip = superToolTip4;
            this.ButtonPreview.TabIndex = 5;
            this.ButtonPreview.Text = "&Update Preview";
            this.ButtonPreview.Click += new EventHandler(this.ButtonPreview_Click);
            this.CheckEditHasHeaders.AutoSizeInLayoutControl = true;
            this.CheckEditHasHeaders.EditValue = true;
            this.CheckEditHasHeaders.Location = new System.Drawing.Point(26, 62);
            this.CheckEditHasHeaders.Name = "CheckEditHasHeaders";
            this.CheckEditHasHeaders.Properties.Caption = "&Has Headers";
            this.CheckEditHasHeaders.Size = new System.Drawing.Size(83, 19);
            this.CheckEditHasHeaders.StyleController = this.layoutControl1;
            toolTipTitleItem5.Text = "Has Headers";
            toolTipItem5.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem5.Appearance.Options.UseImage = true;
            toolTipItem5.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "If the first line of your .csv file is used for header information, check this option.";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this.CheckEditHasHeaders.SuperTip = superToolTip5;
            this.CheckEditHasHeaders.TabIndex = 4;
            this.Root.CustomizationFormText = "layoutControlGroup1";
            this.Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new BaseLayoutItem[]
            {
                this.LayoutControlItemGrid,
                this.LayoutControlItemDelimiter,
                this.LayoutControlItemComma,
                this.LayoutControlItemHeaders,
                this.LayoutControlItemPreview,
                this.LayoutControlItemSemicolon,
                this.LayoutControlItemTab
            });
            this.Root.Location = new System.Drawing.Point(0, 0);
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(480, 320);
            this.Root.Text = "Root";
            this.Root.TextVisible = false;
            this.LayoutControlItemGrid.Control = this.GridControlPreview;
            this.LayoutControlItemGrid.CustomizationFormText = "layoutControlItem4";
            this.LayoutControlItemGrid.Location = new System.Drawing.Point(0, 143);
            this.LayoutControlItemGrid.Name = "LayoutControlItemGrid";
            this.LayoutControlItemGrid.Size = new System.Drawing.Size(480, 177);
            this.LayoutControlItemGrid.Text = "LayoutControlItemGrid";
            this.LayoutControlItemGrid.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemGrid.TextToControlDistance = 0;
            this.LayoutControlItemGrid.TextVisible = false;
            this.LayoutControlItemComma.Control = this.CheckEditComma;
            this.LayoutControlItemComma.CustomizationFormText = "LayoutControlItemComma";
            this.LayoutControlItemComma.Location = new System.Drawing.Point(0, 25);
            this.LayoutControlItemComma.Name = "LayoutControlItemComma";
            this.LayoutControlItemComma.Size = new System.Drawing.Size(130, 31);
            this.LayoutControlItemComma.Spacing = new DevExpress.XtraLayout.Utils.Padding(24, 24, 4, 4);
            this.LayoutControlItemComma.Text = "LayoutControlItemComma";
            this.LayoutControlItemComma.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemComma.TextToControlDistance = 0;
            this.LayoutControlItemComma.TextVisible = false;
            this.LayoutControlItemDelimiter.Control = this.LabelControlDelimiter;
            this.LayoutControlItemDelimiter.CustomizationFormText = "LayoutControlItemDelimiter";
            this.LayoutControlItemDelimiter.Location = new System.Drawing.Point(0, 0);
            this.LayoutControlItemDelimiter.Name = "LayoutControlItemDelimiter";
            this.LayoutControlItemDelimiter.Size = new System.Drawing.Size(480, 25);
            this.LayoutControlItemDelimiter.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemDelimiter.Text = "LayoutControlItemDelimiter";
            this.LayoutControlItemDelimiter.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemDelimiter.TextToControlDistance = 0;
            this.LayoutControlItemDelimiter.TextVisible = false;
            this.LayoutControlItemDelimiter.TrimClientAreaToControl = false;
            this.LayoutControlItemSemicolon.Control = this.CheckEditSemiColon;
            this.LayoutControlItemSemicolon.CustomizationFormText = "LayoutControlItemSemicolon";
            this.LayoutControlItemSemicolon.Location = new System.Drawing.Point(130, 25);
            this.LayoutControlItemSemicolon.Name = "LayoutControlItemSemicolon";
            this.LayoutControlItemSemicolon.Size = new System.Drawing.Size(142, 31);
            this.LayoutControlItemSemicolon.Spacing = new DevExpress.XtraLayout.Utils.Padding(24, 24, 4, 4);
            this.LayoutControlItemSemicolon.Text = "LayoutControlItemSemicolon";
            this.LayoutControlItemSemicolon.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemSemicolon.TextToControlDistance = 0;
            this.LayoutControlItemSemicolon.TextVisible = false;
            this.LayoutControlItemTab.Control = this.CheckEditTab;
            this.LayoutControlItemTab.CustomizationFormText = "LayoutControlItemTab";
            this.LayoutControlItemTab.Location = new System.Drawing.Point(272, 25);
            this.LayoutControlItemTab.Name = "LayoutControlItemTab";
            this.LayoutControlItemTab.Size = new System.Drawing.Size(208, 31);
            this.LayoutControlItemTab.Spacing = new DevExpress.XtraLayout.Utils.Padding(24, 24, 4, 4);
            this.LayoutControlItemTab.Text = "LayoutControlItemTab";
            this.LayoutControlItemTab.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemTab.TextToControlDistance = 0;
            this.LayoutControlItemTab.TextVisible = false;
            this.LayoutControlItemPreview.Control = this.ButtonPreview;
            this.LayoutControlItemPreview.CustomizationFormText = "layoutControlItem3";
            this.LayoutControlItemPreview.Location = new System.Drawing.Point(0, 87);
            this.LayoutControlItemPreview.Name = "LayoutControlItemPreview";
            this.LayoutControlItemPreview.Size = new System.Drawing.Size(480, 56);
            this.LayoutControlItemPreview.Spacing = new DevExpress.XtraLayout.Utils.Padding(24, 24, 14, 14);
            this.LayoutControlItemPreview.Text = "LayoutControlItemPreview";
            this.LayoutControlItemPreview.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemPreview.TextToControlDistance = 0;
            this.LayoutControlItemPreview.TextVisible = false;
            this.LayoutControlItemHeaders.Control = this.CheckEditHasHeaders;
            this.LayoutControlItemHeaders.CustomizationFormText = "layoutControlItem2";
            this.LayoutControlItemHeaders.Location = new System.Drawing.Point(0, 56);
            this.LayoutControlItemHeaders.Name = "LayoutControlItemHeaders";
            this.LayoutControlItemHeaders.Size = new System.Drawing.Size(480, 31);
            this.LayoutControlItemHeaders.Spacing = new DevExpress.XtraLayout.Utils.Padding(24, 4, 4, 4);
            this.LayoutControlItemHeaders.Text = " ";
            this.LayoutControlItemHeaders.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemHeaders.TextToControlDistance = 0;
            this.LayoutControlItemHeaders.TextVisible = false;
            this.Appearance.Font = new System.Drawing.Font("Segoe UI", 9f);
            this.Appearance.Options.UseFont = true;
            base.AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
            base.AutoScaleMode = AutoScaleMode.Dpi;
            base.Controls.Add(this.layoutControl1);
            this.MaximumSize = new System.Drawing.Size(500, 320);
            base.Name = "CSVImportConfig";
            base.Controls.SetChildIndex(this.layoutControl1, 0);
            ((ISupportInitialize)this.PopupMenuBulkEdit).EndInit();
            ((ISupportInitialize)this.layoutControl1).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)this.CheckEditTab.Properties).EndInit();
            ((ISupportInitialize)this.CheckEditSemiColon.Properties).EndInit();
            ((ISupportInitialize)this.CheckEditComma.Properties).EndInit();
            ((ISupportInitialize)this.GridControlPreview).EndInit();
            ((ISupportInitialize)this.gridView1).EndInit();
            ((ISupportInitialize)this.CheckEditHasHeaders.Properties).EndInit();
            ((ISupportInitialize)this.Root).EndInit();
            ((ISupportInitialize)this.LayoutControlItemGrid).EndInit();
            ((ISupportInitialize)this.LayoutControlItemComma).EndInit();
            ((ISupportInitialize)this.LayoutControlItemDelimiter).EndInit();
            ((ISupportInitialize)this.LayoutControlItemSemicolon).EndInit();
            ((ISupportInitialize)this.LayoutControlItemTab).EndInit();
            ((ISupportInitialize)this.LayoutControlItemPreview).EndInit();
            ((ISupportInitialize)this.LayoutControlItemHeaders).EndInit();
            base.ResumeLayout(false);
        }
    }
}
