/*
 * Acts as the application-wide singleton that ties together event routing, the settings store,
 * update checks, image lists, logging and the browser plugin listener. Callers raise events
 * through the Raise methods, which build or pass on argument objects and invoke the matching
 * event. The action, edit and file commands run a before, execute and after phase and stop as soon
 * as a handler sets Cancel. The private constructor runs on first access to Hub and creates the
 * log store, update managers, command and selection managers and the RoyalStore. It then loads or
 * creates the user preferences document and sets up the DPI-aware image collections. The other
 * members read this shared state through Hub or the instance.
 */
using System;
using System.Collections.Generic;
using gallelia.DradaVik.GroupPolicySupport;
using DevExpress.Utils;
using CytaTro.UpdateHandling;
using CytaTro.Utils;
using RoyalDocumentLibrary;
using RoyalPasswords.BrowserExtensions;
using CytaTro.Server.RoyalServer;
using System.Windows.Forms;
using gallelia.DradaVik.Properties;
using App.Dashboard;
using App.Export.Model;
using App.ExternalApp.Pages;
using App.ObjectMetadata;
using App.Pages;
using App.PortForwarding;
using App.RemoteTunnels;
using App.ServerConfiguration;
using App.Web.Pages;
using Backstage.Import;
using ns27;
using Resources;

