/*
 * Hosts a DevExpress grid that shows rows fetched from a server through a
 * ManagementConnectionHelper, with a toolbar, a search box, an options menu, an optional details
 * panel and an auto-refresh timer. SetConnection binds a RoyalConnection, replaces the helper and
 * subscribes to its request and response events. RefreshData marks the control busy and calls the
 * OnRefreshing hook, where subclasses send requests. Each response is marshalled to the UI thread
 * and routed by its command. Grid-content responses replace the data source while keeping the
 * selection and scroll position, and other successful responses start a new refresh. Failures are
 * logged and shown as a warning on the refresh indicator, plus a prompt unless silenced, and
 * subclasses extend the flow through the virtual On* hooks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Security.Principal;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using CytaTro.Server.RoyalServer;
using CytaTro.Utils;
using RoyalDocumentLibrary;
using gallelia.DradaVik.Core;
using gallelia.DradaVik.Events;
using gallelia.DradaVik.Plugins;
using Actions;
using App.Dashboard;
using App.Dialogs;
using App.Extensions;
using App.Import.Csv;
using App.Import.Settings2;
using App.ObjectMetadata;
using App.Web.Pages;
using Backstage.Import;
using ns6;
using Resources;
using UiHelpers;

namespace gallelia.DradaVik.Shell
{
	/// <summary>
	/// Subclasses supply GetGridContentCommand, KeyColumns and ModuleId and override the hooks.
	/// ModuleId must be set before SetConnection, which hands it to the helper.
	/// </summary>
	public class GridControlManagementEndpointBase : XtraUserControl
	{
		#region Properties

		public bool AutoRefreshEnabled
		{
			// Reads the per-connection temp flag, default false, so Connection must already be
			// set.
			get => Connection.GetTempPropertyValue("AutoRefresh", false);
            set
            {
                // The interval is re-read on every set: with no stored value it is 30 seconds, 30
                // * 1000 = 30000 ms. A changed interval property only takes effect the next time
                // this setter runs.
                timer.Interval = Connection.GetTempPropertyValue("AutoRefreshIntervalInSeconds", 30) * 1000;
                Connection.SetTempPropertyValue("AutoRefresh", value);
                // timer_Tick re-checks the stored flag on each tick, so clearing the flag
                // elsewhere also stops the timer.
                timer.Enabled = value;
            }
        }

		public IConnectionPlugin ConnectionPlugin { get; private set; }

		public bool DetailsPanelVisible
		{
            get => SplitContainerMain.PanelVisibility == SplitPanelVisibility.Both;
            // Only the check item is set here; its CheckedChanged handler changes the split panel,
            // which is what the getter reads back.
            set => this.BarCheckItemDetailsPanel.Checked = value;
        }

		/// <summary>
		/// Responses whose request command equals this string go to HandleGridContentResponse;
		/// every other command goes to HandleOtherResponse.
		/// </summary>
		public string GetGridContentCommand { get; set; }

		/// <summary>
		/// Column names that identify a row, used to restore the focused and selected rows after
		/// the data source is replaced.
		/// </summary>
		public string[] KeyColumns { get; set; }

		public ManagementConnectionHelper ManagementConnection { get; set; }

		public string ModuleId { get; set; }



		#endregion
		#region Events

		/// <summary>
		/// Raised only when a grid-content request fails before any grid-content response has
		/// succeeded. Initialising the events with empty delegates lets them be raised without null
		/// checks.
		/// </summary>
		public event EventHandler<EventArgs> InitialQueryFailed = delegate { };

		public event EventHandler<EventArgs> SelectionChanged = delegate { };

		/// <summary>
		/// Raised after the details panel is toggled and after every counter update, so listeners
		/// can re-evaluate which actions apply to the selection.
		/// </summary>
		public event EventHandler<EventArgs> UpdateActionMenu = delegate { };



		#endregion
		#region Fields

		public ToolbarRefreshBusyIndicator RefreshIndicator;

		public RowCountStatus StatusSummary;

		/// <summary>
		/// Null until SetConnection receives a connection. Several handlers return early when it is
		/// null, but RestoreLayout, SaveLayout and AutoRefreshEnabled read it without checking.
		/// </summary>
		public RoyalConnection Connection;

        /// <summary>
        /// Passed to both GridViewExtensions selection helpers when grid data is reloaded, so the
        /// key capture and the re-selection share the same list.
        /// </summary>
        private readonly List<string> _knownDataRows = new List<string>();

        private readonly CredentialNameRepositoryItem _smartIconImageList = new CredentialNameRepositoryItem();

		/// <summary>
		/// The toolbar search box. Ctrl+F focuses its first link and ResetCustomizations clears its
		/// text.
		/// </summary>
		private BarEditItem _barEditItem;

		private RepositoryItemSearchControl _repositoryItemSearchControl;

		protected BarSubItem BarSubItemOptions;
		protected BarButtonItem BarButtonItemResetCustomizations;
        protected BarCheckItem BarCheckItemAutoSizeAllColumns;
        protected BarCheckItem BarCheckItemDetailsPanel;
		protected BarButtonItem BarButtonItemSizeAllColumns;
		protected BarButtonItem BarButtonItemShowGroupByBox;
		protected BarButtonItem BarButtonItemShowAutoFilterRow;
		protected BarButtonItem BarButtonItemColumnChooser;
		protected BarButtonItem BarButtonItemFilterEditor;
		/// <summary>
		/// Set when a refresh starts and cleared when any response arrives. While it is true, timer
		/// ticks are skipped so auto-refreshes do not pile up.
		/// </summary>
		private bool _busy;

		/// <summary>
		/// False until the first successful grid-content response and never reset afterwards,
		/// including when SetConnection switches connections.
		/// </summary>
		private bool _firstload;

		/// <summary>
		/// The request most recently reported by RequestSent. Grid-content responses carrying any
		/// other request ID are ignored.
		/// </summary>
		private RoyalServerRequest _currentRequest;
        public BarItemLink ToolbarLink;
        /// <summary>
        /// Holds the autorefresh argument of the latest RefreshData and is passed to ShowError as
        /// its silently flag, so auto-refresh errors only show the toolbar warning.
        /// </summary>
        public bool verboseErrors;

		private IContainer components;
		private BarDockControl barDockControlTop;
		private BarDockControl barDockControlBottom;
		private BarDockControl barDockControlLeft;
		private BarDockControl barDockControlRight;
		public BarStaticItem BarStaticItemLabel;
		public ImageCollection images;
		public BarManager itemManager;
		public Bar toolsBar;
		public PopupMenu PopupMenuGrid;
		/// <summary>
		/// A WinForms timer, so ticks run on the UI thread. The designer interval of 30000 ms is
		/// replaced whenever AutoRefreshEnabled is set.
		/// </summary>
		private Timer timer;
		protected ExtendedGridView GridViewConnection;
		protected ExtendedGridControl GridControlConnection;
		public SplitContainerControl SplitContainerMain;
		private BarStaticItem BarStaticItemInfo;

        #endregion
        #region Constructors
        /// <summary>
        /// The order matters: InitializeComponent creates the bar manager and grid that
        /// InitializeBars and InitializeGridView wire up, and the captions are applied last. The
        /// OnInitializing and OnViewInitialized hooks run during this base constructor, before any
        /// subclass constructor body.
        /// </summary>
        public GridControlManagementEndpointBase()
		{
			// Starting with no helper makes the unhook in SetConnection and Dispose a no-op until
			// a connection is bound.
			ManagementConnection = null;

            InitializeComponent();
            timer.Tick += timer_Tick;

            InitializeBars();
			InitializeGridView();

			ApplyToolbarCaptions();
		}
		#endregion
		#region Constructs

		/// <summary>
		/// The handlers are detached and the helper is disposed whatever the disposing flag is;
		/// only the designer components depend on it.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
            timer.Tick -= timer_Tick;

			// Unhooks and disposes the current helper so its events can no longer reach this
			// control.
			RemoveManagementConnectionEvents(ManagementConnection);

			DisposeBars();
			DisposeGridView();

			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Overrides the designer captions with translated text and icons. Subclasses may override
		/// this to add their own.
		/// </summary>
		protected virtual void ApplyToolbarCaptions()
		{
            this.BarStaticItemLabel.Appearance.Font = FontHelper.GetBoldFont(this.BarStaticItemLabel.Font);

            this.BarSubItemOptions.Glyph = ResourceCatalog.ApplicationOptions_16x16;
            this.BarSubItemOptions.PaintStyle = BarItemPaintStyle.CaptionInMenu;
            this.BarSubItemOptions.Caption = Localizer.Translate("&Options").StripAccelerator();
            this.BarSubItemOptions.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Options").StripAccelerator(), Localizer.Translate("Click to see additional options."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");
            
            this.BarButtonItemResetCustomizations.Caption = Localizer.Translate("Reset Customizations");
            this.BarButtonItemResetCustomizations.Glyph = ResourceCatalog.ViewResetGrid_16x16;

            this.BarCheckItemAutoSizeAllColumns.Caption = Localizer.Translate("Automatically size all columns to fit");

            this.BarCheckItemDetailsPanel.Glyph = ResourceCatalog.ViewDetailsPanel_16x16;
            this.BarCheckItemDetailsPanel.Caption = Localizer.Translate("Details Panel");

            this.BarButtonItemSizeAllColumns.Caption = Localizer.Translate("Size all columns to fit");
            this.BarButtonItemSizeAllColumns.Glyph = ResourceCatalog.ViewBestFit_16x16;
            this.BarButtonItemShowGroupByBox.Caption = Localizer.Translate("Group By Box");
            this.BarButtonItemShowGroupByBox.Glyph = ResourceCatalog.ViewGroupBy_16x16;
            this.BarButtonItemShowAutoFilterRow.Caption = Localizer.Translate("Auto Filter");
            this.BarButtonItemShowAutoFilterRow.Glyph = ResourceCatalog.ViewAutoFilter_16x16;
            this.BarButtonItemColumnChooser.Caption = Localizer.Translate("Column Chooser");
            this.BarButtonItemColumnChooser.Glyph = ResourceCatalog.ViewColumnChooser_16x16;
            this.BarButtonItemFilterEditor.Caption = Localizer.Translate("Filter Editor");
            this.BarButtonItemFilterEditor.Glyph = ResourceCatalog.ViewFilterEditor_16x16;

            // Each group row gets a count summary, for example a group of 12 rows shows "[12
            // Row(s)]" with the word translated.
            GridViewConnection.GroupSummary.AddRange(new GridSummaryItem[]
			{
				new GridGroupSummaryItem(SummaryItemType.Count, "", null, "[{0} "+Localizer.Translate("Row(s)")+"]")
			});
		}

		private void InitializeBars()
		{
			// Forcing the bar manager to initialise first makes the designer's bar and items exist
			// before links are added to toolsBar.
			itemManager.ForceInitialize();

            // The status summary is built on toolsBar before the subclass hook. Links added later,
            // such as the search box, refresh indicator and options menu, follow whatever the hook
            // adds.
            StatusSummary = new RowCountStatus(toolsBar, Localizer.Translate("Object(s)"), Localizer.Translate("Visible"), Localizer.Translate("Selected"), "");
			OnInitializing();

			_barEditItem = new BarEditItem { Width = 200 };
			// The search control filters GridControlConnection directly. Its button turns from
			// search into clear once text is entered.
			_repositoryItemSearchControl = new RepositoryItemSearchControl { Client = GridControlConnection, ShowDefaultButtonsMode = ShowDefaultButtonsMode.AutoChangeSearchToClear };
			_repositoryItemSearchControl.QueryProcessKey += repositoryItemSearchControl_0_QueryProcessKey;
			_barEditItem.Edit = _repositoryItemSearchControl;
			toolsBar.ItemLinks.Add(_barEditItem);

			RefreshIndicator = new ToolbarRefreshBusyIndicator(toolsBar);
			RefreshIndicator.HideRefreshAnimation();
			RefreshIndicator.RefreshRequested += RefreshIndicator_RefreshRequested;

			// The options submenu is added last. AddToolbarItem appends after it.
			ToolbarLink = toolsBar.ItemLinks.Add(BarSubItemOptions);
		}

		protected virtual void OnInitializing() { }

        private void InitializeGridView()
        {
            // The image list is only assigned after the shared grid style has been applied.
            GridViewExtensions.ApplyFullFeaturedGridStyle(GridControlConnection, GridViewConnection);
            _smartIconImageList.ImageList = this.images;

            GridViewConnection.GotFocus += GridViewConnection_GotFocus;
            GridViewConnection.KeyUp += GridViewConnection_KeyUp;
            GridViewConnection.MouseDown += GridViewConnection_MouseDown;
            GridViewConnection.MouseUp += GridViewConnection_MouseUp;

            GridViewConnection.OnSmartIconSelection += GridViewConnection_OnSmartIconSelection;
            GridViewConnection.SelectionChanged += GridViewConnection_SelectionChanged;

            OnViewInitialized();
        }

		protected virtual void OnViewInitialized() { }

        private void DisposeBars()
		{
			_repositoryItemSearchControl.QueryProcessKey -= repositoryItemSearchControl_0_QueryProcessKey;
			RefreshIndicator.RefreshRequested -= RefreshIndicator_RefreshRequested;
		}

		private void DisposeGridView()
		{
			GridViewConnection.GotFocus -= GridViewConnection_GotFocus;
			GridViewConnection.KeyUp -= GridViewConnection_KeyUp;
			GridViewConnection.MouseDown -= GridViewConnection_MouseDown;
			GridViewConnection.MouseUp -= GridViewConnection_MouseUp;
			GridViewConnection.OnSmartIconSelection -= GridViewConnection_OnSmartIconSelection;
            GridViewConnection.SelectionChanged -= GridViewConnection_SelectionChanged;
		}

		private void BarButtonItemResetCustomizations_ItemClick(object sender, ItemClickEventArgs e)
		{
			ResetCustomizations();
		}

		/// <summary>
		/// Only the change to checked does anything: it best-fits the columns once. Unchecking does
		/// nothing, and no other code in this class reads the check state.
		/// </summary>
		private void BarCheckItemAutoSizeAllColumns_CheckedChanged(object sender, ItemClickEventArgs e)
		{
			if (BarCheckItemAutoSizeAllColumns.Checked)
			{
				// The size-all handler ignores its arguments, so nulls are passed.
				BarButtonItemSizeAllColumns_ItemClick(null, null);
			}
		}

		private void BarCheckItemDetailsPanel_CheckedChanged(object sender, ItemClickEventArgs e)
		{
			// Panel1 holds the grid. Both also shows Panel2, the details area left empty here for
			// subclasses to fill.
			SplitContainerMain.PanelVisibility = BarCheckItemDetailsPanel.Checked ? SplitPanelVisibility.Both : SplitPanelVisibility.Panel1;
            UpdateActionMenu(this, EventArgs.Empty);
        }

		private void BarButtonItemSizeAllColumns_ItemClick(object sender, ItemClickEventArgs e)
		{
			GridViewConnection.BestFitColumns();
		}

		private void BarButtonItemShowGroupByBox_ItemClick(object sender, ItemClickEventArgs e)
		{
			GridViewConnection.OptionsView.ShowGroupPanel = !GridViewConnection.OptionsView.ShowGroupPanel;
		}

		private void BarButtonItemShowAutoFilterRow_ItemClick(object sender, ItemClickEventArgs e)
		{
			GridViewConnection.OptionsView.ShowAutoFilterRow = !GridViewConnection.OptionsView.ShowAutoFilterRow;
		}

		private void BarButtonItemColumnChooser_ItemClick(object sender, ItemClickEventArgs e)
		{
			GridViewConnection.ShowCustomization();
		}

		private void BarButtonItemFilterEditor_ItemClick(object sender, ItemClickEventArgs e)
		{
			GridViewConnection.ShowFilterEditor(null);
		}

		private void repositoryItemSearchControl_0_QueryProcessKey(object sender, DevExpress.XtraEditors.Controls.QueryProcessKeyEventArgs e)
		{
			// Marking the arrow keys as needed keeps them in the search editor for caret movement
			// instead of letting the bar or grid take them.
			if (e.KeyData == Keys.Left || e.KeyData == Keys.Right || e.KeyData == Keys.Up || e.KeyData == Keys.Down)
			{
				e.IsNeededKey = true;
			}
		}

		private void RefreshIndicator_RefreshRequested(object sender, EventArgs e)
		{
            // A manual refresh passes false, so any error also opens the prompt dialog.
            RefreshData(false);
		}

		private void GridViewConnection_GotFocus(object sender, EventArgs e)
		{
			UpdateCounterInformation();
		}

		private void GridViewConnection_KeyUp(object sender, KeyEventArgs e)
		{
			// Ctrl+C copies the selected rows as plain text. A clipboard or export failure is
			// logged, not thrown, and the key press is suppressed either way.
			if (e.Control && e.KeyCode == Keys.C)
			{
				try
				{
					Clipboard.SetText(DataSetExtensions.DataRowsToPlainText(GridViewExtensions.ExportSelectedRowsToArrays(this.GridViewConnection)));
				}
				catch (Exception exception)
				{
					EventHub.Hub.LogError(exception.ToString(), exception, Connection, "", "");
				}
				e.SuppressKeyPress = true;
			}
		}

		private void GridViewConnection_MouseDown(object sender, MouseEventArgs e)
		{
			// Clicking anywhere in the view first gives the grid control focus, then recounts the
			// rows.
			GridViewConnection.GridControl.Select();
			UpdateCounterInformation();
		}

		private void GridViewConnection_MouseUp(object sender, MouseEventArgs e)
		{
			var pt = e.Location;
			// Only a right-click on a data row opens the context menu. The grid-local point is
			// converted to screen coordinates for the popup.
			if (e.Button != MouseButtons.Right)
			{
				return;
			}

			if (GridViewConnection.CalcHitInfo(pt).InRow)
			{
				PopupMenuGrid.ShowPopup(itemManager, GridControlConnection.PointToScreen(pt));
			}
		}

		private void GridViewConnection_OnSmartIconSelection(object sender, SmartIconEventArgs e)
		{
            OnSmartIcon(e);
        }

		private void GridViewConnection_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			UpdateCounterInformation();
		}

		public BarItemLink AddToolbarItem(BarItem barItem)
		{
			// The link is appended at the end of the toolbar, after the options submenu.
			return toolsBar.ItemLinks.Add(barItem);
		}

        public void SetConnection(RoyalConnection royalConnection, CredentialInfo credentials, bool serverConnection)
        {
            // A server connection shows the connection label; otherwise the "Last Updated" info
            // item is shown instead.
            this.BarStaticItemLabel.Visibility = serverConnection ? BarItemVisibility.Always : BarItemVisibility.Never;
            this.BarStaticItemInfo.Visibility = !serverConnection ? BarItemVisibility.Always : BarItemVisibility.Never;
            // The old data is dropped first, so the counts computed next come out as 0, 0, 0
            // unless the view's source is still a DataView.
            GridControlConnection.DataSource = null;

            RefreshGridViewInformation();
            Connection = royalConnection;

            ConnectionPlugin = PluginManager.Instance.FindPluginFor(Connection) as IConnectionPlugin;
            if (ConnectionPlugin != null)
            {
                this.BarStaticItemLabel.Glyph = ConnectionPlugin.DefaultIcon16;
            }

            // With no connection, the hook still runs so subclasses can clear their state, but the
            // rest of the setup is skipped.
            if (Connection == null)
			{
				OnConnectionChanged();
				return;
			}

            // The current Windows account name is passed to the new helper.
            var userName = WindowsIdentity.GetCurrent().Name;

            // The previous helper is unhooked and disposed before the new one is created, so late
            // responses from the old connection cannot update this grid.
            RemoveManagementConnectionEvents(ManagementConnection);
            ManagementConnection = new ManagementConnectionHelper(ModuleId, Connection, credentials, null, userName);
            ManagementConnection.RequestSent += ManagementConnection_RequestSent;
            ManagementConnection.ResponseRetrieved += ManagementConnection_ResponseRetrieved;
            // Local execution is hooked only for connections EventHub reports as unmanaged.
            // RemoveManagementConnectionEvents detaches it unconditionally, which is harmless when
            // it was never attached.
            if (EventHub.Hub.IsUnmanagedConnection(Connection))
            {
                ManagementConnection.ExecuteLocally += ManagementConnection_ExecuteLocally;
            }
            this.BarStaticItemLabel.Caption = Connection.Name;

            // Grid appearance comes from temp properties of the connection, each defaulting to
            // false, while pixel scrolling comes from the global options.
            GridViewConnection.OptionsView.ColumnAutoWidth = Connection.GetTempPropertyValue("MaxColumnWidth", false);
            GridViewConnection.OptionsView.ShowVerticalLines = Connection.GetTempPropertyValue("ShowVerticalLines", false) ? DefaultBoolean.True : DefaultBoolean.False;
            GridViewConnection.OptionsView.ShowHorizontalLines = Connection.GetTempPropertyValue("ShowHorizontalLines", false) ? DefaultBoolean.True : DefaultBoolean.False;
            GridViewConnection.OptionsBehavior.AllowPixelScrolling = (EventHub.Hub.Store.Options.GridPixelScrolling ? DefaultBoolean.True : DefaultBoolean.False);

            ResetRefreshGrid();

            // Re-assigning the stored flag runs the setter, which applies the stored interval and
            // starts or stops the timer to match.
            AutoRefreshEnabled = Connection.GetTempPropertyValue("AutoRefresh", false);
            // The hook runs last, so subclasses see the new helper, captions and timer state.
            OnConnectionChanged();
        }

        private void ManagementConnection_RequestSent(object sender, RoyalServerEventArgs e)
        {
            // Remembering the latest request lets HandleGridContentResponse drop responses from
            // older, overlapping refreshes.
            _currentRequest = e.Request;
        }

        private void ManagementConnection_ResponseRetrieved(object sender, RoyalServerEventArgs e)
        {
            // Response tracking happens on the calling thread before the UI work is marshalled, so
            // AreServerCallsRunning already reflects this response.
            ManagementConnection.TrackServerResponse();
            TextEditHelper.InvokeIfRequired(this, new MethodInvoker(delegate
            {
                // The animation stays on while other calls are still outstanding. _busy, however,
                // is cleared by any response.
                if (ManagementConnection.AreServerCallsRunning())
                {
                    RefreshIndicator.ShowRefreshAnimation();
                }
                else
                {
                    RefreshIndicator.HideRefreshAnimation();
                }
                _busy = false;

                // handle the response
                if (e.Request.RequestCommand == GetGridContentCommand)
                {
                    HandleGridContentResponse(e);
                }
                else
                {
                    HandleOtherResponse(e);
                }
            }));
        }

        private static void ManagementConnection_ExecuteLocally(object sender, RoyalServerEventArgs e)
        {
            // The result is stored on the event args rather than returned, so the helper can read
            // it after raising ExecuteLocally.
            e.LocalExecutionResult = EventHub.Hub.ProcessServerRequest(e.Request);
        }

        public void RefreshData(bool autorefresh = false)
		{
            // Without a connection nothing happens: no busy flag, no animation.
            if (Connection == null)
            {
                return;
            }

            verboseErrors = autorefresh;
            // _busy is cleared only when a response arrives. If OnRefreshing sends no request or
            // throws, every timer tick is skipped until some later response comes in.
            _busy = true;
            RefreshIndicator.ShowRefreshAnimation();
            try
            {
                OnRefreshing();
            }
            catch (Exception e)
            {
                // Exceptions from OnRefreshing are reported through ShowError, silenced when this
                // refresh came from the timer.
                ShowError(RoyalLogEntry.Severities.Error, Localizer.Translate("An error occurred."), e.Message, $"{Localizer.Translate("An error occurred.")}{Environment.NewLine}{e.Message}", $"{Localizer.Translate("An error occurred.")}{Environment.NewLine}{e.Message}{Environment.NewLine}{e}", verboseErrors);
            }
        }

		public void RestoreLayout()
		{
			// A blank stored layout leaves the current grid layout as it is. The splitter position
			// defaults to 300 when none is stored.
			var gridCustomization = Connection.GetPropertyValue("GridCustomization", string.Empty);
			if (!string.IsNullOrWhiteSpace(gridCustomization))
			{
				GridViewExtensions.RestoreGridLayoutFromString(GridViewConnection, gridCustomization);
			}
			SplitContainerMain.SplitterPosition = Connection.GetPropertyValue("DetailSplitterPosition", 300);
		}

		public void SaveLayout()
		{
			// EndTemporaryMode(false) runs before the two layout properties are written back, the
			// same keys RestoreLayout reads.
			Connection.EndTemporaryMode(false);

			Connection.SetPropertyValue("GridCustomization", GridViewExtensions.SaveGridLayoutToString(GridViewConnection));
			Connection.SetPropertyValue("DetailSplitterPosition", SplitContainerMain.SplitterPosition);
		}

		public void ShowError(RoyalLogEntry.Severities severity, string message, string shortMessage, string longMessage, string messageForLog, bool silently)
        {
            // This local function does the UI part and is marshalled to the UI thread, while the
            // log entry above it is written on the caller's thread.
            void ShowWarningPrompt()
            {
                // The warning tooltip is always set, even in silent mode, so an auto-refresh
                // failure stays visible on the refresh indicator.
                RefreshIndicator.ShowWarning(ToolTipFactory.CreateToolTip(message, shortMessage, ResourceCatalog.StatusWarning_32x32, "", ""));

                // don't open the error window when it's an autorefresh
                if (!silently && !string.IsNullOrWhiteSpace(longMessage))
                {
                    // The prompt defaults to its second button, No. Answering Yes asks EventHub to
                    // open the log view.
                    if (MessageBoxHelper.ShowMessageWithDefaultButton($"{longMessage}{Environment.NewLine}{Localizer.Translate("Do you want to open the log for more details?")}", Localizer.Translate("Warning"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        EventHub.Hub.RaiseViewCommandOf(this, ViewCommand.Log);
                    }
                }
            }

            // A blank messageForLog skips logging but still shows the warning.
            if (!string.IsNullOrWhiteSpace(messageForLog))
            {
                EventHub.Hub.WriteLogEntry(Connection, severity, "Management Endpoint", message, messageForLog, null);
            }

            TextEditHelper.InvokeIfRequired(this, new MethodInvoker(ShowWarningPrompt));
        }

		public void StopAutoRefresh()
		{
			// Only the timer is stopped; the stored AutoRefresh flag is untouched, so
			// AutoRefreshEnabled still reads true and its setter would restart the timer.
			timer.Enabled = false;
		}

		protected virtual void OnRefreshing()
		{
		}

		protected virtual void OnResponseSucceeded(RoyalServerEventArgs e)
		{
		}

		protected virtual void OnConnectionChanged()
		{
		}

		protected virtual void OnFiltersReset()
		{
		}

		protected virtual void OnSelectionUpdated()
		{
		}

		protected virtual void OnSmartIcon(SmartIconEventArgs smartIconEventArgs)
		{
		}

		protected virtual void UpdateRowCounts(int loaded, int visible, int selected)
		{
            // The fourth count is always 0 here. Subclasses override this to change what is shown.
            StatusSummary.SetCounts(loaded, visible, selected, 0);
        }

		private void timer_Tick(object sender, EventArgs e)
		{
            // A tick with no connection or a cleared flag stops the timer for good, until
            // AutoRefreshEnabled is set again.
            if (Connection == null || !Connection.GetTempPropertyValue("AutoRefresh", false))
            {
                if (timer.Enabled)
                {
                    timer.Enabled = false;
                    timer.Stop();
                }
                return;
            }

            if (_busy)
            {
                return;
            }

            // Timer refreshes pass true, so their errors are silent.
            RefreshData(true);
        }

		private void HandleOtherResponse(RoyalServerEventArgs e)
		{
			// The subclass hook runs before reporting. Two log entries result: ShowError logs the
			// helper's log text, and the WriteLogEntry below logs the combined long text.
			if (e.Response.ResponseState != ResponseStates.Success)
			{
                OnResponseFailed(e);

                // first get the message, long message...
                ManagementConnectionHelper.CreateResponseMessage(e, out var shortMessage, out var longMessage, out var messageForLog);

                // and report
                var longMessageForLog = $"{longMessage}{Environment.NewLine}{Localizer.Translate(messageForLog)}";
                ShowError(RoyalLogEntry.Severities.Error, Localizer.Translate(shortMessage), longMessage, longMessageForLog, ManagementConnectionHelper.CreateResponseMessageForLog(e), verboseErrors);
                EventHub.Hub.WriteLogEntry(Connection, RoyalLogEntry.Severities.Error, "Management Endpoint", longMessageForLog, "", null);
            }
			else
			{
				try
				{
                    // After any successful non-grid request the grid is reloaded as an
                    // auto-refresh, so errors from that reload are silent. Exceptions from
                    // RefreshData are swallowed here.
                    RefreshData(true);
                }
                catch (Exception)
                {
                    // ignored
                }
			}
		}

        protected virtual void OnResponseFailed(RoyalServerEventArgs e)
        { }

		private void HandleGridContentResponse(RoyalServerEventArgs e)
		{
			// _currentRequest is set by RequestSent before a response can arrive. A response to an
			// older request is dropped without clearing anything beyond _busy.
			if (e.Response.RequestID != _currentRequest.RequestID)
			{
				return;
			}

			if (e.Response.ResponseState != ResponseStates.Success)
			{
                // first get the message, long message...
                ManagementConnectionHelper.CreateResponseMessage(e, out var shortMessage, out var longMessage, out var messageForLog);

                // and report
                var longMessageForLog = $"{longMessage}{Environment.NewLine}{Localizer.Translate(messageForLog)}";
                ShowError(RoyalLogEntry.Severities.Error, Localizer.Translate(shortMessage), longMessage, longMessageForLog, ManagementConnectionHelper.CreateResponseMessageForLog(e), verboseErrors);
                EventHub.Hub.WriteLogEntry(Connection, RoyalLogEntry.Severities.Error, "Management Endpoint", longMessageForLog, "", null);

                // While no grid load has ever succeeded, a failure is also raised as
                // InitialQueryFailed so the host can react, for example by closing the view.
                if (!_firstload)
				{
					InitialQueryFailed(this, EventArgs.Empty);
				}
			}
			else
			{
				// Computed before the flag is set: on the first success _firstload is false, so
				// firstLoad is true and the columns are best-fitted; on every later success
				// firstLoad is false.
				var firstLoad = !_firstload;
				_firstload = true;
				OnResponseSucceeded(e);

				try
				{
                    var dataTable = SharedUtils.GetMergedResultTables(e.Response);
                    // The scroll offset and the selected row keys are captured before the source
                    // is swapped and re-applied afterwards, so a reload keeps the user's place.
                    int topRowPixel = GridViewConnection.TopRowPixel;
					var selectedRows = GridViewExtensions.GetFocusedAndSelectedRowKeys(GridViewConnection, _knownDataRows, KeyColumns);
					// A null merged table keeps the old rows, but the update time and counts are
					// still refreshed.
					if (dataTable != null)
					{
						GridControlConnection.DataSource = dataTable;
						GridViewExtensions.SelectRowsByKeyColumns(GridViewConnection, _knownDataRows, selectedRows, KeyColumns);
						GridViewConnection.TopRowPixel = topRowPixel;
                    }

					SetUpdateInformation(DateTime.Now);
					RefreshGridViewInformation();

                    if (firstLoad)
					{
						GridViewConnection.BestFitColumns();
					}
				}
				catch (Exception exception)
				{
                    // Parsing errors use the same silent flag as the request that produced the
                    // response.
                    ShowError(RoyalLogEntry.Severities.Error, Localizer.Translate("An error occurred while parsing the response."), exception.Message, $"{Localizer.Translate("An error occurred while parsing the response.")}{Environment.NewLine}{exception.Message}", $"{Localizer.Translate("An error occurred while parsing the response.")}{Environment.NewLine}{exception.Message}{Environment.NewLine}{exception}", verboseErrors);
                }
			}
		}

		/// <summary>
		/// Clears the search text, column filters, find panel, grouping, sorting and the extra
		/// panels, then best-fits the columns. Column order and visibility are left as they are.
		/// </summary>
		private void ResetCustomizations()
		{
			_barEditItem.EditValue = string.Empty;

			GridViewConnection.ClearColumnsFilter();
			GridViewConnection.ApplyFindFilter(string.Empty);
			GridViewConnection.HideFindPanel();

			GridViewConnection.ClearGrouping();

			GridViewConnection.HideCustomization();
			GridViewConnection.OptionsView.ShowGroupPanel = false;
			GridViewConnection.OptionsView.ShowAutoFilterRow = false;

			try
			{
				// Exceptions from clearing the sorting are ignored so the reset can continue.
				GridViewConnection.ClearSorting();
			}
			catch
			{
			}

			// The subclass hook runs after the base filters are cleared but before the final best
			// fit.
			OnFiltersReset();

			GridViewConnection.BestFitColumns();
		}

		private void UpdateCounterInformation()
		{
			if (Connection == null)
			{
				return;
			}

			if (GridViewConnection.DataSource != null)
			{
				// Here "loaded" is the DataView's Count, which respects the view's row filter,
				// while RefreshGridViewInformation uses the table's full row count. Visible rows
				// exclude group rows.
				UpdateRowCounts(((DataView)GridViewConnection.DataSource).Count, GridViewConnection.DataRowCount - GridViewExtensions.CountGroupRows(GridViewConnection), GridViewConnection.SelectedRowsCount);
			}

			// The hook and UpdateActionMenu run even when there is no data source, but not when
			// there is no connection.
			OnSelectionUpdated();
			UpdateActionMenu(this, EventArgs.Empty);
		}

		private void RemoveManagementConnectionEvents(ManagementConnectionHelper managementConnection)
		{
			if (managementConnection == null)
			{
				return;
			}

            managementConnection.RequestSent -= ManagementConnection_RequestSent;
            managementConnection.ResponseRetrieved -= ManagementConnection_ResponseRetrieved;
            managementConnection.ExecuteLocally -= ManagementConnection_ExecuteLocally;
            managementConnection.Dispose();
            // This only clears the local parameter; the caller's field keeps its reference to the
            // disposed helper.
            managementConnection = null;
        }

		/// <summary>
		/// Any source other than a DataView shows zeros. Otherwise, for example, a table of 100
		/// rows with DataRowCount 45 and 5 group rows shows 100 loaded and 40 visible.
		/// </summary>
		private void RefreshGridViewInformation()
		{
			if (!(GridViewConnection.DataSource is DataView _dataSource))
			{
				UpdateRowCounts(0, 0, 0);
				return;
			}

			int loaded = _dataSource.Table.Rows.Count;
			int visible = GridViewConnection.DataRowCount - GridViewExtensions.CountGroupRows(GridViewConnection);
            int selected = GridViewConnection.SelectedRowsCount;
			UpdateRowCounts(loaded, visible, selected);
		}

		private void ResetRefreshGrid()
		{
			RefreshIndicator.ResetUpdateInformation();
			// "never" stays until the first successful grid-content response calls
			// SetUpdateInformation.
			this.BarStaticItemInfo.Caption = $"{Localizer.Translate("Last Updated")}: {Localizer.Translate("never")}";
		}

		private void SetUpdateInformation(DateTime dateTime)
		{
			RefreshIndicator.SetUpdateInformation(dateTime);
			// Shows the local long time of the last successful grid load.
			this.BarStaticItemInfo.Caption = $"{Localizer.Translate("Last Updated")}: {dateTime.ToLongTimeString()}";
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Ctrl+F anywhere in the control focuses the search box, and returning true consumes
			// the key.
			if (keyData == (Keys.Control | Keys.F))
			{
                _barEditItem.Links[0].Focus();
				return true;
			}

			return base.ProcessCmdKey(ref msg, keyData);
		}
		#endregion
		#region Designer

		/// <summary>
		/// Designer layout: the toolbar starts with the label and info items. The options menu
		/// starts new groups at "Size all columns to fit" and at the details panel item, which is
		/// hidden until a subclass shows it. The grid fills Panel1 of a split container that shows
		/// only Panel1 at first.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			var resources = new ComponentResourceManager(typeof(GridControlManagementEndpointBase));
			this.itemManager = new BarManager(this.components);
			this.toolsBar = new Bar();
			this.BarStaticItemLabel = new BarStaticItem();
			this.BarStaticItemInfo = new BarStaticItem();
			this.barDockControlTop = new BarDockControl();
			this.barDockControlBottom = new BarDockControl();
			this.barDockControlLeft = new BarDockControl();
			this.barDockControlRight = new BarDockControl();
			this.BarSubItemOptions = new BarSubItem();
			this.BarButtonItemResetCustomizations = new BarButtonItem();
			this.BarCheckItemAutoSizeAllColumns = new BarCheckItem();
			this.BarButtonItemSizeAllColumns = new BarButtonItem();
			this.BarButtonItemShowGroupByBox = new BarButtonItem();
			this.BarButtonItemShowAutoFilterRow = new BarButtonItem();
			this.BarButtonItemColumnChooser = new BarButtonItem();
			this.BarButtonItemFilterEditor = new BarButtonItem();
			this.BarCheckItemDetailsPanel = new BarCheckItem();
			this.GridControlConnection = new ExtendedGridControl();
			this.GridViewConnection = new ExtendedGridView();
			this.images = new ImageCollection(this.components);
			this.PopupMenuGrid = new PopupMenu(this.components);
			this.timer = new Timer(this.components);
			this.SplitContainerMain = new SplitContainerControl();
			((ISupportInitialize)this.itemManager).BeginInit();
			((ISupportInitialize)this.GridControlConnection).BeginInit();
			((ISupportInitialize)this.GridViewConnection).BeginInit();
			((ISupportInitialize)this.images).BeginInit();
			((ISupportInitialize)this.PopupMenuGrid).BeginInit();
			((ISupportInitialize)this.SplitContainerMain).BeginInit();
			this.SplitContainerMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// itemManager
			// 
			this.itemManager.AllowCustomization = false;
			this.itemManager.Bars.AddRange(new Bar[] { this.toolsBar });
			this.itemManager.DockControls.Add(this.barDockControlTop);
			this.itemManager.DockControls.Add(this.barDockControlBottom);
			this.itemManager.DockControls.Add(this.barDockControlLeft);
			this.itemManager.DockControls.Add(this.barDockControlRight);
			this.itemManager.Form = this;
			this.itemManager.Items.AddRange(new BarItem[] {
				this.BarStaticItemLabel,
				this.BarSubItemOptions,
				this.BarButtonItemResetCustomizations,
				this.BarCheckItemAutoSizeAllColumns,
				this.BarCheckItemDetailsPanel,
				this.BarButtonItemSizeAllColumns,
				this.BarButtonItemShowGroupByBox,
				this.BarButtonItemShowAutoFilterRow,
				this.BarButtonItemColumnChooser,
				this.BarButtonItemFilterEditor,
				this.BarStaticItemInfo});
			this.itemManager.MaxItemId = 2;
			// 
			// toolsBar
			// 
			this.toolsBar.BarItemHorzIndent = 5;
			this.toolsBar.BarItemVertIndent = 5;
			this.toolsBar.BarName = "Tools";
			this.toolsBar.DockCol = 0;
			this.toolsBar.DockRow = 0;
			this.toolsBar.DockStyle = BarDockStyle.Top;
			this.toolsBar.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
				new LinkPersistInfo(this.BarStaticItemLabel),
				new LinkPersistInfo(this.BarStaticItemInfo)});
			this.toolsBar.OptionsBar.AllowQuickCustomization = false;
			this.toolsBar.OptionsBar.DisableClose = true;
			this.toolsBar.OptionsBar.DisableCustomization = true;
			this.toolsBar.OptionsBar.DrawDragBorder = false;
			this.toolsBar.OptionsBar.UseWholeRow = true;
			this.toolsBar.Text = "Tools";
			// 
			// BarStaticItemLabel
			// 
			this.BarStaticItemLabel.Caption = "Connection";
			this.BarStaticItemLabel.Id = 0;
			this.BarStaticItemLabel.Name = "BarStaticItemLabel";
			this.BarStaticItemLabel.PaintStyle = BarItemPaintStyle.CaptionGlyph;
			this.BarStaticItemLabel.TextAlignment = StringAlignment.Near;
			// 
			// BarStaticItemInfo
			// 
			this.BarStaticItemInfo.Glyph = ResourceCatalog.StatusInformation_16x16;
			this.BarStaticItemInfo.Id = 1;
			this.BarStaticItemInfo.Name = "BarStaticItemInfo";
			this.BarStaticItemInfo.PaintStyle = BarItemPaintStyle.CaptionGlyph;
			this.BarStaticItemInfo.TextAlignment = StringAlignment.Near;
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = DockStyle.Top;
			this.barDockControlTop.Location = new Point(0, 0);
			this.barDockControlTop.Size = new Size(682, 37);
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = DockStyle.Bottom;
			this.barDockControlBottom.Location = new Point(0, 457);
			this.barDockControlBottom.Size = new Size(682, 0);
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = DockStyle.Left;
			this.barDockControlLeft.Location = new Point(0, 37);
			this.barDockControlLeft.Size = new Size(0, 420);
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = DockStyle.Right;
			this.barDockControlRight.Location = new Point(682, 37);
			this.barDockControlRight.Size = new Size(0, 420);
			// 
			// BarSubItemOptions
			// 
			this.BarSubItemOptions.Caption = "Options";
			this.BarSubItemOptions.Id = 6;
			this.BarSubItemOptions.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
				new LinkPersistInfo(this.BarButtonItemResetCustomizations),
				new LinkPersistInfo(this.BarCheckItemAutoSizeAllColumns),
				new LinkPersistInfo(this.BarButtonItemSizeAllColumns, true),
				new LinkPersistInfo(this.BarButtonItemShowGroupByBox),
				new LinkPersistInfo(this.BarButtonItemShowAutoFilterRow),
				new LinkPersistInfo(this.BarButtonItemColumnChooser),
				new LinkPersistInfo(this.BarButtonItemFilterEditor),
				new LinkPersistInfo(this.BarCheckItemDetailsPanel, true)});
			this.BarSubItemOptions.Name = "BarSubItemOptions";
			// 
			// BarButtonItemResetCustomizations
			// 
			this.BarButtonItemResetCustomizations.Caption = "Reset customizations";
			this.BarButtonItemResetCustomizations.Glyph = ResourceCatalog.ViewResetGrid_16x16;
			this.BarButtonItemResetCustomizations.Id = 8;
			this.BarButtonItemResetCustomizations.Name = "BarButtonItemResetCustomizations";
			this.BarButtonItemResetCustomizations.ItemClick += new ItemClickEventHandler(this.BarButtonItemResetCustomizations_ItemClick);
			// 
			// BarCheckItemAutoSizeAllColumns
			// 
			this.BarCheckItemAutoSizeAllColumns.Caption = "Automatically size all columns to fit";
			this.BarCheckItemAutoSizeAllColumns.Id = 11;
			this.BarCheckItemAutoSizeAllColumns.Name = "BarCheckItemAutoSizeAllColumns";
			this.BarCheckItemAutoSizeAllColumns.CheckedChanged += new ItemClickEventHandler(this.BarCheckItemAutoSizeAllColumns_CheckedChanged);
			// 
			// BarButtonItemSizeAllColumns
			// 
			this.BarButtonItemSizeAllColumns.Caption = "Size all columns to fit";
			this.BarButtonItemSizeAllColumns.Id = 12;
			this.BarButtonItemSizeAllColumns.Name = "BarButtonItemSizeAllColumns";
			this.BarButtonItemSizeAllColumns.ItemClick += new ItemClickEventHandler(this.BarButtonItemSizeAllColumns_ItemClick);
			// 
			// BarButtonItemShowGroupByBox
			// 
			this.BarButtonItemShowGroupByBox.Caption = "Show group by box";
			this.BarButtonItemShowGroupByBox.Id = 13;
			this.BarButtonItemShowGroupByBox.Name = "BarButtonItemShowGroupByBox";
			this.BarButtonItemShowGroupByBox.ItemClick += new ItemClickEventHandler(this.BarButtonItemShowGroupByBox_ItemClick);
			// 
			// BarButtonItemShowAutoFilterRow
			// 
			this.BarButtonItemShowAutoFilterRow.Caption = "Show auto filter row";
			this.BarButtonItemShowAutoFilterRow.Id = 14;
			this.BarButtonItemShowAutoFilterRow.Name = "BarButtonItemShowAutoFilterRow";
			this.BarButtonItemShowAutoFilterRow.ItemClick += new ItemClickEventHandler(this.BarButtonItemShowAutoFilterRow_ItemClick);
			// 
			// BarButtonItemColumnChooser
			// 
			this.BarButtonItemColumnChooser.Caption = "Column chooser";
			this.BarButtonItemColumnChooser.Id = 15;
			this.BarButtonItemColumnChooser.Name = "BarButtonItemColumnChooser";
			this.BarButtonItemColumnChooser.ItemClick += new ItemClickEventHandler(this.BarButtonItemColumnChooser_ItemClick);
			// 
			// BarButtonItemFilterEditor
			// 
			this.BarButtonItemFilterEditor.Caption = "Filter editor...";
			this.BarButtonItemFilterEditor.Id = 16;
			this.BarButtonItemFilterEditor.Name = "BarButtonItemFilterEditor";
			this.BarButtonItemFilterEditor.ItemClick += new ItemClickEventHandler(this.BarButtonItemFilterEditor_ItemClick);
			// 
			// BarCheckItemDetailsPanel
			// 
			this.BarCheckItemDetailsPanel.Caption = "Details Panel";
			this.BarCheckItemDetailsPanel.Id = 17;
			this.BarCheckItemDetailsPanel.Name = "BarCheckItemDetailsPanel";
			this.BarCheckItemDetailsPanel.Visibility = BarItemVisibility.Never;
			this.BarCheckItemDetailsPanel.CheckedChanged += new ItemClickEventHandler(this.BarCheckItemDetailsPanel_CheckedChanged);
			// 
			// GridControlConnection
			// 
			this.GridControlConnection.AllowRestoreSelectionAndFocusedRow = DefaultBoolean.True;
			this.GridControlConnection.Cursor = Cursors.Default;
			this.GridControlConnection.Dock = DockStyle.Fill;
			this.GridControlConnection.Location = new Point(0, 0);
			this.GridControlConnection.MainView = this.GridViewConnection;
			this.GridControlConnection.Name = "GridControlConnection";
			this.GridControlConnection.Size = new Size(682, 420);
			this.GridControlConnection.TabIndex = 6;
			this.GridControlConnection.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.GridViewConnection });
			// 
			// GridViewConnection
			// 
			this.GridViewConnection.Appearance.GroupRow.Font = new Font("Segoe UI", 9F);
			this.GridViewConnection.Appearance.GroupRow.Options.UseFont = true;
			this.GridViewConnection.Appearance.HeaderPanel.Font = new Font("Segoe UI", 9F);
			this.GridViewConnection.Appearance.HeaderPanel.Options.UseFont = true;
			this.GridViewConnection.Appearance.Row.Font = new Font("Segoe UI", 9F);
			this.GridViewConnection.Appearance.Row.Options.UseFont = true;
			this.GridViewConnection.ColumnPanelRowHeight = 22;
			this.GridViewConnection.GridControl = this.GridControlConnection;
			this.GridViewConnection.Name = "GridViewConnection";
			this.GridViewConnection.RowHeight = 22;
			// 
			// images
			// 
			this.images.ImageStream = (ImageCollectionStreamer)resources.GetObject("ImageCollectionConnection.ImageStream");
			// 
			// PopupMenuGrid
			// 
			this.PopupMenuGrid.Manager = this.itemManager;
			this.PopupMenuGrid.Name = "PopupMenuGrid";
			// 
			// timer
			// 
			this.timer.Interval = 30000;
			// 
			// SplitContainerMain
			// 
			this.SplitContainerMain.Dock = DockStyle.Fill;
			this.SplitContainerMain.FixedPanel = SplitFixedPanel.None;
			this.SplitContainerMain.Horizontal = false;
			this.SplitContainerMain.Location = new Point(0, 37);
			this.SplitContainerMain.Name = "SplitContainerMain";
			this.SplitContainerMain.Panel1.Controls.Add(this.GridControlConnection);
			this.SplitContainerMain.Panel1.Text = "Panel1";
			this.SplitContainerMain.Panel2.Text = "Panel2";
			this.SplitContainerMain.PanelVisibility = SplitPanelVisibility.Panel1;
			this.SplitContainerMain.Size = new Size(682, 420);
			this.SplitContainerMain.SplitterPosition = 166;
			this.SplitContainerMain.TabIndex = 11;
			this.SplitContainerMain.Text = "splitContainerControl1";
			// 
			// GridControlManagementEndpointBase
			// 
			this.AutoScaleDimensions = new SizeF(96F, 96F);
			this.AutoScaleMode = AutoScaleMode.Dpi;
			this.Controls.Add(this.SplitContainerMain);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Name = "GridControlManagementEndpointBase";
			this.Size = new Size(682, 457);
			((ISupportInitialize)this.itemManager).EndInit();
			((ISupportInitialize)this.GridControlConnection).EndInit();
			((ISupportInitialize)this.GridViewConnection).EndInit();
			((ISupportInitialize)this.images).EndInit();
			((ISupportInitialize)this.PopupMenuGrid).EndInit();
			((ISupportInitialize)this.SplitContainerMain).EndInit();
			this.SplitContainerMain.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
