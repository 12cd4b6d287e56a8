/*
 * Shows and edits the property-to-column pairs of a CsvImportSettings object as a stack of
 * mapping-row controls on a settings page. SetPageFromObject keeps the settings object in
 * _csvSpecification and rebuilds one row per stored pair. When no pairs are stored, it also
 * proposes rows for the name, URI and matching CSV columns. AddMappingRow builds every row from
 * the target type and CSV column names of that kept object, so SetPageFromObject must run before
 * the Add Mapping button is used. ValidatePage rejects blank rows, and UpdateObjectFromPage
 * replaces the stored pairs with the rows in their control-collection order.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ActionGroups;
using App.Extensions;
using App.Import.Csv;
using App.Import.Settings2;
using App.Web.Pages;
using gallelia.DradaVik.Plugins;
using gallelia.DradaVik.Plugins.Import.CSVFile;
using gallelia.DradaVik.Shell;
using CytaTro.Utils;
using UiHelpers;
using Resources;
using Localizer = Resources.Localizer;

namespace App.Performance.Settings2
{
    internal class CSVImportMapping : PropertyPageBase
    {
        /// <summary>
        /// Settings object last passed to SetPageFromObject. AddMappingRow reads its target type
        /// and CSV column names for every new row, so it stays null until that call.
        /// </summary>
        private CsvImportSettings _csvSpecification=null;
        private System.ComponentModel.IContainer components = null;
        #region DataBinding
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.LabelControl LabelControlInfo;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlLabelInfo;
        private DevExpress.XtraEditors.SimpleButton AddMapping;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemAddMapping;
        private DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroup2;
        private DevExpress.XtraEditors.XtraScrollableControl PanelControlMappings;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        #endregion
        public CSVImportMapping()
        {
            this.InitializeComponent();
        }

        public override void LoadLanguageAndResources()
        {
            base.LoadLanguageAndResources();
            this.AddMapping.Text = Localizer.Translate("&Add Mapping");

            // The tooltip is rebuilt here from the translated button text, with the accelerator
            // marker removed for the title. It replaces the untranslated tooltip set in
            // InitializeComponent.
            this.AddMapping.SuperTip = ToolTipFactory.CreateToolTip(this.AddMapping.Text.StripAccelerator(), Localizer.Translate("Click to add another mapping row."), ResourceCatalog.StatusInformation_32x32, "", "");
            this.groupControl1.Text = Localizer.Translate("Mappings");
        }

        public override bool ValidatePage()
        {
            using (var enumerator = this.PanelControlMappings.Controls.GetEnumerator() as IDisposable)
            {
                var items = this.PanelControlMappings.Controls.GetEnumerator();
                while (items.MoveNext())
                {
                    var cur = items.Current as CSVImportMappingItemDefinition;
                    if (cur != null)
                    {
                         // A row is incomplete when its property name or its CSV value is empty or
                         // only whitespace. One such row fails the whole page, and GetErrorMessage
                         // supplies the text shown for it.
                         if(cur.RoyalPropertyName.Trim().Length==0 || cur.CsvCalue.Trim().Length==0)
                             return false;
                    }
                }
            }
            
            return true;
        }

        public override string GetErrorMessage()
        {
            return Localizer.Translate("One or more mappings are incomplete. Please map object properties to the corresponding values from the csv file.");
        }

        public override void SetPageFromObject(object dataObject)
        {
            // Layout is suspended while rows are removed and added, so the panel is laid out once
            // at ResumeLayout instead of after each row.
            this.PanelControlMappings.SuspendLayout();

            // dataObject is expected to be a CsvImportSettings; its ColumnMappings and TargetType
            // are read below.
            var importSpecification = dataObject as CsvImportSettings;
            this._csvSpecification = importSpecification;
            // Remove mappings
            foreach (var control in this.PanelControlMappings.Controls)
            {
                var mappingDefintion = control as CSVImportMappingItemDefinition;
                if (mappingDefintion != null)
                {
                    // RemoveMapping detaches each old row's RemoveClicked handler, and Clear then
                    // drops any remaining controls.
                    this.RemoveMapping(mappingDefintion);
                }
            }
            this.PanelControlMappings.Controls.Clear();

            // Each new row is inserted at child index 0, so walking the pairs from last to first
            // leaves them in the control collection in stored order. With pairs A, B, C the
            // inserts go C, B, A and the collection ends as A, B, C, which UpdateObjectFromPage
            // writes back unchanged.
            for (int c = importSpecification.ColumnMappings.Count; c >= 1; c--)
            {
                AddMappingRow(importSpecification.ColumnMappings[c - 1].Key, importSpecification.ColumnMappings[c-1].Value);
            }

            // Captured before the default rows are added, so the column proposals below still run
            // when the page started with no stored pairs.
            bool noMappingSpecified = this.PanelControlMappings.Controls.Count == 0;
            var columnNames = CsvImporter.ReadColumnNames(_csvSpecification);
            var hasName = columnNames.Contains("$Name$");
            var hasUri = columnNames.Contains("$URI$");

            var managedType = PluginManager.Instance.FindPluginByObjectType(importSpecification.TargetType);
            if (managedType != null)
            {
                this.LabelControlInfo.Appearance.Image = managedType.DefaultIcon48;

                // Default rows are added only when nothing was restored: a Name row, prefilled
                // with the $Name$ column when the file has one, plus a URI row for connection
                // plugins.
                if (this.PanelControlMappings.Controls.Count == 0)
                {
                    AddMappingRow("Name", hasName ? "$Name$" : string.Empty);
                    if (managedType is IConnectionPlugin)
                    {
                        AddMappingRow("URI", hasUri ? "$URI$" : string.Empty);
                    }
                }
            }

            if (noMappingSpecified)
            {
                foreach (string csvColName in columnNames)
                {
                    if (csvColName == "$Name$" || csvColName == "$URI$")
                        continue;

                    // Example: column $Port$ becomes property Port with value $Port$, and the row
                    // is kept only if the row's source items contain Port. $Name$ and $URI$ are
                    // skipped because the default rows above cover them.
                    AddMappingRow(csvColName.Replace("$", string.Empty), csvColName, true);
                }
            }

            this.LabelControlInfo.Text = string.Format(Localizer.Translate("Specify the <b>mapping</b> between the {0} properties and the values from the csv file."), PluginManager.Instance.GetObjectTypeFullName(importSpecification.TargetType));

            this.PanelControlMappings.ResumeLayout(true);
        }

        public override void UpdateObjectFromPage(ref object dataObject)
        {
            var importSpecification = dataObject as CsvImportSettings;
            if (importSpecification == null)
            {
                throw new Exception("Invalid object type \"{0}\". Expected object type: \"ImportSpecification\".".FormatWith(dataObject.GetType().Name));
            }

            // The stored pairs are replaced wholesale, so rows removed on the page also disappear
            // from the settings.
            importSpecification.ColumnMappings.Clear();
            foreach (var control in this.PanelControlMappings.Controls)
            {
                var mappingDefintion = control as CSVImportMappingItemDefinition;
                if (mappingDefintion != null)
                {
                    importSpecification.ColumnMappings.Add(new KeyValuePair<string, string>(mappingDefintion.RoyalPropertyName,mappingDefintion.CsvCalue));
                }
            }
        }

        public static CSVImportMapping Create()
        {
            return new CSVImportMapping();
        }

        public static string GetDisplayName()
        {
            return "CSV Mapping";
        }

        public static Image GetIcon()
        {
            return ResourceCatalog.ApplicationOptions_16x16;
        }

        private void AddMapping_Click(object sender, EventArgs e)
        {
            this.PanelControlMappings.SuspendLayout();
            AddMappingRow();
            this.PanelControlMappings.ResumeLayout(true);
        }

        private void AddMappingRow(string property = "", string value = "", bool onlyIfValueAlreadyExists = false)
        {
            var newDef = new CSVImportMappingItemDefinition();


            List<string> csvColumns = new List<string>();
            // Column names are read again from the kept settings for each row and passed, with the
            // target type, to the row's LoadOptions.
            foreach (var col in CsvImporter.ReadColumnNames(_csvSpecification))
            {
                csvColumns.Add(col);
            }

            newDef.LoadOptions(_csvSpecification.TargetType,csvColumns);
            newDef.Dock = DockStyle.Top;
            newDef.RoyalPropertyName = property;
            newDef.CsvCalue = value;

            // In proposal mode, a row whose value (with $ removed) is not among the row's source
            // items is dropped before it is subscribed or added, so nothing stays attached to it.
            if (onlyIfValueAlreadyExists)
            {
                // ist diese spate in der gefundenen liste schon vorhanden?
                if (!newDef.GetSourceItems().Contains(value.Replace("$", String.Empty)))
                    return;
            }

            // Inserting at child index 0 keeps the collection order that SetPageFromObject relies
            // on. RemoveClicked lets the row's own remove action take it off the panel.
            newDef.RemoveClicked += RemoveMapping;
            this.PanelControlMappings.Controls.Add(newDef);
            this.PanelControlMappings.Controls.SetChildIndex(newDef, 0);
        }

        private void RemoveMapping(CSVImportMappingItemDefinition mappingDefinition)
        {
            // Unsubscribing first means the removed row keeps no handler pointing back at this
            // page.
            mappingDefinition.RemoveClicked -= RemoveMapping;
            this.PanelControlMappings.Controls.Remove(mappingDefinition);
        }

        /// <summary>
        /// Event-handler form wired to RemoveClicked; the sender is the row itself.
        /// </summary>
        private void RemoveMapping(object sender, EventArgs e)
        {
            this.RemoveMapping((CSVImportMappingItemDefinition)sender);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
   /// <summary>
   /// Designer layout: an info label above the Add Mapping button, and a Mappings group holding the
   /// scrollable panel that receives the rows. The button tooltip and group caption set here are
   /// replaced at runtime by LoadLanguageAndResources.
   /// </summary>
   private void InitializeComponent()
            {
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.PanelControlMappings = new DevExpress.XtraEditors.XtraScrollableControl();
            this.AddMapping = new DevExpress.XtraEditors.SimpleButton();
            this.LabelControlInfo = new DevExpress.XtraEditors.LabelControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LayoutControlLabelInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemAddMapping = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.PopupMenuBulkEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlLabelInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemAddMapping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomizationMenu = false;
            this.layoutControl1.Controls.Add(this.groupControl1);
            this.layoutControl1.Controls.Add(this.AddMapping);
            this.layoutControl1.Controls.Add(this.LabelControlInfo);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(10, 10);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(815, 109, 250, 350);
            this.layoutControl1.OptionsFocus.EnableAutoTabOrder = false;
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(480, 320);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.PanelControlMappings);
            this.groupControl1.Location = new System.Drawing.Point(6, 45);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(468, 269);
            this.groupControl1.TabIndex = 7;
            this.groupControl1.Text = "Mappings";
            // 
            // PanelControlMappings
            // 
            this.PanelControlMappings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelControlMappings.Location = new System.Drawing.Point(2, 21);
            this.PanelControlMappings.Name = "PanelControlMappings";
            this.PanelControlMappings.Size = new System.Drawing.Size(464, 246);
            this.PanelControlMappings.TabIndex = 0;
            // 
            // AddMapping
            // 
            this.AddMapping.Location = new System.Drawing.Point(352, 11);
            this.AddMapping.Name = "AddMapping";
            this.AddMapping.Size = new System.Drawing.Size(122, 22);
            this.AddMapping.StyleController = this.layoutControl1;
            toolTipTitleItem5.Text = "Add Mapping";
            toolTipItem5.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem5.Appearance.Options.UseImage = true;
            toolTipItem5.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "Click to add another mapping row.";
            superToolTip2.Items.Add(toolTipTitleItem5);
            superToolTip2.Items.Add(toolTipItem5);
            this.AddMapping.SuperTip = superToolTip2;
            this.AddMapping.TabIndex = 5;
            this.AddMapping.Text = "&Add Mapping";
            this.AddMapping.Click += new System.EventHandler(this.AddMapping_Click);
            // 
            // LabelControlInfo
            // 
            this.LabelControlInfo.AllowHtmlString = true;
            this.LabelControlInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.LabelControlInfo.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.LabelControlInfo.Location = new System.Drawing.Point(2, 2);
            this.LabelControlInfo.Name = "LabelControlInfo";
            this.LabelControlInfo.Size = new System.Drawing.Size(476, 1);
            this.LabelControlInfo.StyleController = this.layoutControl1;
            this.LabelControlInfo.TabIndex = 4;
            // 
            // Root
            // 
            this.Root.CustomizationFormText = "Root";
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LayoutControlLabelInfo,
            this.LayoutControlItemAddMapping,
            this.LayoutControlGroup2});
            this.Root.Location = new System.Drawing.Point(0, 0);
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(480, 320);
            this.Root.Text = "Root";
            this.Root.TextVisible = false;
            // 
            // LayoutControlLabelInfo
            // 
            this.LayoutControlLabelInfo.AllowHtmlStringInCaption = true;
            this.LayoutControlLabelInfo.Control = this.LabelControlInfo;
            this.LayoutControlLabelInfo.CustomizationFormText = "Specify the <b>mapping</b> between the {0} properties and the imported values.";
            this.LayoutControlLabelInfo.Location = new System.Drawing.Point(0, 0);
            this.LayoutControlLabelInfo.Name = "LayoutControlLabelInfo";
            this.LayoutControlLabelInfo.Size = new System.Drawing.Size(480, 5);
            this.LayoutControlLabelInfo.Text = "Specify the <b>mapping</b> between the {0} properties and the imported values.";
            this.LayoutControlLabelInfo.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlLabelInfo.TextToControlDistance = 0;
            this.LayoutControlLabelInfo.TextVisible = false;
            // 
            // LayoutControlItemAddMapping
            // 
            this.LayoutControlItemAddMapping.Control = this.AddMapping;
            this.LayoutControlItemAddMapping.CustomizationFormText = "layoutControlItem1";
            this.LayoutControlItemAddMapping.Location = new System.Drawing.Point(0, 5);
            this.LayoutControlItemAddMapping.Name = "LayoutControlItemAddMapping";
            this.LayoutControlItemAddMapping.Size = new System.Drawing.Size(480, 34);
            this.LayoutControlItemAddMapping.Spacing = new DevExpress.XtraLayout.Utils.Padding(350, 4, 4, 4);
            this.LayoutControlItemAddMapping.Text = "LayoutControlItemAddMapping";
            this.LayoutControlItemAddMapping.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemAddMapping.TextToControlDistance = 0;
            this.LayoutControlItemAddMapping.TextVisible = false;
            // 
            // LayoutControlGroup2
            // 
            this.LayoutControlGroup2.CustomizationFormText = "LayoutControlGroup2";
            this.LayoutControlGroup2.GroupBordersVisible = false;
            this.LayoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.LayoutControlGroup2.Location = new System.Drawing.Point(0, 39);
            this.LayoutControlGroup2.Name = "LayoutControlGroup2";
            this.LayoutControlGroup2.Size = new System.Drawing.Size(480, 281);
            this.LayoutControlGroup2.Text = "LayoutControlGroup2";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.groupControl1;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(480, 281);
            this.layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // CSVImportMapping
            // 
            this.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.layoutControl1);
            this.Name = "CSVImportMapping";
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.PopupMenuBulkEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlLabelInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemAddMapping)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }
  #endregion
    }
}
