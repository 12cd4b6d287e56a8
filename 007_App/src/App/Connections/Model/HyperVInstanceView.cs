/*
 * Shows the Hyper-V instances reachable through the current management connection in a grid, and
 * lets the user start, stop, pause or save the state of the selected instances, or open or create
 * Remote Desktop connections for an instance or its host. OnInitializing creates and wires the bar
 * items, ApplyToolbarCaptions dresses them, and OnViewInitialized adds the columns and icons.
 * OnConnectionChanged derives an instance filter, which OnRefreshing sends with the cached
 * namespace version in a "GetInstances" request. Each successful response updates that version,
 * which the power commands in ExecuteCommand reuse. Selection changes turn the hidden StateValue
 * column into six enabled flags, which ApplyCommandStates pushes onto the bar items.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using App.Dashboard;
using App.Import.Csv;
using App.ObjectMetadata;
using App.Performance.Settings2;
using gallelia.DradaVik.Events;
using gallelia.DradaVik.Plugins;
using gallelia.DradaVik.Shell;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using CytaTro.Server.RoyalServer;
using RoyalDocumentLibrary;
using UiHelpers;
using Resources;
using Localizer = Resources.Localizer;
using ResourceLocalizer = Resources.Localizer;
using PluginImages = Resources.PluginImages;

namespace App.Connections.Model
{
    internal class HyperVInstanceView : GridControlManagementEndpointBase
    {
        /// <summary>
        /// Starts at 0 and is overwritten by OnResponseSucceeded after every successful response.
        /// It is sent as a string with "GetInstances" and with each power command, so commands use
        /// the version found by the latest refresh.
        /// </summary>
        public int CachedNamespaceVersion { get; set; }

        /// <summary>
        /// These six flags are written by OnSelectionUpdated and UpdateCommandStates. They reach
        /// the bar items only when ApplyCommandStates runs, so setting one from outside changes no
        /// button by itself.
        /// </summary>
        public bool StartInstanceEnabled { get; set; }

        public bool ShutDownInstanceEnabled { get; set; }

        public bool SaveStateEnabled { get; set; }

        public bool PauseEnabled { get; set; }

        public bool ConnectAdHocEnabled { get; set; }

        public bool CreateConnectionEnabled { get; set; }

        /// <summary>
        /// Set by OnConnectionChanged. It is empty unless the connection's HyperVMode is 2, and
        /// OnRefreshing sends it as "InstanceFilter" only when it is not blank.
        /// </summary>
        string instanceFilter;

        /// <summary>
        /// All bar item fields stay null until OnInitializing creates them. Any method that touches
        /// them, such as ApplyToolbarCaptions, ApplyCommandStates or ShowMenuItems, depends on that
        /// call having happened.
        /// </summary>
        BarButtonItem startButton;
        BarButtonItem stopButton;
        BarButtonItem saveStateButton;
        BarButtonItem pauseButton;
        /// <summary>
        /// Submenu holding connectInstanceButton and connectHostButton. Enabling or disabling it
        /// governs access to both children. createConnectionMenu plays the same role for the two
        /// create buttons.
        /// </summary>
        BarSubItem connectAdHocMenu;
        BarButtonItem connectInstanceButton;
        BarButtonItem connectHostButton;
        BarSubItem createConnectionMenu;
        BarButtonItem createInstanceConnectionButton;
        BarButtonItem createHostConnectionButton;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Cell editor for the Name column. It draws the icon whose index OnSmartIcon chooses from
        /// the images list that OnViewInitialized fills.
        /// </summary>
        readonly ns6.CredentialNameRepositoryItem nameRepositoryItem = new ns6.CredentialNameRepositoryItem();

        public HyperVInstanceView()
        {
            // Creates the components container first, so Dispose has something to dispose whenever
            // the constructor has finished.
            InitializeComponent();

            ModuleId = "RoyalServer.ManagementEndpoint.Module.HyperV";
            // Names the same "GetInstances" command that OnRefreshing sends explicitly with its
            // parameter dictionary.
            GetGridContentCommand = "GetInstances";

            // The editor is pointed at the view's image list here, before OnViewInitialized adds
            // the four icons that OnSmartIcon indexes.
            nameRepositoryItem.ImageList = images;
            BarCheckItemDetailsPanel.Visibility = BarItemVisibility.Always;
        }

        protected override void Dispose(bool disposing)
        {
            // The handlers are detached before the components are disposed, when OnInitializing
            // has created the buttons.
            if (createHostConnectionButton != null)
            {
                // Only createHostConnectionButton is tested because OnInitializing creates it
                // last. When it is non-null, all eight handler-bearing buttons exist and can be
                // unhooked without a null dereference.
                startButton.ItemClick -= new ItemClickEventHandler(startButton_ItemClick);
                stopButton.ItemClick -= new ItemClickEventHandler(stopButton_ItemClick);
                saveStateButton.ItemClick -= new ItemClickEventHandler(saveStateButton_ItemClick);
                pauseButton.ItemClick -= new ItemClickEventHandler(pauseButton_ItemClick);
                connectInstanceButton.ItemClick -= new ItemClickEventHandler(connectInstanceButton_ItemClick);
                connectHostButton.ItemClick -= new ItemClickEventHandler(connectHostButton_ItemClick);
                createInstanceConnectionButton.ItemClick -= new ItemClickEventHandler(createInstanceConnectionButton_ItemClick);
                createHostConnectionButton.ItemClick -= new ItemClickEventHandler(createHostConnectionButton_ItemClick);
            }

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Initialize on Demand

        /// <summary>
        /// Dereferences every bar item, so it relies on OnInitializing having run. Each top-level
        /// item gets a 16x16 glyph plus a tooltip with a 32x32 image. The two entries inside each
        /// submenu get only a glyph and a caption.
        /// </summary>
        protected override void ApplyToolbarCaptions()
        {
            base.ApplyToolbarCaptions();

            startButton.Glyph = PluginImages.ActionStart_16x16;
            startButton.Caption = Localizer.Translate("Start");
            startButton.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Start Hyper-V instance"),
                                                                Localizer.Translate("Starts the selected Hyper-V instance(s)."),
                                                                PluginImages.ActionStart_32x32, "", "");

            stopButton.Glyph = PluginImages.ActionShutdown_16x16;
            stopButton.Caption = Localizer.Translate("Stop");
            stopButton.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Stop Hyper-V instance"),
                                                               Localizer.Translate("Stops the selected Hyper-V instance(s)."),
                                                               PluginImages.ActionShutdown_32x32, "", "");

            saveStateButton.Glyph = PluginImages.ActionSaveState_16x16;
            saveStateButton.Caption = Localizer.Translate("Save State");
            saveStateButton.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Save State"),
                                                                    Localizer.Translate("Saves the state of the selected Hyper-V instance(s)."),
                                                                    PluginImages.ActionSaveState_32x32, "", "");

            pauseButton.Glyph = PluginImages.ActionPause_16x16;
            pauseButton.Caption = Localizer.Translate("Pause");
            pauseButton.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Pause Hyper-V instance"),
                                                                Localizer.Translate("Pauses the selected Hyper-V instance(s)."),
                                                                PluginImages.ActionPause_32x32, "", "");
            // CaptionGlyph makes the submenu show both its icon and its text on the toolbar, like
            // the plain buttons above it.
            connectAdHocMenu.Glyph = PluginImages.ActionConnect_16x16;
            connectAdHocMenu.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            connectAdHocMenu.Caption = Localizer.Translate("Connect (Ad Hoc)");
            connectAdHocMenu.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Connect (Ad Hoc)"), Localizer.Translate("Connects to the selected Hyper-V instance or host using Remote Desktop."),
                                                                     PluginImages.ActionConnect_32x32, "", "");
            connectInstanceButton.Glyph = PluginImages.HyperVInstance_16x16;
            connectInstanceButton.Caption = Localizer.Translate("Hyper-V Instance");

            connectHostButton.Glyph = PluginImages.RoyalHyperVConnection_16x16;
            connectHostButton.Caption = Localizer.Translate("Hyper-V Host");

            createConnectionMenu.Glyph = PluginImages.ActionCreateRemoteDesktopConnection_16x16;
            createConnectionMenu.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            createConnectionMenu.Caption = Localizer.Translate("Create Connection");
            createConnectionMenu.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Create Connection"), Localizer.Translate("Creates a new Remote Desktop connection for the selected instance or host."),
                                                                         PluginImages.ActionCreateRemoteDesktopConnection_32x32, "", "");

            createInstanceConnectionButton.Glyph = PluginImages.HyperVInstance_16x16;
            createInstanceConnectionButton.Caption = Localizer.Translate("Hyper-V Instance");

            createHostConnectionButton.Glyph = PluginImages.RoyalHyperVConnection_16x16;
            createHostConnectionButton.Caption = Localizer.Translate("Hyper-V Host");

            // Sets the noun the status summary uses for counted rows.
            StatusSummary.ItemName = Localizer.Translate("Hyper-V Instance(s)");
        }

        /// <summary>
        /// Builds the request parameters on each refresh. For example, with HyperVMode 2 and
        /// HyperVInstance "VM1", the dictionary holds InstanceFilter "VM1", an empty WQLWhereClause
        /// and NamespaceVersion "0" before the first response has arrived. A blank or
        /// whitespace-only filter is left out entirely.
        /// </summary>
        protected override void OnRefreshing()
        {
            base.OnRefreshing();

            CytaTro.Utils.RUSerializableDictionary<string, string> serializableDictionary = new CytaTro.Utils.RUSerializableDictionary<string, string>();

            if (!string.IsNullOrWhiteSpace(instanceFilter))
            {
                serializableDictionary.Add("InstanceFilter", instanceFilter);
            }
            serializableDictionary.Add("WQLWhereClause", "");
            serializableDictionary.Add("NamespaceVersion", CachedNamespaceVersion.ToString());
            // Passes false in the sixth argument, where ExecuteCommand passes true. The
            // unmanaged-connection flag is evaluated for the current Connection on every call.
            ManagementConnection.Execute("GetInstances", serializableDictionary,
                                         0,
                                         0,
                                         EventHub.Hub.IsUnmanagedConnection(Connection),
                                         false,
                                         "");
        }

        /// <summary>
        /// The base handler runs first. The metadata tables of the response are then merged and
        /// searched for the Hyper-V namespace version, and the result replaces the cached one used
        /// by later refreshes and commands.
        /// </summary>
        protected override void OnResponseSucceeded(RoyalServerEventArgs royalServerEventArgs)
        {
            base.OnResponseSucceeded(royalServerEventArgs);

            CachedNamespaceVersion = SharedUtils.FindHyperVNamespaceVersion(SharedUtils.GetMergedMetadataTables(royalServerEventArgs.Response));
        }

        /// <summary>
        /// Adds twelve columns keyed by the field names of the "GetInstances" rows. Only Name gets
        /// the icon editor, and three date columns get a format with minute precision and no
        /// seconds.
        /// </summary>
        protected override void OnViewInitialized()
        {
            base.OnViewInitialized();

            // The Name column uses nameRepositoryItem, so OnSmartIcon's ImageIndex decides the
            // icon drawn beside each name.
            GridViewConnection.Columns.Add(new GridColumn(){FieldName = "Name", Caption = Localizer.Translate("Name"), ColumnEdit = nameRepositoryItem});
            GridViewConnection.Columns.Add(new GridColumn() { FieldName = "State", Caption = Localizer.Translate("State") });
            GridViewConnection.Columns.Add(new GridColumn() { FieldName = "Health", Caption = Localizer.Translate("Health") });
            GridViewConnection.Columns.Add(new GridColumn() { FieldName = "OperationalStatus", Caption = Localizer.Translate("Operational Status") });
            GridViewConnection.Columns.Add(new GridColumn() { FieldName = "Uptime", Caption = Localizer.Translate("Uptime") });
            var lastStateChangeColumn = new GridColumn() { Caption = Localizer.Translate("Last State Change"), FieldName = "LastStateChange" };
            lastStateChangeColumn.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            lastStateChangeColumn.DisplayFormat.FormatType = FormatType.DateTime;
            GridViewConnection.Columns.Add(lastStateChangeColumn);

            var lastConfigChangeColumn = new GridColumn() { Caption = Localizer.Translate("Last Config Change"), FieldName = "LastConfigChange" };
            lastConfigChangeColumn.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            lastConfigChangeColumn.DisplayFormat.FormatType = FormatType.DateTime;
            GridViewConnection.Columns.Add(lastConfigChangeColumn);
            var installDateColumn = new GridColumn() { Caption = Localizer.Translate("Install Date"), FieldName = "InstallDate" };
            installDateColumn.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            installDateColumn.DisplayFormat.FormatType = FormatType.DateTime;
            GridViewConnection.Columns.Add(installDateColumn);
            GridViewConnection.Columns.Add(new GridColumn() { FieldName = "ProcessID", Caption = Localizer.Translate("Process ID") });
            GridViewConnection.Columns.Add(new GridColumn() { FieldName = "VMID", Caption = Localizer.Translate("ID") });
            // StateValue is added so GetStateValue can read it. OnFiltersReset later hides it from
            // display.
            GridViewConnection.Columns.Add(new GridColumn() { FieldName = "StateValue", Caption = Localizer.Translate("State Value") });
            GridViewConnection.Columns.Add(new GridColumn() { FieldName = "__ComputerName", Caption = Localizer.Translate("Computer Name") });

            // KeyColumns combines name, id and computer name. OnFiltersReset must come after all
            // columns are added, because it looks each one up by field name and would find no
            // column otherwise.
            KeyColumns = new[] { "Name", "VMID", "__ComputerName" };
            OnFiltersReset();

            // Added in the order that OnSmartIcon's indexes follow: 0 for the host icon, 1 for a
            // default instance, 2 for an enabled instance, and 3 for a paused, suspended or saved
            // one.
            images.AddImage(PluginImages.RoyalHyperVConnection_16x16, "0");
            images.AddImage(PluginImages.HyperVInstance_16x16, "1");
            images.AddImage(PluginImages.HyperVInstanceEnabled_16x16, "2");
            images.AddImage(PluginImages.HyperVInstancePause_16x16, "3");
        }

        /// <summary>
        /// Returns early when the connection is cleared, which leaves the previous instanceFilter
        /// and label in place.
        /// </summary>
        protected override void OnConnectionChanged()
        {
            base.OnConnectionChanged();

            if (Connection == null) return;

            BarStaticItemLabel.Glyph = PluginImages.RoyalHyperVConnection_16x16;

            var rdsCon = Connection as RoyalRDSConnection;
            if (rdsCon != null)
            {
                // The label names the host only when the connection is a RoyalRDSConnection. For
                // other connection types the caption keeps whatever it had.
                BarStaticItemLabel.Caption = string.Format("{0} {1}", "Hyper-V Instances on", rdsCon.Name);
            }

            // HyperVMode 2 narrows the view to a single instance. For example, mode 2 with
            // HyperVInstance "VM1" gives the filter "VM1", and any other mode gives an empty
            // filter, so every instance is listed.
            instanceFilter = Connection.GetPropertyValue<int>("HyperVMode", 0) == 2
                                                                     ? Connection.GetPropertyValue<string>("HyperVInstance", string.Empty)
                                                                     : string.Empty;
        }

        #endregion

        /// <summary>
        /// Creates the ten bar items and hooks the eight clickable ones. Every item is registered
        /// with itemManager before the submenu links are added. The toolbar receives six top-level
        /// entries, and the connect menu starts a new group.
        /// </summary>
        protected override void OnInitializing()
        {
            base.OnInitializing();

            startButton = new BarButtonItem();
            startButton.ItemClick += startButton_ItemClick;

            stopButton = new BarButtonItem();
            stopButton.ItemClick += stopButton_ItemClick;

            saveStateButton = new BarButtonItem();
            saveStateButton.ItemClick += saveStateButton_ItemClick;

            pauseButton = new BarButtonItem();
            pauseButton.ItemClick += pauseButton_ItemClick;

            connectAdHocMenu = new BarSubItem();
            connectInstanceButton = new BarButtonItem();
            connectInstanceButton.ItemClick += connectInstanceButton_ItemClick;
            connectHostButton = new BarButtonItem();
            connectHostButton.ItemClick += connectHostButton_ItemClick;

            createConnectionMenu = new BarSubItem();
            createInstanceConnectionButton = new BarButtonItem();
            createInstanceConnectionButton.ItemClick += createInstanceConnectionButton_ItemClick;
            createHostConnectionButton = new BarButtonItem();
            createHostConnectionButton.ItemClick += createHostConnectionButton_ItemClick;

            // Child buttons are registered here too, so they belong to the manager even though
            // they appear only inside their submenus.
            itemManager.Items.AddRange(new BarItem[] { startButton, stopButton, saveStateButton, pauseButton, connectAdHocMenu, connectInstanceButton, connectHostButton, createConnectionMenu, createInstanceConnectionButton, createHostConnectionButton});
            connectAdHocMenu.AddItem(connectInstanceButton);
            connectAdHocMenu.AddItem(connectHostButton);
            createConnectionMenu.AddItem(createInstanceConnectionButton);
            createConnectionMenu.AddItem(createHostConnectionButton);

            AddToolbarItem(startButton);
            AddToolbarItem(stopButton);
            AddToolbarItem(saveStateButton);
            AddToolbarItem(pauseButton);
            AddToolbarItem(connectAdHocMenu).BeginGroup = true;
            AddToolbarItem(createConnectionMenu);

            // The grid's context menu gets the same six top-level entries as the toolbar, so
            // enabling or disabling them in ApplyCommandStates affects both places.
            PopupMenuGrid.AddItems(new BarItem[] { startButton, stopButton, saveStateButton, pauseButton, connectAdHocMenu, createConnectionMenu });
        }

        /// <summary>
        /// Restores the default layout: the order from Name to VMID, with __ComputerName placed
        /// before VMID. Every width is 150 except InstallDate, which is 50.
        /// </summary>
        protected override void OnFiltersReset()
        {
            base.OnFiltersReset();

            GridViewConnection.Columns["Name"].VisibleIndex = 0;
            GridViewConnection.Columns["Name"].Width = 150;
            GridViewConnection.Columns["State"].VisibleIndex = 1;
            GridViewConnection.Columns["State"].Width = 150;
            GridViewConnection.Columns["Health"].VisibleIndex = 2;
            GridViewConnection.Columns["Health"].Width = 150;
            GridViewConnection.Columns["OperationalStatus"].VisibleIndex = 3;
            GridViewConnection.Columns["OperationalStatus"].Width = 150;
            GridViewConnection.Columns["Uptime"].VisibleIndex = 4;
            GridViewConnection.Columns["Uptime"].Width = 150;
            GridViewConnection.Columns["LastStateChange"].VisibleIndex = 5;
            GridViewConnection.Columns["LastStateChange"].Width = 150;
            GridViewConnection.Columns["LastConfigChange"].VisibleIndex = 6;
            GridViewConnection.Columns["LastConfigChange"].Width = 150;
            GridViewConnection.Columns["InstallDate"].VisibleIndex = 7;
            GridViewConnection.Columns["InstallDate"].Width = 50;
            GridViewConnection.Columns["ProcessID"].VisibleIndex = 8;
            GridViewConnection.Columns["ProcessID"].Width = 150;
            GridViewConnection.Columns["__ComputerName"].VisibleIndex = 9;
            GridViewConnection.Columns["__ComputerName"].Width = 150;

            GridViewConnection.Columns["VMID"].VisibleIndex = 10;
            GridViewConnection.Columns["VMID"].Width = 150;

            // A VisibleIndex of -1 hides StateValue from the user while keeping the column in the
            // grid, so GetStateValue and UpdateCommandStates can still read it.
            GridViewConnection.Columns["StateValue"].VisibleIndex = -1;
            GridViewConnection.Columns["StateValue"].Width = 150;
        }

        /// <summary>
        /// Runs after the base handler whenever the selection changes. The selected handles are
        /// taken as a list before the loop.
        /// </summary>
        protected override void OnSelectionUpdated()
        {
            base.OnSelectionUpdated();

            foreach (var item in GridViewConnection.GetSelectedRows().ToList())
            {
                // if the user selected a group - reset the enabled states of the functions
                if (GridViewConnection.IsGroupRow(item))
                {
                    StartInstanceEnabled = false;
                    ShutDownInstanceEnabled = false;
                    SaveStateEnabled = false;
                    PauseEnabled = false;

                    ConnectAdHocEnabled = false;
                    CreateConnectionEnabled = false;

                    ApplyCommandStates();

                    return;
                }
            }
            UpdateCommandStates();
        }

        /// <summary>
        /// Index 1 is set before the column test, so cells outside Name, and Name cells with a
        /// missing State, Name or VMID value, keep the default instance icon.
        /// </summary>
        protected override void OnSmartIcon(SmartIconEventArgs smartIconEventArgs)
        {
            smartIconEventArgs.ImageIndex = 1;
            if (smartIconEventArgs.CellInfo.Column.FieldName != "Name")
            {
                return;
            }

            object oState = GridViewConnection.GetRowCellValue(smartIconEventArgs.CellInfo.RowHandle, "State");
            object oName = GridViewConnection.GetRowCellValue(smartIconEventArgs.CellInfo.RowHandle, "Name");
            object oID = GridViewConnection.GetRowCellValue(smartIconEventArgs.CellInfo.RowHandle, "VMID");

            if ((oState != null) && (oName != null) && (oID != null))
            {
                var state = oState.ToString();
                var name = oName.ToString();
                var id = oID.ToString();

                // A row whose Name equals its VMID, compared with ordinal case-sensitive
                // comparison, gets the host icon. Otherwise the State text picks the icon, for
                // example "Saved" gives index 3 and "Enabled" gives index 2.
                if (String.Equals(name, id))
                {
                    smartIconEventArgs.ImageIndex = 0;
                }
                else
                {
                        switch (state)
                        {
                            case "Enabled":
                                smartIconEventArgs.ImageIndex = 2;
                                break;
                            case "Suspended":
                            case "Paused":
                            case "Saved":
                                smartIconEventArgs.ImageIndex = 3;
                                break;

                            default:
                                smartIconEventArgs.ImageIndex = 1;
                                break;
                        }
                }
            }
        }

        /// <summary>
        /// Returns the VMID of the first selected row, trimmed and upper-cased, so " abc " becomes
        /// "ABC". With no selection it returns an empty string.
        /// </summary>
        public string GetSelectedVmId()
        {
            return GridViewConnection.GetSelectedRows().Count() == 0 ? string.Empty : GridViewConnection.GetRowCellValue(GridViewConnection.GetSelectedRows()[0], "VMID").ToString().Trim().ToUpper();
        }

        /// <summary>
        /// Sets the label and all ten bar items to Never, submenu children included. It needs
        /// OnInitializing to have created the items first.
        /// </summary>
        public void ShowMenuItems()
        {
            BarStaticItemLabel.Visibility = BarItemVisibility.Never;

            startButton.Visibility = BarItemVisibility.Never;
            stopButton.Visibility = BarItemVisibility.Never;
            saveStateButton.Visibility = BarItemVisibility.Never;
            pauseButton.Visibility = BarItemVisibility.Never;
            connectAdHocMenu.Visibility = BarItemVisibility.Never;

            connectInstanceButton.Visibility = BarItemVisibility.Never;
            connectHostButton.Visibility = BarItemVisibility.Never;

            createConnectionMenu.Visibility = BarItemVisibility.Never;
            createHostConnectionButton.Visibility = BarItemVisibility.Never;
            createInstanceConnectionButton.Visibility = BarItemVisibility.Never;
        }

        /// <summary>
        /// the function will be called when the user choses to start the selected instance;
        /// this method displays a message box to ask the user to confirm the action.
        /// </summary>
        public void ConfirmStartInstances()
        {
           // Button2 is Cancel, so pressing Enter does not start anything. Any result other than
           // OK, including closing the dialog, returns before a command is sent.
           if (MessageBoxHelper.ShowMessageWithDefaultButton(Localizer.Translate("Are you sure you want to start the selected Hyper-V instance(s)?"),
           Localizer.Translate("Start"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.OK)
           {
                return;
           }

            ExecuteCommand("StartInstance");

            // The refresh reloads the rows so that the new states, and with them the enabled
            // commands, show up after the command has been issued.
            RefreshData(true);
        }

        /// <summary>
        /// Follows the same confirm, execute and refresh order as the other three Confirm methods,
        /// sending "PauseInstance" for every selected row.
        /// </summary>
        public void ConfirmPauseInstances()
        {
            if (MessageBoxHelper.ShowMessageWithDefaultButton(Localizer.Translate("Are you sure you want to pause the selected Hyper-V instance(s)?"),
                Localizer.Translate("Pause"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.OK)
            {
                return;
            }

            ExecuteCommand("PauseInstance");

            RefreshData(true);
        }

        /// <summary>
        /// This function saves the state of the current selected system(s)
        /// </summary>
        public void ConfirmSaveStateInstances()
        {
           // Cancel is again the default button. The command runs only on an explicit OK.
           if (MessageBoxHelper.ShowMessageWithDefaultButton(Localizer.Translate("Are you sure you want to put the selected Hyper-V instance(s) into saved state?"),
           Localizer.Translate("Save State"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.OK)
           {
                return;
           }

            ExecuteCommand("SaveStateOfInstance");

           RefreshData(true);
        }

        /// <summary>
        /// This method will stop the current selected system(s)
        /// </summary>
        public void ConfirmStopInstances()
        {
           // Sends "StopInstance" only after OK is chosen, then refreshes so the grid shows the
           // new states.
           if (MessageBoxHelper.ShowMessageWithDefaultButton(Localizer.Translate("Are you sure you want to stop the selected Hyper-V instance(s)?"),
           Localizer.Translate("Stop"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.OK)
           {
                return;
           }

            ExecuteCommand("StopInstance");

           RefreshData(true);
        }

        /// <summary>
        /// This function will issue the given command for the selected instances
        /// </summary>
        /// <param name="command">management command to issue</param>
        public void ExecuteCommand(string command)
        {
            // Errors shown by this method are not verbose. The flag is passed to ShowError in the
            // catch block.
            verboseErrors = false;

            try
            {
                // Sends one request per selected row, in selection order. An exception on any row
                // ends the loop, so the rows after it get no command, and the catch reports that
                // one failure.
                foreach (var item in GridViewConnection.GetSelectedRows())
                {
                    // get the iD of the selected row
                    string id = string.Concat(GridViewConnection.GetRowCellValue(item, "VMID"));

                    // add parameters to send to management client
                    var dict = new CytaTro.Utils.RUSerializableDictionary<string, string>
                                   {
                                    {"VMID", id},
                                    {"UseCredentials", "false"},
                                    {"NamespaceVersion", CachedNamespaceVersion.ToString() }
                                   };

                    // Passes true where OnRefreshing passes false. Each instance also gets its own
                    // Information log entry once Execute has returned.
                    ManagementConnection.Execute(command, dict, 0, 0, EventHub.Hub.IsUnmanagedConnection(Connection), true, "");
                    var message = Localizer.Format("The command {0} was issued on the following Hyper-V instances: {1}.", new[] { command, id });
                    PluginManager.Instance.LogPluginEvent(HyperVPlugin.PluginGuid, Connection, RoyalLogEntry.Severities.Information, "Plugin", message, "", null);
                }
            }
            catch (Exception ex)
            {
                // The full details are the translated heading, the message and the complete
                // exception text, separated by newlines. The shorter text passed to ShowError
                // leaves the exception dump out.
                var fulldetails = string.Format("{1}{0}{2}{0}{3}", Environment.NewLine, Localizer.Translate("An error occurred."), ex.Message, ex);
                ShowError(RoyalLogEntry.Severities.Error, Localizer.Translate("An error occurred."), ex.Message, string.Format("{1}{0}{2}", Environment.NewLine, Localizer.Translate("An error occurred."), ex.Message), fulldetails, verboseErrors);
                PluginManager.Instance.LogPluginEvent(HyperVPlugin.PluginGuid, Connection, RoyalLogEntry.Severities.Error, "Plugin", fulldetails, "", null);
            }
        }

        private void startButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            ConfirmStartInstances();
        }

        private void stopButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            ConfirmStopInstances();
        }

        private void saveStateButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            ConfirmSaveStateInstances();
        }

        private void pauseButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            ConfirmPauseInstances();
        }

        private void connectInstanceButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The connect buttons open an ad hoc connection. The first argument chooses ad hoc,
            // and the second chooses the instance over its host.
            CreateRdsConnection(true, true);
        }

        private void connectHostButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            CreateRdsConnection(true, false);
        }

        private void createInstanceConnectionButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Creating a stored connection is refused when the current connection lives in the
            // Application document. An error box is shown and no object is created.
            if (Connection.GetDocument() == EventHub.Hub.Store.ApplicationDocument)
            {
                MessageBoxHelper.ShowMessageWithIconOwned(this, Localizer.Translate("Failed to create connection in Application document."), Localizer.Translate("Create Connection"),
                     MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            CreateRdsConnection(false, true);
        }

        private void createHostConnectionButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The same guard as the instance variant, applied before a host connection is created.
            if (Connection.GetDocument() == EventHub.Hub.Store.ApplicationDocument)
            {
                MessageBoxHelper.ShowMessageWithIconOwned(this, Localizer.Translate("Failed to create connection in Application document."), Localizer.Translate("Create Connection"),
                     MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            CreateRdsConnection(false, false);
        }

        /// <summary>
        /// Works out which commands fit the current selection. Connect and create need exactly one
        /// selected row. The four power commands need all selected rows to share one StateValue,
        /// for example two rows both "2" give a list of one, while rows "2" and "3" give two values
        /// and leave every power command off.
        /// </summary>
        private void UpdateCommandStates()
        {
            var selectedRows = GridViewConnection.GetSelectedRows().ToList();
            var list = selectedRows.Select(x => GetStateValue(x)).Distinct().ToList();

            ConnectAdHocEnabled = selectedRows.Count == 1;
            CreateConnectionEnabled = selectedRows.Count == 1;

            // All four power flags start false. An empty selection, a mixed selection or an
            // unlisted number therefore leaves them disabled.
            StartInstanceEnabled = false;
            ShutDownInstanceEnabled = false;
            SaveStateEnabled = false;
            PauseEnabled = false;

            if (list.Count != 1)
            {
                ApplyCommandStates();
                return;
            }

            // Values 9 and 32768 allow start, save state and stop. Value 2 allows stop, save state
            // and pause. Values 3, 6 and 32769 allow only start. The remaining listed values, like
            // any value not listed, enable nothing.
            switch (int.Parse(list[0]))
            {

                case 9:
                case 32768:
                    StartInstanceEnabled = true;
                    SaveStateEnabled = true;
                    ShutDownInstanceEnabled = true;
                    break;

                case 2:
                    ShutDownInstanceEnabled = true;
                    SaveStateEnabled = true;
                    PauseEnabled = true;
                    break;

                case 3:
                    StartInstanceEnabled = true;
                    break;

                case 6:
                case 32769:
                    StartInstanceEnabled = true;
                    break;

                case 0:
                case 1:
                case 4:
                case 5:
                case 32770:
                case 32771:
                case 32772:
                case 32773:
                case 32774:
                case 32775:
                case 32776:
                case 32777:
                    break;
            }

            ApplyCommandStates();
        }

        /// <summary>
        /// Copies the six flags to the bar items. The two submenus carry the flags for the connect
        /// and create entries, so their children follow them.
        /// </summary>
        private void ApplyCommandStates()
        {
            startButton.Enabled = StartInstanceEnabled;
            stopButton.Enabled = ShutDownInstanceEnabled;
            saveStateButton.Enabled = SaveStateEnabled;
            pauseButton.Enabled = PauseEnabled;
            connectAdHocMenu.Enabled = ConnectAdHocEnabled;
            createConnectionMenu.Enabled = CreateConnectionEnabled;
        }

        /// <summary>
        /// Builds a Remote Desktop connection from the first selected row. It either registers the
        /// connection ad hoc and connects it, or adds it next to the current connection as a stored
        /// entry.
        /// </summary>
        private void CreateRdsConnection(bool adHoc, bool forInstance)
        {
            if (GridViewConnection.GetSelectedRows().Count() == 0)
            {
                return;
            }

            // VMID is upper-cased, as in GetSelectedVmId. Name and computer name are only trimmed.
            string id = GridViewConnection.GetRowCellValue(GridViewConnection.GetSelectedRows()[0], "VMID").ToString().Trim().ToUpper();
            string name = GridViewConnection.GetRowCellValue(GridViewConnection.GetSelectedRows()[0], "Name").ToString().Trim();
            string compName = GridViewConnection.GetRowCellValue(GridViewConnection.GetSelectedRows()[0], "__ComputerName").ToString().Trim();

            // When the current connection is itself an RDS connection, it is duplicated. Otherwise
            // a new RoyalRDSConnection is created by type name. A failed cast or creation ends the
            // method with no change.
            var royalRdsCon = Connection is RoyalRDSConnection ? Connection.DuplicateObject(true) as RoyalRDSConnection : EventHub.Hub.Store.CreateNewRoyalObjectByName("RoyalRDSConnection") as RoyalRDSConnection;
            if (royalRdsCon == null) return;

            // An object with no parent is placed in the document's Trashcan before the ad hoc or
            // stored path continues.
            if (royalRdsCon.GetParent() == null)
                Connection.GetDocument().Trashcan.Add(royalRdsCon, Guid.Empty, false, true);

            if (adHoc)
            {
                // The ad hoc object is created in the AdHocFolder from the prepared connection,
                // using its current URI. From this point royalRdsCon refers to that ad hoc object,
                // so the credential and URI settings below apply to it.
                var conInfo = PluginManager.Instance.CreateAdHocConnection(royalRdsCon, Connection, royalRdsCon.URI, EventHub.Hub.Store.AdHocFolder) as RoyalRDSConnection;
                if (conInfo == null) return;

                if (forInstance)
                {
                    conInfo.Name = name;
                }
                else
                {
                    conInfo.Name = compName;
                }

                // When the option is on, the configured suffix is appended to the name, so "VM1"
                // with the suffix "-adhoc" becomes "VM1-adhoc".
                if (EventHub.Hub.Store.Options.AdHocIdentifierEnabled == true)
                    conInfo.Name = conInfo.Name + EventHub.Hub.Store.Options.AdHocIdentifierString;

                royalRdsCon = conInfo;
            }
            else
            {
                if (forInstance)
                {
                    royalRdsCon.Name = name;
                }
                else
                {
                    royalRdsCon.Name = compName;
                }
                // A stored connection goes under the current connection's parent, with the current
                // connection's ID passed along.
                Connection.GetParent().Add(royalRdsCon, Connection.ID, false, true);
            }

            // This block is skipped when the source is an RDS connection, which leaves the
            // credentials DuplicateObject produced as they are.
            if (!(Connection is RoyalRDSConnection))
            {
                // check whether the selected object inherits setting from the parent
                if (Connection.CredentialFromParent)
                {
                    // Inherited credentials are stored with mode 2 and the effective user name and
                    // password of the source. Otherwise the source's own mode, user, password,
                    // credential name and id are copied field by field.
                    royalRdsCon.CredentialMode = 2;
                    royalRdsCon.CredentialUsername = Connection.EffectiveUsername;
                    royalRdsCon.CredentialPassword = Connection.EffectivePassword;
                }
                else
                {
                    royalRdsCon.CredentialMode = Connection.CredentialMode;
                    royalRdsCon.CredentialUsername = Connection.CredentialUsername;
                    royalRdsCon.CredentialPassword = Connection.CredentialPassword;
                    royalRdsCon.CredentialName = Connection.CredentialName;
                    royalRdsCon.CredentialId = Connection.CredentialId;
                }
            }

            // The target is the host computer name in both cases. An instance connection is told
            // which VM to open through HyperVMode 2 and the upper-cased VMID, the same mode value
            // that OnConnectionChanged tests.
            royalRdsCon.URI = compName;

            if (forInstance)
            {
                royalRdsCon.HyperVMode = 2;
                royalRdsCon.HyperVInstance = id;
            }

            // ImportCompleted is raised on both paths, but only an ad hoc connection is opened
            // right away.
            EventHub.Hub.RaiseViewCommandOf(this, ViewCommand.ImportCompleted);

            if (adHoc == true)
                EventHub.Hub.RaiseConnectConnection(this, royalRdsCon);
        }

        /// <summary>
        /// Creates the container that Dispose releases, and scales the control by font.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            base.AutoScaleMode = AutoScaleMode.Font;
        }

        /// <summary>
        /// Returns the hidden StateValue cell as text, which UpdateCommandStates parses as an
        /// integer.
        /// </summary>
        private string GetStateValue(int rowHandle)
        {
            return GridViewConnection.GetRowCellValue(rowHandle, "StateValue").ToString();
        }
    }
}
