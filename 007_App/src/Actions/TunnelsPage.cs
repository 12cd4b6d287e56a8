/*
 * Edits the SSH tunnel settings of a RoyalSSHConnection on a property page: two "accept
 * connections from other hosts" checkboxes and a list of port forwardings. SetPageFromObject
 * splits the connection's SSHForwardedPorts string on commas, parses each entry with
 * PuttySSHPortForwardingItem.FromString, and stores it as a four-string tuple in a BindingList
 * bound to the grid. The Add and Remove buttons edit that list. UpdateObjectFromPage maps each
 * tuple's strings back to enum values, serializes every entry and joins them with commas.
 * RefreshAvailability shows a blocking message unless the Terminal page reports an SSH connection
 * type, and OnOverrideChanged toggles controls during bulk edit using the ids registered in
 * SetPageFromObject.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using static gallelia.DradaVik.PuttyLibrary.PuttySessionSettings;
using gallelia.DradaVik.Shell;
using CytaTro.Utils;
using RoyalDocumentLibrary;
using App.Dashboard;
using App.SimpleButtons;
using App.Vnc.Pages;
using App.Web.Pages;
using UiHelpers;
using Resources;

namespace Actions
{
    // Non-Public class implementation

    class TunnelsPage : PropertyPageBase
    {
        #region Designer

        /// <summary>
        /// Container for designer-created components; Dispose releases it along with the page.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl LayoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroupMain;
        private DevExpress.XtraEditors.CheckEdit CheckEditSSHLocalPortsAcceptConnectionsFromOtherHosts;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemSSHLocalPortsAcceptConnectionsFromOtherHosts;
        private DevExpress.XtraEditors.CheckEdit CheckEditSSHRemotePortsAcceptConnectionsFromOtherHosts;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemSSHRemotePortsAcceptConnectionsFromOtherHosts;
        private DevExpress.XtraGrid.GridControl GridControlForwardings;
        private DevExpress.XtraGrid.Views.Grid.GridView GridViewForwardings;
        private ImageTextSimpleButton SimpleButtonRemove;
        private ImageTextSimpleButton SimpleButtonAdd;
        private DevExpress.XtraEditors.ComboBoxEdit ComboBoxEditProtocol;
        private DevExpress.XtraEditors.ComboBoxEdit ComboBoxEditLocation;
        private DevExpress.XtraEditors.TextEdit TextEditDestination;
        private DevExpress.XtraEditors.TextEdit TextEditSourcePort;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemSourcePort;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemDestination;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemLocation;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemProtocol;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemAdd;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemRemove;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemForwardings;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraGrid.Columns.GridColumn GridColumnSourcePort;
        private DevExpress.XtraGrid.Columns.GridColumn GridColumnDestination;
        private DevExpress.XtraGrid.Columns.GridColumn GridColumnLocation;
        private DevExpress.XtraGrid.Columns.GridColumn GridColumnProtocol;
        private DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItemInfo;

        /// <summary>
        /// Releases the designer components only on an explicit dispose, then lets the base class
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the designer layout. The grid columns bind to FieldName Item1..Item4, so the
        /// tuple order must stay source port, destination, location, protocol. The combo items
        /// "Local/Remote/Dynamic" and "Auto/IPv4/IPv6" are exactly the strings UpdateObjectFromPage
        /// switches on. The grid is read-only, so rows change only through the Add and Remove
        /// buttons.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TunnelsPage));
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            LayoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            GridControlForwardings = new DevExpress.XtraGrid.GridControl();
            GridViewForwardings = new DevExpress.XtraGrid.Views.Grid.GridView();
            GridColumnSourcePort = new DevExpress.XtraGrid.Columns.GridColumn();
            GridColumnDestination = new DevExpress.XtraGrid.Columns.GridColumn();
            GridColumnLocation = new DevExpress.XtraGrid.Columns.GridColumn();
            GridColumnProtocol = new DevExpress.XtraGrid.Columns.GridColumn();
            SimpleButtonRemove = new ImageTextSimpleButton();
            SimpleButtonAdd = new ImageTextSimpleButton();
            ComboBoxEditProtocol = new DevExpress.XtraEditors.ComboBoxEdit();
            ComboBoxEditLocation = new DevExpress.XtraEditors.ComboBoxEdit();
            TextEditDestination = new DevExpress.XtraEditors.TextEdit();
            TextEditSourcePort = new DevExpress.XtraEditors.TextEdit();
            CheckEditSSHRemotePortsAcceptConnectionsFromOtherHosts = new DevExpress.XtraEditors.CheckEdit();
            CheckEditSSHLocalPortsAcceptConnectionsFromOtherHosts = new DevExpress.XtraEditors.CheckEdit();
            LayoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            LayoutControlItemSSHLocalPortsAcceptConnectionsFromOtherHosts = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItemSSHRemotePortsAcceptConnectionsFromOtherHosts = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItemAdd = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItemForwardings = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            LayoutControlItemSourcePort = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItemDestination = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItemLocation = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItemProtocol = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItemRemove = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            EmptySpaceItemInfo = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(PopupMenuBulkEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(LayoutControlMain)).BeginInit();
            LayoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(GridControlForwardings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(GridViewForwardings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ComboBoxEditProtocol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ComboBoxEditLocation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TextEditDestination.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TextEditSourcePort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(CheckEditSSHRemotePortsAcceptConnectionsFromOtherHosts.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(CheckEditSSHLocalPortsAcceptConnectionsFromOtherHosts.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(LayoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(LayoutControlItemSSHLocalPortsAcceptConnectionsFromOtherHosts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(LayoutControlItemSSHRemotePortsAcceptConnectionsFromOtherHosts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(LayoutControlItemAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(LayoutControlItemForwardings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(LayoutControlItemSourcePort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(LayoutControlItemDestination)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(LayoutControlItemLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(LayoutControlItemProtocol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(LayoutControlItemRemove)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(EmptySpaceItemInfo)).BeginInit();
            SuspendLayout();
            // 
            // LayoutControlMain
            // 
            LayoutControlMain.AllowCustomizationMenu = false;
            LayoutControlMain.Controls.Add(GridControlForwardings);
            LayoutControlMain.Controls.Add(SimpleButtonRemove);
            LayoutControlMain.Controls.Add(SimpleButtonAdd);
            LayoutControlMain.Controls.Add(ComboBoxEditProtocol);
            LayoutControlMain.Controls.Add(ComboBoxEditLocation);
            LayoutControlMain.Controls.Add(TextEditDestination);
            LayoutControlMain.Controls.Add(TextEditSourcePort);
            LayoutControlMain.Controls.Add(CheckEditSSHRemotePortsAcceptConnectionsFromOtherHosts);
            LayoutControlMain.Controls.Add(CheckEditSSHLocalPortsAcceptConnectionsFromOtherHosts);
            LayoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            LayoutControlMain.Location = new System.Drawing.Point(10, 10);
            LayoutControlMain.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
            LayoutControlMain.Name = "LayoutControlMain";
            LayoutControlMain.OptionsCustomizationForm.AllowHandleDeleteKey = false;
            LayoutControlMain.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1071, 204, 250, 350);
            LayoutControlMain.OptionsCustomizationForm.EnableUndoManager = false;
            LayoutControlMain.OptionsCustomizationForm.ShowLayoutTreeView = false;
            LayoutControlMain.OptionsCustomizationForm.ShowLoadButton = false;
            LayoutControlMain.OptionsCustomizationForm.ShowRedoButton = false;
            LayoutControlMain.OptionsCustomizationForm.ShowSaveButton = false;
            LayoutControlMain.OptionsCustomizationForm.ShowUndoButton = false;
            LayoutControlMain.OptionsFocus.EnableAutoTabOrder = false;
            LayoutControlMain.Root = LayoutControlGroupMain;
            LayoutControlMain.Size = new System.Drawing.Size(480, 320);
            LayoutControlMain.TabIndex = 0;
            LayoutControlMain.Text = "layoutControl1";
            // 
            // GridControlForwardings
            // 
            GridControlForwardings.Location = new System.Drawing.Point(6, 192);
            GridControlForwardings.MainView = GridViewForwardings;
            GridControlForwardings.Name = "GridControlForwardings";
            GridControlForwardings.Size = new System.Drawing.Size(468, 122);
            GridControlForwardings.TabIndex = 9;
            GridControlForwardings.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { GridViewForwardings });
            // 
            // GridViewForwardings
            // 
            GridViewForwardings.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { GridColumnSourcePort, GridColumnDestination, GridColumnLocation, GridColumnProtocol });
            GridViewForwardings.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            GridViewForwardings.GridControl = GridControlForwardings;
            GridViewForwardings.Name = "GridViewForwardings";
            GridViewForwardings.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            GridViewForwardings.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            GridViewForwardings.OptionsBehavior.Editable = false;
            GridViewForwardings.OptionsCustomization.AllowColumnMoving = false;
            GridViewForwardings.OptionsCustomization.AllowFilter = false;
            GridViewForwardings.OptionsCustomization.AllowGroup = false;
            GridViewForwardings.OptionsCustomization.AllowQuickHideColumns = false;
            GridViewForwardings.OptionsFilter.AllowColumnMRUFilterList = false;
            GridViewForwardings.OptionsFilter.AllowFilterEditor = false;
            GridViewForwardings.OptionsFilter.AllowFilterIncrementalSearch = false;
            GridViewForwardings.OptionsFilter.AllowMRUFilterList = false;
            GridViewForwardings.OptionsFind.AllowFindPanel = false;
            GridViewForwardings.OptionsMenu.EnableColumnMenu = false;
            GridViewForwardings.OptionsMenu.EnableFooterMenu = false;
            GridViewForwardings.OptionsMenu.EnableGroupPanelMenu = false;
            GridViewForwardings.OptionsMenu.ShowAutoFilterRowItem = false;
            GridViewForwardings.OptionsSelection.EnableAppearanceFocusedCell = false;
            GridViewForwardings.OptionsSelection.UseIndicatorForSelection = false;
            GridViewForwardings.OptionsView.ShowDetailButtons = false;
            GridViewForwardings.OptionsView.ShowGroupPanel = false;
            GridViewForwardings.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            GridViewForwardings.OptionsView.ShowIndicator = false;
            GridViewForwardings.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            GridViewForwardings.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(GridViewForwardings_FocusedRowChanged);
            // 
            // GridColumnSourcePort
            // 
            GridColumnSourcePort.Caption = "Source port";
            GridColumnSourcePort.FieldName = "Item1";
            GridColumnSourcePort.Name = "GridColumnSourcePort";
            GridColumnSourcePort.Visible = true;
            GridColumnSourcePort.VisibleIndex = 0;
            // 
            // GridColumnDestination
            // 
            GridColumnDestination.Caption = "Destination";
            GridColumnDestination.FieldName = "Item2";
            GridColumnDestination.Name = "GridColumnDestination";
            GridColumnDestination.Visible = true;
            GridColumnDestination.VisibleIndex = 1;
            // 
            // GridColumnLocation
            // 
            GridColumnLocation.Caption = "Location";
            GridColumnLocation.FieldName = "Item3";
            GridColumnLocation.Name = "GridColumnLocation";
            GridColumnLocation.Visible = true;
            GridColumnLocation.VisibleIndex = 2;
            // 
            // GridColumnProtocol
            // 
            GridColumnProtocol.Caption = "Protocol";
            GridColumnProtocol.FieldName = "Item4";
            GridColumnProtocol.Name = "GridColumnProtocol";
            GridColumnProtocol.Visible = true;
            GridColumnProtocol.VisibleIndex = 3;
            // 
            // SimpleButtonRemove
            // 
            SimpleButtonRemove.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            SimpleButtonRemove.ImageToTextDistance = 3;
            SimpleButtonRemove.Location = new System.Drawing.Point(354, 156);
            SimpleButtonRemove.MaximumSize = new System.Drawing.Size(120, 24);
            SimpleButtonRemove.MinimumSize = new System.Drawing.Size(120, 24);
            SimpleButtonRemove.Name = "SimpleButtonRemove";
            SimpleButtonRemove.Size = new System.Drawing.Size(120, 24);
            SimpleButtonRemove.StyleController = LayoutControlMain;
            SimpleButtonRemove.TabIndex = 8;
            SimpleButtonRemove.Text = "R&emove";
            SimpleButtonRemove.Click += new System.EventHandler(SimpleButtonRemove_Click);
            // 
            // SimpleButtonAdd
            // 
            SimpleButtonAdd.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            SimpleButtonAdd.ImageToTextDistance = 3;
            SimpleButtonAdd.Location = new System.Drawing.Point(222, 156);
            SimpleButtonAdd.MaximumSize = new System.Drawing.Size(120, 24);
            SimpleButtonAdd.MinimumSize = new System.Drawing.Size(120, 24);
            SimpleButtonAdd.Name = "SimpleButtonAdd";
            SimpleButtonAdd.Size = new System.Drawing.Size(120, 24);
            SimpleButtonAdd.StyleController = LayoutControlMain;
            SimpleButtonAdd.TabIndex = 7;
            SimpleButtonAdd.Text = "&Add";
            SimpleButtonAdd.Click += new System.EventHandler(SimpleButtonAdd_Click);
            // 
            // ComboBoxEditProtocol
            // 
            ComboBoxEditProtocol.EditValue = "Auto";
            ComboBoxEditProtocol.Location = new System.Drawing.Point(399, 124);
            ComboBoxEditProtocol.MaximumSize = new System.Drawing.Size(75, 0);
            ComboBoxEditProtocol.MinimumSize = new System.Drawing.Size(75, 0);
            ComboBoxEditProtocol.Name = "ComboBoxEditProtocol";
            ComboBoxEditProtocol.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            ComboBoxEditProtocol.Properties.Items.AddRange(new object[] { "Auto", "IPv4", "IPv6" });
            ComboBoxEditProtocol.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            ComboBoxEditProtocol.Size = new System.Drawing.Size(75, 20);
            ComboBoxEditProtocol.StyleController = LayoutControlMain;
            ComboBoxEditProtocol.TabIndex = 6;
            // 
            // ComboBoxEditLocation
            // 
            ComboBoxEditLocation.EditValue = "Local";
            ComboBoxEditLocation.Location = new System.Drawing.Point(312, 124);
            ComboBoxEditLocation.MaximumSize = new System.Drawing.Size(75, 0);
            ComboBoxEditLocation.MinimumSize = new System.Drawing.Size(75, 0);
            ComboBoxEditLocation.Name = "ComboBoxEditLocation";
            ComboBoxEditLocation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            ComboBoxEditLocation.Properties.Items.AddRange(new object[] { "Local", "Remote", "Dynamic" });
            ComboBoxEditLocation.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            ComboBoxEditLocation.Size = new System.Drawing.Size(75, 20);
            ComboBoxEditLocation.StyleController = LayoutControlMain;
            ComboBoxEditLocation.TabIndex = 5;
            // 
            // TextEditDestination
            // 
            TextEditDestination.Location = new System.Drawing.Point(186, 124);
            TextEditDestination.Name = "TextEditDestination";
            TextEditDestination.Size = new System.Drawing.Size(118, 20);
            TextEditDestination.StyleController = LayoutControlMain;
            TextEditDestination.TabIndex = 4;
            // 
            // TextEditSourcePort
            // 
            TextEditSourcePort.Location = new System.Drawing.Point(69, 124);
            TextEditSourcePort.Name = "TextEditSourcePort";
            TextEditSourcePort.Size = new System.Drawing.Size(50, 20);
            TextEditSourcePort.StyleController = LayoutControlMain;
            TextEditSourcePort.TabIndex = 3;
            // 
            // CheckEditSSHRemotePortsAcceptConnectionsFromOtherHosts
            // 
            CheckEditSSHRemotePortsAcceptConnectionsFromOtherHosts.AutoSizeInLayoutControl = true;
            CheckEditSSHRemotePortsAcceptConnectionsFromOtherHosts.Location = new System.Drawing.Point(6, 97);
            CheckEditSSHRemotePortsAcceptConnectionsFromOtherHosts.Name = "CheckEditSSHRemotePortsAcceptConnectionsFromOtherHosts";
            CheckEditSSHRemotePortsAcceptConnectionsFromOtherHosts.Properties.Caption = "&Remote Ports accept Connections from other Hosts";
            CheckEditSSHRemotePortsAcceptConnectionsFromOtherHosts.Size = new System.Drawing.Size(264, 15);
            CheckEditSSHRemotePortsAcceptConnectionsFromOtherHosts.StyleController = LayoutControlMain;
            toolTipTitleItem1.Text = "Remote ports accept connection from other hosts";
            toolTipItem1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            toolTipItem1.Appearance.Options.UseImage = true;
            toolTipItem1.Image = ((System.Drawing.Image)(resources.GetObject("toolTipItem1.Image")));
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "If checked, machines other than the SSH server machine can connect to the forwarded port.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            CheckEditSSHRemotePortsAcceptConnectionsFromOtherHosts.SuperTip = superToolTip1;
            CheckEditSSHRemotePortsAcceptConnectionsFromOtherHosts.TabIndex = 2;
            // 
            // CheckEditSSHLocalPortsAcceptConnectionsFromOtherHosts
            // 
            CheckEditSSHLocalPortsAcceptConnectionsFromOtherHosts.AutoSizeInLayoutControl = true;
            CheckEditSSHLocalPortsAcceptConnectionsFromOtherHosts.Location = new System.Drawing.Point(6, 70);
            CheckEditSSHLocalPortsAcceptConnectionsFromOtherHosts.Name = "CheckEditSSHLocalPortsAcceptConnectionsFromOtherHosts";
            CheckEditSSHLocalPortsAcceptConnectionsFromOtherHosts.Properties.Caption = "&Local Ports accept Connections from other Hosts";
            CheckEditSSHLocalPortsAcceptConnectionsFromOtherHosts.Size = new System.Drawing.Size(251, 15);
            CheckEditSSHLocalPortsAcceptConnectionsFromOtherHosts.StyleController = LayoutControlMain;
            toolTipTitleItem2.Text = "Local ports accept connections from other hosts";
            toolTipItem2.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image1")));
            toolTipItem2.Appearance.Options.UseImage = true;
            toolTipItem2.Image = ((System.Drawing.Image)(resources.GetObject("toolTipItem2.Image")));
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = resources.GetString("toolTipItem2.Text");
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            CheckEditSSHLocalPortsAcceptConnectionsFromOtherHosts.SuperTip = superToolTip2;
            CheckEditSSHLocalPortsAcceptConnectionsFromOtherHosts.TabIndex = 1;
            // 
            // LayoutControlGroupMain
            // 
            LayoutControlGroupMain.AppearanceItemCaption.Options.UseTextOptions = true;
            LayoutControlGroupMain.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            LayoutControlGroupMain.CustomizationFormText = "Root";
            LayoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            LayoutControlGroupMain.GroupBordersVisible = false;
            LayoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { LayoutControlItemSSHLocalPortsAcceptConnectionsFromOtherHosts, LayoutControlItemSSHRemotePortsAcceptConnectionsFromOtherHosts, LayoutControlItemAdd, LayoutControlItemForwardings, layoutControlGroup1, LayoutControlItemRemove, emptySpaceItem1, EmptySpaceItemInfo });
            LayoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            LayoutControlGroupMain.Name = "LayoutControlGroupMain";
            LayoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            LayoutControlGroupMain.Size = new System.Drawing.Size(480, 320);
            LayoutControlGroupMain.Text = "LayoutControlGroupMain";
            LayoutControlGroupMain.TextVisible = false;
            // 
            // LayoutControlItemSSHLocalPortsAcceptConnectionsFromOtherHosts
            // 
            LayoutControlItemSSHLocalPortsAcceptConnectionsFromOtherHosts.Control = CheckEditSSHLocalPortsAcceptConnectionsFromOtherHosts;
            LayoutControlItemSSHLocalPortsAcceptConnectionsFromOtherHosts.CustomizationFormText = "LayoutControlItemSSHLocalPortsAcceptConnectionsFromOtherHosts";
            LayoutControlItemSSHLocalPortsAcceptConnectionsFromOtherHosts.Location = new System.Drawing.Point(0, 64);
            LayoutControlItemSSHLocalPortsAcceptConnectionsFromOtherHosts.Name = "LayoutControlItemSSHLocalPortsAcceptConnectionsFromOtherHosts";
            LayoutControlItemSSHLocalPortsAcceptConnectionsFromOtherHosts.Size = new System.Drawing.Size(480, 27);
            LayoutControlItemSSHLocalPortsAcceptConnectionsFromOtherHosts.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            LayoutControlItemSSHLocalPortsAcceptConnectionsFromOtherHosts.Text = "LayoutControlItemSSHLocalPortsAcceptConnectionsFromOtherHosts";
            LayoutControlItemSSHLocalPortsAcceptConnectionsFromOtherHosts.TextSize = new System.Drawing.Size(0, 0);
            LayoutControlItemSSHLocalPortsAcceptConnectionsFromOtherHosts.TextToControlDistance = 0;
            LayoutControlItemSSHLocalPortsAcceptConnectionsFromOtherHosts.TextVisible = false;
            // 
            // LayoutControlItemSSHRemotePortsAcceptConnectionsFromOtherHosts
            // 
            LayoutControlItemSSHRemotePortsAcceptConnectionsFromOtherHosts.Control = CheckEditSSHRemotePortsAcceptConnectionsFromOtherHosts;
            LayoutControlItemSSHRemotePortsAcceptConnectionsFromOtherHosts.CustomizationFormText = "LayoutControlItemSSHRemotePortsAcceptConnectionsFromOtherHosts";
            LayoutControlItemSSHRemotePortsAcceptConnectionsFromOtherHosts.Location = new System.Drawing.Point(0, 91);
            LayoutControlItemSSHRemotePortsAcceptConnectionsFromOtherHosts.Name = "LayoutControlItemSSHRemotePortsAcceptConnectionsFromOtherHosts";
            LayoutControlItemSSHRemotePortsAcceptConnectionsFromOtherHosts.Size = new System.Drawing.Size(480, 27);
            LayoutControlItemSSHRemotePortsAcceptConnectionsFromOtherHosts.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            LayoutControlItemSSHRemotePortsAcceptConnectionsFromOtherHosts.Text = "LayoutControlItemSSHRemotePortsAcceptConnectionsFromOtherHosts";
            LayoutControlItemSSHRemotePortsAcceptConnectionsFromOtherHosts.TextSize = new System.Drawing.Size(0, 0);
            LayoutControlItemSSHRemotePortsAcceptConnectionsFromOtherHosts.TextToControlDistance = 0;
            LayoutControlItemSSHRemotePortsAcceptConnectionsFromOtherHosts.TextVisible = false;
            // 
            // LayoutControlItemAdd
            // 
            LayoutControlItemAdd.Control = SimpleButtonAdd;
            LayoutControlItemAdd.CustomizationFormText = "LayoutControlItemAdd";
            LayoutControlItemAdd.Location = new System.Drawing.Point(216, 150);
            LayoutControlItemAdd.Name = "LayoutControlItemAdd";
            LayoutControlItemAdd.Size = new System.Drawing.Size(132, 36);
            LayoutControlItemAdd.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            LayoutControlItemAdd.Text = "LayoutControlItemAdd";
            LayoutControlItemAdd.TextSize = new System.Drawing.Size(0, 0);
            LayoutControlItemAdd.TextToControlDistance = 0;
            LayoutControlItemAdd.TextVisible = false;
            // 
            // LayoutControlItemForwardings
            // 
            LayoutControlItemForwardings.Control = GridControlForwardings;
            LayoutControlItemForwardings.CustomizationFormText = "LayoutControlItemForwardings";
            LayoutControlItemForwardings.Location = new System.Drawing.Point(0, 186);
            LayoutControlItemForwardings.Name = "LayoutControlItemForwardings";
            LayoutControlItemForwardings.Size = new System.Drawing.Size(480, 134);
            LayoutControlItemForwardings.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            LayoutControlItemForwardings.Text = "LayoutControlItemForwardings";
            LayoutControlItemForwardings.TextSize = new System.Drawing.Size(0, 0);
            LayoutControlItemForwardings.TextToControlDistance = 0;
            LayoutControlItemForwardings.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { LayoutControlItemSourcePort, LayoutControlItemDestination, LayoutControlItemLocation, LayoutControlItemProtocol });
            layoutControlGroup1.Location = new System.Drawing.Point(0, 118);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new System.Drawing.Size(480, 32);
            layoutControlGroup1.Text = "layoutControlGroup1";
            // 
            // LayoutControlItemSourcePort
            // 
            LayoutControlItemSourcePort.Control = TextEditSourcePort;
            LayoutControlItemSourcePort.CustomizationFormText = "&Source port:";
            LayoutControlItemSourcePort.Location = new System.Drawing.Point(0, 0);
            LayoutControlItemSourcePort.Name = "LayoutControlItemSourcePort";
            LayoutControlItemSourcePort.Size = new System.Drawing.Size(121, 32);
            LayoutControlItemSourcePort.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 0, 4, 4);
            LayoutControlItemSourcePort.Text = "&Source Port:";
            LayoutControlItemSourcePort.TextSize = new System.Drawing.Size(60, 13);
            // 
            // LayoutControlItemDestination
            // 
            LayoutControlItemDestination.Control = TextEditDestination;
            LayoutControlItemDestination.CustomizationFormText = "&Destination:";
            LayoutControlItemDestination.Location = new System.Drawing.Point(121, 0);
            LayoutControlItemDestination.Name = "LayoutControlItemDestination";
            LayoutControlItemDestination.Size = new System.Drawing.Size(185, 32);
            LayoutControlItemDestination.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 4, 4);
            LayoutControlItemDestination.Text = "&Destination:";
            LayoutControlItemDestination.TextSize = new System.Drawing.Size(60, 13);
            // 
            // LayoutControlItemLocation
            // 
            LayoutControlItemLocation.Control = ComboBoxEditLocation;
            LayoutControlItemLocation.CustomizationFormText = "LayoutControlItemLocation";
            LayoutControlItemLocation.Location = new System.Drawing.Point(306, 0);
            LayoutControlItemLocation.Name = "LayoutControlItemLocation";
            LayoutControlItemLocation.Size = new System.Drawing.Size(87, 32);
            LayoutControlItemLocation.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            LayoutControlItemLocation.Text = "LayoutControlItemLocation";
            LayoutControlItemLocation.TextSize = new System.Drawing.Size(0, 0);
            LayoutControlItemLocation.TextToControlDistance = 0;
            LayoutControlItemLocation.TextVisible = false;
            // 
            // LayoutControlItemProtocol
            // 
            LayoutControlItemProtocol.Control = ComboBoxEditProtocol;
            LayoutControlItemProtocol.CustomizationFormText = " ";
            LayoutControlItemProtocol.Location = new System.Drawing.Point(393, 0);
            LayoutControlItemProtocol.Name = "LayoutControlItemProtocol";
            LayoutControlItemProtocol.Size = new System.Drawing.Size(87, 32);
            LayoutControlItemProtocol.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            LayoutControlItemProtocol.Text = " ";
            LayoutControlItemProtocol.TextSize = new System.Drawing.Size(0, 0);
            LayoutControlItemProtocol.TextToControlDistance = 0;
            LayoutControlItemProtocol.TextVisible = false;
            // 
            // LayoutControlItemRemove
            // 
            LayoutControlItemRemove.Control = SimpleButtonRemove;
            LayoutControlItemRemove.CustomizationFormText = "LayoutControlItemRemove";
            LayoutControlItemRemove.Location = new System.Drawing.Point(348, 150);
            LayoutControlItemRemove.Name = "LayoutControlItemRemove";
            LayoutControlItemRemove.Size = new System.Drawing.Size(132, 36);
            LayoutControlItemRemove.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            LayoutControlItemRemove.Text = "LayoutControlItemRemove";
            LayoutControlItemRemove.TextSize = new System.Drawing.Size(0, 0);
            LayoutControlItemRemove.TextToControlDistance = 0;
            LayoutControlItemRemove.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            emptySpaceItem1.Location = new System.Drawing.Point(0, 150);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(216, 36);
            emptySpaceItem1.Text = "emptySpaceItem1";
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // EmptySpaceItemInfo
            // 
            EmptySpaceItemInfo.AllowHotTrack = false;
            EmptySpaceItemInfo.AllowHtmlStringInCaption = true;
            EmptySpaceItemInfo.AppearanceItemCaption.Options.UseTextOptions = true;
            EmptySpaceItemInfo.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            EmptySpaceItemInfo.CustomizationFormText = "Secure shell (SSH) supports port forwarding (tunnels). Use this page to configure tunneling (remote and local port forwarding).";
            EmptySpaceItemInfo.ImageToTextDistance = 10;
            EmptySpaceItemInfo.Location = new System.Drawing.Point(0, 0);
            EmptySpaceItemInfo.MaxSize = new System.Drawing.Size(0, 64);
            EmptySpaceItemInfo.MinSize = new System.Drawing.Size(164, 64);
            EmptySpaceItemInfo.Name = "EmptySpaceItemInfo";
            EmptySpaceItemInfo.Size = new System.Drawing.Size(480, 64);
            EmptySpaceItemInfo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            EmptySpaceItemInfo.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
            EmptySpaceItemInfo.Text = "Secure shell (SSH) supports port forwarding (tunnels). Use this page to configure tunneling (remote and local port forwarding).";
            EmptySpaceItemInfo.TextSize = new System.Drawing.Size(60, 0);
            EmptySpaceItemInfo.TextVisible = true;
            // 
            // TunnelsPage
            // 
            Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            Controls.Add(LayoutControlMain);
            Name = "TunnelsPage";
            Controls.SetChildIndex(LayoutControlMain, 0);
            ((System.ComponentModel.ISupportInitialize)(PopupMenuBulkEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LayoutControlMain)).EndInit();
            LayoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(GridControlForwardings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(GridViewForwardings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ComboBoxEditProtocol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ComboBoxEditLocation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(TextEditDestination.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(TextEditSourcePort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(CheckEditSSHRemotePortsAcceptConnectionsFromOtherHosts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(CheckEditSSHLocalPortsAcceptConnectionsFromOtherHosts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LayoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LayoutControlItemSSHLocalPortsAcceptConnectionsFromOtherHosts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LayoutControlItemSSHRemotePortsAcceptConnectionsFromOtherHosts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LayoutControlItemAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LayoutControlItemForwardings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LayoutControlItemSourcePort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LayoutControlItemDestination)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LayoutControlItemLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LayoutControlItemProtocol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LayoutControlItemRemove)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(EmptySpaceItemInfo)).EndInit();
            ResumeLayout(false);
        }

        #endregion

        #region Implementation

        /// <summary>
        /// Rows shown in the grid, each holding (source port, destination, location, protocol) as
        /// display strings. A BindingList raises change notifications, so Add and Remove show up in
        /// the bound grid without rebinding.
        /// </summary>
        BindingList<Tuple<string, string, string, string>> forwardings = new BindingList<Tuple<string, string, string, string>>();

        public TunnelsPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Replaces the designer's English texts with translated ones and sets images. Tooltip
        /// titles and column captions use StripAccelerator because those places do not show
        /// mnemonic ampersands.
        /// </summary>
        public override void LoadLanguageAndResources()
        {
            base.LoadLanguageAndResources();

            // Images
            EmptySpaceItemInfo.Image = PageImages.PageTunnels_48x48;

            // Texts
            EmptySpaceItemInfo.Text = Localizer.Translate("Secure shell (SSH) supports port forwarding (tunnels). Use this page to configure tunneling (remote and local port forwarding).");
            CheckEditSSHLocalPortsAcceptConnectionsFromOtherHosts.Text = Localizer.Translate("&Local Ports accept Connections from other Hosts");
            CheckEditSSHLocalPortsAcceptConnectionsFromOtherHosts.SuperTip = ToolTipFactory.CreateToolTip(CytaTro.Utils.StringExtensions.StripAccelerator(Localizer.Translate("&Local Ports accept Connections from other Hosts")), Localizer.Translate("If checked, it allows you to set up local-to-remote port forwardings in such a way that machines other than your client PC can connect to the forwarded port (this also applies to dynamic SOCKS forwarding)."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "Tunnels.PuttySSHLocalPortAcceptConnectionsFromOtherHosts");
            CheckEditSSHRemotePortsAcceptConnectionsFromOtherHosts.Text = Localizer.Translate("&Remote Ports accept Connections from other Hosts");
            CheckEditSSHRemotePortsAcceptConnectionsFromOtherHosts.SuperTip = ToolTipFactory.CreateToolTip(CytaTro.Utils.StringExtensions.StripAccelerator(Localizer.Translate("&Remote Ports accept Connections from other Hosts")), Localizer.Translate("If checked, machines other than the SSH server machine can connect to the forwarded port."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "Tunnels.PuttySSHRemotePortAcceptConnectionsFromOtherHosts");
            
            LayoutControlItemSourcePort.Text = Localizer.Translate("&Source Port").AppendColon();
            LayoutControlItemDestination.Text = Localizer.Translate("&Destination").AppendColon();
            SimpleButtonAdd.Text = Localizer.Translate("&Add");
            SimpleButtonAdd.Image = ResourceCatalog.EditAdd_16x16;
            SimpleButtonRemove.Text = Localizer.Translate("&Remove");
            SimpleButtonRemove.Image = ResourceCatalog.EditDelete_16x16;

            // The column captions reuse the same translation keys as the input labels, with the
            // ampersand removed, so a label and its column always read the same.
            GridColumnSourcePort.Caption = Localizer.Translate("&Source Port").StripAccelerator();
            GridColumnDestination.Caption = Localizer.Translate("&Destination").StripAccelerator();
            GridColumnLocation.Caption = Localizer.Translate("Location");
            GridColumnProtocol.Caption = Localizer.Translate("Protocol");
        }

        public override void SetPageFromObject(object dataObject)
        {
            base.SetPageFromObject(dataObject);
            // These ids tie the page elements to the OnOverrideChanged cases and to the
            // connection property names.
            AddOverride("SSHLocalPortsAcceptConnectionsFromOtherHosts", Localizer.Translate("&Local Ports accept Connections from other Hosts").StripAccelerator(), "SSHLocalPortsAcceptConnectionsFromOtherHosts", false);
            AddOverride("SSHRemotePortsAcceptConnectionsFromOtherHosts", Localizer.Translate("&Remote Ports accept Connections from other Hosts").StripAccelerator(), "SSHRemotePortsAcceptConnectionsFromOtherHosts", false);
            AddOverride("SSHForwardedPorts", "Forwarded Ports", "SSHForwardedPorts", false);

            // Any object other than a RoyalSSHConnection is rejected, and the message names the
            // actual type that was received.
            if (!(dataObject is RoyalSSHConnection))
                throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalSSHConnection\" object.".FormatWith(dataObject.GetType().Name));

            RoyalSSHConnection royalSSHConnection = (RoyalSSHConnection)dataObject;
            CheckEditSSHLocalPortsAcceptConnectionsFromOtherHosts.Checked = royalSSHConnection.SSHLocalPortsAcceptConnectionsFromOtherHosts;
            CheckEditSSHRemotePortsAcceptConnectionsFromOtherHosts.Checked = royalSSHConnection.SSHRemotePortsAcceptConnectionsFromOtherHosts;
            // Each comma-separated piece is parsed on its own. For example, two entries joined by
            // a comma become two grid rows.
            foreach (string item in royalSSHConnection.SSHForwardedPorts.Split(",".ToCharArray()))
            {
                // Any piece for which FromString returns null is skipped, so unparsable entries
                // are silently dropped from the grid.
                PuttySSHPortForwardingItem power = PuttySSHPortForwardingItem.FromString(item);
                string location = string.Empty;
                string protocol = string.Empty;

                if (power != null)
                {
                    // Converts the enum to its name so it matches the combo item text. A value
                    // outside the three cases leaves an empty string, which UpdateObjectFromPage
                    // later turns into Local.
                    switch (power.Location)
                    {
                        case PuttySSHPortForwardingLocation.Local:
                            location = PuttySSHPortForwardingLocation.Local.ToString();
                            break;
                        case PuttySSHPortForwardingLocation.Remote:
                            location = PuttySSHPortForwardingLocation.Remote.ToString();
                            break;
                        case PuttySSHPortForwardingLocation.Dynamic:
                            location = PuttySSHPortForwardingLocation.Dynamic.ToString();
                            break;
                    }

                    // Same mapping for the protocol. An unmatched value stays empty and is saved
                    // back as Auto.
                    switch (power.IPProtocol)
                    {
                        case PuttyIPProtocol.Auto:
                            protocol = PuttyIPProtocol.Auto.ToString();
                            break;
                        case PuttyIPProtocol.IPv4:
                            protocol = PuttyIPProtocol.IPv4.ToString();
                            break;
                        case PuttyIPProtocol.IPv6:
                            protocol = PuttyIPProtocol.IPv6.ToString();
                            break;
                    }
                    // The tuple order matches the Item1..Item4 column bindings.
                    forwardings.Add(new Tuple<string,string,string,string>(power.SourcePort, power.Destination, location, protocol));                    
                }
            }
            // The grid is bound only after the list is filled, so it shows the loaded rows at
            // once.
            GridControlForwardings.DataSource = forwardings;
        }

        /// <summary>
        /// Writes the checkbox states back and rebuilds SSHForwardedPorts from the current grid
        /// rows.
        /// </summary>
        public override void UpdateObjectFromPage(ref object dataObject)
        {
            base.UpdateObjectFromPage(ref dataObject);

            if (!(dataObject is RoyalSSHConnection))
                throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalSSHConnection\" object.".FormatWith(dataObject.GetType().Name));

            RoyalSSHConnection royalSSHConnection = (RoyalSSHConnection)dataObject;
            royalSSHConnection.SSHLocalPortsAcceptConnectionsFromOtherHosts = CheckEditSSHLocalPortsAcceptConnectionsFromOtherHosts.Checked;
            royalSSHConnection.SSHRemotePortsAcceptConnectionsFromOtherHosts = CheckEditSSHRemotePortsAcceptConnectionsFromOtherHosts.Checked;

            List<string> list = new List<string>();
            foreach (Tuple<string, string, string, string> variable in forwardings)
            {
                PuttySSHPortForwardingItem f = new PuttySSHPortForwardingItem();
                f.SourcePort = variable.Item1;
                f.Destination = variable.Item2;
                // The comparison is case-sensitive. Rows come either from enum names in
                // SetPageFromObject or from the combo text, both spelled "Local/Remote/Dynamic".
                // Anything else, including an empty location, is saved as Local.
                switch (variable.Item3)
                {
                    case "Local":
                        f.Location = PuttySSHPortForwardingLocation.Local;
                        break;
                    case "Remote":
                        f.Location = PuttySSHPortForwardingLocation.Remote;
                        break;
                    case "Dynamic":
                        f.Location = PuttySSHPortForwardingLocation.Dynamic;
                        break;
                    default:
                        f.Location = PuttySSHPortForwardingLocation.Local;
                        break;
                }

                // The same fallback applies here: an unrecognized or empty protocol is saved as
                // Auto.
                switch (variable.Item4)
                {
                    case "Auto":
                        f.IPProtocol = PuttyIPProtocol.Auto;
                        break;
                    case "IPv4":
                        f.IPProtocol = PuttyIPProtocol.IPv4;
                        break;
                    case "IPv6":
                        f.IPProtocol = PuttyIPProtocol.IPv6;
                        break;
                    default:
                        f.IPProtocol = PuttyIPProtocol.Auto;
                        break;
                }
                // Add rejects commas in the typed source port and destination, so those fields
                // cannot break the comma split that SetPageFromObject performs on reload.
                list.Add(f.ToString());
            }
            // With no rows, this stores an empty string.
            royalSSHConnection.SSHForwardedPorts = string.Join(",", list.ToArray());
        }

        /// <summary>
        /// Asks the page titled with the translated "Terminal" for its ConnectionType and
        /// lowercases it. For example, "SSH..." starts with "ssh", so the message is cleared.
        /// "PuTTY..." fails the check, so the unavailability message is set with the flag true.
        /// </summary>
        public override void RefreshAvailability()
        {
            base.RefreshAvailability();
            string connectionType = Host.GetInformationFromOtherPropertyPage(Localizer.Translate("Terminal"), "ConnectionType") as string;
            if (!connectionType.ToLower().StartsWith("putty") && connectionType.ToLower().StartsWith("ssh"))
            {
                SetPageMessage(string.Empty, null, false);
            }
            else
            {
                SetPageMessage(Localizer.Translate("Tunnels are not available because the current terminal connection is configured to use an existing PuTTY session or is configured to not use SSH."), null, true);
            }            
        }

        /// <summary>
        /// Static factory, title and icon helpers let the host create the page and list it without
        /// first building an instance for the title and icon.
        /// </summary>
        public static TunnelsPage Create()
        {
            return new TunnelsPage();
        }

        public static string GetPageTitle()
        {
            return Localizer.Translate("Tunnels");
        }

        public static Image GetPageIcon()
        {
            return PageImages.PageTunnels_16x16;
        }

        /// <summary>
        /// The override ids here must match the element ids registered in AddOverride. A
        /// mismatch leaves the control's enabled state unchanged during bulk edit.
        /// </summary>
        protected override void OnOverrideChanged(BulkEditEventArgs eventArgs)
        {
            base.OnOverrideChanged(eventArgs);
            switch (eventArgs.Override.Id)
            {
                case "SSHLocalPortsAcceptConnectionsFromOtherHosts":
                    // The enabled state follows the override checkbox: unchecked means the value
                    // is not part of the bulk edit.
                    CheckEditSSHLocalPortsAcceptConnectionsFromOtherHosts.Enabled = eventArgs.Override.Checked;
                    break;
                case "SSHRemotePortsAcceptConnectionsFromOtherHosts":
                    CheckEditSSHRemotePortsAcceptConnectionsFromOtherHosts.Enabled = eventArgs.Override.Checked;
                    break;
                case "SSHForwardedPorts":
                    // Only the grid is toggled. The input fields and the Add and Remove buttons
                    // keep their own enabled state.
                    GridControlForwardings.Enabled = eventArgs.Override.Checked;
                    break;
                default:
                    break;
            }
        }

        private void GridViewForwardings_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Remove is enabled only when exactly one row is selected. The check reruns whenever
            // the focused row changes.
            SimpleButtonRemove.Enabled = GridViewForwardings.SelectedRowsCount == 1 ? true : false;
        }

        private void SimpleButtonAdd_Click(object sender, EventArgs e)
        {
            // A source port is required. Whitespace-only input counts as empty, and focus returns
            // to the field so it can be corrected.
            if (string.IsNullOrWhiteSpace(TextEditSourcePort.Text))
            {
                MessageBoxHelper.ShowMessageWithButtonsOwned(this, Localizer.Translate("&Source Port"), Localizer.Translate("Please enter a source port."), MessageBoxButtons.OK);
                TextEditSourcePort.Focus();
            }
            else if (!TextEditSourcePort.Text.Contains(",") && !TextEditDestination.Text.Contains(","))
            {
                // Looks for an existing row equal in all four fields, ignoring case. For example,
                // with ("8080","host:80","Local","Auto") already listed, entering "8080" and
                // "HOST:80" with Local/Auto matches, so nothing is added.
                if (forwardings.FirstOrDefault(tuple => tuple.Item1.ToUpper() == TextEditSourcePort.Text.ToUpper() && tuple.Item2.ToUpper() == TextEditDestination.Text.ToUpper() && tuple.Item3.ToUpper() == ComboBoxEditLocation.Text.ToUpper() && tuple.Item4.ToUpper() == ComboBoxEditProtocol.Text.ToUpper()) != null)
                {
                    // On a duplicate, the inputs are still cleared, just as after a successful
                    // add, so the user sees the same result either way.
                    TextEditSourcePort.Text = string.Empty;
                    TextEditDestination.Text = string.Empty;
                }
                else
                {
                    // The destination may be empty; only the source port is required. Location and
                    // protocol come from the combos' current text.
                    forwardings.Add(new Tuple<string, string, string, string>(TextEditSourcePort.Text, TextEditDestination.Text, ComboBoxEditLocation.Text, ComboBoxEditProtocol.Text));
                    TextEditSourcePort.Text = string.Empty;
                    TextEditDestination.Text = string.Empty;
                }
            }
            else
            {
                // Shown when either text field contains a comma, because the comma separates
                // entries in the stored string.
                MessageBoxHelper.ShowMessageWithButtonsOwned(this, Localizer.Translate("Invalid Character"), Localizer.Translate("You cannot enter ',' in source port or destination."), MessageBoxButtons.OK);
                TextEditSourcePort.Focus();
            }                    
        }

        private void SimpleButtonRemove_Click(object sender, EventArgs e)
        {
            // Uses the focused row. Without a focused row, or when the row is not a tuple, nothing
            // happens.
            Tuple<string, string, string, string> tuple = GridViewForwardings.GetRow(GridViewForwardings.FocusedRowHandle) as Tuple<string, string, string, string>;
            if (tuple == null)
                return;
            // Copies the removed row back into the input fields so the user can edit it and add it
            // again.
            TextEditSourcePort.Text = tuple.Item1;
            TextEditDestination.Text = tuple.Item2;
            ComboBoxEditLocation.Text = tuple.Item3;
            ComboBoxEditProtocol.Text = tuple.Item4;
            // Tuple equality compares values, so this removes the first row whose four strings all
            // match the focused one.
            forwardings.Remove(tuple);
            TextEditSourcePort.Focus();
        }

        #endregion
    }

}
