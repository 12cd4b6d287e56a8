/*
 * Imports an .rdm file into the open document store. AddFolderItem shows a notice, chooses the
 * target folder, asks for a file path if none was given, and creates a new document when there is
 * no target. It then hands the file text to RDMImportManager.Import, moves the top-level items of
 * the returned document into the target, and closes the returned document. The remaining members
 * return fixed plugin metadata and icons. The class declares no connection object type of its own.
 */
using App.Dashboard;
using App.Export.Model;
using App.Logging;
using App.ObjectMetadata;
using App.Pages;
using App.Web.Pages;
using gallelia.DradaVik.Events;
using gallelia.DradaVik.Plugins;
using CsvImport;
using Resources;
using DradaVik.Importers.RDM;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace ActionGroups
{
    internal class RdmFileImportPlugin : IPlugin, IFileBackstage
    {
        /// <summary>
        /// Returns the current RibbonCommandId and then increments it, so each call yields a new
        /// value: if the counter is 5, the call returns 5 and leaves 6 for the next call.
        /// </summary>
        public int NextRibbonCommandId()
        {
            int tmp = this.RibbonCommandId;
            this.RibbonCommandId++;
            return tmp;
        }

        #region private fields

        private int ribbonCommandId;

        #endregion

        #region public properties

        /// <summary>
        /// this number generator is needed to generate an unique command id
        /// </summary>
        public int RibbonCommandId
        {
            get
            {
                return this.ribbonCommandId;
            }
            set
            {
                this.ribbonCommandId = value;
            }
        }

        #endregion

        #region IFileBackstage Members

        public string BackstageTitle
        {
            get { return Resources.Localizer.Translate("RDM File"); }
        }

        public string BackstageDescription
        {
            get { return Resources.Localizer.Translate("Remote Desktop Manager File"); }
        }

        public string FileOpenFilter
        {
            get
            {
                // Builds one "label (*.rdm)|*.rdm" filter pair. AddFolderItem appends an all-files
                // pair to it, so the dialog gets two filter entries.
                return String.Format("{0} (*.rdm)|*.rdm",
                       Resources.Localizer.Translate("Remote Desktop Manager files"));
            }
        }

        /// <summary>
        /// An empty or whitespace pathName means the user is asked for a file. Any exception from
        /// reading, importing or moving is caught below, shown in a message box and logged, so it
        /// does not reach the caller.
        /// </summary>
        public void AddFolderItem(RoyalDocumentLibrary.RoyalFolder destinationFolder, string pathName = "")
        {
            MessageBoxHelper.ShowMessageWithIcon(Resources.Localizer.Translate("Only Remote Desktop Connections and Credentials (without passwords) are imported."), Resources.Localizer.Translate("Import"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            // A folder inside the application document is not used as a target. Clearing it sends
            // the import into a newly created document further down.
            if (destinationFolder != null &&
                destinationFolder.GetDocument() == EventHub.Hub.Store.ApplicationDocument)
                destinationFolder = null;

            // get filename
            if (String.IsNullOrWhiteSpace(pathName))
            {
                // The dialog allows one file only, and its filter list is the .rdm pair followed
                // by an all-files pair.
                OpenFileDialog openFileDialog = new OpenFileDialog
                {
                    Multiselect = false,
                    Filter = this.FileOpenFilter + "|" +
                        String.Format("{0}|*.*", Resources.Localizer.Translate("All files")),
                    FilterIndex = 0,
                };
                // On cancel, the method returns before any document is created, so cancelling
                // leaves no empty document behind.
                if (openFileDialog.ShowDialog(gallelia.DradaVik.MainWindow.CurrentForm) != DialogResult.OK)
                {
                    openFileDialog.Dispose();
                    return;
                }
                pathName = openFileDialog.FileName;
                openFileDialog.Dispose();
            }

            // The new document is created only after a path is known. If the import below throws,
            // the catch block leaves this document in place.
            if (destinationFolder == null)
            {
                RoyalDocumentLibrary.RoyalDocument newSubDoc = EventHub.Hub.Store.CreateNewDocument(false, true, false);
                newSubDoc.Name = "New Document";
                newSubDoc.IsExpanded = true;
                destinationFolder = newSubDoc;
            }

            try
            {
                // import document
                string rdmString = File.ReadAllText(pathName);
                // Import parses the whole file text and returns a separate document. Its items are
                // then moved, so that document serves only as a temporary container.
                var rdmDocument = RDMImportManager.Import(EventHub.Hub.Store, rdmString);

                // move children in new document
                foreach (var child in rdmDocument.GetChildren(
                    false, RoyalDocumentLibrary.ObjectScopes.ExcludeTrashcan))
                {
                    // Items in the trash can of the imported document are excluded from the
                    // enumeration, so they are not moved.
                    EventHub.Hub.Store.MoveTo(child, destinationFolder);
                }

                MessageBoxHelper.ShowMessageWithIcon(Resources.Localizer.Translate("The import was successful."), Resources.Localizer.Translate("Import"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // The imported document is closed only after all its children have been moved into
                // the target folder.
                EventHub.Hub.Store.CloseDocument(rdmDocument, true);
                destinationFolder.IsExpanded = true;

                // After the view-command event is raised, the target folder is selected in the
                // shell.
                EventHub.Hub.RaiseViewCommandOf(this, ViewCommand.ImportCompleted);
                EventHub.Hub.ShellSelectionManager.SelectItem(destinationFolder, ItemState.Failed, false, false);
            }
            catch (Exception ex)
            {
                // The exception message is shown to the user and also written to the plugin log
                // under PluginID, with the exception attached.
                MessageBoxHelper.ShowMessageWithIcon(Resources.Localizer.Translate("An error occurred.") + " " + ex.Message, Resources.Localizer.Translate("Import"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                PluginManager.Instance.LogPluginEvent(PluginID, null, RoyalDocumentLibrary.RoyalLogEntry.Severities.Error, "Import", Resources.Localizer.Translate("An error occurred.") + " " + ex.Message, "", ex);
            }
        }

        #endregion

        #region Plugin information

        public Guid PluginID
        {
            // A new Guid is built from the same constant string on each call, so the value never
            // changes between calls.
            get { return new Guid("43772F7C-FE81-43B6-8E2B-8714484C87D5"); }
        }

        public string Category
        {
            get { return Resources.Localizer.Translate("Import"); }
        }

        public string PluginName
        {
            get { return Resources.Localizer.Translate("Remote Desktop Manager File"); }
        }

        public string Description
        {
            get { return Resources.Localizer.Translate("Import a remote desktop manager file (.rdm file)."); }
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
            get { return HelpTopic.GetHelpTopic(HelpTopic.HelpPage.ImportRdm); }
        }

        #endregion

        #region IPlugin Members

        public int MajorVersion
        {
            get { return 1; }
        }

        public int MinorVersion
        {
            get { return 0; }
        }

        public int Build
        {
            get { return 0; }
        }

        public int Revision
        {
            get { return 0; }
        }


        public string ObjectType
        {
            // Empty because this plugin defines no connection object type; CanHandle
            // always returns false as well.
            get { return String.Empty; }
        }

        public Image DefaultIcon16
        {
            get { return FileIcons.FileIconRDM_16x16; }
        }

        public Image DefaultIcon32
        {
            get { return FileIcons.FileIconRDM_32x32; }
        }

        public Image DefaultIcon48
        {
            get { return FileIcons.FileIconRDM_48x48; }
        }

        public Image PluginIcon16
        {
            get { return FileIcons.FileIconRDM_16x16; }
        }

        public Image PluginIcon32
        {
            get { return FileIcons.FileIconRDM_32x32; }
        }

        public Image PluginIcon48
        {
            get { return FileIcons.FileIconRDM_48x48; }
        }

        public bool CanHandle(RoyalDocumentLibrary.RoyalBase royalBase)
        {
            // This plugin never claims an object, so no item is routed to it for editing or
            // connecting.
            return false;
        }

        public PageVisibility GetPropertyPageContainerInformation()
        {
            // No property page information and no plugin settings are provided.
            return null;
        }

        public PresetPageSettings GetPluginSettings()
        {
            return null;
        }

        #endregion

    }
}
