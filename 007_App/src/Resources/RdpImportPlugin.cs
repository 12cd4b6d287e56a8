/*
 * Imports Remote Desktop connection files as connections into a folder. Without a file name,
 * AddFolderItem runs a two-page wizard where the user picks files and a destination. With a file
 * name, it imports that one file into the ad hoc folder and marks the results ad hoc. The
 * ImportRequest, filled by the wizard or directly, goes to RdpConnectionImporter. Each returned
 * connection is added on its own, so one failure does not stop the rest. A single ad hoc import
 * opens the connection for editing; otherwise a count is shown.
 */
using System;
using System.Windows.Forms;
using ActionGroups;
using App.Dashboard;
using App.Export.Model;
using App.Logging;
using App.ObjectMetadata;
using App.Pages;
using App.PortForwarding;
using App.Vnc.Pages;
using App.Web.Pages;
using Backstage.Import;
using gallelia.DradaVik;
using gallelia.DradaVik.Events;
using gallelia.DradaVik.Plugins;
using gallelia.DradaVik.Shell;
using CsvImport;
using DisplayOptions;
using CytaTro.Utils;
using RoyalDocumentLibrary;
using App.Dialogs;

namespace Resources
{

    /// <summary>
    /// File backstage import plugin; it claims no stored objects and has an empty ObjectType.
    /// </summary>
    class RdpImportPlugin : IPlugin, IFileBackstage
    {
        /// <summary>
        /// Static, shared by all instances and set by each constructor; the methods here log with
        /// PluginID directly instead.
        /// </summary>
        public static Guid PluginGuid;
        private int ribbonCommandId;

        /// <summary>
        /// Return-then-increment counter, starting at 0.
        /// </summary>
        public int NextRibbonCommandId()
        {
            var id = RibbonCommandId;
            RibbonCommandId = id + 1;
            return id;
        }

        public int RibbonCommandId
        {
            get { return ribbonCommandId; }
            set { ribbonCommandId = value; }
        }

        public RdpImportPlugin()
        {
            PluginGuid = PluginID;
        }

        public Guid PluginID
        {
            get { return Guid.Parse("279EADA1-6DEB-4297-862A-D379796BD0C4"); }
        }
        public string Category
        {
            get { return "Import".Translate(); }
        }
        public string PluginName
        {
            get { return "RDP File".Translate(); }
        }
        public string Description
        {
            get { return "Import one or more RDP files.".Translate(); }
        }

        public string Vendor
        {
            get { return ResourceCatalog.Vendor; }
        }

        public string VendorURL
        {
            get { return ResourceCatalog.VendorURL; }
        }

        public string SupportAddress
        {
            get { return ResourceCatalog.SupportAddress; }
        }

        public HelpTopic HelpTopic
        {
            get { return HelpTopic.GetHelpTopic(HelpTopic.HelpPage.ImportRdp); }
        }

        public int MajorVersion { get { return 1; } }

        public int MinorVersion { get { return 0; } }
        public int Build { get { return 0; } }
        public int Revision { get { return 0; } }

        public string ObjectType { get { return string.Empty; } }

        public string BackstageTitle { get { return "RDP File".Translate(); } }
        public string BackstageDescription { get { return "Remote Desktop Connection Files".Translate(); } }
               
        public System.Drawing.Image DefaultIcon16 { get { return ResourceCatalog.FileIconRDP_16x16; } }
        public System.Drawing.Image DefaultIcon32 { get { return ResourceCatalog.FileIconRDP_32x32; } }
        public System.Drawing.Image DefaultIcon48 { get { return ResourceCatalog.FileIconRDP_48x48; } }
        public System.Drawing.Image PluginIcon16 { get { return ResourceCatalog.FileIconRDP_16x16; } }
        public System.Drawing.Image PluginIcon32 { get { return ResourceCatalog.FileIconRDP_32x32; } }
        public System.Drawing.Image PluginIcon48 { get { return ResourceCatalog.FileIconRDP_48x48; } }

        public bool CanHandle(RoyalBase royalBase)
        {
            return false;
        }

        /// <summary>
        /// Windows Forms filter syntax, accepting only *.rdp.
        /// </summary>
        public string FileOpenFilter
        {
            get
            {
                return string.Format("{0} (*.rdp)|*.rdp", "Remote Desktop Connection".Translate());
            }
        }

