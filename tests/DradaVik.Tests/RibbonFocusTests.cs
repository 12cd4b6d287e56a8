using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using App.ServerConfiguration;
using App.Vnc.Pages;
using Backstage.Import;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraBars.Ribbon;
using gallelia.DradaVik;
using gallelia.DradaVik.Controls;
using gallelia.DradaVik.Events;
using gallelia.DradaVik.Plugins;
using gallelia.DradaVik.Shell;
using Resources;
using RoyalDocumentLibrary;
using Xunit;

namespace DradaVik.Tests
{
    public class RibbonFocusTests
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        // A connection is clicked in the tree: the selection brings the dashboard's tab forward
        // (ManagerControlDashboard through the controller's Select) and the main window shows the
        // connection's plugin page in the ribbon (MainWindow.SelectRibbonPageForItems). Neither
        // takes the keyboard focus from the tree, so Delete and the other keys reach it.
        [Fact]
        public void SelectingAConnectionLeavesTheFocusInTheTree()
        {
            RoyalStore store = EventHub.Hub.Store;
            CommandManager commands = EventHub.Hub.ShellCommandManager;
            foreach (FieldInfo field in typeof(CommandManager).GetFields().Where(f => f.GetValue(commands) == null))
            {
                field.SetValue(commands, Activator.CreateInstance(field.FieldType));
            }
            RoyalDocument doc = store.CreateNewDocument();
            var connection = (RoyalWebConnection)store.CreateNewRoyalObjectByName("RoyalWebConnection");
            connection.URI = "http://127.0.0.1:9/dv-focus";
            SettingsStorage.BaseConfigPath = Path.GetTempPath();
            var plugin = new WebPagePluginProvider();
            PluginManager.Instance.AddPlugin(plugin);
            connection.UseGlobalPlugInWin = false;
            connection.PlugInWin = plugin.PluginID.ToString();
            doc.Add(connection, Guid.Empty);
            // The dashboard starts from the current selection, which an earlier test may have left
            // in a document it closed.
            EventHub.Hub.ShellSelectionManager.SelectItem(doc, ItemState.Pending);
            using (var form = new Form { Width = 800, Height = 600 })
            using (var manager = new DocumentManager())
            {
                // The ribbon as the main window's: HOME, and the plugin's page in a category that
                // is hidden until one of its connections is selected.
                var ribbon = new RibbonControlEx();
                var home = new RibbonPage("HOME");
                ribbon.Pages.Add(home);
                var category = new RibbonPageCategory("Web", Color.Empty) { Visible = false };
                ribbon.PageCategories.Add(category);
                var actions = new RibbonPage("ACTIONS") { Tag = PluginManager.Instance.FindDashboardPluginFor(connection), Visible = false };
                category.Pages.Add(actions);
                var window = (MainWindow)FormatterServices.GetUninitializedObject(typeof(MainWindow));
                GC.SuppressFinalize(window);
                typeof(MainWindow).GetField("RibbonMain", Private).SetValue(window, ribbon);
                typeof(MainWindow).GetField("RibbonPageHome", Private).SetValue(window, home);

                var tree = new TreeView { Dock = DockStyle.Left };
                tree.Nodes.Add(connection.Name);
                var host = new Panel { Dock = DockStyle.Fill };
                form.Controls.Add(host);
                form.Controls.Add(tree);
                form.Controls.Add(ribbon);
                var view = new TabbedView();
                manager.ContainerControl = host;
                manager.View = view;
                var dashboard = new ManagerControlDashboard();
                ((IClientTab)dashboard).TabDocument = (Document)view.AddDocument(dashboard);
                var other = view.AddDocument(new UserControl());
                form.Show();
                view.Controller.Activate(other);
                tree.Focus();
                Application.DoEvents();
                Assert.True(tree.Focused, "the tree has no focus to begin with");

                // What a click on the node does (NavigationTree.SelectObject), then the main
                // window's answer to the selection.
                EventHub.Hub.ShellSelectionManager.SelectItem(connection, ItemState.Pending);
                typeof(MainWindow).GetMethod("SelectRibbonPageForItems", Private).Invoke(window, new object[] { new List<RoyalBase> { connection } });
                Application.DoEvents();

                Assert.True(actions.Visible, "the plugin page is not shown");
                Assert.True(dashboard.Visible, "the dashboard's tab is not in front");
                Assert.True(tree.Focused, "the tree lost the focus");
            }
            EventHub.Hub.ShellSelectionManager.SelectItem(store.ApplicationDocument, ItemState.Pending);
            store.CloseDocument(doc, false);
        }
    }
}