namespace gallelia.DradaVik.Events
    {
    /// <summary>
    /// Only one instance exists, because the constructor is private and Lazy creates it. Components
    /// that share no references can still talk through this instance: one side subscribes to an
    /// event and the other calls the matching Raise method.
    /// </summary>
    public class EventHub
        {
        /// <summary>
        /// The first read runs the constructor, which loads the settings document from disk. This
        /// first read should therefore happen at a point in startup where a thrown exception can be
        /// reported.
        /// </summary>
        public static EventHub Hub
            {
            get
                {
                return lazy.Value;
                }
            }

        /// <summary>
        /// Lazy with a factory delegate uses its default thread-safe mode, so concurrent first
        /// reads of Hub still construct only one hub. If the factory throws, Lazy caches that
        /// exception and every later read of Hub throws it again. Code that runs inside the
        /// constructor must use instance members rather than Hub, because Lazy throws when Value is
        /// read again while it is still being built.
        /// </summary>
        private static readonly Lazy<EventHub> lazy = new Lazy<EventHub>(() => new EventHub());

        /// <summary>
        /// Stays null until StartBrowserPluginServer constructs a server; StopBrowserPluginServer
        /// checks for null before it stops the server.
        /// </summary>
        private RoyalPasswords.BrowserExtensions.BrowserPluginServer browserPluginServer;

        /// <summary>
        /// Created by InitAppImages with 16x16 slots. Images at higher DPI are supplied on demand
        /// by imageCollection16_ResolveImage.
        /// </summary>
        public ImageCollection SmallImages;
        /// <summary>
        /// Created by InitAppImages with 32x32 slots. It uses the same resolve handler as
        /// SmallImages, which tells the two apart by their ImageSize width.
        /// </summary>
        public ImageCollection LargeImages;

        /// <summary>
        /// This class only stores these modifier flags and never sets them itself; they stay false
        /// until other code assigns them.
        /// </summary>
        public bool CtrlKeyDown { get; set; }
        public bool ShiftKeyDown { get; set; }

        /// <summary>
        /// Created first in the constructor so that logging works while the rest of the hub is
        /// built. The same instance is handed to SettingsStorage.LogStore, so assigning a new
        /// LogStore later does not change what SettingsStorage holds.
        /// </summary>
        public RoyalLogStoreCompound LogStore { get; set; }

        /// <summary>
        /// Written by UpdateLicense just before LicenseUpdated is raised.
        /// </summary>
        public LicenseState LicenseInformation { get; set; }

        // Events
        public event EventHandler<ActionsTabEventArgs> ActionItemBeforeExecute = delegate { };
        /// <summary>
        /// Every event starts with an empty delegate, so invoking it directly is never a null
        /// reference even when nothing is subscribed. A handler's exception propagates to the code
        /// that called the Raise method.
        /// </summary>
        public event EventHandler<ActionsTabEventArgs> ActionItemExecute = delegate { };
        public event EventHandler<ActionsTabEventArgs> ActionItemAfterExecute = delegate { };
        public event EventHandler<ActionsTabEventArgs> ActionsTabChanged = delegate { };
        public event EventHandler<EventArgs> ClientAreaClicked = delegate { };
        public event EventHandler<CommandLineEventArgs> CommandLineArgumentsReceived = delegate { };
        public event EventHandler<ConnectionEventArgs> ConnectConnections = delegate { };
        public event EventHandler<ConnectionStateChangedEventArgs> ConnectionStateChanged = delegate { };
        public event EventHandler<EventHubEventArgs> DashboardContentUpdate = delegate { };
        public event EventHandler<SelectionEventArgs> DisconnectConnection = delegate { };
        public event EventHandler<SelectionEventArgs> DisconnectConnections = delegate { };
        public event EventHandler<EventArgs> DisplaySettingsChanged = delegate { };
        public event EventHandler<EditCommandEventArgs> EditCommandBeforeExecute = delegate { };
        public event EventHandler<EditCommandEventArgs> EditCommandExecute = delegate { };
        public event EventHandler<EditCommandEventArgs> EditCommandAfterExecute = delegate { };
        public event EventHandler<TaskEventArgs> ExecuteKeySequenceTask = delegate { };
        public event EventHandler<TaskEventArgs> ExecuteTask = delegate { };
        public event EventHandler<ExternalWindowEventArg> ExternalWindowChanged = delegate { };
        public event EventHandler<FileCommandEventArgs> FileCommandBeforeExecute = delegate { };
        public event EventHandler<FileCommandEventArgs> FileCommandExecute = delegate { };
        public event EventHandler<FileCommandEventArgs> FileCommandAfterExecute = delegate { };
        public event EventHandler<FileCommandEventArgs> FileCommandUpdateRecentList = delegate { };
        public event EventHandler<SelectionEventArgs> FocusConnection = delegate { };
        public event EventHandler<SelectionEventArgs> FocusDashboard = delegate { };
        public event EventHandler<LicenseEventArgs> LicenseUpdated = delegate { };
        public event EventHandler<PolicyEventArgs> PolicySettingsChanged = delegate { };
        public event EventHandler<SelectionEventArgs> QueryNavTreeFolderContent = delegate { };
        public event EventHandler<SelectionEventArgs> SelectionDoubleClicked = delegate { };
        public event EventHandler<EventArgs> StyleChanged = delegate { };
        public event EventHandler<EventArgs> TreeIconsBeforeUpdate = delegate { };
        public event EventHandler<EventArgs> TreeIconsUpdate = delegate { };
        public event EventHandler<EventArgs> TreeIconsAfterUpdate = delegate { };
        public event EventHandler<EventArgs> UpdateOptions = delegate { };
        public event EventHandler<ViewCommandEventArgs> ViewCommandExecute = delegate { };
        public event EventHandler<EventArgs> WindowSizeChanged = delegate { };

        /// <summary>
        /// Runs the three phases in order and passes the same args object to each one, so a handler
        /// can leave data in it for a later phase. If a before handler sets Cancel, neither the
        /// execute nor the after handlers run. If an execute handler sets Cancel, the after
        /// handlers are skipped.
        /// </summary>
        public void RaiseActionItemEvents( object sender, ActionsTabEventArgs e )
            {
            ActionItemBeforeExecute( sender, e );
            if ( e.Cancel )
                {
                return;
                }
            ActionItemExecute( sender, e );
            if ( e.Cancel )
                {
                return;
                }
            ActionItemAfterExecute( sender, e );
            }
        /// <summary>
        /// Convenience overload that builds fresh args from the tab and command id, with Cancel
        /// left at its default, and then runs the full three-phase sequence.
        /// </summary>
        public void RaiseActionItemEventsForCommand( object sender, RibbonTab tabInstance, string commandId )
            {
            RaiseActionItemEvents( sender, new ActionsTabEventArgs()
                {
                ActionsTabInstance = tabInstance,
                CommandId = commandId
                } );
            }
        public void RaiseActionsTabChanged( object sender, ActionsTabEventArgs e )
            {
            ActionsTabChanged( sender, e );
            }
        public void RaiseClientAreaClicked( object sender )
            {
            ClientAreaClicked( sender, EventArgs.Empty );
            }
        public void RaiseCommandLineArgumentsReceived( object sender, CommandLineEventArgs e )
            {
            CommandLineArgumentsReceived( sender, e );
            }
        /// <summary>
        /// Wraps the single connection in a one-element list, so ConnectConnections handlers only
        /// ever deal with the list form.
        /// </summary>
        public void RaiseConnectConnection( object sender, RoyalConnection connection )
            {
            RaiseConnectConnections( sender, new ConnectionEventArgs()
                {
                Connections = new List<RoyalBase>() { connection }
                } );
            }
        public void RaiseConnectConnections( object sender, ConnectionEventArgs e )
            {
            ConnectConnections( sender, e );
            }
        public void RaiseConnectionStateChanged( object sender, ConnectionStateChangedEventArgs e )
            {
            ConnectionStateChanged( sender, e );
            }
        /// <summary>
        /// Fills only SelectedObject; every other field of the args keeps its default.
        /// </summary>
        public void RaiseConnectionStateChangedForConnection( object sender, RoyalConnection connection )
            {
            RaiseConnectionStateChanged( sender, new ConnectionStateChangedEventArgs()
                {
                SelectedObject = connection
                } );
            }
        public void RaiseDashboardContentUpdate( object sender, EventHubEventArgs e )
            {
            DashboardContentUpdate( sender, e );
            }
        /// <summary>
        /// Handlers receive the hub itself as sender, and the sender parameter is not forwarded.
        /// The single connection is wrapped in a one-element SelectedObjects list.
        /// </summary>
        public void RaiseDisconnectConnection( object sender, RoyalConnection connection )
            {
            DisconnectConnection( this, new SelectionEventArgs()
                {
                SelectedObjects = new List<RoyalBase>() { connection }
                } );
            }
        /// <summary>
        /// The caller's list is passed by reference as SelectedObjects, so any change a handler
        /// makes to it is visible to the caller. As with the single-connection form, the hub is
        /// used as sender.
        /// </summary>
        public void RaiseDisconnectConnections( object sender, List<RoyalBase> connections )
            {
            DisconnectConnections( this, new SelectionEventArgs()
                {
                SelectedObjects = connections
                } );
            }
        public void RaiseDisplaySettingsChanged( object sender )
            {
            DisplaySettingsChanged( sender, new EventArgs() );
            }
        /// <summary>
        /// When the caller supplies no objects, either null or an empty list, the current shell
        /// selection is used as the target, so menu commands act on whatever is selected. The three
        /// phases then run with the same Cancel rule as RaiseActionItemEvents.
        /// </summary>
        public void RaiseEditCommand( object sender, EditCommandEventArgs e )
            {
            if ( e.ObjectsToEdit == null || e.ObjectsToEdit.Count == 0 )
                {
                // This relies on ShellSelectionManager, which the constructor assigns; if the
                // property is later set to null, this line throws.
                e.ObjectsToEdit = Hub.ShellSelectionManager.GetSelection();
                }

            EditCommandBeforeExecute( sender, e );
            if ( e.Cancel )
                {
                return;
                }
            EditCommandExecute( sender, e );
            if ( e.Cancel )
                {
                return;
                }
            EditCommandAfterExecute( sender, e );
            }
        /// <summary>
        /// Leaves ObjectsToEdit unset on purpose, so RaiseEditCommand falls back to the shell
        /// selection.
        /// </summary>
        public void RaiseEditCommandOf( object sender, EditCommand editCommand )
            {
            RaiseEditCommand( sender, new EditCommandEventArgs()
                {
                Command = editCommand
                } );
            }
        /// <summary>
        /// The one-element list is not empty, so the selection fallback is skipped and the command
        /// targets objectToEdit. When objectToEdit is null the list still holds one null entry,
        /// because only a null or empty list triggers the fallback.
        /// </summary>
        public void RaiseEditCommandForObject( object sender, EditCommand editCommand, RoyalBase objectToEdit, RoyalBase referenceObject = null, string uri = "" )
            {
            RaiseEditCommand( sender, new EditCommandEventArgs()
                {
                Command = editCommand,
                ObjectsToEdit = new List<RoyalBase>() { objectToEdit },
                ReferenceObject = referenceObject,
                UriString = uri
                } );
            }
        /// <summary>
        /// Fills both the single TargetConnection and the TargetConnections list and raises
        /// ExecuteKeySequenceTask directly, without going through RaiseExecuteTask or its event.
        /// </summary>
        public void RaiseExecuteKeySequenceTask( object sender, RoyalTask task, RoyalConnection firstConnection, List<RoyalConnection> connections )
            {
            ExecuteKeySequenceTask( sender, new TaskEventArgs()
                {
                Task = task,
                TargetConnection = firstConnection,
                TargetConnections = connections,
                } );
            }
        public void RaiseExecuteTask( object sender, TaskEventArgs e )
            {
            ExecuteTask( sender, e );
            }
        /// <summary>
        /// Only TargetConnections is filled, with a one-element list; TargetConnection keeps its
        /// default.
        /// </summary>
        public void RaiseExecuteTaskForConnection( object sender, RoyalTask royalTask, RoyalConnection royalConnection )
            {
            RaiseExecuteTask( sender, new TaskEventArgs()
                {
                Task = royalTask,
                TargetConnections = new List<RoyalConnection>() { royalConnection }
                } );
            }
        public void RaiseExecuteTaskForConnections( object sender, RoyalTask royalTask, List<RoyalConnection> royalConnections )
            {
            RaiseExecuteTask( sender, new TaskEventArgs()
                {
                Task = royalTask,
                TargetConnections = royalConnections
                } );
            }
        public void RaiseExternalWindowChanged( object sender, ExternalWindowEventArg e )
            {
            ExternalWindowChanged( sender, e );
            }
        /// <summary>
        /// Only a null Document is replaced by the selected document; FileName is never looked at
        /// here. The three phases then run with the same Cancel rule as the other commands.
        /// </summary>
        public void RaiseFileCommand( object sender, FileCommandEventArgs e )
            {
            if ( e.Document == null )
                {
                e.Document = Hub.ShellSelectionManager.GetSelectedDocument();
                }

            FileCommandBeforeExecute( sender, e );
            if ( e.Cancel )
                {
                return;
                }
            FileCommandExecute( sender, e );
            if ( e.Cancel )
                {
                return;
                }
            FileCommandAfterExecute( sender, e );
            }
        /// <summary>
        /// With neither Document nor FileName set, the command applies to the currently selected
        /// document.
        /// </summary>
        public void RaiseFileCommandOf( object sender, DocumentAction fileCommand )
            {
            RaiseFileCommand( sender, new FileCommandEventArgs()
                {
                Command = fileCommand
                } );
            }
        /// <summary>
        /// Document is left null, so RaiseFileCommand still fills in the selected document next to
        /// the given file name.
        /// </summary>
        public void RaiseFileCommandForFile( object sender, DocumentAction fileCommand, string fileName )
            {
            RaiseFileCommand( sender, new FileCommandEventArgs()
                {
                Command = fileCommand,
                FileName = fileName
                } );
            }
        /// <summary>
        /// A non-null royalDocument stops the selection fallback. A null royalDocument behaves like
        /// RaiseFileCommandOf.
        /// </summary>
        public void RaiseFileCommandForDocument( object sender, DocumentAction fileCommand, RoyalDocumentLibrary.RoyalDocument royalDocument )
            {
            RaiseFileCommand( sender, new FileCommandEventArgs()
                {
                Command = fileCommand,
                Document = royalDocument
                } );
            }
        public void RaiseFileCommandUpdateRecentList( object sender, FileCommandEventArgs e )
            {
            FileCommandUpdateRecentList( sender, e );
            }
        /// <summary>
        /// No SelectedObjects are set; handlers get only the two flags.
        /// </summary>
        public void RaiseFocusConnection( object sender, bool externalWindowActivation, bool onlyFocusWhenActive = false )
            {
            FocusConnection( sender, new SelectionEventArgs()
                {
                ExternalWindowActivation = externalWindowActivation,
                OnlyFocusWhenActive = onlyFocusWhenActive
                } );
            }
        public void RaiseFocusDashboard( object sender )
            {
            FocusDashboard( sender, new SelectionEventArgs() );
            }
        /// <summary>
        /// The property is updated before the event is raised, so handlers that read
        /// Hub.LicenseInformation already see the new state. The hub is the sender.
        /// </summary>
        public void UpdateLicense( LicenseState info )
            {
            LicenseInformation = info;
            LicenseUpdated( this, new LicenseEventArgs()
                {
                LicenseInformation = info
                } );
            }
        public void RaisePolicySettingsChanged( object sender, PolicyEventArgs e )
            {
            PolicySettingsChanged( sender, e );
            }
        /// <summary>
        /// Raised with the hub as sender and default PolicyEventArgs.
        /// </summary>
        public void RaisePolicySettingsChangedDefault()
            {
            RaisePolicySettingsChanged( this, new PolicyEventArgs() );
            }
        public void RaiseQueryNavTreeFolderContent( object sender, SelectionEventArgs e )
            {
            QueryNavTreeFolderContent( sender, e );
            }
        /// <summary>
        /// Wraps the double-clicked object in a one-element SelectedObjects list.
        /// </summary>
        public void RaiseSelectionDoubleClicked( object sender, RoyalBase selectedObject )
            {
            SelectionDoubleClicked( sender, new SelectionEventArgs()
                {
                SelectedObjects = new List<RoyalBase>() { selectedObject }
                } );
            }
        /// <summary>
        /// Handlers receive the hub as sender; the sender parameter is not forwarded.
        /// </summary>
        public void RaiseStyleChanged( object sender )
            {
            StyleChanged( this, new EventArgs() );
            }
        /// <summary>
        /// Raises the three phases back to back, each with its own EventArgs. Nothing here can
        /// cancel, so all three always run unless a handler throws.
        /// </summary>
        public void RaiseTreeIconsUpdates( object sender )
            {
            TreeIconsBeforeUpdate( sender, new EventArgs() );
            TreeIconsUpdate( sender, new EventArgs() );
            TreeIconsAfterUpdate( sender, new EventArgs() );
            }
        public void RaiseUpdateOptions( object sender )
            {
            UpdateOptions( sender, new EventArgs() );
            }
        public void RaiseViewCommandExecute( object sender, ViewCommandEventArgs e )
            {
            ViewCommandExecute( sender, e );
            }
        /// <summary>
        /// Builds ViewCommandEventArgs holding only the command and raises ViewCommandExecute
        /// through RaiseViewCommandExecute.
        /// </summary>
        public void RaiseViewCommandOf( object sender, ViewCommand viewCommand )
            {
            RaiseViewCommandExecute( sender, new ViewCommandEventArgs()
                {
                Command = viewCommand
                } );
            }
        public void RaiseWindowSizeChanged( object sender )
            {
            WindowSizeChanged( sender, new EventArgs() );
            }

        /// <summary>
        /// Both managers are created in the constructor. RaiseEditCommand and RaiseFileCommand read
        /// ShellSelectionManager for their default targets.
        /// </summary>
        public CommandManager ShellCommandManager { get; set; }
        public SelectionManager ShellSelectionManager { get; set; }

        /// <summary>
        /// Each manager is created in the constructor with its own release and beta version-info
        /// URLs. CheckForUpdates drives both.
        /// </summary>
        public UpdateManager DradaVikUpdateManager { get; set; }
        public UpdateManager RoyalServerUpdateManager { get; set; }

        /// <summary>
        /// When group policy forbids update checks, the method logs at Debug and returns early, so
        /// the server check below is skipped as well. Otherwise it builds one optional proxy that
        /// both checks share, runs the application check when it is allowed, and then runs the
        /// server check.
        /// </summary>
        public void CheckForUpdates( bool explicitCall )
            {
            if ( GroupPolicyHandler.EffectiveSecuritySettings.DoNotAllowCheckForUpdates.Value )
                {
                WriteLogEntry(
                    null,
                    RoyalLogEntry.Severities.Debug,
                    "Group Policy",
                    Localizer.Translate("Update check prevented by policy."),
                    string.Empty,
                    null );

                return;
                }

            // Stays null when no proxy is configured, and that null is passed to both
            // CheckForUpdate calls.
            System.Net.WebProxy webProxy = null;
            if ( Hub.Store.Options.ProxyEnabled )
                {
                webProxy = new System.Net.WebProxy( Hub.Store.Options.ProxyServer, Hub.Store.Options.ProxyPort );
                // A username that is empty after trimming means the default credentials of the
                // current Windows login are used. Otherwise the configured username is split by
                // the GetUsernameFromString and GetDomainFromString extensions into user and
                // domain, and the stored password is added.
                if ( Hub.Store.Options.ProxyUsername.Trim().Length == 0 )
                    {
                    webProxy.Credentials = System.Net.CredentialCache.DefaultCredentials;
                    }
                else
                    {
                    System.Net.NetworkCredential networkCredential = new System.Net.NetworkCredential()
                        {
                        UserName = Hub.Store.Options.ProxyUsername.GetUsernameFromString(),
                        Domain = Hub.Store.Options.ProxyUsername.GetDomainFromString(),
                        Password = Hub.Store.Options.ProxyPassword
                        };
                    webProxy.Credentials = networkCredential;
                    }
                }

            // With startup checks off, only an explicit request (Check for Updates, Check Now)
            // checks; any other call clears VersionInfo and checks nothing.
            if ( !explicitCall && Hub.Store.Options.CheckForUpdatesOnStartup == false )
                {
                Hub.DradaVikUpdateManager.VersionInfo = null;
                }
            else
                {
                // The user's beta preference is the starting point. A policy ban can clear it, and
                // a beta build sets it again below.
                bool allowBetas = Hub.Store.Options.CheckForBetaUpdates;

                if ( GroupPolicyHandler.EffectiveSecuritySettings.DoNotAllowCheckForBetaUpdates.Value )
                    {
                    Hub.WriteLogEntry(
                        null,
                        RoyalLogEntry.Severities.Debug,
                        "Group Policy",
                        Localizer.Translate("Beta update check prevented by policy."),
                        string.Empty,
                        null );
                    allowBetas = false;
                    }

                string myVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Revision.ToString( System.Globalization.CultureInfo.InvariantCulture );
                // This runs after the policy check, so a build whose revision IsBeta accepts still
                // asks for beta updates even when policy turned them off.
                if ( RoyalVersionInfo.IsBeta( myVersion ) )
                    {
                    allowBetas = true;
                    }

                this.DradaVikUpdateManager.CheckForUpdate(
                    explicitCall,
                    allowBetas,
                    Hub.Store.Options.VersionToSkip,
                    webProxy,
                    true );
                }

            // This step does not depend on explicitCall. The server manager's VersionInfo is
            // cleared whenever server checks are turned off.
            if ( Hub.Store.Options.CheckForServerUpdates == false )
                {
                Hub.RoyalServerUpdateManager.VersionInfo = null;
                }
            else
                {
                // The server check always passes false as explicitCall and 0 as the version to
                // skip. It uses its own beta option, and no policy or running-build override
                // applies to it.
                Hub.RoyalServerUpdateManager.CheckForUpdate(
                    false,
                    Hub.Store.Options.CheckForServerBetaUpdates,
                    0,
                    webProxy,
                    false );
                }
            }

        /// <summary>
        /// Reads ManagementEndpointID between BeginTemporaryMode and EndTemporaryMode, both called
        /// with false. An empty Guid counts as unmanaged. If the property read throws,
        /// EndTemporaryMode is not reached.
        /// </summary>
        public bool IsUnmanagedConnection( RoyalConnection connection )
            {
            connection.BeginTemporaryMode( false );
            bool result = connection.ManagementEndpointID == Guid.Empty;
            connection.EndTemporaryMode( false );

            return result;
            }

        /// <summary>
        /// Whatever string the processor's Process returns is returned unchanged to the caller.
        /// </summary>
        public string ProcessServerRequest( RoyalServerRequest request )
            {
            // A new processor is built per request, with the management module expected next to
            // the executing assembly; modules of other IDs are found among the module assemblies
            // beside it.
            var requestProcessor = new ServerRequestProcessor()
                {
                ModulePath = System.IO.Path.Combine(
                    System.IO.Path.GetDirectoryName( System.Reflection.Assembly.GetExecutingAssembly().Location ),
                    ConnectionConstants.ManagementModuleFileName )
                };

            return requestProcessor.Process( request );
            }

        /// <summary>
        /// Subscribed to Store.EncryptionFailed in the constructor. It logs an Error with the
        /// exception message and the document name, using "n/a" when the event has no document,
        /// together with a stack trace captured at this point. At any logging level other than
        /// Debug it stops there. At Debug it rethrows the exception to the code that raised the
        /// store event.
        /// </summary>
        private void store_EncryptionFailed( object sender, RoyalEventArgs e )
            {
            WriteLogEntry(
                null,
                RoyalLogEntry.Severities.Error,
                "Store",
                "String encryption failed in document {1}: {0}".FormatWith( new object[]
                    {
                    e.LastException.Message,
                    e.RoyalDocument == null ? "n/a" : e.RoyalDocument.Name
                    } ),
                new System.Diagnostics.StackTrace( true ).ToString(),
                e.LastException );

            // This compares for equality, so only a LoggingLevel of exactly Debug leads to the
            // rethrow below.
            if ( LogStore.LoggingLevel != RoyalLogEntry.Severities.Debug )
                {
                return;
                }

            throw e.LastException;
            }
        /// <summary>
        /// Subscribed to Store.DecryptionFailed. It logs in the same way as the encryption handler,
        /// but at Debug level it never rethrows; it may show a message box instead.
        /// </summary>
        private void store_DecryptionFailed( object sender, RoyalEventArgs e )
            {
            WriteLogEntry(
                null,
                RoyalLogEntry.Severities.Error,
                "Store",
                "String decryption failed in document {1}: {0}".FormatWith( new object[]
                    {
                    e.LastException.Message,
                    e.RoyalDocument == null ? "n/a" : e.RoyalDocument.Name
                    } ),
                new System.Diagnostics.StackTrace( true ).ToString(),
                e.LastException );

            // At any level other than exactly Debug, only the log entry is written.
            if ( LogStore.LoggingLevel != RoyalLogEntry.Severities.Debug )
                {
                return;
                }

            // The same revision-based beta test as in CheckForUpdates. The dialog is shown only
            // for beta builds, and the browser opens only when the user picks OK. Cancel is the
            // default button, so pressing Enter does not open the browser.
            string myVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Revision.ToString( System.Globalization.CultureInfo.InvariantCulture );
            if ( RoyalVersionInfo.IsBeta( myVersion ) &&
                    MessageBoxHelper.ShowMessageCore( MainWindow.CurrentForm,
                        Localizer.Format(
                             "An encryption error occured and was probably caused by an issue from an earlier beta version.{0}Please read the following KB article for a workaround: {0}{1}{0}{0}Click OK to open the article in your default browser.",
                             new object[]
                                {
                                Environment.NewLine,
                                "http://support.remotetools.example/knowledgebase/articles/452358"
                                } ),
                        "Error",
                        MessageBoxButtons.OKCancel,
                        MessageBoxIcon.Stop,
                        System.Windows.Forms.MessageBoxDefaultButton.Button2 ) == System.Windows.Forms.DialogResult.OK )
                {
                BrowserLauncher.Open( "http://support.remotetools.example/knowledgebase/articles/452358" );
                }
            }

        /// <summary>
        /// Created in the constructor. Both the settings load and the fallback document creation
        /// work on this store.
        /// </summary>
        public RoyalStore Store { get; set; }
        public DevExpress.XtraBars.Docking2010.DocumentManager DocumentManager { get; set; }

        /// <summary>
        /// The order of steps matters. The log store comes first so that later steps can log. The
        /// store's failure handlers are attached before any document is loaded, so problems during
        /// the load reach them. The image collections are set up last.
        /// </summary>
        private EventHub()
            {
            LogStore = new RoyalLogStoreCompound();
            DradaVikUpdateManager = new UpdateManager();
            DradaVikUpdateManager.VersionInfoReleaseDownloadUrl = ConnectionConstants.VersionInfoReleaseUrl;
            DradaVikUpdateManager.VersionInfoBetaDownloadUrl = ConnectionConstants.VersionInfoBetaUrl;

            RoyalServerUpdateManager = new UpdateManager();
            RoyalServerUpdateManager.VersionInfoReleaseDownloadUrl = ConnectionConstants.ServerVersionInfoReleaseUrl;
            RoyalServerUpdateManager.VersionInfoBetaDownloadUrl = ConnectionConstants.ServerVersionInfoBetaUrl;

            ShellCommandManager = new CommandManager();

            ShellSelectionManager = new SelectionManager();

            // The store is tied to the name of the current Windows identity and gets both a legacy
            // and a current security interface. The array passes the two lockdown keys, for hiding
            // passwords and for read-only mode.
            Store = new RoyalStore(
                System.Security.Principal.WindowsIdentity.GetCurrent().Name,
                "YOUR_STORE_ENCRYPTION_KEY",
                Platforms.Windows,
                new RoyalSecurityInterfaceLegacy(),
                new RoyalSecurityInterface(),
                2,
                new string[] { RoyalObjectExtensions.HidePasswordsLockdownKey, RoyalObjectExtensions.ReadOnlyLockdownKey } );

            Store.EncryptionFailed += new EventHandler<RoyalEventArgs>( store_EncryptionFailed );
            Store.DecryptionFailed += new EventHandler<RoyalEventArgs>( store_DecryptionFailed );

            RoyalDocumentLibrary.RoyalDocument appDocument = new RoyalDocumentLibrary.RoyalDocument( Store );
            // The settings file sits in the configured path after ExpandPath has been applied to
            // it.
            string appSettingsFilePath = System.IO.Path.Combine( gallelia.DradaVik.StringExtensions.ExpandPath( Settings.Default.ConfigurationPath, "" ), "gallelia.DradaVik.UserPreferences.config" );
            // The bare catch below handles any failure in this block, including one from a reset
            // step or from ResetOptions. Each such failure discards the loaded state and builds a
            // fresh settings document.
            try
                {
                // Try to load the application settings document
                appDocument = Store.LoadDocument( appSettingsFilePath );
                Store.ApplicationDocument.FileName = appSettingsFilePath;

                // Each reset option is a one-shot flag: it is cleared and the layout it covers is
                // emptied, so the reset happens on a single start. ResetRibbon only clears its
                // flag here.
                if ( Store.Options.ResetLayout )
                    {
                    Store.Options.ResetLayout = false;
                    Store.Options.DockLayoutV3 = string.Empty;
                    }
                if ( Store.Options.ResetQAT )
                    {
                    Store.Options.ResetQAT = false;
                    Store.Options.ToolbarLayoutV3 = string.Empty;
                    }
                if ( Store.Options.ResetRibbon )
                    {
                    Store.Options.ResetRibbon = false;
                    }
                if ( Store.Options.ResetMRU )
                    {
                    Store.Options.ResetMRU = false;
                    Store.Options.MRUFiles = new string[ 0 ];
                    Store.Options.MRUFolders = new string[ 0 ];
                    }
                // ResetAll is checked after the single flags, so it has the last word.
                if ( Store.Options.ResetAll )
                    {
                    Store.ResetOptions();
                    }

                string logFilepath = System.IO.Path.Combine( Store.Options.LoggingTraceFilePath, Store.Options.LoggingTraceFileName );
                // Deletion failures are caught and logged right here, so a locked log file does
                // not fall through to the outer catch and replace the settings document.
                if ( Store.Options.LoggingTraceFileOverrideOnStart && System.IO.File.Exists( logFilepath ) )
                    {
                    // Delete the old log file if exists
                    try
                        {
                        System.IO.File.Delete( logFilepath );
                        }
                    catch ( Exception ex )
                        {
                        WriteLogEntry( null,
                                       RoyalLogEntry.Severities.Error,
                                       "File",
                                       String.Format( "Error deleting log at {0}", logFilepath ),
                                       string.Empty,
                                       ex );
                        }
                    }
                }
            catch
                {
                // Create an application settings document, since it does not exist or is broken
                Store.RoyalDocuments.Clear();
                // Documents that were loaded or half-loaded are cleared first, so the new document
                // is the only one the store holds.
                appDocument = Store.CreateNewDocument( true, true, true );
                Store.ApplicationDocument.FileName = appSettingsFilePath;
                // Fill application settings document with some data
                try
                    {
                    // Creates the parent folder when it is missing, so that SaveDocument below can
                    // write the file.
                    string directory = new System.IO.FileInfo( appSettingsFilePath ).Directory.FullName;
                    if ( System.IO.Directory.Exists( directory ) == false )
                        System.IO.Directory.CreateDirectory( directory );

                    // The default tasks are added only when a folder named "Tasks" exists outside
                    // the trash can. Otherwise the document is saved without them.
                    RoyalFolder rootForTasks = Store.GetObjectByName( "Tasks", ObjectScopes.ExcludeTrashcan ) as RoyalFolder;
                    if ( rootForTasks != null )
                        {
                        RoyalCommandTask cmdTask = Store.CreateNewRoyalObjectByName( "RoyalCommandTask" ) as RoyalCommandTask;
                        cmdTask.Name = "Ping";
                        cmdTask.Description = "Executes the ping.exe command for the selected connection(s).";
                        cmdTask.CommandLine = "cmd.exe";
                        cmdTask.Arguments = "/k ping.exe $URI$";
                        cmdTask.WorkingDirectory = @"%windir%\system32";
                        cmdTask.ShowInFavoriteTasks = true;
                        cmdTask.NoConfirmationRequired = true;
                        cmdTask.PositionNr = 1;
                        // Each task is added after the task created before it: the first passes
                        // Guid.Empty and every later one passes the previous task's ID. This
                        // places the seven tasks in the order they are created.
                        rootForTasks.Add( cmdTask, Guid.Empty, false, true );

                        // The ID is saved before cmdTask is replaced by the next task, because the
                        // next Add call needs it.
                        Guid previousTaskId = cmdTask.ID;
                        cmdTask = Store.CreateNewRoyalObjectByName( "RoyalCommandTask" ) as RoyalCommandTask;
                        cmdTask.Name = "Ping (cont.)";
                        cmdTask.Description = "Executes the ping.exe -t command for the selected connection(s).";
                        cmdTask.CommandLine = "ping.exe";
                        cmdTask.Arguments = "$URI$ -t";
                        cmdTask.WorkingDirectory = @"%windir%\system32";
                        cmdTask.ShowInFavoriteTasks = true;
                        cmdTask.NoConfirmationRequired = true;
                        cmdTask.PositionNr = 3;
                        rootForTasks.Add( cmdTask, previousTaskId, false, true );

                        previousTaskId = cmdTask.ID;
                        cmdTask = Store.CreateNewRoyalObjectByName( "RoyalCommandTask" ) as RoyalCommandTask;
                        cmdTask.Name = "Trace Route";
                        cmdTask.Description = "Executes the tracert.exe command for the selected connection(s).";
                        cmdTask.CommandLine = "cmd.exe";
                        cmdTask.Arguments = "/k tracert.exe $URI$";
                        cmdTask.WorkingDirectory = @"%windir%\system32";
                        cmdTask.ShowInFavoriteTasks = true;
                        cmdTask.NoConfirmationRequired = true;
                        cmdTask.PositionNr = 5;
                        rootForTasks.Add( cmdTask, previousTaskId, false, true );

                        previousTaskId = cmdTask.ID;
                        cmdTask = Store.CreateNewRoyalObjectByName( "RoyalCommandTask" ) as RoyalCommandTask;
                        cmdTask.Name = "Event Viewer";
                        cmdTask.Description = "Opens the Event Viewer management console for the selected connection(s).";
                        cmdTask.CommandLine = "eventvwr.exe";
                        cmdTask.Arguments = "$URI$";
                        cmdTask.WorkingDirectory = @"%windir%\system32";
                        cmdTask.ShowInFavoriteTasks = true;
                        cmdTask.NoConfirmationRequired = true;
                        cmdTask.PositionNr = 7;
                        rootForTasks.Add( cmdTask, previousTaskId, false, true );

                        previousTaskId = cmdTask.ID;
                        cmdTask = Store.CreateNewRoyalObjectByName( "RoyalCommandTask" ) as RoyalCommandTask;
                        cmdTask.Name = "Services";
                        cmdTask.Description = "Opens the Services management console for the selected connection(s).";
                        cmdTask.CommandLine = "mmc.exe";
                        cmdTask.Arguments = "services.msc /computer=$URI$";
                        cmdTask.WorkingDirectory = @"%windir%\system32";
                        cmdTask.ShowInFavoriteTasks = true;
                        cmdTask.NoConfirmationRequired = true;
                        cmdTask.PositionNr = 9;
                        rootForTasks.Add( cmdTask, previousTaskId, false, true );

                        previousTaskId = cmdTask.ID;
                        cmdTask = Store.CreateNewRoyalObjectByName( "RoyalCommandTask" ) as RoyalCommandTask;
                        cmdTask.Name = "Computer Management";
                        cmdTask.Description = "Opens the Computer management console for the selected connection(s).";
                        cmdTask.CommandLine = "mmc.exe";
                        cmdTask.Arguments = "compmgmt.msc /computer=$URI$";
                        cmdTask.WorkingDirectory = @"%windir%\system32";
                        cmdTask.ShowInFavoriteTasks = true;
                        cmdTask.NoConfirmationRequired = true;
                        cmdTask.PositionNr = 11;
                        rootForTasks.Add( cmdTask, previousTaskId, false, true );

                        previousTaskId = cmdTask.ID;
                        cmdTask = Store.CreateNewRoyalObjectByName( "RoyalCommandTask" ) as RoyalCommandTask;
                        cmdTask.Name = "List Installed Hotfixes";
                        cmdTask.Description = "Lists all installed hotfixes installed on the selected connection(s).";
                        cmdTask.CommandLine = "cmd.exe";
                        // Unlike the six tasks above, this one is not shown among favorite tasks
                        // and asks for confirmation before it runs.
                        cmdTask.Arguments = "/c \"wmic.exe /node:$URI$ qfe list full /format:htable > %temp%\\$URI$_QFE.htm\"&%temp%\\$URI$_QFE.htm";
                        cmdTask.WorkingDirectory = @"%windir%\system32";
                        cmdTask.ShowInFavoriteTasks = false;
                        cmdTask.NoConfirmationRequired = false;
                        cmdTask.PositionNr = 15;
                        rootForTasks.Add( cmdTask, previousTaskId, false, true );
                        }

                    Store.ApplicationDocument.IsExpanded = true;
                    Store.SaveDocument( appDocument );
                    }
                catch ( UnauthorizedAccessException uAccessEx )
                    {
                    // Both catch blocks wrap the failure with the settings path and rethrow it, so
                    // construction fails. Because Lazy caches a factory exception, every later
                    // read of Hub throws the same wrapped exception.
                    throw new System.Exception( string.Format( "Cannot create application settings document. Access to the path '{0}' denied.", appSettingsFilePath ), uAccessEx );
                    }
                catch ( System.Exception ex )
                    {
                    throw new System.Exception( string.Format( "Cannot create application settings document in '{0}'.", appSettingsFilePath ), ex );
                    }
                }
            
            // SettingsStorage receives the same log store instance that the hub uses.
            SettingsStorage.LogStore = LogStore;

            Store.VerifyApplicationDocument();
            InitAppImages();
            }

        private void InitAppImages()
            {
            // Both collections are DPI-aware and share one resolve handler. The handler uses
            // ImageSize to decide which larger resource to request for the current DPI.
            SmallImages = new ImageCollection() { IsDpiAware = DefaultBoolean.True, ImageSize = new System.Drawing.Size( 16, 16 ) };
            SmallImages.ResolveImage += imageCollection16_ResolveImage;

            LargeImages = new ImageCollection() { IsDpiAware = DefaultBoolean.True, ImageSize = new System.Drawing.Size( 32, 32 ) };
            LargeImages.ResolveImage += imageCollection16_ResolveImage;
            }
        /// <summary>
        /// For each image at a non-default DPI, picks the resource named after the image with a
        /// size suffix. Both the DPI value and the collection's base size decide the suffix. A
        /// resource that is missing or not a Bitmap leaves e.Image null.
        /// </summary>
        private void imageCollection16_ResolveImage( object sender, ImageCollectionResolveImageEventArgs e )
            {
            ImageCollection collection = sender as ImageCollection;
            if ( collection == null )
                return;

            int DPI = e.Dpi.Width;
            string imageName = e.ResourceName;
            // A 16-pixel width marks SmallImages; any other width is treated as the 32-pixel
            // collection.
            bool is16x16Size = collection.ImageSize.Width == 16;

            switch ( DPI )
                {
                // An image named "Connect" in SmallImages at 192 DPI is looked up as
                // "Connect_32x32"; in LargeImages it is looked up as "Connect_64x64".
                case 192: // 200% (96 * 2)
                    e.Image = is16x16Size ? ResourceCatalog.ResourceManager.GetObject( string.Format( "{0}_32x32", imageName ) ) as System.Drawing.Bitmap :
                        ResourceCatalog.ResourceManager.GetObject( string.Format( "{0}_64x64", imageName ) ) as System.Drawing.Bitmap;
                    break;
                case 144: // 150% (96 * 1.5)
                    e.Image = is16x16Size ? ResourceCatalog.ResourceManager.GetObject( string.Format( "{0}_24x24", imageName ) ) as System.Drawing.Bitmap :
                        ResourceCatalog.ResourceManager.GetObject( string.Format( "{0}_48x48", imageName ) ) as System.Drawing.Bitmap;
                    break;
                case 120: // 125% (96 * 1.25)
                    e.Image = is16x16Size ? ResourceCatalog.ResourceManager.GetObject( string.Format( "{0}_20x20", imageName ) ) as System.Drawing.Bitmap :
                        ResourceCatalog.ResourceManager.GetObject( string.Format( "{0}_40x40", imageName ) ) as System.Drawing.Bitmap;
                    break;
                // At 96 DPI and at any DPI not listed, e.Image is not changed and the collection
                // keeps its normal image.
                default:
                    break;
                }

            // The check comes first so that the details string is built only when verbose logging
            // is on. This handler runs after construction, so reading Hub inside IsLogLevelEnabled
            // is safe here.
            if ( IsLogLevelEnabled( RoyalLogEntry.Severities.Verbose ) )
                {
                WriteLogEntry(
                    null,
                    RoyalLogEntry.Severities.Verbose,
                    "HighDPI",
                    "Image selection based on DPI setting",
                    String.Format( "Dpi: {1}{0}Key: {2}", Environment.NewLine, DPI, imageName ),
                    null );
                }
            }

        /// <summary>
        /// Picks the collection from the image size, returns the index of an existing key, or
        /// appends the image with that key and returns its new index.
        /// </summary>
        public int GetOrAddImageIndex( System.Drawing.Image image, string imageName )
            {
            ImageCollection collection = null;

            // Width is checked first and height second, so a 16x32 image goes to SmallImages. Any
            // image that matches neither test throws.
            if ( image.Size.Width == 16 )
                {
                collection = SmallImages;
                }
            else if ( image.Size.Height == 32 )
                {
                collection = LargeImages;
                }

            if ( collection == null )
                {
                throw new System.Exception( "Wrong image size." );
                }

            // A name that is already present keeps its first image, and the image passed in is
            // ignored.
            if ( collection.Images.Keys.Contains( imageName ) )
                {
                return collection.Images.Keys.IndexOf( imageName );
                }

            // With 5 images present, the new image is inserted at index 5, its key name is set at
            // 5, and 5 is returned.
            var collectionCount = collection.Images.Count;

            collection.InsertImage( image, imageName, typeof( ResourceCatalog ), collectionCount );
            collection.Images.SetKeyName( collectionCount, imageName );
            return collectionCount;
            }

        /// <summary>
        /// Compares the values of the severity enum: a level is enabled when its value is less than
        /// or equal to the configured LoggingLevel.
        /// </summary>
        public bool IsLogLevelEnabled( RoyalLogEntry.Severities logLevel )
            {
            return logLevel <= Hub.LogStore.LoggingLevel;
            }

        /// <summary>
        /// Builds a complete entry and hands it to AddLogEntry. It does not call IsLogLevelEnabled
        /// itself, so callers that want to skip costly details must check the level first.
        /// </summary>
        public void WriteLogEntry( RoyalBase objectToLog, RoyalLogEntry.Severities severity, string Action, string Message, string Details, System.Exception exception )
            {
            RoyalLogEntry newEntry = new RoyalLogEntry()
            {
            Severity = severity
            };
            // Any failure while reading the machine or user name is swallowed, and both fields
            // become "[unknown]", so logging itself does not throw here.
            try
                {
                newEntry.LocalHost = System.Windows.Forms.SystemInformation.ComputerName;
                newEntry.LocalUser = "{0}\\{1}".FormatWith( new object[] { System.Windows.Forms.SystemInformation.UserDomainName, System.Windows.Forms.SystemInformation.UserName } );
                }
            catch
                {
                newEntry.LocalHost = "[unknown]";
                newEntry.LocalUser = "[unknown]";
                }
            // Only a RoyalConnection fills RemoteURI and RemoteUser; any other object sets both to
            // empty strings. Every RoyalBase copies its ID, full type name and ten custom fields.
            if ( objectToLog != null )
                {
                newEntry.RemoteURI = ( objectToLog is RoyalConnection ? ( objectToLog as RoyalConnection ).URI : string.Empty );
                newEntry.RemoteUser = ( objectToLog is RoyalConnection ? ( objectToLog as RoyalConnection ).EffectiveUsername : string.Empty );
                newEntry.ObjectID = objectToLog.ID.ToString();
                newEntry.ObjectType = objectToLog.ObjectTypeFull;
                newEntry.CustomField1 = objectToLog.CustomField1;
                newEntry.CustomField2 = objectToLog.CustomField2;
                newEntry.CustomField3 = objectToLog.CustomField3;
                newEntry.CustomField4 = objectToLog.CustomField4;
                newEntry.CustomField5 = objectToLog.CustomField5;
                newEntry.CustomField6 = objectToLog.CustomField6;
                newEntry.CustomField7 = objectToLog.CustomField7;
                newEntry.CustomField8 = objectToLog.CustomField8;
                newEntry.CustomField9 = objectToLog.CustomField9;
                newEntry.CustomField10 = objectToLog.CustomField10;
                }
            newEntry.Action = Action;
            newEntry.Message = Message;
            newEntry.Details = Details;

            AddLogEntry( newEntry, exception );
            }
        public void LogPluginError( RoyalBase objectToLog, System.Exception exception )
            {
            WriteLogEntry( objectToLog, RoyalLogEntry.Severities.Error, "Plugin", "An error occurred.", string.Empty, exception );
            }
        /// <summary>
        /// An empty action becomes "Application". The parameter order differs from the other
        /// helpers, because details comes second here while exception comes second in LogWarning,
        /// LogError and LogCritical.
        /// </summary>
        public void LogInfo( string message, string details = "", string action = "", RoyalBase objectToLog = null, System.Exception exception = null )
            {
            WriteLogEntry( objectToLog, RoyalLogEntry.Severities.Information, action == string.Empty ? "Application" : action, message, details, exception );
            }
        public void LogWarning( string message, System.Exception exception = null, RoyalBase objectToLog = null, string details = "", string action = "" )
            {
            WriteLogEntry( objectToLog, RoyalLogEntry.Severities.Warning, action == string.Empty ? "Application" : action, message, details, exception );
            }
        public void LogError( string message, System.Exception exception = null, RoyalBase objectToLog = null, string details = "", string action = "" )
            {
            WriteLogEntry( objectToLog, RoyalLogEntry.Severities.Error, action == string.Empty ? "Application" : action, message, details, exception );
            }
        /// <summary>
        /// Writes at the Fatal severity.
        /// </summary>
        public void LogCritical( string message, System.Exception exception = null, RoyalBase objectToLog = null, string details = "", string action = "" )
            {
            WriteLogEntry( objectToLog, RoyalLogEntry.Severities.Fatal, action == string.Empty ? "Application" : action, message, details, exception );
            }

        /// <summary>
        /// Every Write and Log helper in this class ends here, so this one method passes all of
        /// them to LogStore.
        /// </summary>
        public void AddLogEntry( RoyalLogEntry logEntry, System.Exception exception )
            {
            LogStore.Add( logEntry, exception );
            }

        #region Browser Plugin Server
        /// <summary>
        /// Does nothing while PMStartListenerOnLaunch is off. Otherwise it creates a listener on
        /// the loopback address at the configured port and starts it.
        /// </summary>
        public void StartBrowserPluginServer()
            {
            if ( Hub.Store.Options.PMStartListenerOnLaunch == false )
                {
                return;
                }

            try
                {
                	// If Start throws, the catch logs the failure, but the field still holds the
                	// constructed server that was never started.
                	this.browserPluginServer = new RoyalPasswords.BrowserExtensions.BrowserPluginServer( Hub.Store,
                        Hub.LogStore,
                        System.Net.IPAddress.Loopback,
                        Hub.Store.Options.PMListenerPort,
                        RoyalPasswords.BrowserExtensions.PasswordManagerType.DradaVik );
                	this.browserPluginServer.Start();
                }
            catch ( System.Exception e )
                {
                WriteLogEntry( null, RoyalLogEntry.Severities.Error, "Store", "Browser Plugin Server failed to start", string.Empty, e );
                }
            }
        /// <summary>
        /// The field is not cleared after Stop, so it still refers to the stopped server.
        /// </summary>
        public void StopBrowserPluginServer()
            {
            try
                {
                if ( this.browserPluginServer != null )
                    {
                    this.browserPluginServer.Stop();
                    }
                }
            catch ( System.Exception e )
                {
                WriteLogEntry( null, RoyalLogEntry.Severities.Error, "Store", "Browser Plugin Server failed to stop", string.Empty, e );
                }
            }
        /// <summary>
        /// Stops first and then starts. If PMStartListenerOnLaunch is now off, the old server is
        /// stopped and no new one starts, so a restart also applies a disabled option.
        /// </summary>
        public void RestartBrowserPluginServer()
            {
            StopBrowserPluginServer();
            StartBrowserPluginServer();
            }
        #endregion
        }
    }
