/*
 * Imports a DradaVik V1 file into the connection store. It either runs a two-page wizard into a
 * chosen folder, or converts an existing .rts file straight into a new document. AddFolderItem
 * chooses the path, DoImport loads and counts, and CreatePropertyDialog builds the wizard whose
 * edited RtsDocumentImporter carries the file name into DoImport. DoImport leaves the loaded
 * document and task settings in static members of RtsDocumentImporter. The conversion path reads
 * the document name and key from there afterwards, so DoImport must run first. An exception whose
 * message is exactly "User abort!" ends an import with no message and no log entry.
 */
using System;
using System.IO;
using System.Windows.Forms;
using ActionGroups;
using App.Connections.Model;
using App.Dashboard;
using App.Dashboards;
using App.Logging;
using App.ObjectMetadata;
using App.Pages;
using App.PortForwarding;
using App.Web.Pages;
using gallelia.DradaVik;
using gallelia.DradaVik.Events;
using gallelia.DradaVik.Plugins;
using gallelia.DradaVik.Plugins.Import.RTSFile;
using gallelia.DradaVik.Shell;
using CsvImport;
using DisplayOptions;
using Resources;
using CytaTro.Utils;
using RoyalDocumentLibrary;
using App.Dialogs;

namespace App.Ui.Painting
{

    /// <summary>
    /// File backstage import plugin. CanHandle always returns false, so it claims no stored object,
    /// and its ObjectType is empty.
    /// </summary>
    class RtsImportPlugin : IPlugin, IFileBackstage
    {
        /// <summary>
        /// Static, so shared by all instances. Each constructor call stores PluginID here, and both
        /// import paths log under it. Before any instance exists it holds Guid.Empty.
        /// </summary>
        public static Guid PluginGuid;
        private int ribbonCommandId;

        /// <summary>
        /// Returns the current counter value, then stores it plus one, giving 0, 1, 2 and so on.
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

        /// <summary>
        /// Publishes the plugin id to the static PluginGuid; every instance writes the same value.
        /// </summary>
        public RtsImportPlugin()
        {
            PluginGuid = PluginID;
        }

        public Guid PluginID { get { return Guid.Parse("6B56D7AE-17BF-47F0-AF1A-C4D19964C33A"); } }
        public string Category { get { return "Import".Translate(); } }
        public string PluginName { get { return "DradaVik V1 File".Translate(); } }
        public string Description { get { return "Import a DradaVik V1 file (.rts file).".Translate(); } }

        public string Vendor { get { return ResourceCatalog.Vendor; } }
        public string VendorURL { get { return ResourceCatalog.VendorURL; } }
        public string SupportAddress { get { return ResourceCatalog.SupportAddress; } }

        public HelpTopic HelpTopic
        {
            get { return HelpTopic.GetHelpTopic(HelpTopic.HelpPage.ImportRts); }
        }

        public int MajorVersion { get { return 1; } }
        public int MinorVersion { get { return 0; } }
        public int Build { get { return 0; } }
        public int Revision { get { return 0; } }
        public string ObjectType { get { return string.Empty; } }

        public string BackstageTitle { get { return "DradaVik V1.x File".Translate(); } }
        public string BackstageDescription { get { return "DradaVik V1.x File (*.rts).".Translate(); } }
               
        public System.Drawing.Image DefaultIcon16 { get { return ResourceCatalog.FileIconRTS_16x16; } }
        public System.Drawing.Image DefaultIcon32 { get { return ResourceCatalog.FileIconRTS_32x32; } }
        public System.Drawing.Image DefaultIcon48 { get { return ResourceCatalog.FileIconRTS_48x48; } }
        public System.Drawing.Image PluginIcon16 { get { return ResourceCatalog.FileIconRTS_16x16; } }
        public System.Drawing.Image PluginIcon32 { get { return ResourceCatalog.FileIconRTS_32x32; } }
        public System.Drawing.Image PluginIcon48 { get { return ResourceCatalog.FileIconRTS_48x48; } }

        public bool CanHandle(RoyalBase royalBase)
        {
            return false;
        }

        /// <summary>
        /// Windows Forms filter syntax: display text, a bar, then patterns separated by semicolons,
        /// here covering .rtsz, .rtsx and .rts.
        /// </summary>
        public string FileOpenFilter
        {
            get
            {
                return string.Format("{0} (*.rtsz,*.rtsx,*.rts)|*.rtsz;*.rtsx;*.rts",
                    "DradaVik files".Translate());
            }
        }