        /// <summary>
        /// The application-document guard applies only on the wizard path. When a file name is
        /// given, the folder is replaced by the ad hoc folder anyway.
        /// </summary>
        public void AddFolderItem(RoyalFolder folder, string fileName = "")
        {
            if (folder != null && folder.GetDocument() == EventHub.Hub.Store.ApplicationDocument && string.IsNullOrWhiteSpace(fileName))
            {
                MessageBoxHelper.ShowMessageWithIcon(
                    "You cannot import connections into the 'Application' document. {0}The application document can only store credentials and tasks.".Translate(Environment.NewLine),
                    "Import".Translate(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Starts with an empty file list, which the wizard's file list page or the direct-file
            // branch fills.
            var parameters = new ImportRequest { Files = new System.Collections.Generic.List<string>() };

            if (string.IsNullOrWhiteSpace(fileName))
            {
                var dialog = CreatePropertyDialog(parameters, folder);
                // Cancelling or closing the wizard ends the import without touching any folder.
                if (dialog.ShowDialog(MainWindow.CurrentForm) != DialogResult.OK)
                {
                    dialog.Dispose();
                    return;
                }

                // The destination becomes whatever the wizard's parent folder page holds, not the
                // folder passed in.
                folder = dialog.ParentFolder;
                dialog.Dispose();
            }
            else
            {
                // A direct file always lands in the ad hoc folder, whatever folder was passed.
                folder = EventHub.Hub.Store.AdHocFolder;
                parameters.Files.Add(fileName);
            }

            var connectionsImported = 0;
            var importedConnections = RdpConnectionImporter.ImportConnections(parameters);
            RoyalConnection lastImportedConnection = null;
            foreach (RoyalConnection royalConnection in importedConnections)
            {
                // Each connection gets an append position just before it is added.
                royalConnection.PositionNr = folder.GetNextPositionNrForAppend();
                try
                {
                    folder.Add(royalConnection, Guid.Empty, false, true);
                    lastImportedConnection = royalConnection;

                    if (!string.IsNullOrWhiteSpace(fileName))
                    {
                        // Only direct-file imports are marked ad hoc.
                        lastImportedConnection.IsAdHoc = true;
                    }

                    connectionsImported++;
                }
                catch (Exception ex)
                {
                    // A failed add is logged as an error and shown to the user. It is not counted,
                    // and the loop moves on.
                    var errText =
                        string.Format("Unable to perform RDP import command for {0}: '{1}'.".Translate(),
                                      royalConnection.URI, ex.Message);
                    PluginManager.Instance.LogPluginEvent(PluginID, null, RoyalLogEntry.Severities.Error, "Import",
                                                    ex.Message, string.Empty, ex);
                    MessageBoxHelper.ShowMessageWithIcon(errText, "Import".Translate(), MessageBoxButtons.OK,
                                           MessageBoxIcon.Error);
                }
            }

            // connectionsImported counts only successful adds: 3 returned with 1 failing logs 2.
            PluginManager.Instance.LogPluginEvent(PluginID, null, RoyalLogEntry.Severities.Info,
                                            "Import", "{0} RDP connection(s) have been imported to {1}.".Translate(connectionsImported, folder.Name),
                                            string.Empty, null);

            EventHub.Hub.RaiseViewCommandOf(this, ViewCommand.ImportCompleted);

            // importedConnections.Count is the importer's result count, not the number added. With
            // exactly one ad hoc result, that connection is selected and opened for editing
            // instead of showing the count.
            if (folder == EventHub.Hub.Store.AdHocFolder && importedConnections.Count == 1)
            {
                EventHub.Hub.ShellSelectionManager.SelectItem(lastImportedConnection,
                                                                    ItemState.Failed,
                                                                    false, false);
                EventHub.Hub.RaiseEditCommandForObject(this, ns27.EditCommand.Edit, lastImportedConnection);
            }
            else
                MessageBoxHelper.ShowMessageWithIcon("{0} RDP connection(s) have been imported to {1}.".Translate(connectionsImported, folder.Name),
                               "Import".Translate(), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Returns null, like GetPluginSettings.
        /// </summary>
        public PageVisibility GetPropertyPageContainerInformation()
        {
            return null;
        }

        /// <summary>
        /// Wizard-mode dialog that edits parameters: the file list page first, then the parent
        /// folder page preset to royalFolder. The caller shows and disposes it.
        /// </summary>
        private PropertyDialog CreatePropertyDialog(ImportRequest parameters,
                                                                  RoyalFolder royalFolder)
        {
            var propertyDialog = new PropertyDialog();
            propertyDialog.HelpWizard.HelpTopic = HelpTopic;
            propertyDialog.ParentFolder = royalFolder;
            propertyDialog.NavigationVisible = false;
            propertyDialog.ButtonBackNextVisible = true;
            propertyDialog.EditMode = PageEditMode.Wizard;
            propertyDialog.ObjectToEdit = parameters;
            propertyDialog.Text = "Import".Translate();
            propertyDialog.HeaderImage = ResourceCatalog.FileImport_48x48;
            propertyDialog.HeaderText = "Import one or more RDP files.".Translate();
            propertyDialog.HeaderSubText = "Specify the .rdp file(s) you want to import and the destination folder.".Translate();
            propertyDialog.AddPage(CommonImportPageFileList.Create, CommonImportPageFileList.GetTitle(), string.Empty, CommonImportPageFileList.GetIcon());
            propertyDialog.AddPage(ParentFolderPage.CreatePage, ParentFolderPage.GetPageTitle(), string.Empty, ParentFolderPage.GetPageIcon());
            propertyDialog.SelectPage(CommonImportPageFileList.GetTitle());
            return propertyDialog;
        }

        public PresetPageSettings GetPluginSettings()
        {
            return null;
        }
    }
}
