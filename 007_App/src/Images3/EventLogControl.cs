/*
 * Lists Windows event log entries returned by a management endpoint module, with a details pane
 * for the focused entry. The constructor registers level images and an image combo box that maps
 * the level codes "0" to "5" to icons and translated captions. OnViewInitialized adds the columns
 * and key columns, then OnFiltersReset sets their order and widths. OnRefreshing sends GetEntries
 * with a WQL where clause built from the connection. OnSelectionUpdated turns the focused row into
 * an EventLogEntry for the details pane.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using CytaTro.Server.RoyalServer;
using RoyalDocumentLibrary;
using gallelia.DradaVik.Events;
using gallelia.DradaVik.Shell;
using App.Extensions;
using App.Import.Csv;
using App.ObjectMetadata;
using App.Resources;
using ns33;
using CytaTro.Utils;
using Resources;

namespace Images3
{
    internal class EventLogControl : GridControlManagementEndpointBase
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Shared editor for the Level column; its items and images are filled in the constructor.
        /// </summary>
        private readonly RepositoryItemImageComboBox repositoryItemImageComboBox = new RepositoryItemImageComboBox();
        /// <summary>
        /// Filled from OnSelectionUpdated and cleared in OnConnectionChanged.
        /// </summary>
        private readonly EventDetails eventDetails = new EventDetails();

        public EventLogControl()
        {
            InitializeComponent();
            
            // insert details
            eventDetails.Dock = DockStyle.Fill;
            // The details control occupies the second panel of the main split.
            SplitContainerMain.Panel2.Controls.Add(eventDetails);
            
            // GetGridContentCommand holds the same "GetEntries" name that OnRefreshing sends
            // explicitly.
            ModuleId = "RoyalServer.ManagementEndpoint.Module.EventLog";
            GetGridContentCommand = "GetEntries";

            // ImageCollection
            images.AddImage(PluginResources.WindowsEventInfo_16x16, "0");
            // Keys "0" to "5" line up with the combo values below; keys "0" and "3" both use the
            // information icon.
            images.AddImage(PluginResources.WindowsEventsError_16x16, "1");
            images.AddImage(PluginResources.WindowsEventsWarning_16x16, "2");
            images.AddImage(PluginResources.WindowsEventInfo_16x16, "3");
            images.AddImage(PluginResources.WindowsEventsAuditSuccess_16x16, "4");
            images.AddImage(PluginResources.WindowsEventsAuditFailure_16x16, "5");

            // repository
            repositoryItemImageComboBox.Buttons.AddRange(new[] {
            new EditorButton(ButtonPredefines.Combo)});

            // Each item takes a caption, the value compared against the Level cell and an image
            // index; a row whose Level is "2" shows the warning icon with the caption Warning.
            repositoryItemImageComboBox.Items.AddRange(new[] {
            new ImageComboBoxItem(Localizer.Translate(@"Information"), "0", 0),
            new ImageComboBoxItem(Localizer.Translate(@"Error"), "1", 1),
            new ImageComboBoxItem(Localizer.Translate(@"Warning"), "2", 2),
            new ImageComboBoxItem(Localizer.Translate(@"Information"), "3", 3),
            new ImageComboBoxItem(Localizer.Translate(@"Audit Success"), "4", 4),
            new ImageComboBoxItem(Localizer.Translate(@"Audit Failure"), "5", 5)
                });

            // The image indexes in the items above refer to this collection.
            repositoryItemImageComboBox.SmallImages = images;

            // set default buttons
            BarCheckItemDetailsPanel.Visibility = BarItemVisibility.Always;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        protected override void ApplyToolbarCaptions()
        {
            base.ApplyToolbarCaptions();

            // Names the counted items in the status summary.
            StatusSummary.ItemName = Localizer.Translate(@"Event(s)");
        }

        protected override void OnRefreshing()
        {
            base.OnRefreshing();

            // The filter carries a single key, WQLWhereClause.
            var filter = new RUSerializableDictionary<string, string>();
            // The `as` cast hands null to the generator when the connection is not a
            // RoyalWindowsEventsConnection.
            filter.Add("WQLWhereClause", WindowsEventsFilterStringGenerator.GenerateFilterString(Connection as RoyalWindowsEventsConnection));
            // The record limit comes from the connection's MaxRecords temp property, defaulting to
            // 0.
            ManagementConnection.Execute("GetEntries", filter, Connection.GetTempPropertyValue("MaxRecords", 0), 0, EventHub.Hub.IsUnmanagedConnection(Connection));
        }

        protected override void OnViewInitialized()
        {
            base.OnViewInitialized();

            GridViewConnection.Columns.Add(new GridColumn
            {
                FieldName = "Level",
                Caption = Localizer.Translate(@"Level"),
                ColumnEdit = repositoryItemImageComboBox
            });
            // FormatString "G" is the .NET general date and long time pattern of the current
            // culture.
            var logged = new GridColumn
            {
                FieldName = "Logged",
                Caption = Localizer.Translate(@"Date and Time")
            };
            logged.DisplayFormat.FormatString = "G";
            logged.DisplayFormat.FormatType = FormatType.Custom;
            GridViewConnection.Columns.Add(logged);
            GridViewConnection.Columns.Add(new GridColumn
            {
                FieldName = "Source",
                Caption = Localizer.Translate(@"Source")
            });
            GridViewConnection.Columns.Add(new GridColumn
            {
                FieldName = "EventID",
                Caption = Localizer.Translate(@"Event ID")
            });
            GridViewConnection.Columns.Add(new GridColumn
            {
                FieldName = "User",
                Caption = Localizer.Translate(@"User")
            });
            GridViewConnection.Columns.Add(new GridColumn
            {
                FieldName = "__ComputerName",
                Caption = Localizer.Translate(@"Computer Name")
            });
            GridViewConnection.Columns.Add(new GridColumn
            {
                FieldName = "Log",
                Caption = Localizer.Translate(@"Log")
            });
            GridViewConnection.Columns.Add(new GridColumn
            {
                FieldName = "Computer",
                Caption = Localizer.Translate(@"Computer")
            });
            GridViewConnection.Columns.Add(new GridColumn
            {
                FieldName = "Message",
                Caption = Localizer.Translate(@"Message")
            });
            GridViewConnection.Columns.Add(new GridColumn
            {
                FieldName = "Index",
                Caption = Localizer.Translate(@"Index")
            });
            GridViewConnection.Columns.Add(new GridColumn
            {
                FieldName = "TaskCategory",
                Caption = Localizer.Translate(@"Task Category")
            });

            // Rows are identified by the pair Index and __ComputerName rather than by Index alone.
            KeyColumns = new[]
            {
                "Index",
                "__ComputerName"
            };

            // Must follow the column adds, because OnFiltersReset looks the columns up by field
            // name.
            OnFiltersReset();
        }

        protected override void OnConnectionChanged()
        {
            base.OnConnectionChanged();

            // Clears the details so an entry from the previous connection does not stay on screen.
            eventDetails.ClearDetails();
        }

        protected override void OnInitializing()
        {
            base.OnInitializing();
        }

        protected override void OnFiltersReset()
        {
            base.OnFiltersReset();

            // VisibleIndex -1 hides a column, so User, Computer, Message, Index and TaskCategory
            // start hidden; Log is given index 6.
            GridViewConnection.Columns["Level"].VisibleIndex = 0;
            GridViewConnection.Columns["Level"].Width = 130;
            GridViewConnection.Columns["Logged"].VisibleIndex = 1;
            GridViewConnection.Columns["Logged"].Width = 150;
            GridViewConnection.Columns["Source"].VisibleIndex = 2;
            GridViewConnection.Columns["Source"].Width = 150;
            GridViewConnection.Columns["EventID"].VisibleIndex = 3;
            GridViewConnection.Columns["EventID"].Width = 150;
            GridViewConnection.Columns["User"].VisibleIndex = -1;
            GridViewConnection.Columns["User"].Width = 150;
            GridViewConnection.Columns["__ComputerName"].VisibleIndex = 4;
            GridViewConnection.Columns["__ComputerName"].Width = 150;
            GridViewConnection.Columns["Log"].VisibleIndex = 6;
            GridViewConnection.Columns["Log"].Width = 150;
            GridViewConnection.Columns["Computer"].VisibleIndex = -1;
            GridViewConnection.Columns["Computer"].Width = 150;
            GridViewConnection.Columns["Message"].VisibleIndex = -1;
            GridViewConnection.Columns["Message"].Width = 50;
            GridViewConnection.Columns["Index"].VisibleIndex = -1;
            GridViewConnection.Columns["Index"].Width = 150;
            GridViewConnection.Columns["TaskCategory"].VisibleIndex = -1;
            GridViewConnection.Columns["TaskCategory"].Width = 150;
        }

        protected override void OnSelectionUpdated()
        {
            base.OnSelectionUpdated();

            var rowHandle = GridViewConnection.FocusedRowHandle;
            // Negative handles are not data rows, so the details pane keeps its current content.
            if (rowHandle < 0)
                return;

            // "\r\n" is folded first so the later "\r" pass cannot turn it into two breaks;
            // "A\r\nB" becomes "A\nB" and finally "A" + Environment.NewLine + "B", and literal
            // backslash-n text also becomes a break.
            var message = (GridViewConnection.GetRowCellValue(rowHandle, "Message") ?? string.Empty).ToString().Replace("\r\n", "\n").Replace("\\n", "\n").Replace("\r", "\n").Replace("\n", Environment.NewLine);
            // The grid's data source must be DataRowView-backed for this cast to succeed.
            var row = ((DataRowView)GridViewConnection.GetRow(rowHandle)).Row;
            // The (uint) casts unbox and throw unless the cells hold uint values; + "" turns nulls
            // into empty strings; DateTime.Parse uses the current culture; InsertionStrings is
            // read by column position 10, not by name.
            var eventlogentry = new EventLogEntry
            {
                Index = (uint)GridViewConnection.GetRowCellValue(rowHandle, "Index"),
                Source = GridViewConnection.GetRowCellValue(rowHandle, "Source") + "",
                EventID = (uint)GridViewConnection.GetRowCellValue(rowHandle, "EventID"),
                TaskCategory = GridViewConnection.GetRowCellValue(rowHandle, "TaskCategory") + "",
                LevelAsEntryType = GridViewConnection.GetRowCellValue(rowHandle, "Level") + "",
                User = GridViewConnection.GetRowCellValue(rowHandle, "User") + "",
                Logged = DateTime.Parse(GridViewConnection.GetRowCellValue(rowHandle, "Logged") + ""),
                Computer = GridViewConnection.GetRowCellValue(rowHandle, "Computer") + "",
                Message = message,
                Log = GridViewConnection.GetRowCellValue(rowHandle, "Log") + "",
                InsertionStrings = (System.String[])row.ItemArray[10]
            };
            // Replaces whatever event the details pane showed before.
            eventDetails.ShowEvent(eventlogentry);
        }

        /// <summary>
        /// The empty body keeps the base implementation from running for this control.
        /// </summary>
        protected override void OnSmartIcon(SmartIconEventArgs e)
        {
        }

        /// <summary>
        /// Sets up the components container and font-based scaling.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