        /// <summary>
        /// Takes the wizard path when a folder is given and the file is missing, or when its
        /// trimmed name does not end in ".rts". The test is case-sensitive, so "a.rtsz" or "A.RTS"
        /// go to the wizard. Otherwise, including whenever folder is null, it converts the file
        /// into a new document.
        /// </summary>
        public void AddFolderItem(RoyalFolder folder, string fileName = "")
        {
            var parameters = new RtsDocumentImporter { FileName = fileName };
            if (folder != null)
            {
                // For example, with a folder set and "C:\data\old.rts" existing, the conversion
                // below runs; "C:\data\old.rtsx" opens the wizard.
                if (!File.Exists(fileName) || !fileName.Trim().EndsWith(".rts"))
                {
                    // The wizard is refused when the target folder is the application document
                    // itself or lies inside it; the user gets a warning instead.
                    if (folder != EventHub.Hub.Store.ApplicationDocument && folder.GetDocument() != EventHub.Hub.Store.ApplicationDocument)
                    {
                        var dialog = CreatePropertyDialog(parameters, folder);
                        // On OK, the import goes into the folder picked on the wizard's parent
                        // folder page, not the folder passed in. The dialog is disposed on every
                        // branch.
                        if (dialog.ShowDialog(MainWindow.CurrentForm) == DialogResult.OK)
                        {
                            try
                            {
                                var parentFolder = dialog.ParentFolder;
                                DoImport(parameters, parentFolder);
                                dialog.Dispose();
                            }
                            catch (Exception ex)
                            {
                                // A "User abort!" message is swallowed; any other failure is both
                                // shown and logged as a warning.
                                if (ex.Message != "User abort!")
                                {
                                    MessageBoxHelper.ShowMessageWithIcon("{0} {1}".FormatWith("An error occurred.".Translate(), ex.Message),
                                        "Import".Translate(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    PluginManager.Instance.LogPluginEvent(PluginGuid, null, RoyalLogEntry.Severities.Warning, "Import",
                                        "{0} {1}".FormatWith("An error occurred.".Translate(), ex.Message),
                                        string.Empty, ex);
                                }
                                dialog.Dispose();
                            }
                        }
                        else
                        {
                            dialog.Dispose();
                        }
                    }
                    else
                    {
                        MessageBoxHelper.ShowMessageWithIcon("You cannot import connections into the 'Application' document. {0}The application document can only store credentials and tasks.".Translate(Environment.NewLine), "Import".Translate(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    // Every wizard-path outcome ends here. The conversion code below therefore
                    // runs only for the direct .rts case or a null folder.
                    return;
                }
            }

            // The new document is created before the import so DoImport can fill it; on failure
            // the catch closes it again.
            var doc = EventHub.Hub.Store.CreateNewDocument(false, true, false);

            EventHub.Hub.RaiseViewCommandOf(this, ViewCommand.ImportCompleted);
            EventHub.Hub.ShellSelectionManager.SelectItem(doc, ItemState.Failed, false, false);

            try
            {
                // Replaces a trailing ".rts" with ".rtsz", so "C:\x\old.rts" becomes
                // "C:\x\old.rtsz"; any other name just gets ".rtsz" appended.
                var fileNameDocument = string.Concat(
                    fileName.EndsWith(".rts") ? fileName.Substring(0, fileName.Length - 4) : fileName, ".rtsz");

                // Tasks are imported only when the importer's task configuration file exists after
                // path expansion.
                parameters.ImportTasks = File.Exists(parameters.TaskConfigFileName.ExpandPath(""));
                // Runs silent, so DoImport's success box is replaced by the conversion messages
                // below.
                DoImport(parameters, doc, true);
                doc.IsExpanded = true;
                // RtsDocumentImporter.Document was set by the DoImport call just above.
                doc.Name = RtsDocumentImporter.Document.DocumentName;
                // For a document with Level above 0, the key from the file becomes the new
                // document password, and its hash is computed; an empty key leaves the hash empty.
                if (RtsDocumentImporter.Document.Level > 0)
                {
                    doc.PasswordOld = string.Empty;
                    doc.Password = RtsDocumentImporter.Document.Key;
                    doc.PasswordHash = string.IsNullOrEmpty(doc.Password)
                        ? string.Empty
                        : doc.SecurityInterface.GetPasswordHash(RtsDocumentImporter.Document.Key, "");
                    
                    // jump into all password properties to make sure the new encrypted value is assigned:
                    foreach (RoyalPasswordProperty property in doc.GetAllPasswordProperties())
                    {
                        if (!property.InheritFromParent)
                            property.Value = property.Value;
                    }
                    // PasswordOld stays empty while the properties are re-set and is matched to
                    // Password only afterwards; keep this order.
                    doc.PasswordOld = doc.Password;
                }

                // Saves to the derived .rtsz path only when nothing exists there, so an existing
                // file is never overwritten. Otherwise the document stays unsaved and the user is
                // only told it was converted.
                if (!File.Exists(fileNameDocument))
                {
                    doc.FileName = fileNameDocument;
                    EventHub.Hub.Store.SaveDocument(doc, doc.FileName, false);

                    MessageBoxHelper.ShowMessageWithIcon(
                        "Due to changes in DradaVik, {0} has been converted and saved to {1}.".Translate(fileName,
                                                                                                          doc.FileName),
                        "Import".Translate(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBoxHelper.ShowMessageWithIcon(
                        "Due to changes in DradaVik, {0} has been converted to the new file format.".Translate(fileName),
                        "Import".Translate(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                EventHub.Hub.RaiseViewCommandOf(this, ViewCommand.ImportCompleted);
                EventHub.Hub.ShellSelectionManager.SelectItem(doc, ItemState.Failed, false,
                                                                    false);
            }
            catch (Exception ex)
            {
                // Any failure after the document was created closes it, dropping the partial
                // import. The user-abort message is again neither shown nor logged.
                EventHub.Hub.Store.CloseDocument(doc, true);
                if (ex.Message != "User abort!")
                {
                    PluginManager.Instance.LogPluginEvent(PluginGuid, null,
                                                    RoyalLogEntry.Severities.Warning, "Import",
                                                    "{0} {1}".FormatWith("An error occurred.".Translate(),
                                                                                     ex.Message), string.Empty,
                                                    ex);
                    MessageBoxHelper.ShowMessageWithIcon("{0} {1}".FormatWith("An error occurred.".Translate(), ex.Message),
                                           "Import".Translate(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Loads the file into the static RtsDocumentImporter.Document and optionally loads task
        /// settings. It then imports into royalFolder, logs the object count and, unless silent,
        /// shows it.
        /// </summary>
        void DoImport(RtsDocumentImporter parameters, RoyalFolder royalFolder, bool silent = false)
        {
            RtsDocumentImporter.Document = new RTSDocument().LoadFromFile(parameters.FileName.ExpandPath(""));
            if(parameters.ImportTasks)
            {
                var settings = new TaskConfigController();
                // The controller loads the task file and assigns ids to tasks that lack one before
                // its Configuration is handed to the importer.
                settings.LoadAndAssignMissingTaskIds(parameters.TaskConfigFileName.ExpandPath(""));
                RtsDocumentImporter.TaskSettings = settings.Configuration;
            }

            RtsDocumentImporter.ImportDocument(parameters.ImportTasks, royalFolder);

            // The count is the connections in the loaded document, plus the tasks whenever
            // TaskSettings is non-null: 12 connections and 3 tasks report 15.
            var objectCount = RtsDocumentImporter.Document.GetOverallConnectionCount();

            if (RtsDocumentImporter.TaskSettings != null)
            {
                objectCount += RtsDocumentImporter.TaskSettings.Tasks.Count;
            }
            
            PluginManager.Instance.LogPluginEvent(PluginGuid, null, RoyalLogEntry.Severities.Info, "Import",
                "Import was successful. {0} objects imported to {1}".Translate(objectCount, royalFolder.Name), string.Empty, null);
            if (!silent)
                MessageBoxHelper.ShowMessageWithIcon("Import was successful. {0} objects imported to {1}".Translate(objectCount, royalFolder.Name), "Import".Translate(), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Builds a wizard-mode dialog that edits parameters: the .rts source page, then the parent
        /// folder page preset to royalFolder. The source page is selected first, and the caller
        /// shows and disposes the dialog.
        /// </summary>
        PropertyDialog CreatePropertyDialog(RtsDocumentImporter parameters, RoyalFolder royalFolder)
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
            propertyDialog.HeaderText = "Import a DradaVik V1 file (.rts file).".Translate();
            propertyDialog.HeaderSubText = "Specify the .rts file you want to import and the destination folder.".Translate();
            propertyDialog.AddPage(RTSImportSourcePage.Create, RTSImportSourcePage.GetTitle(), "", RTSImportSourcePage.GetIcon());
            propertyDialog.AddPage(ParentFolderPage.CreatePage, ParentFolderPage.GetPageTitle(), string.Empty, ParentFolderPage.GetPageIcon());
            propertyDialog.SelectPage(RTSImportSourcePage.GetTitle());
            return propertyDialog;
        }

        /// <summary>
        /// Returns null; this plugin supplies no property pages.
        /// </summary>
        public PageVisibility GetPropertyPageContainerInformation()
        {
            return null;
        }

        public PresetPageSettings GetPluginSettings()
        {
            return null;
        }
    }
}
