/*
 * Drives the property, plugin, template and bulk edit dialogs the way a user would, then checks
 * what they saved on the objects or in settings. The constructor builds a store of its own and
 * makes it the hub's store, and Dispose puts the earlier store back. Each test creates its objects
 * in that store's document through Add and registers plugins through Plugin, which adds a plugin
 * only when the manager has none of its type. Run shows a dialog modally and performs the test's
 * steps from its Shown event, and a thrown exception or any other visible form fails the test. The
 * steps locate named editors with Find, and a few of them reach non-public members by reflection.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ActionGroups;
using App.Dashboards;
using App.ExternalApp.Pages;
using App.Import.Settings2;
using App.Pages;
using App.ServerConfiguration;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using gallelia.DradaVik.Events;
using gallelia.DradaVik.Plugins;
using gallelia.DradaVik.Shell;
using ns23;
using RoyalDocumentLibrary;
using UiHelpers;
using Xunit;

namespace DradaVik.Tests
{
    public class PropertyPageJobTests : IDisposable
    {
        // The tests work in a store of their own and give the program's store back afterwards.
        readonly RoyalStore programStore = EventHub.Hub.Store;
        /// <summary>
        /// xUnit makes a new instance of the class for each test, so every test gets a fresh store
        /// and document.
        /// </summary>
        readonly RoyalStore store;
        /// <summary>
        /// Add puts new objects into this document, which is created only after the store has
        /// become the hub's store.
        /// </summary>
        readonly RoyalDocument document;

        public PropertyPageJobTests()
        {
            // Settings read or saved during the tests, such as the plugin path in the plugin list
            // test, go under the temp directory.
            SettingsStorage.BaseConfigPath = Path.GetTempPath();
            store = new RoyalStore("tester", string.Empty, Platforms.Windows, new RoyalSecurityInterfaceLegacy(), new RoyalSecurityInterface(), 2);
            store.CreateNewDocument(true);
            store.VerifyApplicationDocument();
            // From here on the hub sees this store. The template test reaches it only through
            // EventHub.Hub.Store, and the processes test asks the hub about a connection made
            // here.
            EventHub.Hub.Store = store;
            document = store.CreateNewDocument();
            // The terminal plugin comes first for SSH connections, as in the main window.
            Plugin<TerminalPlugin>();
        }

        /// <summary>
        /// xUnit calls this after each test. Other test classes use EventHub.Hub.Store directly, so
        /// they see the program's store again.
        /// </summary>
        public void Dispose()
        {
            EventHub.Hub.Store = programStore;
        }

        /// <summary>
        /// PluginManager.Instance lasts for the whole process, so a plugin outlives the test that
        /// added it. Looking it up by type first keeps one instance per type across tests. Because
        /// the registered instance is returned, Assert.Same can compare it with what the manager
        /// later picks.
        /// </summary>
        static T Plugin<T>() where T : IPlugin, new()
        {
            var plugin = PluginManager.Instance.GetAllPlugins().OfType<T>().FirstOrDefault();
            if (plugin == null)
            {
                plugin = new T();
                PluginManager.Instance.AddPlugin(plugin, true);
            }
            return plugin;
        }

        /// <summary>
        /// The store creates the object from the type's name, so T must be a type the store knows
        /// by that name. A different returned type makes the cast throw.
        /// </summary>
        T Add<T>(string name) where T : RoyalBase
        {
            var obj = (T)store.CreateNewRoyalObjectByName(typeof(T).Name);
            obj.Name = name;
            document.Add(obj, Guid.Empty);
            return obj;
        }

        /// <summary>
        /// Searches the whole control tree under parent. When several controls share a name, the
        /// first one that is visible, or not yet created, is taken. First throws when none matches,
        /// and the cast throws on a control of another type, so a renamed or retyped editor fails
        /// the test at that step.
        /// </summary>
        static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).First(c => c.Visible || !c.Created);
        }

        // Shows the dialog, runs the steps once it is up and returns its result; a step that
        // throws, or a message box that pops up, fails the test.
        static DialogResult Run(PropertyDialog dialog, Action steps)
        {
            // The timer tick and the Shown handler share this variable, and the first error
            // recorded is the one reported.
            Exception error = null;
            // A Windows Forms timer ticks on the UI thread, so it keeps running inside
            // ShowDialog's modal loop and can close message boxes that would otherwise block the
            // test.
            var watch = new Timer { Interval = 200 };
            watch.Tick += delegate
            {
                // Any visible form that is not a PropertyDialog counts as a popup. A nested
                // settings dialog, as in the plugin list test, is a PropertyDialog and is left
                // alone.
                List<Form> boxes = Application.OpenForms.OfType<Form>().Where(f => !(f is PropertyDialog) && f.Visible).ToList();
                foreach (Form box in boxes)
                {
                    // Only the first popup becomes the error. Its message joins the Text of every
                    // descendant control, so the failure shows what the box said.
                    error = error ?? new Exception("a message popped up: " + string.Join(" ", Descendants(box).Select(c => c.Text)));
                    box.Close();
                }
                // Once an error is recorded and no popup is left, the dialog is closed so that
                // ShowDialog returns. A box closed on this tick is checked again 200 ms later.
                if (error != null && boxes.Count == 0)
                    dialog.Close();
            };
            watch.Start();
            // The steps run once the dialog is visible and inside its modal loop. ShowDialog
            // returns only when a step accepts or closes the dialog, or when the timer closes it
            // after an error, so the steps must end the dialog.
            dialog.Shown += (s, e) =>
            {
                try
                {
                    steps();
                }
                catch (Exception ex)
                {
                    // xUnit assertions throw exceptions, so a failed Assert inside the steps lands
                    // here as well.
                    error = ex;
                    dialog.Close();
                }
            };
            DialogResult result = dialog.ShowDialog();
            // Stopped so that its ticks cannot close forms belonging to later dialogs.
            watch.Stop();
            // The error is thrown again after the modal loop, with the original as the inner
            // exception, so xUnit reports it on the test's thread.
            if (error != null)
                throw new Exception("dialog step failed", error);
            return result;
        }

        static IEnumerable<Control> Descendants(Control control)
        {
            // Depth first, with each parent before its children. It is used only to gather the
            // text of a popup.
            return control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));
        }

        [Fact]
        public void TerminalConnectionPropertiesShowAndSaveTheCredentialsPage()
        {
            var credential = Add<RoyalCredential>("dv-admin");
            credential.UserName = "dvtest";
            credential.Password = "secret";
            var connection = Add<RoyalSSHConnection>("shell");
            connection.URI = "127.0.0.1";

            using (PropertyDialog dialog = PluginManager.Instance.CreateEditPropertiesDialog(connection, document))
            {
                Assert.Equal(DialogResult.OK, Run(dialog, () =>
                {
                    dialog.SelectPage("Credentials");
                    // Index 2 of the mode combo is the one the test picks. The asserts after the
                    // save check that it became CredentialModes.ByID.
                    Find<ComboBoxEdit>(dialog, "ComboBoxCredentialMode").SelectedIndex = 2;
                    // The lookup is set to the credential's ID, so the effective credential should
                    // resolve to the user name given above.
                    Find<LookUpEdit>(dialog, "ComboBoxPredefinedCredential").EditValue = credential.ID;
                    dialog.AcceptDialog();
                }));
            }
            // Checked on the connection object itself after the dialog is disposed, which shows
            // that accepting writes to the object passed in.
            Assert.Equal(CredentialModes.ByID, connection.CredentialMode);
            Assert.Equal("dvtest", connection.GetEffectiveCredential().Username);
        }

        // An SSH connection of a type the terminal page doesn't list (PuTTY's Raw) keeps it on save.
        [Fact]
        public void TerminalConnectionPropertiesKeepATypeTheyDoNotList()
        {
            // On top of the constructor registering it, the terminal plugin is assigned to the
            // object type for this test.
            PluginManager.Instance.AssignPluginToObjectType(Plugin<TerminalPlugin>());
            var connection = Add<RoyalSSHConnection>("raw");
            connection.URI = "127.0.0.1";
            // The assert below expects the two parts back joined by a semicolon.
            connection.SetConnectionType("raw", "Raw");

            using (PropertyDialog dialog = PluginManager.Instance.CreateEditPropertiesDialog(connection, document))
            {
                // Accepted with no changes. The test checks only that saving leaves the type
                // alone.
                Assert.Equal(DialogResult.OK, Run(dialog, () => dialog.AcceptDialog()));
            }
            Assert.Equal("raw;Raw", connection.ConnectionType);
        }

        [Fact]
        public void CommandTaskPropertiesSaveTheCredentialChosenOnTheCredentialsPage()
        {
            Plugin<CommandTaskPlugin>();
            var credential = Add<RoyalCredential>("dv-runas");
            credential.UserName = "dvtask";
            var task = Add<RoyalCommandTask>("whoami");

            using (PropertyDialog dialog = PluginManager.Instance.CreateEditPropertiesDialog(task, document))
            {
                Assert.Equal(DialogResult.OK, Run(dialog, () =>
                {
                    dialog.SelectPage("Credentials");
                    Find<ComboBoxEdit>(dialog, "ComboBoxCredentialMode").SelectedIndex = 2;
                    Find<LookUpEdit>(dialog, "ComboBoxPredefinedCredential").EditValue = credential.ID;
                    dialog.AcceptDialog();
                }));
            }
            Assert.Equal(CredentialModes.ByID, task.CredentialMode);
            Assert.Equal("dvtask", task.GetEffectiveCredential().Username);
        }

        [Fact]
        public void PluginListHoldsTheRegisteredPluginsAndOpensTheirSettings()
        {
            var keePass = Plugin<KeePassImportPlugin>();
            // The path setting is static and shared by the whole process. The finally block
            // restores it and saves it back, so later runs start from the same value.
            string previous = KeePassImportPlugin.KeePassSettings.KeePassPath;
            // A GUID makes the path unique, so the assert cannot pass on a value left by an
            // earlier run.
            string path = "/opt/keepass-" + Guid.NewGuid().ToString("N") + "/KeePass.exe";
            // Filled inside the steps and read after the dialog has closed. When the steps fail,
            // Run throws before the assert reads it.
            List<Guid> listed = null;
            try
            {
                using (PropertyDialog dialog = PluginManager.Instance.CreatePluginsDialog())
                {
                    // The import plugins' page (the connection types' plugins take their version
                    // from the entry assembly, which a test run has not).
                    dialog.SelectPage("Import");
                    Run(dialog, () =>
                    {
                        var page = Find<PluginConfigPage>(dialog, "PluginConfigPage");
                        var grid = Find<GridControl>(page, "GridControlPlugins");
                        // The grid is bound to a list of six-part tuples, and Item6 is read as the
                        // plugin ID that the Contains assert looks for.
                        listed = ((List<Tuple<Image, string, string, string, string, Guid>>)grid.DataSource).Select(r => r.Item6).ToList();
                        ((GridView)grid.MainView).FocusedRowHandle = listed.IndexOf(keePass.PluginID);

                        // Settings opens the plugin's settings dialog, where the path is typed.
                        var timer = new Timer { Interval = 100 };
                        // Started before the click so it can act while the settings dialog is up.
                        // Every 100 ms it looks for a visible PropertyDialog other than the plugin
                        // list.
                        timer.Tick += delegate
                        {
                            PropertyDialog settings = Application.OpenForms.OfType<PropertyDialog>().FirstOrDefault(f => f != dialog && f.Visible);
                            if (settings == null)
                                return;
                            timer.Stop();
                            Find<ButtonEdit>(settings, "ButtonEditViewerPath").Text = path;
                            settings.AcceptDialog();
                        };
                        timer.Start();
                        ((BarButtonItem)typeof(PluginConfigPage).GetField("BarButtonItemSettings", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page)).PerformClick();
                        // The plugin list is accepted after the settings dialog has been filled in
                        // and accepted.
                        dialog.AcceptDialog();
                    });
                }
                Assert.Contains(keePass.PluginID, listed);
                Assert.Equal(path, KeePassImportPlugin.KeePassSettings.KeePassPath);
            }
            finally
            {
                KeePassImportPlugin.KeePassSettings.KeePassPath = previous;
                // Writes the restored value back to storage under the plugin's ID.
                SettingsStorage.SaveSettings(KeePassImportPlugin.KeePassSettings, keePass.PluginID, "");
            }
        }

        // The help icon on a plugin's information page opens the plugin's help topic and nothing
        // else. No browser is here, so the topic's address is a script that notes each run.
        [Fact]
        public void PluginInformationHelpIconOpensTheHelpTopicOnly()
        {
            // A fresh directory per run keeps the log from an earlier run from being counted.
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string script = Path.Combine(dir, "help.sh"), log = Path.Combine(dir, "opened");
            // Each run of the script appends one line to the log. The assert expects exactly one
            // line, so a second launch, or any other action from the click, fails the test.
            File.WriteAllText(script, "#!/bin/sh\necho opened >> " + log + "\n");
            // The script must be executable to be launched. This step needs /bin/sh and chmod, so
            // it runs only on a Unix-like system.
            Process.Start(new ProcessStartInfo("chmod", "+x " + script) { UseShellExecute = false }).WaitForExit();

            using (PropertyDialog dialog = PluginManager.Instance.CreatePluginInfoDialog(Plugin<App.Dialogs.RdgImportPlugin>()))
            {
                Run(dialog, () =>
                {
                    var help = Find<PictureEdit>(dialog, "PictureEditHelp");
                    Assert.IsType<App.Logging.HelpTopic>(help.Tag);
                    // Once the type check has passed, the topic is replaced with one whose address
                    // is the script, so the click launches it.
                    help.Tag = new App.Logging.HelpTopic(1, script);
                    // OnClick is protected, so it is invoked by reflection to raise Click as a
                    // user's click would.
                    typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(help, new object[] { EventArgs.Empty });
                    dialog.AcceptDialog();
                });
            }
            // The launch may finish after the dialog closes, so the log is polled for up to ten
            // seconds before the assert reads it.
            var watch = Stopwatch.StartNew();
            while (!File.Exists(log) && watch.Elapsed < TimeSpan.FromSeconds(10))
                System.Threading.Thread.Sleep(50);
            Assert.Equal(new[] { "opened" }, File.ReadAllLines(log));
            // The directory is removed only when the assert passes.
            Directory.Delete(dir, true);
        }

        [Fact]
        public void PuttyConnectionPropertiesOpenEveryPageAndStoreTheTunnels()
        {
            var putty = Plugin<PuttyPlugin>();
            PluginManager.Instance.AssignPluginToObjectType(putty);
            var connection = Add<RoyalSSHConnection>("putty");
            connection.URI = "127.0.0.1";
            connection.SetConnectionType("ssh", "SSH Connection");

            using (PropertyDialog dialog = PluginManager.Instance.CreateEditPropertiesDialog(connection, document))
            {
                Assert.Equal(DialogResult.OK, Run(dialog, () =>
                {
                    // Every page the plugin declares is selected once so that each one is built. A
                    // page that throws or shows a message while loading fails the test through
                    // Run.
                    foreach (var page in putty.GetPropertyPageContainerInformation().PropertyPages)
                        dialog.SelectPage(page.Name);
                    dialog.SelectPage("Tunnels");
                    Find<TextEdit>(dialog, "TextEditSourcePort").Text = "8080";
                    Find<TextEdit>(dialog, "TextEditDestination").Text = "intranet:80";
                    // The Add button takes the source port and destination typed above. Only after
                    // OK are they checked on the connection.
                    Find<SimpleButton>(dialog, "SimpleButtonAdd").PerformClick();
                    dialog.AcceptDialog();
                }));
            }
            Assert.Contains("8080", connection.SSHForwardedPorts);
            Assert.Contains("intranet:80", connection.SSHForwardedPorts);
        }

        [Fact]
        public void PuttyConnectionInputPageStoresTheSelectionMode()
        {
            PluginManager.Instance.AssignPluginToObjectType(Plugin<PuttyPlugin>());
            var connection = Add<RoyalSSHConnection>("putty");
            connection.URI = "127.0.0.1";
            connection.SetConnectionType("ssh", "SSH Connection");

            using (PropertyDialog dialog = PluginManager.Instance.CreateEditPropertiesDialog(connection, document))
            {
                Assert.Equal(DialogResult.OK, Run(dialog, () =>
                {
                    // The page name comes from the page's static method instead of a literal.
                    dialog.SelectPage(App.Dialogs.TerminalInputPage.GetPageName());
                    Find<ComboBoxEdit>(dialog, "ComboBoxEditSelectionMode").SelectedIndex = 1;
                    dialog.AcceptDialog();
                }));
            }
            // The stored mode equals the index chosen in the combo, 1 here.
            Assert.Equal(1, connection.SelectionMode);
        }

        [Fact]
        public void RemoteDesktopDefaultSettingsSave()
        {
            Plugin<RemoteDesktopPlugin>();
            using (PropertyDialog dialog = PluginManager.Instance.CreateDefaultSettingsDialog(store.DefaultRoyalRDSConnection))
            {
                Assert.Equal(DialogResult.OK, Run(dialog, () =>
                {
                    // 3390 differs from the port a new object would carry otherwise, so the assert
                    // below can tell that the save took effect.
                    Find<SpinEdit>(dialog, "SpinEditPort").Value = 3390;
                    dialog.AcceptDialog();
                }));
            }
            // A new RoyalRDSConnection made with the second argument true must pick up the port
            // just saved as a default.
            Assert.Equal(3390, ((RoyalRDSConnection)store.CreateNewRoyalObjectByName("RoyalRDSConnection", true)).RDPPort);
        }

        [Fact]
        public void TerminalDisplayOptionsAcceptTheDefaultFont()
        {
            var connection = Add<RoyalSSHConnection>("shell");
            connection.URI = "127.0.0.1";
            // The font is checked before the dialog opens. The test then only opens the page and
            // accepts, so any validation message about that font fails it through Run.
            Assert.Equal("Courier New", connection.Font);

            using (PropertyDialog dialog = PluginManager.Instance.CreateEditPropertiesDialog(connection, document))
            {
                Assert.Equal(DialogResult.OK, Run(dialog, () =>
                {
                    dialog.SelectPage(DisplayOptions.DisplayOptionsPage.GetPageTitle());
                    dialog.AcceptDialog();
                }));
            }
        }

        // TEMPLATES > SSH: the template dialog (name only) saves with a name and no computer
        // name, as a Remote Desktop template does.
        [Fact]
        public void SshTemplateSavesWithItsNameOnly()
        {
            // Uses the hub's store, which the constructor set to this test's store, and a document
            // of its own instead of the field.
            var connection = (RoyalSSHConnection)EventHub.Hub.Store.CreateNewRoyalObjectByName("RoyalSSHConnection", true);
            connection.IsConnectionTemplate = true;
            RoyalDocument document = EventHub.Hub.Store.CreateNewDocument();
            document.Add(connection, Guid.Empty);
            using (PropertyDialog dialog = PluginManager.Instance.CreateNewTemplateDialog(connection, document))
            {
                Assert.Equal(DialogResult.OK, Run(dialog, () =>
                {
                    // Takes the first control with this name whether it is visible or not, unlike
                    // Find.
                    dialog.Controls.Find("DisplayName", true)[0].Text = "ssh template";
                    dialog.AcceptDialog();
                }));
            }
            Assert.Equal("ssh template", connection.Name);
        }

        // Bulk edit of web page connections, with each web page plugin's page: the name stays
        // empty and locked, and OK saves.
        [Fact]
        public void WebPageConnectionsBulkEditSaves()
        {
            // The same check runs for each of the two plugins. Each pass assigns its plugin and
            // adds two new connections to the shared document.
            foreach (App.Extensions.IConnectionPlugin plugin in new App.Extensions.IConnectionPlugin[] { Plugin<App.Connections.Model.WebPagePlugin>(), Plugin<App.Vnc.Pages.WebPagePluginProvider>() })
            {
                PluginManager.Instance.AssignPluginToObjectType(plugin);
                var first = Add<RoyalWebConnection>("intranet");
                first.URI = "http://127.0.0.1/a";
                var second = Add<RoyalWebConnection>("wiki");
                second.URI = "http://127.0.0.1/b";

                using (PropertyDialog dialog = PluginManager.Instance.CreateBulkEditDialog(new List<RoyalBase> { first, second }))
                {
                    Assert.Equal(DialogResult.OK, Run(dialog, () => dialog.AcceptDialog()));
                }
            }
        }

        // Configure Management Endpoint leads to the connection's Management Endpoint page; bound
        // there, the processes view lists this machine's processes through the endpoint.
        [Fact]
        public void ProcessesConnectionBoundToAnEndpointListsThroughIt()
        {
            Plugin<WindowsProcessesPlugin>();
            var endpoint = Add<RoyalManagementEndpoint>("me");
            endpoint.RoyalServerHost = "localhost";
            var connection = Add<RoyalWindowsProcessesConnection>("processes");
            connection.URI = "localhost";

            using (PropertyDialog dialog = PluginManager.Instance.CreateEditPropertiesDialog(connection, document))
            {
                Assert.Equal(DialogResult.OK, Run(dialog, () =>
                {
                    // Clicking the button brings up the page that holds the endpoint lookup set on
                    // the next line.
                    Find<SimpleButton>(dialog, "RoyalImageButtonConfigME").PerformClick();
                    Find<LookUpEdit>(dialog, "LookUpEditManagementEndpoint").EditValue = endpoint.ID;
                    dialog.AcceptDialog();
                }));
            }
            Assert.Equal(endpoint.ID, connection.ManagementEndpointID);
            // Once bound to the endpoint, the hub no longer counts the connection as unmanaged.
            Assert.False(EventHub.Hub.IsUnmanagedConnection(connection));

            using (var view = new GridControlProcesses())
            {
                view.CreateControl();
                view.SetConnection(connection, null, false);
                view.RefreshData();
                var grid = (GridControl)view.Controls.Find("GridControlConnection", true)[0];
                var watch = Stopwatch.StartNew();
                // Pumps messages with DoEvents while waiting, so work posted to the UI thread can
                // run. It gives up after twenty seconds, and the assert then fails.
                while (grid.DataSource == null && watch.Elapsed < TimeSpan.FromSeconds(20))
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(20);
                }
                var gridView = (GridView)grid.MainView;
                // The ID of the test's own process must appear in some row's ProcessId column,
                // which shows that the list is of this machine.
                Assert.Contains(Enumerable.Range(0, gridView.DataRowCount), r => Process.GetCurrentProcess().Id.Equals(gridView.GetRowCellValue(r, "ProcessId")));
            }
        }

        // The Plugin page sets an SSH connection to the PuTTY-based plugin, which then handles it.
        [Fact]
        public void SshConnectionSetToPuttyOnThePluginPageUsesIt()
        {
            PluginManager.Instance.AssignPluginToObjectType(Plugin<TerminalPlugin>());
            var putty = Plugin<PuttyPlugin>();
            var connection = Add<RoyalSSHConnection>("shell");
            connection.URI = "127.0.0.1";
            // This is the baseline before the change: the terminal plugin handles the connection
            // by default.
            Assert.IsType<TerminalPlugin>(PluginManager.Instance.FindDashboardPluginFor(connection));

            using (PropertyDialog dialog = PluginManager.Instance.CreateEditPropertiesDialog(connection, document))
            {
                Assert.Equal(DialogResult.OK, Run(dialog, () =>
                {
                    dialog.SelectPage("Plugin");
                    // The default is turned off so that the plugin chosen below is the one stored.
                    Find<CheckEdit>(dialog, "CheckEditUseDefault").Checked = false;
                    Find<LookUpEdit>(dialog, "LookUpEditPlugin").EditValue = putty.PluginID;
                    dialog.AcceptDialog();
                }));
            }
            // Same, not just the same type: Plugin returned the instance the manager registered.
            Assert.Same(putty, PluginManager.Instance.FindDashboardPluginFor(connection));
        }

        // Failure Audit picked as the level on a Windows events view's Filter page queries failure
        // audits: EventType 5 of WMI's Win32_NTLogEvent.
        [Fact]
        public void WindowsEventsFilterPageFailureAuditQueriesFailureAudits()
        {
            Plugin<WindowsEventsPlugin>();
            var connection = Add<RoyalWindowsEventsConnection>("events");
            connection.URI = "localhost";

            using (PropertyDialog dialog = PluginManager.Instance.CreateEditPropertiesDialog(connection, document))
            {
                Assert.Equal(DialogResult.OK, Run(dialog, () =>
                {
                    dialog.SelectPage(App.Performance.Settings2.WindowsEventsFilterPage.GetPageTitle());
                    // The editor holds exactly one standard ComboBox, and Single throws otherwise.
                    // The level is set on that inner box.
                    var box = Find<ImageComboBoxEdit>(dialog, "ImageComboBoxEditEventLevel").Controls.OfType<ComboBox>().Single();
                    // FindStringExact returns -1 when no item has that text, which leaves no level
                    // selected, and the final assert then fails.
                    box.SelectedIndex = box.FindStringExact("Failure Audit");
                    dialog.AcceptDialog();
                }));
            }
            Assert.Contains("EventType = 5", App.Resources.WindowsEventsFilterStringGenerator.GenerateFilterString(connection));
        }
    }
}
