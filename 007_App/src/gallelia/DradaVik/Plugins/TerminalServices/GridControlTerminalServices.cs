/*
 * Shows the terminal sessions of a server connection in a grid and lets the user send a message
 * to, reset, or restart the server behind the selected sessions. A refresh asks the management
 * connection for "GetSessions", and the first successful response decides what later requests send
 * as UseCredentials. OnInitializing creates the three bar buttons, ApplyToolbarCaptions gives them
 * text and icons, OnViewInitialized adds the grid columns, and OnFiltersReset lays them out.
 * OnSelectionUpdated enables the buttons only for a non-empty selection that holds no group rows.
 * Each button leads to ExecuteSessionCommand, which sends one request per selected row and logs
 * it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using App.Dashboard;
using App.Import.Csv;
using App.Resources;
using App.ServerConfiguration;
using App.SimpleButtons;
using Backstage.Import;
using gallelia.DradaVik.Events;
using gallelia.DradaVik.Shell;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using ns6;
using CytaTro.Server.RoyalServer;
using RoyalDocumentLibrary;
using UiHelpers;
using Resources;

namespace gallelia.DradaVik.Plugins.TerminalServices
{
    public class GridControlTerminalServices : GridControlManagementEndpointBase
    {
        /// <summary>
        /// Sent as the UseCredentials parameter with every request. Before the first response it
        /// comes from the stored destination credentials, and afterwards from the response
        /// metadata.
        /// </summary>
        private bool _useCredentials;
        /// <summary>
        /// Set once a response has succeeded. After that, OnRefreshing no longer switches
        /// _useCredentials on from the stored credentials.
        /// </summary>
        private bool _bUseCredentialsLoaded;
        /// <summary>
        /// The three buttons stay null until OnInitializing creates them, and ApplyToolbarCaptions
        /// and OnSelectionUpdated dereference them.
        /// </summary>
        private BarButtonItem sendMessageToolStripMenuItem;
        private BarButtonItem resetSessionToolStripMenuItem;
        private BarButtonItem restartServerToolStripMenuItem;
        /// <summary>
        /// These flags mirror the Enabled state that OnSelectionUpdated gives the matching buttons.
        /// </summary>
        public bool SendMessageEnabled { get; set; }
        public bool ResetSessionEnabled { get; set; }
        public bool RestartServerEnabled { get; set; }
        /// <summary>
        /// Editor for the WindowStationName column. The constructor gives it the images list so
        /// that cells in that column can show an icon.
        /// </summary>
        private readonly CredentialNameRepositoryItem _repositoryItemPictureEdit = new CredentialNameRepositoryItem();
        private System.ComponentModel.IContainer components;

        // BEGIN CONSTRUCTOR
        public GridControlTerminalServices()
        {
            // Runs first so that the components container exists before the rest of the setup.
            InitializeComponent();

            // Names the server module and the grid content command. OnRefreshing also passes
            // "GetSessions" to Execute directly.
            ModuleId = "RoyalServer.ManagementEndpoint.Module.TerminalServices";
            GetGridContentCommand = "GetSessions";

            _repositoryItemPictureEdit.ImageList = images;
            // The details panel toggle is hidden, so this grid never offers that panel.
            BarCheckItemDetailsPanel.Visibility = BarItemVisibility.Never;
        }
        // END CONSTRUCTOR


        protected override void Dispose(bool disposing)
        {
            // Child components are disposed only on an explicit dispose, while the base dispose
            // runs in both cases.
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        // BEGIN ApplyToolbarCaptions
        protected override void ApplyToolbarCaptions()
        {
            base.ApplyToolbarCaptions();

            // Each button gets a small glyph, a translated caption and a super tip. The reset and
            // restart tips add a warning that unsaved user data may be lost.
            sendMessageToolStripMenuItem.Glyph = Images2.ActionMessage_16x16;
            sendMessageToolStripMenuItem.Caption = Localizer.Translate("Send Message");
            sendMessageToolStripMenuItem.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Send Message"), Localizer.Translate("Sends a message to the selected terminal session(s)."), Images2.ActionMessage_32x32, "", "");

            resetSessionToolStripMenuItem.Glyph = Images2.ActionResetSession_16x16;
            resetSessionToolStripMenuItem.Caption = Localizer.Translate("Reset Session");
            resetSessionToolStripMenuItem.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Reset Session"), Localizer.Translate("Resets the selected terminal session(s)."), Images2.ActionResetSession_32x32, "Warning: Resetting the session is like a forced log off. Unsaved user data of the selected session may get lost.", "");

            restartServerToolStripMenuItem.Glyph = Images2.ActionRestartServer_16x16;
            restartServerToolStripMenuItem.Caption = Localizer.Translate("Restart Server");
            restartServerToolStripMenuItem.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Restart Server"), Localizer.Translate("Restarts the server of the selected session."), Images2.ActionResetSession_32x32, "Warning: Restarting the server will end all sessions of the server. Unsaved user data of those sessions may get lost.", "");

            // Labels used by the status summary that UpdateRowCounts fills.
            StatusSummary.ItemName = Localizer.Translate("Terminal Session(s)");
            StatusSummary.ActiveName = Localizer.Translate("Active");

            // The grayed icon is appended before the normal one. OnSmartIcon picks index 1 for
            // Active sessions and 0 for all others, so it matches this order when the list starts
            // empty.
            images.Images.AddRange(new object[] {
                ImageHelper.ToDisabledImage(Images2.RoyalTerminalServicesConnection_16x16),
                Images2.RoyalTerminalServicesConnection_16x16,
            });
        }
        // END ApplyToolbarCaptions


        // BEGIN OnRefreshing
        protected override void OnRefreshing()
        {
            base.OnRefreshing();

            // Each refresh builds a new parameter dictionary that carries only UseCredentials.
            var parameters = new CytaTro.Utils.RUSerializableDictionary<string, string>();

            // Credential use turns on only before any response has been loaded and only when the
            // username and the password are both non-empty. This step never turns it back off.
            if (!_bUseCredentialsLoaded && !string.IsNullOrEmpty(ManagementConnection.DestinationCredentials.Username) && !string.IsNullOrEmpty(ManagementConnection.DestinationCredentials.Password))
            {
                _useCredentials = true;
            }
            parameters.Add("UseCredentials", _useCredentials.ToString());

            // The unmanaged flag comes from EventHub for the current connection, and the sixth
            // argument is false here.
            ManagementConnection.Execute("GetSessions", parameters, 0, 0, EventHub.Hub.IsUnmanagedConnection(Connection), false, "");
        }
        // END OnRefreshing

        // BEGIN OnResponseSucceeded
        protected override void OnResponseSucceeded(RoyalServerEventArgs e)
        {
            base.OnResponseSucceeded(e);

            // SharedUtils merges the response's metadata tables and inspects them. Its answer
            // replaces whatever OnRefreshing assumed.
            _useCredentials = SharedUtils.FindIfCredentialsUsed(SharedUtils.GetMergedMetadataTables(e.Response));

            // Set after the value is stored, so every later refresh keeps the server-derived
            // value.
            _bUseCredentialsLoaded = true;
        }
        // END OnResponseSucceeded

        // BEGIN UpdateRowCounts
        protected override void UpdateRowCounts(int iOverallCount, int iFilteredCount, int iMarkedCount)
        {
            // The fourth figure is the Active count from GetSelectedRowsActiveCount, and the first
            // three pass through from the base unchanged.
            StatusSummary.SetCounts(iOverallCount, iFilteredCount, iMarkedCount, GetSelectedRowsActiveCount());
        }
        // END UpdateRowCounts


        // BEGIN OnViewInitialized
        protected override void OnViewInitialized()
        {
            base.OnViewInitialized();

            // Only this column uses the picture editor, which is also the cell OnSmartIcon fills
            // with an icon.
            GridViewConnection.Columns.Add(new GridColumn() { FieldName = "WindowStationName", Caption = Localizer.Translate("Window Station Name"), ColumnEdit = _repositoryItemPictureEdit });
            GridViewConnection.Columns.Add(new GridColumn() { FieldName = "UserName", Caption = Localizer.Translate("User Name") });
            GridViewConnection.Columns.Add(new GridColumn() { FieldName = "SessionId", Caption = Localizer.Translate("Session ID") });
            GridViewConnection.Columns.Add(new GridColumn() { FieldName = "ConnectionState", Caption = Localizer.Translate("Connection State") });
            GridViewConnection.Columns.Add(new GridColumn() { FieldName = "ClientName", Caption = Localizer.Translate("Client Name") });
            // The time columns use the "G" format string, applied through a custom format type.
            GridViewConnection.Columns.Add(new GridColumn() { FieldName = "IdleTime", Caption = Localizer.Translate("Idle Time"), DisplayFormat = { FormatString = "G", FormatType = FormatType.Custom } });
            GridViewConnection.Columns.Add(new GridColumn() { FieldName = "LoginTime", Caption = Localizer.Translate("Login Time"), DisplayFormat = { FormatString = "G", FormatType = FormatType.Custom } });
            GridViewConnection.Columns.Add(new GridColumn() { FieldName = "ConnectTime", Caption = Localizer.Translate("Connect Time"), DisplayFormat = { FormatString = "G", FormatType = FormatType.Custom } });
            GridViewConnection.Columns.Add(new GridColumn() { FieldName = "DisconnectTime", Caption = Localizer.Translate("Disconnect Time"), DisplayFormat = { FormatString = "G", FormatType = FormatType.Custom } });
            GridViewConnection.Columns.Add(new GridColumn() { FieldName = "ClientIPAddress", Caption = Localizer.Translate("Client IP Address") });
            GridViewConnection.Columns.Add(new GridColumn() { FieldName = "LastInputTime", Caption = Localizer.Translate("Last Input Time"), DisplayFormat = { FormatString = "G", FormatType = FormatType.Custom } });
            GridViewConnection.Columns.Add(new GridColumn() { FieldName = "DesktopWidth", Caption = Localizer.Translate("Desktop Width") });
            GridViewConnection.Columns.Add(new GridColumn() { FieldName = "DesktopHeight", Caption = Localizer.Translate("Desktop Height") });
            GridViewConnection.Columns.Add(new GridColumn() { FieldName = "ColorDepth", Caption = Localizer.Translate("Color Depth") });
            GridViewConnection.Columns.Add(new GridColumn() { FieldName = "DomainName", Caption = Localizer.Translate("Domain Name") });
            GridViewConnection.Columns.Add(new GridColumn() { FieldName = "CurrentTime", Caption = Localizer.Translate("Current Time"), DisplayFormat = { FormatString = "G", FormatType = FormatType.Custom } });
            GridViewConnection.Columns.Add(new GridColumn() { FieldName = "BuildNumber", Caption = Localizer.Translate("Build Number") });
            // The double-underscore field holds the computer name and is shown as Computer Name.
            GridViewConnection.Columns.Add(new GridColumn() { FieldName = "__ComputerName", Caption = Localizer.Translate("Computer Name") });

            // Window station, domain and computer name are given together as KeyColumns. SessionId
            // and UserName are not among them.
            KeyColumns = new[] { "WindowStationName", "DomainName", "__ComputerName" };

            // OnFiltersReset looks columns up by field name, so it must run after every column
            // above has been added.
            OnFiltersReset();
        }
        // END OnViewInitialized

        // BEGIN OnConnectionChanged
        protected override void OnConnectionChanged()
        {
            base.OnConnectionChanged();

            // The glyph is set for any connection, but the caption changes only when the
            // connection is a RoyalRDSConnection. Otherwise the previous caption stays.
            BarStaticItemLabel.Glyph = Images2.RoyalTerminalServicesConnection_16x16;
            var rdsConnection = Connection as RoyalRDSConnection;
            if (rdsConnection != null) BarStaticItemLabel.Caption = string.Format("{0} {1}", "Terminal Sessions: ", rdsConnection.Name);
        }
        // END OnConnectionChanged

        // BEGIN OnInitializing
        protected override void OnInitializing()
        {
            base.OnInitializing();

            // Each button is wired to its click handler here. Captions and glyphs come later, in
            // ApplyToolbarCaptions.
            sendMessageToolStripMenuItem = new BarButtonItem();
            sendMessageToolStripMenuItem.ItemClick += SendMessageToolStripMenuItem_ItemClick;

            resetSessionToolStripMenuItem = new BarButtonItem();
            resetSessionToolStripMenuItem.ItemClick += ResetSessionToolStripMenuItem_ItemClick;

            restartServerToolStripMenuItem = new BarButtonItem();
            restartServerToolStripMenuItem.ItemClick += RestartServerToolStripMenuItem_ItemClick;

            // The same three instances go into the item manager, the toolbar and the grid popup
            // menu, so one Enabled change affects both the toolbar and the menu.
            itemManager.Items.AddRange(new BarItem[] { sendMessageToolStripMenuItem, resetSessionToolStripMenuItem, restartServerToolStripMenuItem });
            AddToolbarItem(sendMessageToolStripMenuItem);
            AddToolbarItem(resetSessionToolStripMenuItem);
            AddToolbarItem(restartServerToolStripMenuItem);

            PopupMenuGrid.AddItems(new BarItem[] { sendMessageToolStripMenuItem, resetSessionToolStripMenuItem, restartServerToolStripMenuItem});
        }
        // END OnInitializing


        // BEGIN OnFiltersReset
        protected override void OnFiltersReset()
        {
            base.OnFiltersReset();

            // VisibleIndex sets the left-to-right order from 0 to 11. Most visible columns start
            // 150 wide, but ConnectTime starts at 50.
            GridViewConnection.Columns["WindowStationName"].VisibleIndex = 0;
            GridViewConnection.Columns["WindowStationName"].Width = 150;
            GridViewConnection.Columns["UserName"].VisibleIndex = 1;
            GridViewConnection.Columns["UserName"].Width = 150;
            GridViewConnection.Columns["SessionId"].VisibleIndex = 2;
            GridViewConnection.Columns["SessionId"].Width = 150;
            GridViewConnection.Columns["ConnectionState"].VisibleIndex = 3;
            GridViewConnection.Columns["ConnectionState"].Width = 150;
            GridViewConnection.Columns["ClientName"].VisibleIndex = 4;
            GridViewConnection.Columns["ClientName"].Width = 150;
            GridViewConnection.Columns["IdleTime"].VisibleIndex = 5;
            GridViewConnection.Columns["IdleTime"].Width = 150;
            GridViewConnection.Columns["LoginTime"].VisibleIndex = 6;
            GridViewConnection.Columns["LoginTime"].Width = 150;
            GridViewConnection.Columns["ConnectTime"].VisibleIndex = 7;
            GridViewConnection.Columns["ConnectTime"].Width = 50;
            GridViewConnection.Columns["DisconnectTime"].VisibleIndex = 8;
            GridViewConnection.Columns["DisconnectTime"].Width = 150;
            GridViewConnection.Columns["ClientIPAddress"].VisibleIndex = 9;
            GridViewConnection.Columns["ClientIPAddress"].Width = 150;
            GridViewConnection.Columns["LastInputTime"].VisibleIndex = 10;
            GridViewConnection.Columns["LastInputTime"].Width = 150;
            GridViewConnection.Columns["__ComputerName"].VisibleIndex = 11;
            GridViewConnection.Columns["__ComputerName"].Width = 150;
            // A VisibleIndex of -1 hides the column. Its width is still set for when the user
            // shows it again.
            GridViewConnection.Columns["DesktopWidth"].VisibleIndex = -1;
            GridViewConnection.Columns["DesktopWidth"].Width = 150;
            GridViewConnection.Columns["DesktopHeight"].VisibleIndex = -1;
            GridViewConnection.Columns["DesktopHeight"].Width = 150;
            GridViewConnection.Columns["ColorDepth"].VisibleIndex = -1;
            GridViewConnection.Columns["ColorDepth"].Width = 50;
            GridViewConnection.Columns["DomainName"].VisibleIndex = -1;
            GridViewConnection.Columns["DomainName"].Width = 50;
            GridViewConnection.Columns["CurrentTime"].VisibleIndex = -1;
            GridViewConnection.Columns["CurrentTime"].Width = 50;
            GridViewConnection.Columns["BuildNumber"].VisibleIndex = -1;
            GridViewConnection.Columns["BuildNumber"].Width = 50;
        }
        // END OnFiltersReset


        // BEGIN OnSelectionUpdated
        protected override void OnSelectionUpdated()
        {
            base.OnSelectionUpdated();

            // Everything is disabled first, so each early return below leaves all three commands
            // off.
            SendMessageEnabled = false;
            ResetSessionEnabled = false;
            RestartServerEnabled = false;
            sendMessageToolStripMenuItem.Enabled = SendMessageEnabled;
            resetSessionToolStripMenuItem.Enabled = ResetSessionEnabled;
            restartServerToolStripMenuItem.Enabled = RestartServerEnabled;

            var selected = GridViewConnection.GetSelectedRows().ToList();
            // A selection with even one group row, such as a group header picked together with two
            // sessions, keeps every command disabled.
            if (selected.Any(rowHandle => GridViewConnection.IsGroupRow(rowHandle))) return;
            if (GridViewConnection.SelectedRowsCount == 0) return;

            // Reached only with at least one selected row and no group rows among them.
            SendMessageEnabled = true;
            ResetSessionEnabled = true;
            RestartServerEnabled = true;
            sendMessageToolStripMenuItem.Enabled = SendMessageEnabled;
            resetSessionToolStripMenuItem.Enabled = ResetSessionEnabled;
            restartServerToolStripMenuItem.Enabled = RestartServerEnabled;
        }
        // END OnSelectionUpdated

        // BEGIN OnSmartIcon
        protected override void OnSmartIcon(SmartIconEventArgs e)
        {
            // Icons are chosen only for WindowStationName cells, and other columns keep their
            // default.
            if (e.CellInfo.Column.FieldName != "WindowStationName") return;
            var connectionState = GridViewConnection.GetRowCellValue(e.CellInfo.RowHandle, "ConnectionState");
            // A row with no ConnectionState value leaves the image index unchanged.
            if (connectionState == null) return;

            // The match is an exact, case-sensitive comparison with "Active". For example,
            // "Disconnected" maps to index 0 and "Active" to 1.
            e.ImageIndex = connectionState.ToString() == "Active" ? 1 : 0;
        }
        // END OnSmartIcon


        // BEGIN OnSendMessageClicked
        public void OnSendMessageClicked()
        {
            // All three entry points clear verboseErrors before the command runs.
            // ExecuteSessionCommand passes that value to ShowError on failure.
            verboseErrors = false;
            ExecuteSessionCommand("SendMessage");
        }
        // END OnSendMessageClicked

        // BEGIN ConfirmResetSessions
        public void ConfirmResetSessions()
        {
            verboseErrors = false;
            // Cancel is the default button, so pressing Enter cancels. Any result other than OK
            // returns without sending anything.
            if (MessageBoxHelper.ShowMessageWithDefaultButton(Localizer.Translate("Are you sure you want to reset and forcefully log out all sessions?"), Localizer.Translate("Reset Session"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.OK) return;

            ExecuteSessionCommand("ResetSessions");
        }
        // END ConfirmResetSessions

        // BEGIN ConfirmRestartServer
        public void ConfirmRestartServer()
        {
            verboseErrors = false;
            // Same confirmation pattern as resetting: no command is sent unless the user chooses
            // OK.
            if (MessageBoxHelper.ShowMessageWithDefaultButton(Localizer.Translate("Are you sure you want to restart the selected server?"), Localizer.Translate("Restart Server"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.OK) return;

            ExecuteSessionCommand("RestartServer");
        }
        // END ConfirmRestartServer

        // BEGIN SendMessageToolStripMenuItem_ItemClick
        private void SendMessageToolStripMenuItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The bar button handlers only forward to the public methods, which can also be called
            // directly.
            OnSendMessageClicked();
        }
        // END SendMessageToolStripMenuItem_ItemClick

        // BEGIN ResetSessionToolStripMenuItem_ItemClick
        private void ResetSessionToolStripMenuItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ConfirmResetSessions();
        }
        // END ResetSessionToolStripMenuItem_ItemClick

        // BEGIN RestartServerToolStripMenuItem_ItemClick
        private void RestartServerToolStripMenuItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ConfirmRestartServer();
        }
        // END RestartServerToolStripMenuItem_ItemClick

        // BEGIN ExecuteSessionCommand
        public void ExecuteSessionCommand(string strMethod)
        {
            // One try covers the whole loop, so an exception on one row stops every later row.
            // Rows handled before it keep their effect.
            try
            {
                // execute command for all selected rows!
                foreach (var i in GridViewConnection.GetSelectedRows())
                {
                    var sessionIdCol = GridViewConnection.GetRowCellValue(i, "SessionId");
                    // A missing SessionId becomes an empty string in the request, but the log line
                    // below uses the raw value.
                    var sessionId = sessionIdCol == null ? string.Empty : sessionIdCol.ToString();

                    // A new dictionary for each row, so each request carries only its own keys.
                    var parameters = new CytaTro.Utils.RUSerializableDictionary<string, string>();
                    parameters.Add("UseCredentials", _useCredentials.ToString());
                     
                    // send message needs more parameter handling
                    if (strMethod == "SendMessage")
                    {
                        // The dialog opens once for every selected row, each time seeded with an
                        // empty caption and an empty message.
                        var objTuple = new Tuple<string, string>(string.Empty, string.Empty);
                        string strMessage = string.Empty;
                        string strCaption = string.Empty;

                        using (var dlg = GetSendMessageDialog(objTuple))
                        {
                            if (dlg.ShowDialog(this) == DialogResult.OK)
                            {
                                // Caption and message are read back from ObjectToEdit, as Item1
                                // and Item2, only when the user confirms with OK.
                                strCaption = (dlg.ObjectToEdit as Tuple<string, string>).Item1 ?? String.Empty;
                                strMessage = (dlg.ObjectToEdit as Tuple<string, string>).Item2 ?? String.Empty;
                            }
                            dlg.Dispose();
                        }

                        // A blank caption or message stops the whole loop, not just this row. For
                        // example, with three rows selected and the second dialog cancelled, only
                        // the first row's message goes out.
                        if (string.IsNullOrWhiteSpace(strMessage) || string.IsNullOrWhiteSpace(strCaption))
                            break;

                        parameters.Add("Caption", strCaption);
                        parameters.Add("Message", strMessage);
                    }

                    // if method == SendMessage or ResetSessions we also need the selected session to act on.
                    if (strMethod == "SendMessage" || strMethod == "ResetSessions")
                    {
                        // RestartServer sends no Session key, so its request carries only
                        // UseCredentials.
                        parameters.Add("Session", sessionId);
                    }

                    // The sixth argument is true here, where OnRefreshing passes false.
                    ManagementConnection.Execute(strMethod, parameters, 0, 0, EventHub.Hub.IsUnmanagedConnection(Connection), true, "");

                    // One information log entry per row, naming the command and that row's
                    // SessionId value.
                    var caption = Localizer.Format("The command {0} was issued on the following Terminal Sessions: {1}.", new object[] { strMethod, sessionIdCol });
                    PluginManager.Instance.LogPluginEvent(TerminalServicesPlugin.CachedPluginId, Connection, RoyalLogEntry.Severities.SEVERITY_INFORMATION, "Plugin", caption, "", null);
                }
            }
            catch (Exception exception)
            {
                // The logged text holds the translated heading, the message and the full exception
                // text, each on its own line.
                var caption = string.Format("{1}{0}{2}{0}{3}", Environment.NewLine, global::Resources.Localizer.Translate("An error occurred."), exception.Message, exception);
                // ShowError receives a short form, made of heading and message, and a long form
                // that adds the full exception text.
                ShowError(RoyalLogEntry.Severities.SEVERITY_ERROR, global::Resources.Localizer.Translate("An error occurred."), exception.Message, string.Format("{1}{0}{2}", Environment.NewLine, global::Resources.Localizer.Translate("An error occurred."), exception.Message), string.Format("{1}{0}{2}{0}{3}", Environment.NewLine, global::Resources.Localizer.Translate("An error occurred."), exception.Message, exception.ToString()), verboseErrors);
                PluginManager.Instance.LogPluginEvent(TerminalServicesPlugin.CachedPluginId, Connection, RoyalLogEntry.Severities.SEVERITY_ERROR, "Plugin", caption, "", null);
            }
        }
        // END ExecuteSessionCommand


        private int GetSelectedRowsActiveCount()
        {
            // Counts Active rows over every row handle from 0 to RowCount - 1, not only the
            // selected ones.
            var temp = 0;

            for (int i = 0; i < GridViewConnection.RowCount; i++)
            {
                // Convert.ToString turns a null cell into an empty string, so a missing value is
                // simply not counted.
                if (Convert.ToString(GridViewConnection.GetRowCellValue(i, "ConnectionState")) == "Active") temp++;
            }

            return temp;
        }

        // BEGIN GetSendMessageDialog
        private static PropertyDialog GetSendMessageDialog(Tuple<string, string> props)
        {
            // Builds a single-page property dialog around the given tuple. The caller reads the
            // caption from Item1 and the message from Item2 of ObjectToEdit.
            var result = new PropertyDialog();
			
			// Help, navigation and the back and next buttons are all hidden, because the dialog
			// shows only the send-message page.
			result.HelpWizard.Visible = false;
            result.ObjectToEdit = props;

            result.Text = Localizer.Translate("Send Message");
            result.HeaderImage = Images2.ActionMessage_48x48;
            result.HeaderText = Localizer.Translate("Terminal Session Message");
            result.HeaderSubText = Localizer.Translate("Send a message to the remote session(s)");
            result.NavigationVisible = false;
            result.ButtonBackNextVisible = false;

            // The page is added and then selected by its caption, so the dialog opens on it.
            result.AddPage(RDCPageSendMessage.Create, RDCPageSendMessage.GetCaption(), "", RDCPageSendMessage.GetCategory());
            result.SelectPage(RDCPageSendMessage.GetCaption());

            return result;
        }
        // END GetSendMessageDialog

        // BEGIN InitializeComponent
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
        // END InitializeComponent
    }
}
