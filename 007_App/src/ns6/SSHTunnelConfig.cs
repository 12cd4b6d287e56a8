/*
 * A DevExpress user control that edits a list of SSH tunnel entries, each held as a four-part
 * tuple of binding address, first port, host and second port. LoadTunnels parses pipe-separated
 * strings into the shared _tunnels list, and ExportTunnels writes that list back out in the same
 * layout. The Add and Remove handlers change the list in place. Each change detaches the grid's
 * DataSource, edits the list, then reattaches it so the grid re-reads the rows. RemoteTunnelMode
 * only relabels the UI and never reorders the stored values.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using CytaTro.Utils;
using System.Collections.Generic;
using DevExpress.XtraGrid.Columns;
using App.Web.Pages;
using App.Dashboard;

namespace ns6
{
    internal class SSHTunnelConfig : XtraUserControl
    {
        private bool _remoteTunnelMode;

        public bool RemoteTunnelMode
        {
            get { return this._remoteTunnelMode; }
            set
            {
                this._remoteTunnelMode = value;
                // The two port labels always get opposite texts, so switching modes swaps which
                // port is called local and which is called remote, while the data in Item2 and
                // Item4 stays where it is.
                this.LayoutControlItemLocalBinding.Text = _remoteTunnelMode ? "Remote &Binding" : "Local &Binding";
                this.GridColumnLocalBinding.Caption = _remoteTunnelMode ? "Remote Binding" : "Local Binding";
                this.LayoutControlItemPort1.Text = _remoteTunnelMode ? "R&emote Port:" : "L&ocal Port:";
                this.GridColumnPort1.Caption = _remoteTunnelMode ? "Remote Port" : "Local Port";
                this.LayoutControlItemPort2.Text = !_remoteTunnelMode ? "R&emote Port:" : "L&ocal Port:";
                this.GridColumnPort2.Caption = !_remoteTunnelMode ? "Remote Port" : "Local Port";
                this.LayoutControlItemIPAddress.Text = _remoteTunnelMode ? "Local &Host:" : "Remote &Host:";
                this.GridColumnIPAddress.Caption = _remoteTunnelMode ? "Local Host" : "Remote Host";
            }
        }


        public SSHTunnelConfig()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The grid columns bind to Item1 through Item4 by FieldName. Tuple equality compares all
        /// four values, which is what the duplicate check in ButtonAdd_Click relies on.
        /// </summary>
        private List<Tuple<string, int, string, int>> _tunnels = new List<Tuple<string, int, string, int>>();

        public void LoadTunnels(string[] tunnels)
        {
            this.GridControlTunnelList.DataSource = null;
            _tunnels.Clear();

            foreach (string t in tunnels)
            {
                try
                {
                    string[] split = t.Split("|".ToCharArray()[0]);

                    if (split.Length == 4)
                    {
                        int p1 = int.Parse(split[1]);
                        int p2 = int.Parse(split[3]);

                        _tunnels.Add(new Tuple<string, int, string, int>(split[0], p1, split[2], p2));
                    }
                }
                catch { }
            }

            this.GridControlTunnelList.DataSource = _tunnels;
        }

        /// <summary>
        /// Produces one string per tuple, in list order and in the same pipe-separated layout
        /// LoadTunnels parses, so loaded entries survive a round trip.
        /// </summary>
        public string[] ExportTunnels()
        {
            List<string> ret = new List<string>();

            foreach (Tuple<string, int, string, int> tunnel in _tunnels)
            {
                ret.Add("{0}|{1}|{2}|{3}".FormatWith(tunnel.Item1, tunnel.Item2, tunnel.Item3, tunnel.Item4));
            }

            return ret.ToArray();
        }

        private void ButtonAdd_Click(object sender, EventArgs e)
        {
            // The spin editors take whole numbers from 1 to 65535, so the casts from decimal fit
            // in int. The host text is taken as typed, even when it is empty.
            Tuple<string, int, string, int> tunnel = new Tuple<string, int, string, int>(this.ComboBoxEditLocalBinding.Text, (int)this.SpinEditPort1.Value, this.TextEditHost.Text, (int) this.SpinEditPort2.Value);

            if (_tunnels.Contains(tunnel))
            {
                MessageBoxHelper.ShowMessageWithIconOwned(this, "A tunnel with this configuration already exists.", "Add Tunnel", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // A plain List raises no change notifications, so the grid only shows the new row
            // after the DataSource is reset.
            this.GridControlTunnelList.DataSource = null;
            _tunnels.Add(tunnel);
            this.GridControlTunnelList.DataSource = _tunnels;
        }

        private void ButtonRemove_Click(object sender, EventArgs e)
        {

            if (MessageBoxHelper.ShowMessageCore(this, "Are you sure you want to remove the selected tunnel configuration(s)?", "Remove Tunnel", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                // Selected rows are gathered before anything is removed, so the handles from
                // GetSelectedRows still point at the rows they were read from.
                List<Tuple<string, int, string, int>> toremove = new List<Tuple<string, int, string, int>>();

                foreach (int rowi in this.GridViewTunnelList.GetSelectedRows())
                {
                    Tuple<string, int, string, int> tunnel = this.GridViewTunnelList.GetRow(rowi) as Tuple<string, int, string, int>;

                    if (tunnel != null)
                        toremove.Add(tunnel);
                }

                this.GridControlTunnelList.DataSource = null;

                foreach (Tuple<string, int, string, int> tunnel in toremove)
                {
                    // Each removed entry is copied into the editors, so after the loop the editors
                    // hold the values of the last entry removed.
                    this.ComboBoxEditLocalBinding.Text = tunnel.Item1;
                    this.SpinEditPort1.Value = tunnel.Item2;
                    this.TextEditHost.Text = tunnel.Item3;
                    this.SpinEditPort2.Value = tunnel.Item4;
                    // Removes the first entry equal to this tuple, which matters only when
                    // LoadTunnels has brought in duplicates.
                    _tunnels.Remove(tunnel);
                }

                this.GridControlTunnelList.DataSource = _tunnels;
            }
        }

        private void GridViewTunnelList_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // ButtonRemove starts disabled in InitializeComponent and is enabled only while at
            // least one row is selected.
            this.ButtonRemove.Enabled = this.GridViewTunnelList.SelectedRowsCount > 0;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The binding combo offers two addresses, the grid is read-only with
        /// multi-select, and both spin editors accept integers from 1 to 65535.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            this.LayoutControlTunnelList = new DevExpress.XtraLayout.LayoutControl();
            this.ComboBoxEditLocalBinding = new DevExpress.XtraEditors.ComboBoxEdit();
            this.TextEditHost = new DevExpress.XtraEditors.TextEdit();
            this.GridControlTunnelList = new DevExpress.XtraGrid.GridControl();
            this.GridViewTunnelList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.GridColumnLocalBinding = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumnPort1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumnIPAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumnPort2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ButtonRemove = new DevExpress.XtraEditors.SimpleButton();
            this.ButtonAdd = new DevExpress.XtraEditors.SimpleButton();
            this.SpinEditPort2 = new DevExpress.XtraEditors.SpinEdit();
            this.SpinEditPort1 = new DevExpress.XtraEditors.SpinEdit();
            this.LayoutControlGroupTunnelEdit = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LayoutControlItemPort1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemPort2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemRemove = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemTunnelList = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemAdd = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemIPAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemLocalBinding = new DevExpress.XtraLayout.LayoutControlItem();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlTunnelList)).BeginInit();
            this.LayoutControlTunnelList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditLocalBinding.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEditHost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridControlTunnelList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewTunnelList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEditPort2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEditPort1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupTunnelEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemPort1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemPort2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemRemove)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemTunnelList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemIPAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemLocalBinding)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // LayoutControlTunnelList
            // 
            this.LayoutControlTunnelList.AllowCustomizationMenu = false;
            this.LayoutControlTunnelList.Controls.Add(this.ComboBoxEditLocalBinding);
            this.LayoutControlTunnelList.Controls.Add(this.TextEditHost);
            this.LayoutControlTunnelList.Controls.Add(this.GridControlTunnelList);
            this.LayoutControlTunnelList.Controls.Add(this.ButtonRemove);
            this.LayoutControlTunnelList.Controls.Add(this.ButtonAdd);
            this.LayoutControlTunnelList.Controls.Add(this.SpinEditPort2);
            this.LayoutControlTunnelList.Controls.Add(this.SpinEditPort1);
            this.LayoutControlTunnelList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LayoutControlTunnelList.Location = new System.Drawing.Point(0, 0);
            this.LayoutControlTunnelList.Name = "LayoutControlTunnelList";
            this.LayoutControlTunnelList.OptionsFocus.EnableAutoTabOrder = false;
            this.LayoutControlTunnelList.Root = this.LayoutControlGroupTunnelEdit;
            this.LayoutControlTunnelList.Size = new System.Drawing.Size(457, 230);
            this.LayoutControlTunnelList.TabIndex = 0;
            this.LayoutControlTunnelList.Text = "layoutControl1";
            // 
            // ComboBoxEditLocalBinding
            // 
            this.ComboBoxEditLocalBinding.EditValue = "127.0.0.1";
            this.ComboBoxEditLocalBinding.Location = new System.Drawing.Point(84, 14);
            this.ComboBoxEditLocalBinding.Name = "ComboBoxEditLocalBinding";
            this.ComboBoxEditLocalBinding.Properties.Appearance.Options.UseTextOptions = true;
            this.ComboBoxEditLocalBinding.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ComboBoxEditLocalBinding.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ComboBoxEditLocalBinding.Properties.Items.AddRange(new object[] {
            "127.0.0.1",
            "0.0.0.0"});
            this.ComboBoxEditLocalBinding.Size = new System.Drawing.Size(121, 20);
            this.ComboBoxEditLocalBinding.StyleController = this.LayoutControlTunnelList;
            toolTipTitleItem1.Text = "Binding";
            toolTipItem1.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem1.Appearance.Options.UseImage = true;
            toolTipItem1.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Specify the IP address you want the tunnel to be bound to. The default value is 127.0.0.1, use 0.0.0.0 to allow other hosts to connect to the tunnel as well.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.ComboBoxEditLocalBinding.SuperTip = superToolTip1;
            this.ComboBoxEditLocalBinding.TabIndex = 0;
            // 
            // TextEditHost
            // 
            this.TextEditHost.Location = new System.Drawing.Point(84, 42);
            this.TextEditHost.Name = "TextEditHost";
            this.TextEditHost.Properties.Appearance.Options.UseTextOptions = true;
            this.TextEditHost.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TextEditHost.Size = new System.Drawing.Size(121, 20);
            this.TextEditHost.StyleController = this.LayoutControlTunnelList;
            toolTipTitleItem2.Text = "Host";
            toolTipItem2.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem2.Appearance.Options.UseImage = true;
            toolTipItem2.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Enter the host name or IP address you want to create the tunnel with.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.TextEditHost.SuperTip = superToolTip2;
            this.TextEditHost.TabIndex = 2;
            // 
            // GridControlTunnelList
            // 
            this.GridControlTunnelList.Location = new System.Drawing.Point(12, 68);
            this.GridControlTunnelList.MainView = this.GridViewTunnelList;
            this.GridControlTunnelList.Name = "GridControlTunnelList";
            this.GridControlTunnelList.Size = new System.Drawing.Size(433, 150);
            this.GridControlTunnelList.TabIndex = 6;
            this.GridControlTunnelList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridViewTunnelList});
            // 
            // GridViewTunnelList
            // 
            this.GridViewTunnelList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.GridColumnLocalBinding,
            this.GridColumnPort1,
            this.GridColumnIPAddress,
            this.GridColumnPort2});
            this.GridViewTunnelList.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.GridViewTunnelList.GridControl = this.GridControlTunnelList;
            this.GridViewTunnelList.Name = "GridViewTunnelList";
            this.GridViewTunnelList.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.GridViewTunnelList.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.GridViewTunnelList.OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.False;
            this.GridViewTunnelList.OptionsBehavior.AllowIncrementalSearch = true;
            this.GridViewTunnelList.OptionsBehavior.Editable = false;
            this.GridViewTunnelList.OptionsBehavior.FocusLeaveOnTab = true;
            this.GridViewTunnelList.OptionsBehavior.ReadOnly = true;
            this.GridViewTunnelList.OptionsCustomization.AllowFilter = false;
            this.GridViewTunnelList.OptionsCustomization.AllowGroup = false;
            this.GridViewTunnelList.OptionsCustomization.AllowQuickHideColumns = false;
            this.GridViewTunnelList.OptionsFilter.AllowColumnMRUFilterList = false;
            this.GridViewTunnelList.OptionsFilter.AllowFilterEditor = false;
            this.GridViewTunnelList.OptionsFilter.AllowMRUFilterList = false;
            this.GridViewTunnelList.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.GridViewTunnelList.OptionsFind.AllowFindPanel = false;
            this.GridViewTunnelList.OptionsMenu.EnableColumnMenu = false;
            this.GridViewTunnelList.OptionsMenu.EnableFooterMenu = false;
            this.GridViewTunnelList.OptionsMenu.EnableGroupPanelMenu = false;
            this.GridViewTunnelList.OptionsMenu.ShowAutoFilterRowItem = false;
            this.GridViewTunnelList.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.GridViewTunnelList.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.GridViewTunnelList.OptionsMenu.ShowSplitItem = false;
            this.GridViewTunnelList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.GridViewTunnelList.OptionsSelection.MultiSelect = true;
            this.GridViewTunnelList.OptionsSelection.UseIndicatorForSelection = false;
            this.GridViewTunnelList.OptionsView.AllowHtmlDrawGroups = false;
            this.GridViewTunnelList.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.GridViewTunnelList.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.GridViewTunnelList.OptionsView.ShowGroupPanel = false;
            this.GridViewTunnelList.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.GridViewTunnelList.OptionsView.ShowIndicator = false;
            this.GridViewTunnelList.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.GridViewTunnelList.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.GridViewTunnelList_SelectionChanged);
            // 
            // GridColumnLocalBinding
            // 
            this.GridColumnLocalBinding.AppearanceCell.Options.UseTextOptions = true;
            this.GridColumnLocalBinding.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumnLocalBinding.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumnLocalBinding.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumnLocalBinding.Caption = "Local Binding";
            this.GridColumnLocalBinding.FieldName = "Item1";
            this.GridColumnLocalBinding.Name = "GridColumnLocalBinding";
            this.GridColumnLocalBinding.OptionsColumn.AllowEdit = false;
            this.GridColumnLocalBinding.OptionsColumn.AllowFocus = false;
            this.GridColumnLocalBinding.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.GridColumnLocalBinding.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.GridColumnLocalBinding.OptionsColumn.AllowMove = false;
            this.GridColumnLocalBinding.OptionsColumn.AllowShowHide = false;
            this.GridColumnLocalBinding.OptionsColumn.ReadOnly = true;
            this.GridColumnLocalBinding.OptionsColumn.ShowInCustomizationForm = false;
            this.GridColumnLocalBinding.OptionsColumn.ShowInExpressionEditor = false;
            this.GridColumnLocalBinding.OptionsColumn.TabStop = false;
            this.GridColumnLocalBinding.Visible = true;
            this.GridColumnLocalBinding.VisibleIndex = 0;
            // 
            // GridColumnPort1
            // 
            this.GridColumnPort1.AppearanceCell.Options.UseTextOptions = true;
            this.GridColumnPort1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumnPort1.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumnPort1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumnPort1.Caption = "Local Port";
            this.GridColumnPort1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.GridColumnPort1.FieldName = "Item2";
            this.GridColumnPort1.Name = "GridColumnPort1";
            this.GridColumnPort1.OptionsColumn.AllowEdit = false;
            this.GridColumnPort1.OptionsColumn.AllowFocus = false;
            this.GridColumnPort1.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.GridColumnPort1.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.GridColumnPort1.OptionsColumn.AllowMove = false;
            this.GridColumnPort1.OptionsColumn.AllowShowHide = false;
            this.GridColumnPort1.OptionsColumn.ReadOnly = true;
            this.GridColumnPort1.OptionsColumn.ShowInCustomizationForm = false;
            this.GridColumnPort1.OptionsColumn.ShowInExpressionEditor = false;
            this.GridColumnPort1.OptionsColumn.TabStop = false;
            this.GridColumnPort1.Visible = true;
            this.GridColumnPort1.VisibleIndex = 1;
            // 
            // GridColumnIPAddress
            // 
            this.GridColumnIPAddress.AppearanceCell.Options.UseTextOptions = true;
            this.GridColumnIPAddress.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumnIPAddress.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumnIPAddress.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumnIPAddress.Caption = "Remote Host";
            this.GridColumnIPAddress.FieldName = "Item3";
            this.GridColumnIPAddress.Name = "GridColumnIPAddress";
            this.GridColumnIPAddress.OptionsColumn.AllowEdit = false;
            this.GridColumnIPAddress.OptionsColumn.AllowFocus = false;
            this.GridColumnIPAddress.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.GridColumnIPAddress.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.GridColumnIPAddress.OptionsColumn.AllowMove = false;
            this.GridColumnIPAddress.OptionsColumn.AllowShowHide = false;
            this.GridColumnIPAddress.OptionsColumn.ReadOnly = true;
            this.GridColumnIPAddress.OptionsColumn.ShowInCustomizationForm = false;
            this.GridColumnIPAddress.OptionsColumn.ShowInExpressionEditor = false;
            this.GridColumnIPAddress.OptionsColumn.TabStop = false;
            this.GridColumnIPAddress.Visible = true;
            this.GridColumnIPAddress.VisibleIndex = 2;
            // 
            // GridColumnPort2
            // 
            this.GridColumnPort2.AppearanceCell.Options.UseTextOptions = true;
            this.GridColumnPort2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumnPort2.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumnPort2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumnPort2.Caption = "Remote Port";
            this.GridColumnPort2.FieldName = "Item4";
            this.GridColumnPort2.Name = "GridColumnPort2";
            this.GridColumnPort2.OptionsColumn.AllowEdit = false;
            this.GridColumnPort2.OptionsColumn.AllowFocus = false;
            this.GridColumnPort2.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.GridColumnPort2.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.GridColumnPort2.OptionsColumn.AllowMove = false;
            this.GridColumnPort2.OptionsColumn.AllowShowHide = false;
            this.GridColumnPort2.OptionsColumn.ReadOnly = true;
            this.GridColumnPort2.OptionsColumn.ShowInCustomizationForm = false;
            this.GridColumnPort2.OptionsColumn.ShowInExpressionEditor = false;
            this.GridColumnPort2.OptionsColumn.TabStop = false;
            this.GridColumnPort2.Visible = true;
            this.GridColumnPort2.VisibleIndex = 3;
            // 
            // ButtonRemove
            // 
            this.ButtonRemove.Enabled = false;
            this.ButtonRemove.Image = ResourceCatalog.EditDelete_16x16;
            this.ButtonRemove.Location = new System.Drawing.Point(361, 42);
            this.ButtonRemove.Name = "ButtonRemove";
            this.ButtonRemove.Size = new System.Drawing.Size(82, 20);
            this.ButtonRemove.StyleController = this.LayoutControlTunnelList;
            toolTipTitleItem3.Text = "Remove";
            toolTipItem3.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem3.Appearance.Options.UseImage = true;
            toolTipItem3.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Removes the tunnel configuration from the list.";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.ButtonRemove.SuperTip = superToolTip3;
            this.ButtonRemove.TabIndex = 5;
            this.ButtonRemove.Text = "&Remove";
            this.ButtonRemove.Click += new System.EventHandler(this.ButtonRemove_Click);
            // 
            // ButtonAdd
            // 
            this.ButtonAdd.Image = ResourceCatalog.EditAdd_16x16;
            this.ButtonAdd.Location = new System.Drawing.Point(361, 14);
            this.ButtonAdd.Name = "ButtonAdd";
            this.ButtonAdd.Size = new System.Drawing.Size(82, 20);
            this.ButtonAdd.StyleController = this.LayoutControlTunnelList;
            toolTipTitleItem4.Text = "Add";
            toolTipItem4.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem4.Appearance.Options.UseImage = true;
            toolTipItem4.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Adds the tunnel configuration to the list.";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.ButtonAdd.SuperTip = superToolTip4;
            this.ButtonAdd.TabIndex = 4;
            this.ButtonAdd.Text = "&Add";
            this.ButtonAdd.Click += new System.EventHandler(this.ButtonAdd_Click);
            // 
            // SpinEditPort2
            // 
            this.SpinEditPort2.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.SpinEditPort2.Location = new System.Drawing.Point(283, 42);
            this.SpinEditPort2.Name = "SpinEditPort2";
            this.SpinEditPort2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.SpinEditPort2.Properties.IsFloatValue = false;
            this.SpinEditPort2.Properties.Mask.EditMask = "d";
            this.SpinEditPort2.Properties.MaxValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.SpinEditPort2.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.SpinEditPort2.Size = new System.Drawing.Size(70, 20);
            this.SpinEditPort2.StyleController = this.LayoutControlTunnelList;
            toolTipTitleItem5.Text = "Redirected Port";
            toolTipItem5.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem5.Appearance.Options.UseImage = true;
            toolTipItem5.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "Specify the port you want to redirect to.";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this.SpinEditPort2.SuperTip = superToolTip5;
            this.SpinEditPort2.TabIndex = 3;
            // 
            // SpinEditPort1
            // 
            this.SpinEditPort1.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.SpinEditPort1.Location = new System.Drawing.Point(283, 14);
            this.SpinEditPort1.Name = "SpinEditPort1";
            this.SpinEditPort1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.SpinEditPort1.Properties.IsFloatValue = false;
            this.SpinEditPort1.Properties.Mask.EditMask = "d";
            this.SpinEditPort1.Properties.MaxValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.SpinEditPort1.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.SpinEditPort1.Size = new System.Drawing.Size(70, 20);
            this.SpinEditPort1.StyleController = this.LayoutControlTunnelList;
            toolTipTitleItem6.Text = "Listening Port";
            toolTipItem6.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem6.Appearance.Options.UseImage = true;
            toolTipItem6.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "Specify the port to connect to.";
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipItem6);
            this.SpinEditPort1.SuperTip = superToolTip6;
            this.SpinEditPort1.TabIndex = 1;
            // 
            // LayoutControlGroupTunnelEdit
            // 
            this.LayoutControlGroupTunnelEdit.AppearanceItemCaption.Options.UseTextOptions = true;
            this.LayoutControlGroupTunnelEdit.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LayoutControlGroupTunnelEdit.CustomizationFormText = "LayoutControlGroupTunnelEdit";
            this.LayoutControlGroupTunnelEdit.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.LayoutControlGroupTunnelEdit.GroupBordersVisible = false;
            this.LayoutControlGroupTunnelEdit.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LayoutControlItemPort1,
            this.LayoutControlItemPort2,
            this.LayoutControlItemRemove,
            this.LayoutControlItemTunnelList,
            this.LayoutControlItemAdd,
            this.LayoutControlItemIPAddress,
            this.LayoutControlItemLocalBinding});
            this.LayoutControlGroupTunnelEdit.Location = new System.Drawing.Point(0, 0);
            this.LayoutControlGroupTunnelEdit.Name = "LayoutControlGroupTunnelEdit";
            this.LayoutControlGroupTunnelEdit.Size = new System.Drawing.Size(457, 230);
            this.LayoutControlGroupTunnelEdit.Text = "LayoutControlGroupTunnelEdit";
            this.LayoutControlGroupTunnelEdit.TextVisible = false;
            // 
            // LayoutControlItemPort1
            // 
            this.LayoutControlItemPort1.Control = this.SpinEditPort1;
            this.LayoutControlItemPort1.CustomizationFormText = "Port 1:";
            this.LayoutControlItemPort1.Location = new System.Drawing.Point(199, 0);
            this.LayoutControlItemPort1.Name = "LayoutControlItemPort1";
            this.LayoutControlItemPort1.Size = new System.Drawing.Size(148, 28);
            this.LayoutControlItemPort1.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.LayoutControlItemPort1.Text = "L&ocal Port:";
            this.LayoutControlItemPort1.TextSize = new System.Drawing.Size(66, 13);
            // 
            // LayoutControlItemPort2
            // 
            this.LayoutControlItemPort2.Control = this.SpinEditPort2;
            this.LayoutControlItemPort2.CustomizationFormText = "Port 2:";
            this.LayoutControlItemPort2.Location = new System.Drawing.Point(199, 28);
            this.LayoutControlItemPort2.Name = "LayoutControlItemPort2";
            this.LayoutControlItemPort2.Size = new System.Drawing.Size(148, 28);
            this.LayoutControlItemPort2.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.LayoutControlItemPort2.Text = "R&emote Port:";
            this.LayoutControlItemPort2.TextSize = new System.Drawing.Size(66, 13);
            // 
            // LayoutControlItemRemove
            // 
            this.LayoutControlItemRemove.Control = this.ButtonRemove;
            this.LayoutControlItemRemove.CustomizationFormText = "LayoutControlItemRemove";
            this.LayoutControlItemRemove.Location = new System.Drawing.Point(347, 28);
            this.LayoutControlItemRemove.MaxSize = new System.Drawing.Size(90, 28);
            this.LayoutControlItemRemove.MinSize = new System.Drawing.Size(88, 28);
            this.LayoutControlItemRemove.Name = "LayoutControlItemRemove";
            this.LayoutControlItemRemove.Size = new System.Drawing.Size(90, 28);
            this.LayoutControlItemRemove.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LayoutControlItemRemove.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.LayoutControlItemRemove.Text = "LayoutControlItemRemove";
            this.LayoutControlItemRemove.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemRemove.TextToControlDistance = 0;
            this.LayoutControlItemRemove.TextVisible = false;
            // 
            // LayoutControlItemTunnelList
            // 
            this.LayoutControlItemTunnelList.Control = this.GridControlTunnelList;
            this.LayoutControlItemTunnelList.CustomizationFormText = "LayoutControlItemTunnelList";
            this.LayoutControlItemTunnelList.Location = new System.Drawing.Point(0, 56);
            this.LayoutControlItemTunnelList.Name = "LayoutControlItemTunnelList";
            this.LayoutControlItemTunnelList.Size = new System.Drawing.Size(437, 154);
            this.LayoutControlItemTunnelList.Text = "LayoutControlItemTunnelList";
            this.LayoutControlItemTunnelList.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemTunnelList.TextToControlDistance = 0;
            this.LayoutControlItemTunnelList.TextVisible = false;
            // 
            // LayoutControlItemAdd
            // 
            this.LayoutControlItemAdd.Control = this.ButtonAdd;
            this.LayoutControlItemAdd.CustomizationFormText = "LayoutControlItemAdd";
            this.LayoutControlItemAdd.Location = new System.Drawing.Point(347, 0);
            this.LayoutControlItemAdd.MaxSize = new System.Drawing.Size(90, 28);
            this.LayoutControlItemAdd.MinSize = new System.Drawing.Size(88, 28);
            this.LayoutControlItemAdd.Name = "LayoutControlItemAdd";
            this.LayoutControlItemAdd.Size = new System.Drawing.Size(90, 28);
            this.LayoutControlItemAdd.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LayoutControlItemAdd.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.LayoutControlItemAdd.Text = "LayoutControlItemAdd";
            this.LayoutControlItemAdd.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemAdd.TextToControlDistance = 0;
            this.LayoutControlItemAdd.TextVisible = false;
            // 
            // LayoutControlItemIPAddress
            // 
            this.LayoutControlItemIPAddress.Control = this.TextEditHost;
            this.LayoutControlItemIPAddress.CustomizationFormText = "Remote &Host:";
            this.LayoutControlItemIPAddress.Location = new System.Drawing.Point(0, 28);
            this.LayoutControlItemIPAddress.Name = "LayoutControlItemIPAddress";
            this.LayoutControlItemIPAddress.Size = new System.Drawing.Size(199, 28);
            this.LayoutControlItemIPAddress.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.LayoutControlItemIPAddress.Text = "Remote &Host:";
            this.LayoutControlItemIPAddress.TextSize = new System.Drawing.Size(66, 13);
            // 
            // LayoutControlItemLocalBinding
            // 
            this.LayoutControlItemLocalBinding.Control = this.ComboBoxEditLocalBinding;
            this.LayoutControlItemLocalBinding.CustomizationFormText = "Local &Binding:";
            this.LayoutControlItemLocalBinding.Location = new System.Drawing.Point(0, 0);
            this.LayoutControlItemLocalBinding.Name = "LayoutControlItemLocalBinding";
            this.LayoutControlItemLocalBinding.Size = new System.Drawing.Size(199, 28);
            this.LayoutControlItemLocalBinding.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.LayoutControlItemLocalBinding.Text = "Local &Binding:";
            this.LayoutControlItemLocalBinding.TextSize = new System.Drawing.Size(66, 13);
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.LayoutControlTunnelList);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(457, 230);
            this.panelControl1.TabIndex = 1;
            // 
            // SSHTunnelConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.panelControl1);
            this.Name = "SSHTunnelConfig";
            this.Size = new System.Drawing.Size(457, 230);
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlTunnelList)).EndInit();
            this.LayoutControlTunnelList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditLocalBinding.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEditHost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridControlTunnelList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewTunnelList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEditPort2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEditPort1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupTunnelEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemPort1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemPort2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemRemove)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemTunnelList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemIPAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemLocalBinding)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl LayoutControlTunnelList;
        private DevExpress.XtraGrid.GridControl GridControlTunnelList;
        private DevExpress.XtraGrid.Views.Grid.GridView GridViewTunnelList;
        private DevExpress.XtraEditors.SimpleButton ButtonRemove;
        private DevExpress.XtraEditors.SimpleButton ButtonAdd;
        /// <summary>
        /// SpinEditPort2 supplies Item4 and SpinEditPort1 supplies Item2, and their captions swap
        /// with RemoteTunnelMode.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit SpinEditPort2;
        private DevExpress.XtraEditors.SpinEdit SpinEditPort1;
        private DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroupTunnelEdit;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemPort1;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemPort2;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemAdd;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemRemove;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemTunnelList;
        private DevExpress.XtraGrid.Columns.GridColumn GridColumnPort1;
        private DevExpress.XtraGrid.Columns.GridColumn GridColumnIPAddress;
        private DevExpress.XtraGrid.Columns.GridColumn GridColumnPort2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.TextEdit TextEditHost;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemIPAddress;
        private DevExpress.XtraEditors.ComboBoxEdit ComboBoxEditLocalBinding;
        private DevExpress.XtraGrid.Columns.GridColumn GridColumnLocalBinding;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemLocalBinding;
    }
}
