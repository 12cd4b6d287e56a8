/*
 * Hosts a performance-counter view as a connection tab and drives it through its connection life
 * cycle. Connecting runs on the UI thread: it checks that counters are configured, builds the view
 * control, applies the connection settings and optionally starts sampling. Disconnecting stops
 * sampling and tears the view down. Assigning a connection first expands URI placeholders in the
 * counter list. Toolbar commands toggle view options or export the view. Handlers on the view copy
 * its display state back into the connection's temporary properties. The export request is kept
 * between exports so later exports reuse its folder.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using gallelia.DradaVik;
using gallelia.DradaVik.Plugins;
using gallelia.DradaVik.Plugins.Performance;
using gallelia.DradaVik.Shell;
using gallelia.DradaVik.Events;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using RoyalDocumentLibrary;
using CytaTro.Utils;
using ns14;
using App.Dashboard;
using App.Import.Settings2;
using App.Pages;
using App.Resources;
using App.Web.Pages;
using CsvImport;
using UiHelpers;
using Resources;

namespace App.ServerConfiguration
{
    internal class PerformanceConnectionClient : ConnectionClientBase
    {
        /// <summary>
        /// The typed view of the base connection object; it is null if the assigned connection is
        /// of another type.
        /// </summary>
        public RoyalPerformanceConnection PerformanceConnection
        {
            get {return ConnectionObject as RoyalPerformanceConnection;}
        }

        /// <summary>
        /// Exists only between connecting and disconnecting; InitializeObject creates it and
        /// CleanupObject disposes it and sets it back to null, so members that run outside that
        /// window must check it.
        /// </summary>
        private PerformanceViewControl _performanceView;
        /// <summary>
        /// Remembers the last export request, so the next ExportView reuses its directory and
        /// extension instead of the default path.
        /// </summary>
        private ExportRequest _exportConfig;

        public PerformanceConnectionClient()
        {
            InitializeComponent();

            // The inactive tab shows a disabled copy of the same 16x16 image, so both states come
            // from one resource.
            TabImageActive = new ThumbnailImage { ImageObject = PageImages.RoyalPerformanceConnection_16x16 };
            TabImageInactive = new ThumbnailImage { ImageObject = ImageHelper.ToDisabledImage(PageImages.RoyalPerformanceConnection_16x16) };
            ExternalWindowIcon = PageImages.RoyalPerformanceConnection;

            ClientSplasher.Icon = PageImages.RoyalPerformanceConnection_48x48;
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        protected override void OnActionsTabCommand(ActionsTabEventArgs actionsTabEventArgs)
        {
            // Command events reach every open client, so a client only acts when the shell's
            // current selection is its own connection.
            if (!IsActiveConnection(EventHub.Hub.ShellSelectionManager.GetSelection())) return;

            // Command ids have the form "Group;Action". Any id that no case matches is passed to
            // the base class.
            String commmand = actionsTabEventArgs.CommandId;

            switch (commmand)
            {
                case "Change;ToggleCounterList":
                    _performanceView.ToggleCounterListVisibility();
                    break;
                case "Change;ToggleLegend":
                    _performanceView.ToggleLegend();
                    break;
                case "Change;ToggleSampling":

                    // Sampling is a toggle: the view's current IsSampling decides whether this
                    // command stops it or starts it.
                    if (_performanceView.IsSampling)
                    {
                        _performanceView.StopSampling();
                        PerformanceConnection.TempIsSampling = true;
                    }
                    else
                    {
                        _performanceView.StartSampling();
                        PerformanceConnection.TempIsSampling = false;
                    }
                    break;
                case "Change;ToggleHighlight":
                    _performanceView.ToggleSelectedSeriesThickness();
                    break;
                case "Export;Image":
                    this.ExportView(PerformanceConnectionExportFileType.Image, Localizer.Translate("Export Performance View to an Image File"),
                        Localizer.Translate("Configure the image format and the destination file."), PageImages.ActionExportImage_48x48);
                    break;
                case "Eport;PDF":
                    this.ExportView(PerformanceConnectionExportFileType.Pdf, Localizer.Translate("Export Performance View to a PDF File"),
                        Localizer.Translate("Configure the the destination file."), PageImages.ActionExportPDF_48x48);
                    break;
                case "Export;HTML":
                    this.ExportView(PerformanceConnectionExportFileType.Html, Localizer.Translate("Export Performance View to an HTML File"),
                        Localizer.Translate("Configure the the destination file."), PageImages.ActionExportHTML_48x48);
                    break;
                case "Export;XLS":
                    this.ExportView(PerformanceConnectionExportFileType.Xls, Localizer.Translate("Export Performance View to an XLS File"),
                        Localizer.Translate("Configure the the destination file."), PageImages.ActionExportXLS_48x48);
                    break;
                case "Export;CSV":
                    // CSV export goes through ExportPerformanceData rather than ExportView, so it
                    // gets no dialog or file path handling.
                    this.ExportPerformanceData();
                    break;
                default:
                    base.OnActionsTabCommand(actionsTabEventArgs);
                    break;
            }
        }

        protected override void ApplySkinColors(EventArgs eventArgs)
        {
            base.ApplySkinColors(eventArgs);

            // Skin changes can arrive before connecting or after disconnecting, when no view
            // exists, so only the base colors are applied then.
            if (_performanceView == null) return;

            // Both the split container and the empty-counter label take the current skin's
            // "Control" color so they blend with the surrounding panel.
            _performanceView.SplitPerformanceView.BackColor = CommonSkins.GetSkin(UserLookAndFeel.Default).Colors["Control"];
            _performanceView.LabelControlEmptyCounterWarning.BackColor = CommonSkins.GetSkin(UserLookAndFeel.Default).Colors["Control"];
        }


        /// <summary>
        /// Copies the view's legend state into the connection's temporary property whenever the
        /// view reports a change, keeping the two in step.
        /// </summary>
        private void PerformanceView_ToggleLegendChanged(object sender, EventArgs e)
        {
            PerformanceConnection.TempIsLegendVisible = _performanceView.LegendVisibility;
        }

        private void PerformanceView_ToggleHighlightChanged(object sender, EventArgs e)
        {
        }

        private void PerformanceView_ToggleCounterListChanged(object sender, EventArgs e)
        {
            PerformanceConnection.TempIsCounterListVisible = _performanceView.PerformanceCounterListVisibility;
        }

        private void PerformanceView_SelectedCounterChanged(object sender, EventArgs e)
        {
            // Only HighlightChangedEventArgs carry the highlight flag; other argument types are
            // ignored. UpdateActions then refreshes the toolbar to match the new state.
            HighlightChangedEventArgs ea = e as HighlightChangedEventArgs;
            if (ea == null) return;
            PerformanceConnection.TempIsSelectedCounterHighlighted = ea.IsHighlighted;
            this.UpdateActions();
        }

        protected override void OnConnecting(DeferredConnectionManager.ConnectionManagerEventArgs args)
        {
            base.OnConnecting(args);

            // All UI work runs inside this delegate, which InvokeIfRequired sends to the control's
            // thread, because the connection manager may raise this event on another thread.
            MethodInvoker methodInvoker = delegate
            {
                // With no counters configured, the connect is cancelled through args and the user
                // is told why, so no empty view is built.
                if (!PerformancePlugin.HasCounterConfigured(this.PerformanceConnection))
                {
                    args.Cancel = true;
                    MessageBoxHelper.ShowMessageWithIcon(string.Format(Localizer.Format("There are no performance counters configured for this connection.{0}Edit the connection properties and add performance counters using the counters page.", Environment.NewLine), Environment.NewLine), Localizer.Translate("Performance View"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // The view must exist before sampling starts and before SetConnected marks the
                    // client as connected, so this order must stay.
                    this.InitializeObject();
                    if (this.PerformanceConnection.SampleAutomatically)
                    {
                        _performanceView.StartSampling();
                        PerformanceConnection.TempIsSampling = false;
                    }
                    this.SetConnected();
                }
            };     

            TextEditHelper.InvokeIfRequired(this, methodInvoker);
        }

        protected override void OnDisconnecting(DeferredConnectionManager.ConnectionManagerEventArgs args)
        {
            base.OnDisconnecting(args);

            MethodInvoker methodInvoker = delegate
            {

                // Disconnecting without a prior successful connect leaves the view null, so there
                // is nothing to stop or clean up.
                if (_performanceView != null)
                {
                    _performanceView.StopSampling();
                    PerformanceConnection.TempIsSampling = true;
                    CleanupObject();
                }
            };
            TextEditHelper.InvokeIfRequired(this, methodInvoker);
        }

        protected override void OnConnectionAssigned(RoyalConnection royalConnection, string uri = "", RoyalCredential royalCredential = null)
        {
            base.OnConnectionAssigned(royalConnection, uri, royalCredential);

            // Rewrites the counter list in place, expanding placeholders against the connection
            // URI. "$URIS$" is checked first and yields one counter per non-blank host in the
            // semicolon-separated URI. For example, URI "hostA;hostB;" turns one "$URIS$" counter
            // into two counters, one for hostA and one for hostB, and the empty trailing entry is
            // skipped. "$URI$" is replaced once with the whole URI string. Because the stored list
            // is replaced, a later assignment finds no placeholders left to expand.
            List<string> counters = PerformanceConnection.CounterList.ToList();
            List<string> resolvedCounters = new List<string>();
            foreach (string counter in counters)
            {
                if (counter.Contains("$URIS$"))
                {
                    foreach (string host in PerformanceConnection.URI.Split(new char[] { ';' }))
                    {
                        if (!string.IsNullOrWhiteSpace(host))
                        {
                            resolvedCounters.Add(counter.Replace("$URIS$", host));
                        }
                    }
                }
                else if (counter.Contains("$URI$"))
                {
                    resolvedCounters.Add(counter.Replace("$URI$", PerformanceConnection.URI));
                }
                else
                {
                    resolvedCounters.Add(counter);
                }
            }
            PerformanceConnection.CounterList = resolvedCounters.ToArray();
        }

        protected override Image CaptureScreenshot(int viewType)
        {
            // viewType is not used; the image always comes from the performance view, which exists
            // only while connected.
            return _performanceView.CaptureImage();
        }

        private void InitializeObject()
        {
            // Docks a new view into the client panel and subscribes the four handlers that
            // CleanupObject later unsubscribes, so the two lists must stay matched.
            _performanceView = new PerformanceViewControl();
            PanelControlClient.Controls.Add(_performanceView);
            _performanceView.Dock = DockStyle.Fill;
            _performanceView.ToggleLegendChanged += PerformanceView_ToggleLegendChanged;
            _performanceView.ToggleHighlightChanged += PerformanceView_ToggleHighlightChanged;
            _performanceView.ToggleCounterListChanged += PerformanceView_ToggleCounterListChanged;
            _performanceView.SelectedCounterChanged += PerformanceView_SelectedCounterChanged;

            // Counters, options and the effective credential are applied to the view before any
            // display-state values are read back from it below.
            PerformancePlugin.ApplyConnectionSettings(_performanceView, PerformanceConnection, EffectiveCredential);

            // A display mode value of 1 moves the view into an external window; IsReconnecting is
            // passed through to ShowExternalWindow.
            if (PerformanceConnection.TemporaryGet<int>(() => PerformanceConnection.DisplayMode) == 1)
            {
                ShowExternalWindow(IsReconnecting);
            }

            // Seeds the connection's temporary state from the view, so later toggle handlers start
            // from the view's actual values.
            PerformanceConnection.TempIsCounterListVisible = _performanceView.PerformanceCounterListVisibility;
            PerformanceConnection.TempIsLegendVisible = _performanceView.LegendVisibility;
            PerformanceConnection.TempIsSampling = _performanceView.IsSampling;
        }

        private void CleanupObject()
        {
            // Works on a local copy of the field and clears the field only at the end, after the
            // handlers are removed and the control is disposed.
            PerformanceViewControl performanceView = _performanceView;
            if (performanceView == null) return;

            performanceView.StopSampling();
            performanceView.ToggleLegendChanged -= PerformanceView_ToggleLegendChanged;
            performanceView.ToggleHighlightChanged -= PerformanceView_ToggleHighlightChanged;
            performanceView.ToggleCounterListChanged -= PerformanceView_ToggleCounterListChanged;
            performanceView.SelectedCounterChanged -= PerformanceView_SelectedCounterChanged;
            performanceView.StopAndClearProviders();

            // Waits for the collector to finish before disposing the view. The loop checks at most
            // 11 times with 100 ms sleeps, about 1.1 seconds in total, and then disposes the view
            // even if the collector is still busy.
            int waitCount = 0;
            while (performanceView.CollectorBusy && waitCount <= 10)
            {
                Thread.Sleep(100);
                waitCount++;
            }

            performanceView.Dispose();
            _performanceView = null;
        }

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlSplash)).BeginInit();
            this.LayoutControlSplash.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlExternalHint)).BeginInit();
            this.LayoutControlExternalHint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PanelControlClient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlDisconnectedHint)).BeginInit();
            this.LayoutControlDisconnectedHint.SuspendLayout();
            this.SuspendLayout();
            // 
            // ClientSplasher
            // 
            this.ClientSplasher.Location = new System.Drawing.Point(100, 190);
            this.ClientSplasher.Visible = false;
            // 
            // LayoutControlSplash
            // 
            this.LayoutControlSplash.Size = new System.Drawing.Size(800, 600);
            this.LayoutControlSplash.Controls.SetChildIndex(this.ClientSplasher, 0);
            // 
            // LayoutControlExternalHint
            // 
            this.LayoutControlExternalHint.Size = new System.Drawing.Size(800, 600);
            this.LayoutControlExternalHint.Controls.SetChildIndex(this.ExternalHint, 0);
            // 
            // ExternalHint
            // 
            this.ExternalHint.Location = new System.Drawing.Point(4497, 938);
            // 
            // PanelControlClient
            // 
            this.PanelControlClient.Size = new System.Drawing.Size(800, 600);
            // 
            // LayoutControlDisconnectedHint
            // 
            this.LayoutControlDisconnectedHint.Margin = new System.Windows.Forms.Padding(48, 22, 48, 22);
            this.LayoutControlDisconnectedHint.Size = new System.Drawing.Size(800, 600);
            this.LayoutControlDisconnectedHint.Controls.SetChildIndex(this.DisconnectedHint, 0);
            // 
            // DisconnectedHint
            // 
            this.DisconnectedHint.Location = new System.Drawing.Point(4497, 1282);
            // 
            // PerformanceConnectionClient
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = "PerformanceConnectionClient";
            this.Size = new System.Drawing.Size(800, 600);
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlSplash)).EndInit();
            this.LayoutControlSplash.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlExternalHint)).EndInit();
            this.LayoutControlExternalHint.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PanelControlClient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlDisconnectedHint)).EndInit();
            this.LayoutControlDisconnectedHint.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #region export

        public PropertyDialog CreateExportDialog(ExportRequest exportRequest)
        {
            // Builds a single-page property dialog with navigation and back/next buttons hidden;
            // the export configuration page edits the passed request directly through
            // ObjectToEdit.
            PropertyDialog exportDialog = new PropertyDialog();
            exportDialog.HelpWizard.Visible = false;
            exportDialog.ObjectToEdit = exportRequest;
            exportDialog.Text = Localizer.Translate("Export");
            exportDialog.HeaderImage = ResourceCatalog.FileExport_48x48;
            exportDialog.NavigationVisible = false;
            exportDialog.ButtonBackNextVisible = false;
            exportDialog.AddPage(PerformanceConnectionExportConfig.CreateInstance, PerformanceConnectionExportConfig.GetPageTitle(), string.Empty, PerformanceConnectionExportConfig.GetPageIcon());
            exportDialog.SelectPage(PerformanceConnectionExportConfig.GetPageTitle());

            return exportDialog;
        }

        public void ExportView(PerformanceConnectionExportFileType fileType, string title, string subTitle, Bitmap image)
        {
            // Export needs a live view, so the call does nothing while disconnected.
            if (_performanceView == null) return;

            string resultFilePath;

            // The first export gets a default path from GetExportFilePath and JPEG as the image
            // format. Later exports keep the previous file's directory but build a new name of the
            // form timestamp_safe-name plus extension. The extension changes only when the file
            // type changes: Image maps to ".jpg", and other types use their enum name in lower
            // case, so Xls gives ".xls".
            if (_exportConfig == null)
            {
                _exportConfig =  new ExportRequest() { Name = PerformanceConnection.Name, FileType = fileType, ExportImageType = PerformanceConnectionExportImageType.Jpeg };
                resultFilePath = GetExportFilePath(fileType);
                _exportConfig.File = resultFilePath;


            } else
            {
                string ext = System.IO.Path.GetExtension(_exportConfig.File);
                if (_exportConfig.FileType != fileType)
                {
                    // images are exported as jpg, so the extension does not follow the file type name
                    if (fileType == PerformanceConnectionExportFileType.Image)
                    {
                        ext = ".jpg";
                    }else
                    {
                        ext = "." + fileType.ToString().ToLower();
                    }
                    _exportConfig.FileType = fileType;
                }
                resultFilePath = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(_exportConfig.File), "{0}_{1}{2}".FormatWith(DateTime.Now.ToString("yyyyMMdd_HHmmss"), PerformanceConnection.Name.ToSafeValidFileName(), ext));
                _exportConfig.File = resultFilePath;


            }
            
            // show config dialog
            PropertyDialog exportDialog = this.CreateExportDialog(_exportConfig);
            exportDialog.HeaderText = title;
            exportDialog.HeaderSubText = subTitle;

            // Everything below runs only when the user confirms the dialog; cancelling just
            // disposes it.
            if (exportDialog.ShowDialog(this) == DialogResult.OK)
            {
                ExportRequest exportConfig = null;
                try
                {
                    // The chosen folder is created when it is missing, so the default folder under
                    // Documents does not need to exist beforehand.
                    if (!System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(_exportConfig.File)))
                    {
                        System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(_exportConfig.File));
                    }

                    // If the target file already exists, the method returns without exporting. The
                    // finally block still runs on that return.
                    if (System.IO.File.Exists(_exportConfig.File))
                    {
                        exportDialog.Dispose();
                        return;
                    }

                    exportConfig = exportDialog.ObjectToEdit as ExportRequest;
                    // The export routine is chosen by the requested file type, not by the type
                    // stored in the returned request.
                    switch (fileType)
                    {
                        case PerformanceConnectionExportFileType.Image:
                            _performanceView.ExportImageFile(exportConfig);
                            break;
                        case PerformanceConnectionExportFileType.Pdf:
                            _performanceView.ExportPdfFile(exportConfig);
                            break;
                        case PerformanceConnectionExportFileType.Html:
                            _performanceView.ExportHtmlFile(exportConfig);
                            break;
                        case PerformanceConnectionExportFileType.Xls:
                            _performanceView.ExportExcelFiles(exportConfig);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    MessageBoxHelper.ShowMessageWithIcon(string.Format("{0}{1}{2}.",
                        Localizer.Translate("An error occurred while exporting the performance view."),
                        Environment.NewLine,
                        ex.Message),
                        Localizer.Translate("Export"),
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                    PluginManager.Instance.LogPluginEvent(
                        PerformancePlugin.pluginGuid,
                        PerformanceConnection,
                        RoyalDocumentLibrary.RoyalLogEntry.Severities.Error,
                        "Plugin",
                        Localizer.Translate("An error occurred while exporting the performance view."),
                        "",
                        ex);

                } finally
                {
                    // Stores the request returned by the dialog for the next export. If an
                    // exception or the existing-file return happens before that request is read,
                    // this stores null, and the next export starts again from the default path.
                    _exportConfig = exportConfig;
                }
            } 

            exportDialog.Dispose();
        }

        private void ExportPerformanceData()
        {
            // Collects the view's data providers into an array.
            IDataProvider[] dataProviders = _performanceView.GetDataProviders().ToArray();
        }

        private string GetExportFilePath(PerformanceConnectionExportFileType fileType)
        {
            string ext = "";
            switch (fileType)
            {
                case PerformanceConnectionExportFileType.Image:
                    ext = "jpg";
                    break;
                default:
                    ext = fileType.ToString().ToLower();
                    break;
            }
            // Default exports go to an "RTS_Exp" folder under the user's Personal (Documents)
            // folder. The name is "yyyyMMdd_HHmmss_safe-name.ext", with "jpg" used for images.
            string myDocumentsPath = System.IO.Path.Combine(Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), "RTS_Exp");
            string fileName = PerformanceConnection.Name.ToSafeValidFileName();
            return System.IO.Path.Combine(myDocumentsPath, "{0}_{1}.{2}".FormatWith(DateTime.Now.ToString("yyyyMMdd_HHmmss"), fileName, ext));
        }

        #endregion
    }
}
