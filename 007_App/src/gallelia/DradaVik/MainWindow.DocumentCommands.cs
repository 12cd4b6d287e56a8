/*
 * Opens, checks, closes and saves documents for the main window, and turns ribbon and backstage
 * clicks into file commands on the event hub. Opening first rejects a file that is already open
 * and passes unknown extensions to a plugin chosen by extension and dialog filter. Other files
 * load through a modal progress window, may be converted from .rtsx to .rtsz, and are then
 * registered with the file watcher and the recent list. The store raises the other handlers while
 * a document loads or closes. The fields applyKeyConflictToAll and isLoadingFile are reset at each
 * open and read by ResolveDuplicateKey, so an "apply to all" answer lasts for one load.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using gallelia.DradaVik.Events;
using gallelia.DradaVik.Plugins;
using gallelia.DradaVik.Shell;
using CytaTro.Utils;
using RoyalDocumentLibrary;
using App.RemoteTunnels;
using App.Dashboard;
using App.Dialogs;
using App.ObjectMetadata;
using CsvImport;
using Resources;

namespace gallelia.DradaVik
{
	public partial class MainWindow : RibbonForm
	{
		#region Methods

		/// <summary>
		/// Returns null when the file is already open, when a plugin took it, or when loading
		/// produced no document; otherwise returns the loaded document after conversion, watcher,
		/// recent-list and log steps.
		/// </summary>
		private RoyalDocument OpenDocumentFile(string fileName)
		{
			using (var enumerator = EventHub.Hub.Store.RoyalDocuments.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					var current = enumerator.Current;
					// Compares the resolved full path of the request with each open document's
					// stored name, ignoring case; a match stops the open before any file is read.
					if (Path.GetFullPath(fileName).ToUpper() == current.FileName.ToUpper())
					{
						MessageBoxHelper.ShowMessageWithIcon(
							"The selected document {0} cannot be opened because it is already open.".Translate(current.FileName),
							"Cannot open document".Translate(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return null;
					}
				}
			}

			// Clears the duplicate-key state from any earlier load, so a previous "apply to all"
			// answer cannot decide conflicts in this file.
			applyKeyConflictToAll = isLoadingFile = false;

			if (!fileName.ToLower().EndsWith(".rtsx") && !fileName.ToLower().EndsWith(".rtsz"))
			{
				// get filter
				var filterIndex = documentOpenDialog.FilterIndex;
				// The filter string alternates description and pattern, and FilterIndex is
				// 1-based, so index n selects elements 2n-2 and 2n-1; for index 2 that is elements
				// 2 and 3, rejoined as "description|pattern".
				var type = documentOpenDialog.Filter.Split("|".ToCharArray())[filterIndex * 2 - 2] + "|" +  documentOpenDialog.Filter.Split("|".ToCharArray())[filterIndex * 2 - 1];
				
				// is no known file based on extension then check if a plugin can handle it using the filtertype
				var file = new FileInfo(fileName);
				
				// A null result means no plugin claims this extension and filter, so the file
				// falls through to the built-in loader below.
				var plugin = PluginManager.Instance.FindFileOpenFilterProvider(file.Extension, type); 

				if (plugin != null)
				{
				    // The plugin adds the file as an item with a null parent; no RoyalDocument
				    // results, so the method records the recent entry and returns null.
				    plugin.AddFolderItem(null, fileName);
				    EventHub.Hub.RaiseFileCommandUpdateRecentList(
				    	this, new FileCommandEventArgs
				    	{
				    		Command = DocumentAction.Open,
				    		FileName = fileName
				    	});
				    return null;
				}
			}
				
			// The modal progress window does the actual load; its Document is read before disposal
			// and stays null when loading yields nothing.
			var document = new FileProgressWindow
			               	{
			               		FileOperation = FileProgressWindow.FileOperationKind.Open,
								FileName = fileName
			               	};
			document.ShowDialog(this);
			var royalDocument = document.Document;
			document.Dispose();
			
			if (royalDocument == null)
			{
				return null;
			}

			royalDocument.FileName = fileName;

			// The checkbox value goes in by ref and is written back after the block in every case,
			// so it stays unchanged when no prompt appears.
			var dontShowAgain = EventHub.Hub.Store.Options.DontShowFileConversionMessage;

			var fileInfo = new FileInfo(royalDocument.FileName);
			
			if (fileInfo.Extension.ToLower(CultureInfo.InvariantCulture) == ".rtsx")
			{
				if (!dontShowAgain)
				{
					if (MessageBoxHelper.ShowCheckedMessageFullOwned(this,
						"DradaVik V3 and later has a new document file format (.rtsz file). DradaVik V2 documents (.rtsx files) can still be opened and saved {0}but it is recommended to switch to the new format. Switching to the new format will not change the original document. {0}Do you want to switch now ?"
							.Translate(Environment.NewLine),
						"Document Format".Translate(), "Don't show this message again.".Translate(),
						ref dontShowAgain, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
					{
						// The auto-start list and old name are taken before SaveDocumentAs, which
						// replaces FileName with the user's choice.
						var autoStartList = EventHub.Hub.Store.Options.AutoStartDocumentList;
						var oldFileName = royalDocument.FileName;
						var newAutoStartList = new List<string>();
						// The user may cancel or pick another type here, so the auto-start list is
						// rewritten only if the resulting name really ends in .rtsz.
						SaveDocumentAs(royalDocument);
						var convertedFileInfo = new FileInfo(royalDocument.FileName);
						if (convertedFileInfo.Extension.ToLower(CultureInfo.InvariantCulture) == ".rtsz")
						{
							var entries = autoStartList;
							for (var i = 0; i < entries.Length; i++)
							{
								var entry = entries[i];
								// Entries equal to the old name, ignoring case, become the new
								// name and the rest keep their order; ["C:\a.rtsx", "C:\b.rtsz"]
								// with old name "c:\A.rtsx" gives [new name, "C:\b.rtsz"].
								newAutoStartList.Add(entry.Equals(oldFileName, StringComparison.InvariantCultureIgnoreCase) ? royalDocument.FileName : entry);
							}

							EventHub.Hub.Store.Options.AutoStartDocumentList = newAutoStartList.ToArray();
							// Merge-on-save documents get an extra notice, since team members
							// still using the old file would no longer share the same document.
							if (royalDocument.SaveOption == RoyalSaveOption.AlwaysMergeFileOnSave)
							{
								MessageBoxHelper.ShowMessageWithIconOwned(this,
									"The document type of the converted document 'Shared (Merge File)'. In case you shared this document in a team, make sure all team members are using the converted document."
										.Translate(), "Document Format".Translate(),
									MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
							}
						}
					}
				}
			}
			EventHub.Hub.Store.Options.DontShowFileConversionMessage = dontShowAgain;

			// The application document is never watched, and watching is skipped entirely when the
			// setting disables it.
			if (royalDocument != EventHub.Hub.Store.ApplicationDocument && !Properties.Settings.Default.DisableFileWatcher)
			{
				documentWatcher.AddFile(royalDocument.FileName);
			}

			EventHub.Hub.RaiseFileCommandUpdateRecentList(
				this, new FileCommandEventArgs
				{
					Command = DocumentAction.Open,
					FileName = royalDocument.FileName
				});

			EventHub.Hub.WriteLogEntry(royalDocument, RoyalLogEntry.Severities.Info, "File",
				string.Format("Opened document '{0}'", fileName), string.Empty, null);

			return royalDocument;
		}

		/// <summary>
		/// The default button is No, so simply confirming the dialog cancels the load.
		/// </summary>
		private void ConfirmDuplicateObjects(object sender, RoyalEventArgs e)
		{
			if (MessageBoxHelper.ShowMessageWithDefaultButton(
				"DradaVik detected duplicate objects. This can happen if you copy a document file outside of DradaVik and open both at the same time. {0}If you want to continue, DradaVik will apply new keys to the objects in order to open the document. References to credentials or tasks may be lost. {0}Do you want to continue?"
					.Translate(),
				"Duplicate Objects".Translate(), MessageBoxButtons.YesNo, MessageBoxIcon.Question,
				MessageBoxDefaultButton.Button2) == DialogResult.No)
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// isLoadingFile here means "skip this object": No sets it true and Yes sets it false. Once
		/// "apply to all" is checked, the dialog is no longer shown and the stored answer decides
		/// every later conflict in the same load.
		/// </summary>
		private void ResolveDuplicateKey(object sender, RoyalEventArgs e)
		{
			var msg =
			    "DradaVik detected a duplicate key in one of the already opened documents and in the document you want to load.{0}The object named '{1}' with the ID '{2}' already exists in one of the document.{0}{0}Do you want to continue and generate a new ID for this object?{0}Yes: Generates a new ID for the conflicting object. References using this ID might break.{0}No: Skips this object from being loaded and continues.{0}Cancel: Cancel and stop loading the document.{0}"
			        .Translate(Environment.NewLine, e.RoyalObject.Name, e.RoyalObject.ID.ToString());

			if (!applyKeyConflictToAll)
			{
				switch (MessageBoxHelper.ShowCheckedMessageFull(msg,
						"Duplicate Objects".Translate(),
						"Apply to all conflicts.".Translate(),
						ref applyKeyConflictToAll,
						MessageBoxButtons.YesNoCancel,
						MessageBoxIcon.Question,
						MessageBoxDefaultButton.Button3))
				{
					case DialogResult.No:
						isLoadingFile = true;
						break;

					case DialogResult.Yes:
						isLoadingFile = false;
						break;

					// Cancel marks the whole load to stop via the StopLoad command and returns
					// before the skip flag is applied.
					case DialogResult.Cancel:
						e.Cancel = true;
						e.Command = "StopLoad";
						return;
				}
			}

			// True skips the conflicting object; false lets loading continue, and the dialog text
			// says a new ID is then generated.
			e.Cancel = isLoadingFile;
		}

		/// <summary>
		/// Runs in two stages: an optional custom security assembly named by the document is
		/// loaded, then the document password is checked, and only this stage can cancel the open.
		/// </summary>
		private void VerifyDocumentAccess(object sender, RoyalEventArgs e)
		{
			if (e.RoyalDocument != null && !String.IsNullOrWhiteSpace(e.RoyalDocument.CustomSecurityInterface))
			{
				try
				{
					string applicationDirectory = Path.GetFullPath(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location));
					string assemblyPath = Path.GetFullPath(Path.Combine(applicationDirectory, e.RoyalDocument.CustomSecurityInterface));
					// The trailing separator on the prefix keeps sibling folders out: with app
					// folder C:\App, "..\App2\x.dll" resolves to C:\App2\x.dll, which does not
					// start with "C:\App\" and so throws.
					string applicationPrefix = applicationDirectory.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
					if (!assemblyPath.StartsWith(applicationPrefix, StringComparison.OrdinalIgnoreCase))
					{
						throw new ArgumentException("The custom security interface must be located in the application folder.");
					}
					Assembly assembly = Assembly.LoadFrom(assemblyPath);
					e.RoyalDocument.SetCustomSecurityInterface(assembly);
					EventHub.Hub.LogInfo(String.Format("The custom securiy interface '{0}' was successfully loaded.", e.RoyalDocument.CustomSecurityInterface), "", "", null, null);				
				}
				catch(Exception ex)
				{
					// Any failure, including the folder check, is logged and shown, and the method
					// continues to the password check.
					EventHub.Hub.LogError(String.Format("The custom securiy interface '{0}' could not be loaded.", e.RoyalDocument.CustomSecurityInterface), ex, null, "", "");
					MessageBoxHelper.ShowMessageWithIconOwned(this, String.Format("The custom securiy interface '{0}' could not be loaded.".Translate(), e.RoyalDocument.CustomSecurityInterface),
                         "DradaVik",  
                         MessageBoxButtons.OK, 
                         MessageBoxIcon.Error);
				}
			}

			// A document with no password hash, or one that verifies against an empty string,
			// opens without a prompt.
			if (e.RoyalDocument != null && (e.RoyalDocument.PasswordHash.Length <= 0 || e.VerifyPassword(string.Empty)))
			{
				return;
			}

			// Passwords of open documents that allow reuse are tried in turn, and the first that
			// verifies admits the document.
			foreach (RoyalDocument item in e.RoyalStore.RoyalDocuments)
			{
				if (item.PasswordAllowedForReuse && e.VerifyPassword(item.Password))
				{
					return;
				}
			}

			PropertyDialog propertyDialog = DialogFactory.CreateEncryptionDialog(e);

			// Any result other than OK cancels the open.
			if (propertyDialog.ShowDialog(this) != DialogResult.OK)
			{
				e.Cancel = true;
			}

			propertyDialog.Dispose();
		}

		private void OnDocumentOpened(object sender, RoyalEventArgs e)
		{
			// When the shareware limit is exceeded and no license exists, the document is closed
			// at once and no menus or selection are updated.
			if (EventHub.Hub.LicenseInformation.IsSharewareLimitExceeded && !EventHub.Hub.LicenseInformation.HasLicense())
			{
				EventHub.Hub.Store.CloseDocument(e.RoyalDocument, false);
				return;
			}
			this.RebuildTaskAndTemplateMenus();
			EventHub.Hub.ShellSelectionManager.SelectItem(e.RoyalDocument, ItemState.Failed, false, false);
		}

		/// <summary>
		/// Returns false without prompting for null and for the application document, so neither
		/// can be closed here; others go to PromptAndCloseDocument.
		/// </summary>
		private bool CanCloseDocument(RoyalDocument document)
		{
			if (document == null)
			{
				return false;
			}
			if (document == EventHub.Hub.Store.ApplicationDocument)
			{
				return false;
			}
			return PromptAndCloseDocument(document);
		}

		/// <summary>
		/// Returns true only when the store actually closed the document; any failed save, Cancel,
		/// or close exception returns false and leaves it open.
		/// </summary>
		private bool PromptAndCloseDocument(RoyalDocument document)
		{
			// Kdbx documents close at once with no save or prompt.
			if (RoyalObjectExtensions.IsKdbxDocument(document))
			{
				EventHub.Hub.Store.CloseDocument(document, false);
				return true;
			}
			if (document.AutoSaveOnClose)
			{
				EventHub.Hub.RaiseFileCommandForDocument(this, DocumentAction.Save, document);
				// A document that is still modified after the automatic save means the save
				// failed, so closing is aborted.
				if (document.IsModified())
				{
					return false;
				}
			}
			if (document.IsModified(false))
			{
				switch (
					MessageBoxHelper.ShowMessageWithDefaultButton(
						"The document '{1}' has unsaved changes.{0}{0}Do you want to save these changes?".Translate(Environment.NewLine, document.Name),
						"Save changes".Translate(), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question,
						MessageBoxDefaultButton.Button3))
				{
					case DialogResult.No:
						{
							break;
						}
					case DialogResult.Yes:
						{
							EventHub.Hub.RaiseFileCommandForDocument(this, DocumentAction.Save, document);
							if (document.IsModified())
							{
								return false;
							}
							break;
						}
					case DialogResult.Cancel:
						{
							return false;
						}
				}
			}
			bool result;
			// Exceptions from closing are logged and reported as false instead of propagating.
			try
			{
				EventHub.Hub.WriteLogEntry(null, RoyalLogEntry.Severities.Debug, "Debug", "Doc saved successfully, doc is now closing", "", null);
				EventHub.Hub.Store.CloseDocument(document, false);
				result = true;
			}
			catch (Exception ex)
			{
				EventHub.Hub.WriteLogEntry(null, RoyalLogEntry.Severities.Error, "File",
									  string.Format("Error while closing the document {0}.", document.Name),
									  String.Empty,
									  ex);
				result = false;
			}
			return result;
		}

		private void OnDocumentClosing(object sender, RoyalEventArgs e)
		{
			// The && chain short-circuits, so the prompt appears only when confirmation is enabled
			// and a connection, trashcan included, is still connected; No cancels the close.
			if (EventHub.Hub.Store.Options.ConfirmClose && e.RoyalDocument.GetRoyalObject<RoyalConnection>(ObjectScopes.IncludeTrashcan).Any((RoyalConnection t) => t.IsConnected) && MessageBoxHelper.ShowMessageCore(this, "Connections are still active. If you continue, all active connections will be disconnected. Do you want to continue?".Translate(), "Close Document".Translate(), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
			{
				e.Cancel = true;
				return;
			}
			EventHub.Hub.WriteLogEntry(null, RoyalLogEntry.Severities.Debug, "Debug", "Doc is closing: preparing connections to close", "", null);
			// The application document is selected before the connections are disconnected, moving
			// the selection away from the closing document.
			EventHub.Hub.ShellSelectionManager.SelectItem(EventHub.Hub.Store.ApplicationDocument, ItemState.Failed, false, false);
			EventHub.Hub.RaiseViewCommandOf(this, ViewCommand.ImportCompleted);
			EventHub.Hub.RaiseDisconnectConnections(this, e.RoyalDocument.GetRoyalObject<RoyalConnection>(ObjectScopes.IncludeTrashcan).ToList<RoyalBase>());
		}

		private void OnDocumentClosed(object sender, RoyalEventArgs e)
		{
			// Matches the watcher registration made at open, which only happens for documents with
			// a file name.
			if (!string.IsNullOrWhiteSpace(e.RoyalDocument.FileName))
			{
				documentWatcher.RemoveFile(e.RoyalDocument.FileName);
			}
			EventHub.Hub.WriteLogEntry(null, RoyalLogEntry.Severities.Info, "File", string.Format("Document {0} closed.", e.RoyalDocument.Name), string.Empty, null);
		}

		/// <summary>
		/// Returns whether the file was written, except for Kdbx documents, which report success
		/// without saving here; a missing file name goes to SaveDocumentAs instead.
		/// </summary>
		private bool SaveDocument(RoyalDocument document, bool saveAs = false)
		{
			if (RoyalObjectExtensions.IsKdbxDocument(document))
			{
				return true;
			}
			if (RoyalObjectExtensions.IsReadOnlyLocked(document))
			{
				MessageBoxHelper.ShowMessageWithIconOwned(this,
					"This document is locked down and cannot be saved. Please unlock the document first.".Translate(),
					CytaTro.Utils.StringExtensions.StripAccelerator("&Lockdown".Translate()),
					MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return false;
			}
			if (document == EventHub.Hub.Store.ApplicationDocument || document == null)
			{
				return false;
			}
			if (string.IsNullOrWhiteSpace(document.FileName))
			{
				return SaveDocumentAs(document);
			}

			// The format follows the extension: .rtsz turns mode 0 into 1 and keeps other modes,
			// .rtsx forces mode 0 and is refused if lockdown is configured, and any other name
			// gets ".rtsz" added, so "notes.txt" becomes "notes.txt.rtsz".
			var encryptionMode = document.EncryptionMode;
			var extension = new FileInfo(document.FileName).Extension.ToLower(CultureInfo.InvariantCulture);
			if (extension == ".rtsz")
			{
				if (document.EncryptionMode == 0)
				{
					encryptionMode = 1;
				}
			}
			else if (extension == ".rtsx")
			{
				if (document.IsLockdownConfigured())
				{
					MessageBoxHelper.ShowMessageWithIconOwned(this,
						"This document is locked down and cannot be saved as .rtsx file. Please remove the lockdown password first.".Translate(),
						CytaTro.Utils.StringExtensions.StripAccelerator("&Lockdown".Translate()),
						MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return false;
				}
				encryptionMode = 0;
			}
			else
			{
				document.FileName = document.FileName + ".rtsz";
				if (document.EncryptionMode == 0)
				{
					encryptionMode = 1;
				}
			}
			// The chosen mode is applied to the document before the progress window writes it.
			document.ChangeEncryptionMode(encryptionMode);

			// A save-as save uses SaveWithoutMerge; a normal save uses Save.
			var progressWindow = new FileProgressWindow
			                     	{
			                     		FileOperation = saveAs ? FileProgressWindow.FileOperationKind.SaveWithoutMerge : FileProgressWindow.FileOperationKind.Save,
			                     		Document = document
			                     	};
			progressWindow.ShowDialog(this);
			var saveSucceeded = progressWindow.SaveSucceeded;
			// The recent list is updated whether or not the save succeeded.
			EventHub.Hub.RaiseFileCommandUpdateRecentList(
				this, new FileCommandEventArgs
				{
					Command = DocumentAction.Save,
					FileName = document.FileName
				});
			progressWindow.Dispose();
			return saveSucceeded;
		}

		private bool SaveDocumentAs(RoyalDocument document)
		{
			if (document == EventHub.Hub.Store.ApplicationDocument)
			{
				return false;
			}
			if (RoyalObjectExtensions.IsReadOnlyLocked(document))
			{
				return true;
			}
			// The suggested name is the trimmed document name with each invalid file-name
			// character removed, so "Prod: Servers" becomes "Prod Servers".
			fileSaveDialog.FileName = Path.GetInvalidFileNameChars().Aggregate(document.Name.Trim(), (current, c) => current.Replace(c.ToString(), string.Empty));
			fileSaveDialog.FilterIndex = 1;
			var saved = false;
			if (fileSaveDialog.ShowDialog(this) != DialogResult.OK)
			{
				return false;
			}
			// If saving throws, the previous file name is put back and the dialog name cleared, so
			// the document keeps pointing at its old file and false is returned.
			var previousFileName = document.FileName;
			try
			{
				document.FileName = fileSaveDialog.FileName;
				EventHub.Hub.Store.ClearDynamicFolder(document);
				saved = SaveDocument(document, true);
			}
			catch (Exception)
			{
				fileSaveDialog.FileName = "";
				document.FileName = previousFileName;
			}
			return saved;
		}

		/// <summary>
		/// Each non-application document goes through SaveDocument, prompts included, and its
		/// result is ignored; the application document is saved last through the store, and errors
		/// are only logged.
		/// </summary>
		private void SaveAllDocuments()
		{
			foreach (RoyalDocument document in EventHub.Hub.Store.RoyalDocuments)
			{
				if (document != EventHub.Hub.Store.ApplicationDocument)
				{
					SaveDocument(document, false);
				}
			}
			try
			{
				EventHub.Hub.Store.SaveDocument(EventHub.Hub.Store.ApplicationDocument);
			}
			catch (Exception ex)
			{
				EventHub.Hub.WriteLogEntry(null, RoyalLogEntry.Severities.Error, "Application", "Couldn't save the configuration file.", ex.Message, ex);
			}
		}

		/// <summary>
		/// The application document's trashcan is never emptied here; other documents are emptied
		/// only when a trashcan exists.
		/// </summary>
		private void EmptyDocumentTrashcan(object sender, RoyalEventArgs e)
		{
			if (e.RoyalDocument == EventHub.Hub.Store.ApplicationDocument)
			{
				return;
			}
			if (e.RoyalDocument.Trashcan != null)
			{
				e.RoyalDocument.Trashcan.TakeOutTheTrash();
			}
		}

		/// <summary>
		/// Passes the store's save request on as a file command with no sender.
		/// </summary>
		private void RequestDocumentSave(object sender, RoyalEventArgs e)
		{
			EventHub.Hub.RaiseFileCommandForDocument(null, DocumentAction.Save, e.RoyalDocument);
		}

		#region RibbonAndFileButtons

		/// <summary>
		/// Bar-item handlers raise their command only while the item is enabled; the backstage
		/// variants raise it unconditionally and then hide the backstage content.
		/// </summary>
		private void bbiFileNew_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (this.bbiFileNew.Enabled)
			{
				EventHub.Hub.RaiseFileCommandOf(this, DocumentAction.New);
			}
		}

		private void bsbFileNew_ItemClick(object sender, BackstageViewItemEventArgs e)
		{
			EventHub.Hub.RaiseFileCommandOf(this, DocumentAction.New);
			this.RibbonMain.HideApplicationButtonContentControl();
		}

		private void bbiFileOpen_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (this.bbiFileOpen.Enabled)
			{
				EventHub.Hub.RaiseFileCommandOf(this, DocumentAction.Open);
			}
		}

		private void bsbFileOpen_ItemClick(object sender, BackstageViewItemEventArgs e)
		{
			EventHub.Hub.RaiseFileCommandOf(this, DocumentAction.Open);
			this.RibbonMain.HideApplicationButtonContentControl();
		}

		/// <summary>
		/// Reload is gated by the Open item's enabled state, not by a reload item of its own.
		/// </summary>
		private void bbiFileReload_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (this.bbiFileOpen.Enabled)
			{
				EventHub.Hub.RaiseFileCommandOf(this, DocumentAction.Reload);
			}
		}

		private void bbiFileLock_ItemClick(object sender, ItemClickEventArgs e)
		{
			EventHub.Hub.RaiseFileCommandOf(this, DocumentAction.Lockdown);
		}

		private void bbiFileUnlock_ItemClick(object sender, ItemClickEventArgs e)
		{
			EventHub.Hub.RaiseFileCommandOf(this, DocumentAction.ShowLocked);
		}

		private void bbiFileClose_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (this.bbiFileClose.Enabled)
			{
				EventHub.Hub.RaiseFileCommandOf(this, DocumentAction.Close);
			}
		}

		private void bsbFileClose_ItemClick(object sender, BackstageViewItemEventArgs e)
		{
			EventHub.Hub.RaiseFileCommandOf(this, DocumentAction.Close);
			this.RibbonMain.HideApplicationButtonContentControl();
		}

		private void bbiFileSave_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (this.bbiFileSave.Enabled)
			{
				EventHub.Hub.RaiseFileCommandOf(this, DocumentAction.Save);
			}
		}

		private void bbiFileSaveAs_ItemClick(object sender, ItemClickEventArgs e)
		{
			EventHub.Hub.RaiseFileCommandOf(this, DocumentAction.SaveAs);
		}

		private void bbiFileSaveAll_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (this.bbiFileSaveAll.Enabled)
			{
				EventHub.Hub.RaiseFileCommandOf(this, DocumentAction.SaveAll);
			}
		}

		/// <summary>
		/// Merge raises the ordinary Save command.
		/// </summary>
		private void bbiFileMerge_ItemClick(object sender, ItemClickEventArgs e)
		{
			EventHub.Hub.RaiseFileCommandOf(this, DocumentAction.Save);
		}

		/// <summary>
		/// The backstage content is hidden before Exit is raised.
		/// </summary>
		private void BackstageViewButtonExit_ItemClick(object sender, BackstageViewItemEventArgs e)
		{
			this.RibbonMain.HideApplicationButtonContentControl();
			EventHub.Hub.RaiseFileCommandOf(this, DocumentAction.Exit);
		}

		private void SimpleButtonExit_Click(object sender, EventArgs e)
		{
			EventHub.Hub.RaiseFileCommandOf(this, DocumentAction.Exit);
		}

		#endregion

		private void bbiLicense_ItemClick(object sender, ItemClickEventArgs e)
		{
			EventHub.Hub.RaiseFileCommandOf(this, DocumentAction.License);
		}

		private void statusLicense_ItemDoubleClick(object sender, ItemClickEventArgs e)
		{
			EventHub.Hub.RaiseFileCommandOf(this, DocumentAction.License);
		}

		/// <summary>
		/// Returns without creating anything when there is no template or no folder could be
		/// chosen, when the folder's document is read-only locked, or when the selected object's
		/// document hides passwords.
		/// </summary>
		private void AddNewConnection(RoyalConnection template, RoyalBase selectedObject, string target)
		{
			if (template == null)
			{
				return;
			}

			// The selected ID is taken now, or Guid.Empty when nothing is selected, and passed to
			// CommitNewObject after the dialog.
			Guid selectedId = ((selectedObject != null) ? selectedObject.ID : Guid.Empty);
			RoyalFolder folderFromSelectedItem = RoyalObjectExtensions.SelectFolder(this, selectedObject, false);

			if (folderFromSelectedItem == null)
			{
				return;
			}

			if (RoyalObjectExtensions.IsReadOnlyLocked(folderFromSelectedItem.GetDocument()))
			{
				return;
			}

			if (selectedObject != null && RoyalObjectExtensions.IsPasswordHidingLocked(selectedObject.GetDocument()))
			{
				return;
			}

			RoyalConnection connection = PluginManager.Instance.CreateAdHocConnection(template,
																					selectedObject as RoyalConnection,
																					target,
																					folderFromSelectedItem);

			PropertyDialog propertyDialog = PluginManager.Instance.CreateNewObjectDialog(connection,
																					folderFromSelectedItem);

			// Any result other than OK removes the new connection from its parent and disposes the
			// dialog; on OK the dialog goes on to CommitNewObject instead.
			if (propertyDialog.ShowDialog(this) != DialogResult.OK)
			{
				connection.GetParent().Remove(connection);
				propertyDialog.Dispose();
				return;
			}
			CommitNewObject(connection,
									   propertyDialog,
									   folderFromSelectedItem,
									   selectedId);
		}

		#endregion
	}
}
