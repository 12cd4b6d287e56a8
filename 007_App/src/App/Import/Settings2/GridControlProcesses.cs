/*
 * Shows the processes reported by a management connection in a grid, and lets the user terminate
 * the selected ones. The constructor sets the module id and the list command. OnInitializing
 * creates the terminate button. OnViewInitialized adds the columns and then applies the default
 * layout through OnFiltersReset. Each refresh sends "ListProcesses" with an owner flag. Selection
 * changes turn the button on or off. A click goes through a confirmation dialog and then sends one
 * "TerminateProcess" command per selected row, logging each one as a plugin event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using System.Linq;

using DevExpress.XtraGrid.Columns;
using CytaTro.Server.RoyalServer;
using RoyalDocumentLibrary;
using gallelia.DradaVik.Shell;
using gallelia.DradaVik.Events;
using gallelia.DradaVik.Plugins;
using App.Dialogs;
using App.ObjectMetadata;
using App.Import.Csv;
using App.ExternalApp.Pages;
using App.Dashboard;
using UiHelpers;
using ns6;
using Resources;
using ResourceLocalizer = Resources.Localizer;

namespace App.Import.Settings2
{
    /// <summary>
    /// A process grid built on the management-endpoint grid base. It adds a terminate action and a
    /// fixed set of process columns.
    /// </summary>
    internal class GridControlProcesses : GridControlManagementEndpointBase
    {
        #region Fields

        /// <summary>
        /// Created in OnInitializing, not in the constructor. ApplyToolbarCaptions,
        /// OnSelectionUpdated and Dispose all dereference it, so they rely on OnInitializing having
        /// run first.
        /// </summary>
        private BarButtonItem terminateProcessButton;
        /// <summary>
        /// Backing flag for TerminateProcessEnabled. OnSelectionUpdated writes it and then copies
        /// it to the button.
        /// </summary>
        private bool terminateProcessEnabled;
        private IContainer componentsContainer;
        /// <summary>
        /// Editor for the "Caption" column. The constructor points it at the control's image list,
        /// and OnViewInitialized adds image key "0" to that list.
        /// </summary>
        private readonly CredentialNameRepositoryItem captionRepositoryItem = new CredentialNameRepositoryItem();

        #endregion

        #region Properties

        /// <summary>
        /// Only records the flag. Setting it from outside does not change
        /// terminateProcessButton.Enabled; OnSelectionUpdated is what pushes the value to the
        /// button.
        /// </summary>
        public bool TerminateProcessEnabled
        {
            get { return terminateProcessEnabled; }
            set { terminateProcessEnabled = value; }
        }

        #endregion

        #region Constructors

        public GridControlProcesses()
        {
            InitializeComponent_1();
            
            // The base class reads these two values. The command name matches the one OnRefreshing
            // sends explicitly.
            ModuleId = "RoyalServer.ManagementEndpoint.Module.Processes";
            GetGridContentCommand = "ListProcesses";

            // Shares the control's image list so the name column can draw the generic application
            // icon registered in OnViewInitialized.
            this.captionRepositoryItem.ImageList = this.images;

            this.BarCheckItemDetailsPanel.Visibility = BarItemVisibility.Never;
        }

        #endregion

        #region Methods

        protected override void Dispose(bool disposing)
        {
            // Detaches the click handler attached in OnInitializing before the base class disposes
            // the bar items.
            this.terminateProcessButton.ItemClick -= new ItemClickEventHandler(this.terminateProcessButton_ItemClick);
            if (disposing && (this.componentsContainer != null))
            {
                this.componentsContainer.Dispose();
            }
            base.Dispose(disposing);
        }

        protected override void ApplyToolbarCaptions()
        {
            base.ApplyToolbarCaptions();

            // Both the toolbar and the popup menu show this one button item, so the glyph, caption
            // and tooltip set here apply in both places.
            this.terminateProcessButton.Glyph = WindowsProcessesResources.ActionTerminateProcess_16x16;
            this.terminateProcessButton.Caption = Localizer.Translate("Terminate Process");
            this.terminateProcessButton.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Terminate Process"), Localizer.Translate("Terminates the selected process(es)"), WindowsProcessesResources.ActionTerminateProcess_32x32, "", "");

            // The status summary uses this translated label when it counts the rows shown.
            this.StatusSummary.ItemName = Localizer.Translate("Process(es)");
        }

        protected override void OnRefreshing()
        {
            base.OnRefreshing();

            CytaTro.Utils.RUSerializableDictionary<string, string> dictionary1 = new CytaTro.Utils.RUSerializableDictionary<string, string>();
            // Reads the connection's temporary "GetOwner" property, which defaults to false, and
            // sends it as text. An unset property therefore sends "False", and true sends "True".
            dictionary1.Add("IncludeOwner", base.Connection.GetTempPropertyValue<bool>("GetOwner", false).ToString());
            CytaTro.Utils.RUSerializableDictionary<string, string> dictionary = dictionary1;
            // Unlike the per-row terminate call, this call passes an empty final argument and
            // false where TerminateSelectedProcesses passes true.
            base.ManagementConnection.Execute("ListProcesses", dictionary, 0, 0, EventHub.Hub.IsUnmanagedConnection(this.Connection), false, "");
        }

        protected override void OnViewInitialized()
        {
            base.OnViewInitialized();

            // Each column binds to a field name from the ListProcesses result. Only this name
            // column gets the icon editor; all other columns use the default cell editor.
            this.GridViewConnection.Columns.Add(new GridColumn() { FieldName = "Caption", Caption = Localizer.Translate("Name"), ColumnEdit = this.captionRepositoryItem });
            this.GridViewConnection.Columns.Add(new GridColumn() { FieldName = "ProcessId", Caption = Localizer.Translate("PID") });
            this.GridViewConnection.Columns.Add(new GridColumn() { FieldName = "Handle", Caption = Localizer.Translate("Handle") });
            this.GridViewConnection.Columns.Add(new GridColumn() { FieldName = "CreationDate", Caption = Localizer.Translate("Creation Date") });
            this.GridViewConnection.Columns.Add(new GridColumn() { FieldName = "Owner", Caption = Localizer.Translate("Process Owner") });
            this.GridViewConnection.Columns.Add(new GridColumn() { FieldName = "WorkingSetSize", Caption = Localizer.Translate("Working Set") });
            this.GridViewConnection.Columns.Add(new GridColumn() { FieldName = "ThreadCount", Caption = Localizer.Translate("Thread Count") });
            this.GridViewConnection.Columns.Add(new GridColumn() { FieldName = "SessionId", Caption = Localizer.Translate("Session Id") });
            this.GridViewConnection.Columns.Add(new GridColumn() { FieldName = "__ComputerName", Caption = Localizer.Translate("Computer Name") });
            // "CSName" is the only caption that is not passed through the localizer.
            this.GridViewConnection.Columns.Add(new GridColumn() { FieldName = "CSName", Caption = "CSName" });
            this.GridViewConnection.Columns.Add(new GridColumn() { FieldName = "CommandLine", Caption = Localizer.Translate("Command Line") });
            this.GridViewConnection.Columns.Add(new GridColumn() { FieldName = "Description", Caption = Localizer.Translate("Description") });
            this.GridViewConnection.Columns.Add(new GridColumn() { FieldName = "VirtualSize", Caption = Localizer.Translate("Virtual Size") });
            this.GridViewConnection.Columns.Add(new GridColumn() { FieldName = "ExecutablePath", Caption = Localizer.Translate("Executable Path") });
            this.GridViewConnection.Columns.Add(new GridColumn() { FieldName = "PeakVirtualSize", Caption = Localizer.Translate("Peak Virtual Size") });
            this.GridViewConnection.Columns.Add(new GridColumn() { FieldName = "Priority", Caption = Localizer.Translate("Priority") });
            this.GridViewConnection.Columns.Add(new GridColumn() { FieldName = "QuotaNonPagedPoolUse", Caption = Localizer.Translate("Quota NonPaged PoolUse") });
            this.GridViewConnection.Columns.Add(new GridColumn() { FieldName = "WriteTransferCount", Caption = Localizer.Translate("Write TransferCount") });
            this.GridViewConnection.Columns.Add(new GridColumn() { FieldName = "WriteOperationCount", Caption = Localizer.Translate("Write OperationCount") });
            this.GridViewConnection.Columns.Add(new GridColumn() { FieldName = "ReadTransferCount", Caption = Localizer.Translate("Read TransferCount") });
            this.GridViewConnection.Columns.Add(new GridColumn() { FieldName = "ReadOperationCount", Caption = Localizer.Translate("Read OperationCount") });
            this.GridViewConnection.Columns.Add(new GridColumn() { FieldName = "QuotaPeakPagedPoolUsage", Caption = Localizer.Translate("Quota Peak Paged PoolUsage") });
            this.GridViewConnection.Columns.Add(new GridColumn() { FieldName = "QuotaPeakNonPagedPoolUsage", Caption = Localizer.Translate("Quota Peak NonPaged PoolUsage") });
            this.GridViewConnection.Columns.Add(new GridColumn() { FieldName = "QuotaPagedPoolUse", Caption = Localizer.Translate("Quota Paged PoolUse") });

            // A row is keyed by its process id together with its computer name, not by the process
            // id alone.
            this.KeyColumns = new string[] { "ProcessId", "__ComputerName" };

            // Must run after all the columns above have been added, because OnFiltersReset looks
            // up every column by field name.
            this.OnFiltersReset();

            // Registered under key "0". OnSmartIcon returns index 0, so every row shows this same
            // icon.
            this.images.AddImage(WindowsProcessesResources.GenericApplication_16x16, "0");
        }

        protected override void OnInitializing()
        {
            base.OnInitializing();

            this.terminateProcessButton = new BarButtonItem();
            this.terminateProcessButton.ItemClick += new ItemClickEventHandler(this.terminateProcessButton_ItemClick);
            this.itemManager.Items.AddRange(new BarItem[] { this.terminateProcessButton });

            this.AddToolbarItem(this.terminateProcessButton);

            this.PopupMenuGrid.AddItems(new BarItem[] { this.terminateProcessButton });
        }

        protected override void OnFiltersReset()
        {
            base.OnFiltersReset();

            // Eight columns are visible by default, at positions 0 to 7: name, handle, creation
            // date, owner, working set, thread count, session id and computer name. Every column
            // after them gets VisibleIndex -1, which hides it in the DevExpress grid, but its
            // width is still set for when the user shows it.
            this.GridViewConnection.Columns["Caption"].VisibleIndex = 0;
            this.GridViewConnection.Columns["Caption"].Width = 150;

            this.GridViewConnection.Columns["Handle"].VisibleIndex = 1;
            this.GridViewConnection.Columns["Handle"].Width = 80;

            this.GridViewConnection.Columns["CreationDate"].VisibleIndex = 2;
            this.GridViewConnection.Columns["CreationDate"].Width = 100;

            this.GridViewConnection.Columns["Owner"].VisibleIndex = 3;
            this.GridViewConnection.Columns["Owner"].Width = 150;

            this.GridViewConnection.Columns["WorkingSetSize"].VisibleIndex = 4;
            this.GridViewConnection.Columns["WorkingSetSize"].Width = 100;

            this.GridViewConnection.Columns["ThreadCount"].VisibleIndex = 5;
            this.GridViewConnection.Columns["ThreadCount"].Width = 100;

            this.GridViewConnection.Columns["SessionId"].VisibleIndex = 6;
            this.GridViewConnection.Columns["SessionId"].Width = 100;

            this.GridViewConnection.Columns["__ComputerName"].VisibleIndex = 7;
            this.GridViewConnection.Columns["__ComputerName"].Width = 150;

            this.GridViewConnection.Columns["CSName"].VisibleIndex = -1;
            this.GridViewConnection.Columns["CSName"].Width = 150;

            this.GridViewConnection.Columns["CommandLine"].VisibleIndex = -1;
            this.GridViewConnection.Columns["CommandLine"].Width = 150;

            // The process id is part of the row key but is hidden by default. Handle is the
            // visible identifier, and it is also the value the terminate command sends.
            this.GridViewConnection.Columns["ProcessId"].VisibleIndex = -1;
            this.GridViewConnection.Columns["ProcessId"].Width = 80;

            this.GridViewConnection.Columns["Description"].VisibleIndex = -1;
            this.GridViewConnection.Columns["Description"].Width = 150;

            this.GridViewConnection.Columns["VirtualSize"].VisibleIndex = -1;
            this.GridViewConnection.Columns["VirtualSize"].Width = 150;

            this.GridViewConnection.Columns["ExecutablePath"].VisibleIndex = -1;
            this.GridViewConnection.Columns["ExecutablePath"].Width = 150;

            this.GridViewConnection.Columns["PeakVirtualSize"].VisibleIndex = -1;
            this.GridViewConnection.Columns["PeakVirtualSize"].Width = 150;

            this.GridViewConnection.Columns["Priority"].VisibleIndex = -1;
            this.GridViewConnection.Columns["Priority"].Width = 150;

            this.GridViewConnection.Columns["QuotaNonPagedPoolUse"].VisibleIndex = -1;
            this.GridViewConnection.Columns["QuotaNonPagedPoolUse"].Width = 150;

            this.GridViewConnection.Columns["WriteTransferCount"].VisibleIndex = -1;
            this.GridViewConnection.Columns["WriteTransferCount"].Width = 150;

            this.GridViewConnection.Columns["WriteOperationCount"].VisibleIndex = -1;
            this.GridViewConnection.Columns["WriteOperationCount"].Width = 150;

            this.GridViewConnection.Columns["ReadTransferCount"].VisibleIndex = -1;
            this.GridViewConnection.Columns["ReadTransferCount"].Width = 150;

            this.GridViewConnection.Columns["ReadOperationCount"].VisibleIndex = -1;
            this.GridViewConnection.Columns["ReadOperationCount"].Width = 150;

            this.GridViewConnection.Columns["QuotaPeakPagedPoolUsage"].VisibleIndex = -1;
            this.GridViewConnection.Columns["QuotaPeakPagedPoolUsage"].Width = 150;

            this.GridViewConnection.Columns["QuotaPeakNonPagedPoolUsage"].VisibleIndex = -1;
            this.GridViewConnection.Columns["QuotaPeakNonPagedPoolUsage"].Width = 150;

            this.GridViewConnection.Columns["QuotaPagedPoolUse"].VisibleIndex = -1;
            this.GridViewConnection.Columns["QuotaPagedPoolUse"].Width = 150;

        }

        protected override void OnSelectionUpdated()
        {
            base.OnSelectionUpdated();

            // Terminating is disabled when any selected row is a group row. An empty selection
            // still enables the button, because Any returns false, and ConfirmTermination then
            // returns false for zero rows so nothing is sent.
            if (this.GridViewConnection.GetSelectedRows().ToList().Any(rowHandle => GridViewConnection.IsGroupRow(rowHandle)))
            {
                this.TerminateProcessEnabled = false;
                this.terminateProcessButton.Enabled = TerminateProcessEnabled;
                return;
            }

            this.TerminateProcessEnabled = true;
            this.terminateProcessButton.Enabled = TerminateProcessEnabled;
        }

        protected override void OnSmartIcon(SmartIconEventArgs eventArgs)
        {
            base.OnSmartIcon(eventArgs);

            // Every row asks for image index 0, the generic application icon added in
            // OnViewInitialized.
            eventArgs.ImageIndex = 0;
        }

        public void TerminateSelectedProcesses()
        {
            // Passed to ShowError below, so a failure here shows the non-verbose error form.
            this.verboseErrors = false;

            // Stops with no command sent if nothing is selected or the user does not answer Yes.
            if (!this.ConfirmTermination())
                return;

            // The try surrounds the whole loop. An exception on one row skips every remaining row,
            // while commands already sent for earlier rows stay sent.
            try
            {
                foreach (int rowHandle in this.GridViewConnection.GetSelectedRows())
                {
                    // Handle, computer name and caption use ToString, so a null cell throws and
                    // ends up in the catch. CommandLine uses Convert.ToString, which turns null
                    // into an empty string instead.
                    string sHandle = this.GridViewConnection.GetRowCellValue(rowHandle, "Handle").ToString();
                    string sCommandLine = Convert.ToString(this.GridViewConnection.GetRowCellValue(rowHandle, "CommandLine"));
                    string sComputerName = this.GridViewConnection.GetRowCellValue(rowHandle, "__ComputerName").ToString();
                    string sCaption = this.GridViewConnection.GetRowCellValue(rowHandle, "Caption").ToString();

                    // Each command carries the row's handle, a reason naming the local user and
                    // machine, and a fixed "1000" timeout value.
                    CytaTro.Utils.RUSerializableDictionary<string, string> parameters = new CytaTro.Utils.RUSerializableDictionary<string, string>()
                    {
                        {"Handle",sHandle},
                        {"Reason",string.Format("TerminateProcess was issued by user '{0}' on machine '{1}'",Environment.UserName, Environment.MachineName)},
                        {"Timeout","1000"}
                    };

                    // The row's computer name is passed as the last argument, so a selection that
                    // spans several computers sends each command with its own row's computer name.
                    this.ManagementConnection.Execute("TerminateProcess", parameters, 0, 0, EventHub.Hub.IsUnmanagedConnection(Connection), true, sComputerName);

                    // One information entry is logged per row after its command is executed,
                    // naming the command and the row's caption.
                    string sAffectedItems = Localizer.Format("The command {0} was issued on the following Services: {1}.", "TerminateProcess", sCaption);

                    PluginManager.Instance.LogPluginEvent(WindowsProcessesPlugin.pluginGuid, this.Connection, RoyalLogEntry.Severities.Information, "Plugin", sAffectedItems, "", null);
                }
            }
            catch (Exception exception)
            {
                // The logged text has three parts, one per line: the translated heading, the
                // exception message, and the full exception string. ShowError receives the same
                // heading and message, plus a short two-line form and this three-line long form.
                var s = string.Format("{1}{0}{2}{0}{3}", Environment.NewLine, Localizer.Translate("An error occurred."), exception.Message, exception);
                this.ShowError(RoyalLogEntry.Severities.Error, Localizer.Translate("An error occurred."), exception.Message, string.Format("{1}{0}{2}", Environment.NewLine, Localizer.Translate("An error occurred."), exception.Message), string.Format("{1}{0}{2}{0}{3}", Environment.NewLine, Localizer.Translate("An error occurred."), exception.Message, exception), this.verboseErrors);
                PluginManager.Instance.LogPluginEvent(WindowsProcessesPlugin.pluginGuid, this.Connection, RoyalLogEntry.Severities.Error, "Plugin", s, "", null);

            }
            return;
        }

        private bool ConfirmTermination()
        {
            // Returning false on an empty selection means no dialog is shown for zero rows.
            if (this.GridViewConnection.GetSelectedRows().Length == 0)
                return false;

            // Button2 makes No the default answer, so pressing Enter cancels. Only an explicit Yes
            // lets termination go ahead.
            return MessageBoxHelper.ShowMessageWithDefaultButton(this.GetConfirmationMessage(), "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.Yes;
        }
        private string GetConfirmationMessage()
        {
            // For any count other than one, the message states the count; for example, three
            // selected rows give "terminate 3 processes". From ConfirmTermination this branch
            // never sees zero.
            if (this.GridViewConnection.GetSelectedRows().Length != 1)
                return string.Format("You are about to terminate {0} processes? Are you sure?", this.GridViewConnection.GetSelectedRows().Length);

            // Exactly one row is selected here, so its caption names the process in the prompt.
            int rowHandle = this.GridViewConnection.GetSelectedRows()[0];
            string sCaption = this.GridViewConnection.GetRowCellValue(rowHandle, "Caption").ToString();
            return string.Format("You are about to terminate the process '{0}'? Are you sure?", sCaption);
        }

        private void terminateProcessButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The same path is used whether the click comes from the toolbar or from the grid's
            // popup menu, since both show this one button item.
            this.TerminateSelectedProcesses();
        }

        private void InitializeComponent_1()
        {
            // Layout is suspended while the scaling mode, name and size are set.
            // ResumeLayout(false) then resumes without forcing an immediate layout pass.
            base.SuspendLayout();

            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Name = "GridControlProcesses";
            // 0x37b by 0x282 is a design size of 891 by 642 pixels.
            base.Size = new System.Drawing.Size(0x37b, 0x282);
            base.ResumeLayout(false);
        }

        #endregion

    }
}
