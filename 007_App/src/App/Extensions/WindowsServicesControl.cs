/*
 * Lists Windows services through a management connection in a grid and lets the user start, stop
 * or restart the selected ones. The base class drives the lifecycle: the three toolbar buttons are
 * built and wired when initializing, columns are added once the view exists, and each refresh
 * sends a "ListServices" request carrying the connection's advanced filter string. Each selection
 * change recomputes which actions are allowed from the selected rows' "Started" values and shows
 * the focused row's description in a side panel. A button click confirms multi-row actions where
 * needed, then groups the selected services by computer and sends one command per computer,
 * logging each one.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using App.Dashboard;
using App.Dashboards;
using App.Import.Csv;
using App.Vnc.Pages;
using gallelia.DradaVik.Shell;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using CytaTro.Server.RoyalServer;
using RoyalDocumentLibrary;
using UiHelpers;

namespace App.Extensions
{
    internal class WindowsServicesControl : GridControlManagementEndpointBase
    {
        /// <summary>
        /// Created in OnInitializing, not the constructor, and shared by the toolbar and the grid's
        /// popup menu, so enabling one enables both places.
        /// </summary>
        private BarButtonItem barButtonItem1;

        private BarButtonItem barButtonItem2;

        private BarButtonItem barButtonItem3;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// These three flags are recomputed in OnSelectionUpdated and copied onto the buttons
        /// there; setting them from outside does not change the buttons until the next selection
        /// update.
        /// </summary>
        public bool StartEnabled { get; set; }

        public bool StopEnabled { get; set; }

        public bool RestartEnabled { get; set; }

        /// <summary>
        /// Editor for the DisplayName column; it gets the images list in the constructor so
        /// OnSmartIcon can show a started or stopped icon per row.
        /// </summary>
        private readonly ns6.CredentialNameRepositoryItem _repositoryItemImageComboBox = new ns6.CredentialNameRepositoryItem();

        /// <summary>
        /// Fills the second panel of the split container and shows the focused row's Description
        /// text.
        /// </summary>
        private readonly ServiceDetails _pnlSmiDetails = new ServiceDetails();

        public WindowsServicesControl()
        {
            InitializeComponent();

            _pnlSmiDetails.Dock = DockStyle.Fill;
            SplitContainerMain.Panel2.Controls.Add(_pnlSmiDetails);

            ModuleId = "RoyalServer.ManagementEndpoint.Module.WindowsServices";

            // Same command name that OnRefreshing sends to the management connection.
            GetGridContentCommand = "ListServices";

            _repositoryItemImageComboBox.ImageList = images;

            BarCheckItemDetailsPanel.Visibility = BarItemVisibility.Always;
        }


        protected override void Dispose(bool disposing)
        {
            // Detaches the click handlers attached in OnInitializing before the component
            // container and the base are disposed.
            barButtonItem1.ItemClick -= barButtonItem1_ItemClick;
            barButtonItem2.ItemClick -= barButtonItem2_ItemClick;
            barButtonItem3.ItemClick -= barButtonItem3_ItemClick;


            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        protected override void ApplyToolbarCaptions()
        {
            base.ApplyToolbarCaptions();

            barButtonItem1.Glyph = PluginResources.ActionServiceStart_16x16;
            // The separator is passed as the format argument, so the {0} placeholder in the
            // caption key is filled with a single space.
            barButtonItem1.Caption = global::Resources.Localizer.Format("Start{0}Service", new[] { " " });
            barButtonItem1.SuperTip = ToolTipFactory.CreateToolTip(global::Resources.Localizer.Format("Start{0}Service", new[] { " " }), global::Resources.Localizer.Translate("Starts the Windows Service"), PluginResources.ActionServiceStart_32x32, "", "");

            barButtonItem2.Glyph = PluginResources.ActionServiceStop_16x16;
            barButtonItem2.Caption = global::Resources.Localizer.Format("Stop{0}Service", new[] { " " });
            barButtonItem2.SuperTip = ToolTipFactory.CreateToolTip(global::Resources.Localizer.Format("Stop{0}Service", new[] { " " }), global::Resources.Localizer.Translate("Stops the Windows Service"), PluginResources.ActionServiceStop_32x32, "", "");


            barButtonItem3.Glyph = PluginResources.ActionServiceRestart_16x16;
            barButtonItem3.Caption = global::Resources.Localizer.Format("Restart{0}Service", new[] { " " });
            barButtonItem3.SuperTip = ToolTipFactory.CreateToolTip(global::Resources.Localizer.Format("Restart{0}Service", new[] { " " }), global::Resources.Localizer.Translate("Restarts the Windows Service"), PluginResources.ActionServiceRestart_32x32, "", "");


            // Noun the status summary uses for the rows it counts.
            StatusSummary.ItemName = global::Resources.Localizer.Translate("Service(s)");
        }

        protected override void OnRefreshing()
        {
            base.OnRefreshing();

            // The WQL filter comes from the connection's temporary "AdvancedFilterString" property
            // and is an empty string when that property is unset.
            var dictionary = new CytaTro.Utils.RUSerializableDictionary<string, string>
                {
                    {"WQLWhereClause", Connection.GetTempPropertyValue("AdvancedFilterString", string.Empty)}
                };

            // Unlike IssueCommand, this passes no computer name as the last argument.
            ManagementConnection.Execute("ListServices", dictionary, 0, 0, gallelia.DradaVik.Events.EventHub.Hub.IsUnmanagedConnection(Connection), false, "");
        }


        protected override void OnViewInitialized()
        {
            base.OnViewInitialized();

            // Only this column uses the image combo editor, which is why OnSmartIcon ignores every
            // other column.
            GridViewConnection.Columns.Add(new GridColumn { FieldName = "DisplayName", Caption = global::Resources.Localizer.Translate("Display Name"), ColumnEdit = _repositoryItemImageComboBox });
            GridViewConnection.Columns.Add(new GridColumn { FieldName = "State", Caption = global::Resources.Localizer.Translate("State") });
            GridViewConnection.Columns.Add(new GridColumn { FieldName = "StartMode", Caption = global::Resources.Localizer.Translate("Startup Type") });
            GridViewConnection.Columns.Add(new GridColumn { FieldName = "StartName", Caption = global::Resources.Localizer.Translate("Log On As") });
            GridViewConnection.Columns.Add(new GridColumn { FieldName = ("__ComputerName"), Caption = global::Resources.Localizer.Translate("Computer Name") });
            GridViewConnection.Columns.Add(new GridColumn { FieldName = "SystemName", Caption = global::Resources.Localizer.Translate("System Name") });
            GridViewConnection.Columns.Add(new GridColumn { FieldName = "Description", Caption = global::Resources.Localizer.Translate("Description") });
            GridViewConnection.Columns.Add(new GridColumn { FieldName = "Name", Caption = global::Resources.Localizer.Translate("Name") });
            GridViewConnection.Columns.Add(new GridColumn { FieldName = "DesktopInteract", Caption = global::Resources.Localizer.Translate("Desktop Interact") });
            GridViewConnection.Columns.Add(new GridColumn { FieldName = "ErrorControl", Caption = global::Resources.Localizer.Translate("Error Control") });
            GridViewConnection.Columns.Add(new GridColumn { FieldName = "ServiceType", Caption = global::Resources.Localizer.Translate("Service Type") });
            GridViewConnection.Columns.Add(new GridColumn { FieldName = "ProcessId", Caption = global::Resources.Localizer.Translate("Process Id") });
            GridViewConnection.Columns.Add(new GridColumn { FieldName = "PathName", Caption = global::Resources.Localizer.Translate("Path Name") });
            GridViewConnection.Columns.Add(new GridColumn { FieldName = "ExitCode", Caption = global::Resources.Localizer.Translate("Exit Code") });
            GridViewConnection.Columns.Add(new GridColumn { FieldName = "Started", Caption = global::Resources.Localizer.Translate("Started") });

            // A service name alone can repeat across computers, so rows are keyed by the name
            // together with the computer; IssueCommand reads the same two fields.
            KeyColumns = new[] { "Name", ("__ComputerName") };

            // OnFiltersReset looks columns up by field name, so it must run after all fifteen
            // columns above have been added.
            OnFiltersReset();

            // Added in stopped-then-started order to match OnSmartIcon, which picks index 1 for a
            // started service and 0 otherwise.
            images.AddImage(PluginResources.ServiceStopped_16x16, "0");
            images.AddImage(PluginResources.ServiceStarted_16x16, "1");

        }


        protected override void OnConnectionChanged()
        {
            base.OnConnectionChanged();

            // Clears the details panel so a description from the previous connection is not left
            // showing.
            _pnlSmiDetails.ChangeData(new ServiceDescription { Description = string.Empty });
        }


        protected override void OnInitializing()
        {
            base.OnInitializing();

            barButtonItem1 = new BarButtonItem();
            barButtonItem1.ItemClick += barButtonItem1_ItemClick;
            barButtonItem2 = new BarButtonItem();
            barButtonItem2.ItemClick += barButtonItem2_ItemClick;
            barButtonItem3 = new BarButtonItem();
            barButtonItem3.ItemClick += barButtonItem3_ItemClick;


            // The same three instances go to the bar manager, the toolbar and the grid popup menu.
            itemManager.Items.AddRange(new BarItem[] { barButtonItem1, barButtonItem2, barButtonItem3 });

            AddToolbarItem(barButtonItem1);
            AddToolbarItem(barButtonItem2);
            AddToolbarItem(barButtonItem3);

            PopupMenuGrid.AddItems(new BarItem[] { barButtonItem1, barButtonItem2, barButtonItem3});
        }


        protected override void OnFiltersReset()
        {
            base.OnFiltersReset();

            // Only the first five columns get a visible position (0 to 4); the rest get -1, which
            // hides them while keeping them available in the grid. Widths are 150 except
            // DesktopInteract and Started at 50.
            GridViewConnection.Columns["DisplayName"].VisibleIndex = 0;
            GridViewConnection.Columns["DisplayName"].Width = 150;

            GridViewConnection.Columns["State"].VisibleIndex = 1;
            GridViewConnection.Columns["State"].Width = 150;

            GridViewConnection.Columns["StartMode"].VisibleIndex = 2;
            GridViewConnection.Columns["StartMode"].Width = 150;

            GridViewConnection.Columns["StartName"].VisibleIndex = 3;
            GridViewConnection.Columns["StartName"].Width = 150;

            GridViewConnection.Columns["__ComputerName"].VisibleIndex = 4;
            GridViewConnection.Columns["__ComputerName"].Width = 150;

            GridViewConnection.Columns["SystemName"].VisibleIndex = -1;
            GridViewConnection.Columns["SystemName"].Width = 150;

            GridViewConnection.Columns["Description"].VisibleIndex = -1;
            GridViewConnection.Columns["Description"].Width = 150;

            GridViewConnection.Columns["Name"].VisibleIndex = -1;
            GridViewConnection.Columns["Name"].Width = 150;

            GridViewConnection.Columns["DesktopInteract"].VisibleIndex = -1;
            GridViewConnection.Columns["DesktopInteract"].Width = 50;

            GridViewConnection.Columns["ErrorControl"].VisibleIndex = -1;
            GridViewConnection.Columns["ErrorControl"].Width = 150;

            GridViewConnection.Columns["ServiceType"].VisibleIndex = -1;
            GridViewConnection.Columns["ServiceType"].Width = 150;

            GridViewConnection.Columns["ProcessId"].VisibleIndex = -1;
            GridViewConnection.Columns["ProcessId"].Width = 150;

            GridViewConnection.Columns["PathName"].VisibleIndex = -1;
            GridViewConnection.Columns["PathName"].Width = 150;

            GridViewConnection.Columns["ExitCode"].VisibleIndex = -1;
            GridViewConnection.Columns["ExitCode"].Width = 150;

            GridViewConnection.Columns["Started"].VisibleIndex = -1;
            GridViewConnection.Columns["Started"].Width = 50;
        }

        protected override void OnSelectionUpdated()
        {
            base.OnSelectionUpdated();

            // If any selected handle is a group row, every action is disabled and the method
            // returns early, leaving the details panel unchanged.
            var selectedRows = GridViewConnection.GetSelectedRows().ToList();
            if (selectedRows.Any(GridViewConnection.IsGroupRow))
            {
                StopEnabled = false;
                StartEnabled = false;
                RestartEnabled = false;

                barButtonItem1.Enabled = StartEnabled;
                barButtonItem2.Enabled = StopEnabled;
                barButtonItem3.Enabled = RestartEnabled;
                return;
            }

            // Convert.ToString turns true and false into "True" and "False", and a null cell into
            // an empty string, which matches neither check below.
            var listOfStates =
                selectedRows.Select(t => Convert.ToString(GridViewConnection.GetRowCellValue(t, ("Started"))))
                    .Distinct().ToList();
            // Example: one running and one stopped service selected gives ["True", "False"], so
            // Start and Stop are both enabled; two running ones enable only Stop. Restart needs
            // just one selected row.
            StopEnabled = listOfStates.Contains("True");
            StartEnabled = listOfStates.Contains("False");
            RestartEnabled = selectedRows.Count > 0;

            barButtonItem1.Enabled = StartEnabled;
            barButtonItem2.Enabled = StopEnabled;
            barButtonItem3.Enabled = RestartEnabled;

            // Reads the focused row rather than the selection; a null description is replaced with
            // an empty string before ToString is called.
            var gridFocussedRowCellValue = GridViewConnection.GetFocusedRowCellValue("Description");
            if (gridFocussedRowCellValue == null)
                gridFocussedRowCellValue = string.Empty;

            _pnlSmiDetails.ChangeData(new ServiceDescription { Description = gridFocussedRowCellValue.ToString() });
        }


        protected override void OnSmartIcon(SmartIconEventArgs e)
        {

            if (e.CellInfo.Column.FieldName != "DisplayName")
                return;

            // Rows without a Started value keep the editor's default image.
            if (GridViewConnection.GetRowCellValue(e.CellInfo.RowHandle, ("Started")) == null)
                return;


            // A true value selects image index 1, the started icon.
            var processSuspended = (bool)GridViewConnection.GetRowCellValue(e.CellInfo.RowHandle, ("Started"));
            e.ImageIndex = processSuspended ? 1 : 0;
        }



        public void StartServices()
        {
            // Makes IssueCommand report failures through ShowError in non-verbose mode.
            verboseErrors = false;

          // Asks for confirmation only when more than one row is selected; Button2 (No) is the
          // default, so pressing Enter cancels.
          if (GetShowServicesManyMessageBox())
            {
                if (MessageBoxHelper.ShowMessageCore(this, global::Resources.Localizer.Translate("You have selected multiple services to be started. Are you sure?"), global::Resources.Localizer.Translate("Warning"), MessageBoxButtons.YesNo,
                                   MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    IssueCommand("StartService");
            }
            else
                IssueCommand("StartService");
        }

        public void StopServices()
        {
            verboseErrors = false;

            if (GetShowServicesManyMessageBox())
            {
                if (MessageBoxHelper.ShowMessageCore(this, global::Resources.Localizer.Translate("You have selected multiple services to be stopped. Are you sure?"), global::Resources.Localizer.Translate("Warning"), MessageBoxButtons.YesNo,
                                   MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    IssueCommand("StopService");
            }
            else
                IssueCommand("StopService");
        }

        public void RestartServices()
        {
            // Restart skips the multi-selection confirmation used by start and stop.
            verboseErrors = false;
            IssueCommand("RestartService");

        }

        /// <summary>
        /// Groups service names under their computer, skipping a name already listed for that
        /// computer. Example: (PC1, A), (PC2, B), (PC1, A) gives PC1 → [A] and PC2 → [B].
        /// </summary>
        private static void AddServiceToComputer(System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<string>> servicesByComputer, string computerName, string serviceName)
        {
            if (servicesByComputer.ContainsKey(computerName))
            {
                if (!servicesByComputer[computerName].Contains(serviceName))
                    (servicesByComputer[computerName]).Add(serviceName);
            }
            else
            {
                var services = new System.Collections.Generic.List<string> { serviceName };
                (servicesByComputer[computerName]) = services;
            }
        }

        private void IssueCommand(string commandToIssue)
        {
            try
            {
                var dictionary = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<string>>();

                // A null computer or name cell makes ToString throw, which sends control to the
                // catch below before any command is sent.
                foreach (var item in GridViewConnection.GetSelectedRows())
                    AddServiceToComputer(dictionary, GridViewConnection.GetRowCellValue(item, "__ComputerName").ToString(), GridViewConnection.GetRowCellValue(item, "Name").ToString());

                // One command per computer, so a selection spanning three computers makes three
                // Execute calls.
                foreach (var item in dictionary.Keys)
                {
                    RefreshIndicator.ShowRefreshAnimation();
                    

                    // Example: PC1 with services A and B sends "A;B" as ServiceName, with PC1
                    // passed as the final Execute argument.
                    var list = string.Join(";", dictionary[item]);

                    var serializableDictionary = new CytaTro.Utils.RUSerializableDictionary<string, string>
                       {
                            {"ServiceName", list}
                       };


                    ManagementConnection.Execute(commandToIssue,serializableDictionary, 0, 0, gallelia.DradaVik.Events.EventHub.Hub.IsUnmanagedConnection(Connection), true, item);

                    var message = global::Resources.Localizer.Format("The command {0} was issued on the following Services: {1}.", new[] { commandToIssue, list });
                    // Logged per computer, only after its Execute call returns without throwing.
                    gallelia.DradaVik.Plugins.PluginManager.Instance.LogPluginEvent(App.ObjectMetadata.WindowsServicesPlugin.pluginGuid, Connection, RoyalLogEntry.Severities.Information, "Plugin", message, "", null);

                }
            }
            catch (Exception exception)
            {
                // The try wraps the whole loop, so an exception for one computer skips every
                // computer after it. The logged text holds the full exception, while ShowError
                // receives a short and a detailed variant.
                var dbgMessage = string.Format("{1}{0}{2}{0}{3}", Environment.NewLine, 
                    global::Resources.Localizer.Translate("An error occurred."), exception.Message, exception);

                ShowError(RoyalLogEntry.Severities.Error, global::Resources.Localizer.Translate("An error occurred."), exception.Message,
                                          String.Format("{1}{0}{2}", Environment.NewLine, global::Resources.Localizer.Translate("An error occurred."), exception.Message),
                                          String.Format("{1}{0}{2}{0}{3}", Environment.NewLine, global::Resources.Localizer.Translate("An error occurred."), exception.Message, exception.ToString()), verboseErrors);

                gallelia.DradaVik.Plugins.PluginManager.Instance.LogPluginEvent(App.ObjectMetadata.WindowsServicesPlugin.pluginGuid, Connection, RoyalLogEntry.Severities.Error, "Plugin", dbgMessage, "", null);

            }
        }

        private bool GetShowServicesManyMessageBox()
        {
            // Counts every selected handle, group rows included.
            return GridViewConnection.GetSelectedRows().Length > 1;
        }


        /// <summary>
        /// Click handlers attached in OnInitializing and detached in Dispose; each one just
        /// forwards to the matching public action.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            StartServices();
        }

        private void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            StopServices();
        }

        private void barButtonItem3_ItemClick(object sender, ItemClickEventArgs e)
        {
            RestartServices();
        }

        /// <summary>
        /// Creates the component container that Dispose releases.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            AutoScaleMode = AutoScaleMode.Font;
        }
    }
}
