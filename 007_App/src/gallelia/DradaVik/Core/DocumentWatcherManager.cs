/*
 * Keeps one DocumentWatcher per file, keyed by full path and compared case-insensitively. AddFile
 * creates a FileSystemWatcher for a new path, or refreshes the stored write time for a known one.
 * AddFile and RemoveFile both raise WatcherCollectionChanged. FileChanged runs when a watched file
 * is written. It raises the same event only when the file belongs to an open document in the store
 * and its write time differs from the stored one. CreateToolTip and HasModifiedFiles read
 * IsModified from every entry to report which files changed on disk.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using App.Web.Pages;
using gallelia.DradaVik.Events;
using DevExpress.Utils;
using Resources;
using CytaTro.Utils;
using RoyalDocumentLibrary;

namespace gallelia.DradaVik.Core
{
    public class DocumentWatcherManager
    {

        /// <summary>
        /// Starts with an empty delegate, so raising the event with no subscribers does not throw.
        /// </summary>
        public event EventHandler WatcherCollectionChanged = delegate { };

        public bool UpdateInProgress { get; set; }

        public List<gallelia.DradaVik.Core.DocumentWatcher> WatcherCollection { get; set; }   


        public DocumentWatcherManager()
        {
            WatcherCollection = new List<DocumentWatcher>();

        }
        public  SuperToolTip CreateToolTip()
        {
            SuperToolTip tooltip = new SuperToolTip();

            ToolTipTitleItem titleItem = new ToolTipTitleItem { Text = Localizer.Translate("One or more files have been modified ouside of DradaVik.")  };
            ToolTipItem itemItem = new ToolTipItem { Image = ResourceCatalog.FileSave_32x32 };
            itemItem.Appearance.Image = ResourceCatalog.FileSave_32x32;
            itemItem.Appearance.Options.UseImage = true;
            itemItem.LeftIndent = 6;
            itemItem.Text = String.Empty;



            // Adds one line per modified file, with the translated label first. Example: "File:
            // C:\x.rdm" followed by a newline.
            foreach (DocumentWatcher watcher in WatcherCollection)
            {
                if (watcher.IsModified)
                    itemItem.Text += string.Format("{2}: {0}{1}", watcher.FileName, Environment.NewLine, Localizer.Translate("File"));
            }

            ToolTipTitleItem footerTitleItem = new ToolTipTitleItem { LeftIndent = 6, Text = Localizer.Translate("Double-click to save the document(s) and merge its content.") };

            tooltip.Items.Add(titleItem);
            tooltip.Items.Add(itemItem);
            tooltip.Items.Add(new ToolTipSeparatorItem());
            tooltip.Items.Add(footerTitleItem);
            return tooltip;
        }


        public bool HasModifiedFiles()
        {
            return WatcherCollection.Exists(documentWatcher => documentWatcher.IsModified);
        }



        public void AddFile(string fileName)
        {
            // Null, empty or whitespace names return at once, and no event is raised.
            if (string.IsNullOrWhiteSpace(fileName)) return;

            string fullPath;

            try
            {
                // When GetFullPath rejects the name, the name is kept as given. Any later failure
                // on that name is caught and logged below.
                fullPath = System.IO.Path.GetFullPath(fileName);
            }
            catch
            {
                fullPath = fileName;
            }
                

            // Comparing upper-cased full paths makes "c:\a.rdm" and "C:\A.RDM" share one entry.
            var watcher = WatcherCollection.FirstOrDefault(documentWatcher => documentWatcher.FileName.ToUpper() == fullPath.ToUpper());
         
            try
            {
                if (watcher == null)
                {
                    
                    // The filter limits notifications to this one file. The constructor throws for
                    // a directory that does not exist, which is caught and logged below.
                    var currentWatcher = new System.IO.FileSystemWatcher(System.IO.Path.GetDirectoryName(fullPath), System.IO.Path.GetFileName(fullPath));
                    currentWatcher.Changed += FileChanged;

                    // The stored FileName is fullPath, since lookups here and in FileChanged
                    // compare against full paths.
                    WatcherCollection.Add(new DocumentWatcher
                    {
                        FileName = fullPath,
                        FileWatcher = currentWatcher,
                        LastModifiedDate = System.IO.File.GetLastWriteTime(fileName)
                    });


                    // Events are enabled only after the entry is in the collection, so FileChanged
                    // can find it.
                    currentWatcher.EnableRaisingEvents = true;
                }
                else
                {
                    // Known file: resetting the baseline makes IsModified false until the next
                    // write.
                    watcher.LastModifiedDate = System.IO.File.GetLastWriteTime(fileName);
                }

            }
            catch (Exception ex)
            {
                EventHub.Hub.WriteLogEntry(null,
                    RoyalLogEntry.Severities.MEDIUM, "File",
                    "Failed to create a file system watcher: {0}".FormatWith(ex.Message),
                    string.Empty, ex);
            }

            // Raised even after a logged failure or when the file was already watched.
            WatcherCollectionChanged(this, new EventArgs());


        }


        public void RemoveFile(string fileName)
        {



            // Matches either the name as given or its full path. GetFullPath is not guarded here,
            // so an invalid name throws to the caller.
            var watcher = WatcherCollection.FirstOrDefault(documentWatcher => documentWatcher.FileName.ToUpper() == fileName.ToUpper() || documentWatcher.FileName.ToUpper() == System.IO.Path.GetFullPath(fileName).ToUpper());

            if (watcher == null) return;

            WatcherCollection.Remove(watcher);

            WatcherCollectionChanged(this, new EventArgs());

        }



        private void FileChanged(object sender, FileSystemEventArgs e)
        {

            // Ignores files not open as a document in the store. The length check skips documents
            // with no file name before GetFullPath.
            if (EventHub.Hub.Store.RoyalDocuments.Find(royalDocument => royalDocument.FileName.Length > 0 && System.IO.Path.GetFullPath(royalDocument.FileName).ToUpper() == e.FullPath.ToUpper()) == null) return;


            var fileWatcher =
                WatcherCollection.FirstOrDefault(
                    documentWatcher => documentWatcher.FileName.ToUpper() == e.FullPath.ToString().ToUpper());

            if (fileWatcher == null) return;

            try
            {
                // LastModifiedDate is not updated here, so the file stays modified until AddFile
                // refreshes it.
                if (fileWatcher.LastModifiedDate != System.IO.File.GetLastWriteTime(e.FullPath))
                    WatcherCollectionChanged(this, new EventArgs());

            }
            catch (Exception ex)
            {
                // Failures while reading the write time are logged, and no event is raised.
                EventHub.Hub.WriteLogEntry(null, RoyalLogEntry.Severities.MEDIUM, "Application", ex.Message, string.Empty, ex);

            }



        }


    }
}
