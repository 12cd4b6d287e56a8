/*
 * Shows a small progress window and runs a document open or save itself once the window is
 * displayed. Callers set FileOperation, and also FileName to open or Document to save, before
 * showing it; OnShown then calls OpenFile or SaveFile. While the shared store works, it raises
 * DocumentProgress, which this window turns into a title text and either a marquee or a stepped
 * bar. A successful save may also write a rotating backup copy. The window closes itself when the
 * work ends, and Document and SaveSucceeded carry the result back to the caller.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CytaTro.Utils;
using DevExpress.XtraEditors;
using gallelia.DradaVik.Events;
using RoyalDocumentLibrary;
using App.Dashboard;
using App.RemoteTunnels;
using App.Web.Pages;
using Resources;

namespace gallelia.DradaVik.Shell
{
   public class FileProgressWindow : XtraForm
   {
      #region Fields

      private System.ComponentModel.IContainer components;
      private PanelControl PanelControlLoading;
      public ProgressBarControl FileProgress;
      /// <summary>
      /// Makes the form opaque once it ticks; the designer starts the form at Opacity 0 and sets a
      /// 750 ms interval.
      /// </summary>
      private Timer timer;
      private MarqueeProgressBarControl FileMarquee;

      #endregion

      #region Constructors

      public FileProgressWindow()
      {
         InitializeComponent();

         Icon = ResourceCatalog.ApplicationIcon;

         // The store is shared through the hub, so the handler must be removed in Dispose or the
         // hub would keep calling a closed form.
         EventHub.Hub.Store.DocumentProgress += Store_DocumentProgress;
      }

		#endregion

      #region Overrides

      protected override void Dispose(bool disposing)
      {
         // Unsubscribes before the disposing check, so the handler is removed on both dispose
         // paths.
         EventHub.Hub.Store.DocumentProgress -= Store_DocumentProgress;

         if (disposing)
            components?.Dispose();

         base.Dispose(disposing);
      }

      protected override void OnShown(EventArgs e)
      {
         base.OnShown(e);

         // HACK: DevExpress는 form의 borderstyle을 topmost에서 바꾸면 backgrond가 지저분하게 그려져서...
         // 이상하게 나타나는 문제 처리를 해야 한다.
         timer.Enabled = true;

         // The work runs on the UI thread inside OnShown, so the timer tick that shows the form
         // and any repaints are only processed through the Application.DoEvents call in the
         // progress handler.
         switch (FileOperation)
         {
            case FileOperationKind.Open:
               OpenFile();
               break;

            case FileOperationKind.Save:
               SaveFile();
               break;

            // Passing true skips the merge branch in SaveFile, even for documents set to always
            // merge.
            case FileOperationKind.SaveWithoutMerge:
               SaveFile(true);
               break;
         }
      }

      #endregion

      #region Events

      /// <summary>
      /// Sets the title from the progress type and picks which bar is shown from the progress
      /// state; both bars fill the same panel, so BringToFront decides which one is visible.
      /// </summary>
      private void Store_DocumentProgress(object sender, RoyalEventArgs e)
      {
         // Any other progress type leaves the title as it was.
         switch (e.ProgressType)
         {
            case ProgressTypes.Load:
               Text = $"Loading, please wait...";
               break;

            case ProgressTypes.Save:
               Text = $"Saving, please wait...";
               break;

            case ProgressTypes.SaveBackup:
               Text = $"Saving backup, please wait...";
               break;

            case ProgressTypes.Merge:
               Text = $"Merging, please wait...";
               break;
         }

         switch (e.ProgressState)
         {
            case ProgressStates.Show:
               FileMarquee.BringToFront();
               break;

            case ProgressStates.Marquee:
               FileMarquee.BringToFront();
               break;

            // Maximum is reset to ObjectCount on every event, and the bar advances by one step
            // only when Progress is a multiple of the step size.
            case ProgressStates.Progress:
               FileProgress.BringToFront();
               FileProgress.Properties.Minimum = 0;
               FileProgress.Properties.Maximum = e.ObjectCount;
               if (e.ProgressType == ProgressTypes.Save || e.ProgressType == ProgressTypes.SaveBackup)
               {
                  // Saves step in blocks of 250: with ObjectCount 1000, events at Progress 250,
                  // 500, 750 and 1000 each add a quarter, and Progress 0 also passes the modulo
                  // test.
                  FileProgress.Properties.Step = 250;
                  if (e.Progress % 250 == 0)
                  {
                     FileProgress.PerformStep();
                  }
               }
               else
               {
                  // Loads and merges use blocks of 25, so 1000 objects give up to 40 steps if an
                  // event arrives for every progress value.
                  FileProgress.Properties.Step = 25;
                  if (e.Progress % 25 == 0)
                  {
                     FileProgress.PerformStep();
                  }
               }
               FileProgress.Update();
               break;
         }

         // Pumps pending window messages so the bar repaints and the opacity timer can tick while
         // the store keeps the UI thread busy.
         Application.DoEvents();
      }

		#endregion

      #region Methods

      /// <summary>
      /// Loads FileName into Document through the store, and the finally block closes the window
      /// whether the load worked or not.
      /// </summary>
      private void OpenFile()
      {
         try
         {
            Document = EventHub.Hub.Store.LoadDocument(FileName);
         }
         catch (Exception ex)
         {
            // These two load errors are matched by exact message text and ignored: Document keeps
            // its old value and nothing is logged.
            switch (ex.Message)
            {
               case "Document already loaded":
               case "Duplicate Object ID during Load":
                  break;

               default:
                  // Retry calls OpenFile again; Cancel writes the error to the log, so only a
                  // declined retry leaves a log entry.
                  if (MessageBoxHelper.ShowMessageWithIconOwned(this, $"Error opening document '{FileName}'. {ex.Message}", $"Cannot Open Document", MessageBoxButtons.RetryCancel, MessageBoxIcon.Error) == DialogResult.Retry)
                     OpenFile();
                  else
                     EventHub.Hub.WriteLogEntry(null, RoyalLogEntry.Severities.Error, "File", $"Error opening document '{FileName}'. {ex.Message}", string.Empty, ex);
                  break;
            }
         }
         finally
         {
            Close();
         }
      }

      /// <summary>
      /// Saves Document, offers a retry when the save fails, and after a successful save writes an
      /// optional numbered backup.
      /// </summary>
      private void SaveFile(bool bSyncFirst = false)
      {
         Exception exCaught = null;
         string errorHeader = string.Empty;

         try
         {
            // A merge needs all three conditions: the document set to always merge, an existing
            // file to merge with, and bSyncFirst false; a new file or a SaveWithoutMerge request
            // takes the plain save.
            if (Document.SaveOption == RoyalSaveOption.AlwaysMergeFileOnSave && System.IO.File.Exists(Document.FileName) && !bSyncFirst)
            {
               EventHub.Hub.Store.SyncSaveDocument(Document);
               EventHub.Hub.WriteLogEntry(null, RoyalLogEntry.Severities.Information, "File", CytaTro.Utils.StringExtensions.FormatWith("Document '{0}' was saved and merged.", Document.Name), string.Empty, null);
            }
            else
            {
               EventHub.Hub.Store.SaveDocument(Document);
               EventHub.Hub.WriteLogEntry(null, RoyalLogEntry.Severities.Information, "File", CytaTro.Utils.StringExtensions.FormatWith("Document '{0}' was saved.", Document.Name), string.Empty, null);
            }
         }
         catch (System.UnauthorizedAccessException exUnauthorized)
         {
            exCaught = exUnauthorized;
            // Each specific catch builds its own header, and that header is only passed to the log
            // entry below, not to the prompt.
            errorHeader = Localizer.Format("You do not have access to the file '{0}'.", Document.FileName);
         }
         catch (RoyalDocumentMismatchException exMismatchedMerge)
         {
            exCaught = exMismatchedMerge;
            errorHeader = Localizer.Translate("Document ID different. Merge aborted.");
         }
         catch(RoyalDocumentEncryptionModeMismatchException)
         {
            // This case has no retry: the window closes and, unless the user cancels, a SaveAs
            // command is raised for the same document, while SaveSucceeded stays unchanged.
            this.Close();

            if (MessageBoxHelper.ShowMessageWithIconOwned(this, "The document cannot be merged because the encryption or lockdown settings were changed. The document must be saved as a separate document in order to apply those changes correctly." +
                                                              "Click OK to save the document to a separate file.", "Failed to Merge Document", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
               return;

           EventHub.Hub.RaiseFileCommandForDocument(this, DocumentAction.SaveAs, Document);
           return;
         }
         catch (Exception saveEx)
         {
            exCaught = saveEx;
            errorHeader = Localizer.Format("An unknown error occurred while saving the document '{0}'.", Document.FileName);
         }

         if (exCaught != null)
         {
            // The window closes before the prompt, and the error is logged and SaveSucceeded set
            // false only when the user declines the retry.
            this.Close();
            if (MessageBoxHelper.ShowMessageWithIconOwned(this, $"Error saving document '{Document.Name}' to file '{Document.FileName}'. {exCaught.Message}",
                                                              $"Failed to Save Document", MessageBoxButtons.RetryCancel, MessageBoxIcon.Error) == DialogResult.Retry)
            {
               // Retry passes the same flag, so a retried SaveWithoutMerge keeps the plain save path.
               SaveFile(bSyncFirst);
               return;
            }

            EventHub.Hub.WriteLogEntry(null, RoyalLogEntry.Severities.Error, "File", $"Error saving document '{Document.Name}' to file '{Document.FileName}'. {exCaught.Message}", errorHeader, exCaught);

            SaveSucceeded = false;
         }
         else
         {
            // Starts empty so the warning in the catch can still be built when the failure happens
            // before a backup name is chosen.
            string backupFileName = string.Empty;
            try
            {
               // Set before the backup work, so a backup failure below is only logged as a warning
               // and the save still counts as a success.
               SaveSucceeded = true;

               // refresh the cached items of the trashcan after a successful save
               if (Document.Trashcan != null)
                  EventHub.Hub.RaiseDisconnectConnections(this, Document.Trashcan.GetChildren(true, ObjectScopes.IncludeTrashcan));

               // Auto backup
               int generation = EventHub.Hub.Store.Options.AutoBackupGen;
               string backupPath = gallelia.DradaVik.StringExtensions.NotNullNotEmpty(EventHub.Hub.Store.Options.AutoBackupPath, string.Empty);
               var documentName = System.IO.Path.GetFileNameWithoutExtension(Document.FileName);
               var documentExtension = System.IO.Path.GetExtension(Document.FileName);

               // A generation count of zero turns auto backup off.
               if (generation == 0)
               {
                  Close();
                  return;
               }

               // A missing folder is not created; an empty path also fails Directory.Exists and
               // lands here.
               if (!System.IO.Directory.Exists(backupPath))
               {
                  EventHub.Hub.WriteLogEntry(null, RoyalLogEntry.Severities.Warning, "File", $"Backup skipped because the backup path '{backupPath}' was not found.", string.Empty, null);
                  Close();
                  return;
               }

               // 일단 full pathname으로 standard format에 맞는 파일만 찾아서 backup용 file의 generation properties를 확인
               // Item1은 filename, Item2는 DateTime, Item3는 generation number
               var backupFileProperties = new System.Collections.Generic.List<Tuple<string, DateTime, int>>();
               // Matches names built as document name, ID, any text, then the extension with bu
               // appended; for Notes.xyz a backup looks like Notes_<ID>_2.xyzbu.
               foreach (string csFile in System.IO.Directory.GetFiles(backupPath,
                  $"{documentName}_{Document.ID}_*{documentExtension}bu",
                  System.IO.SearchOption.TopDirectoryOnly))
               {
                  var generationIndex = -1;

                  var filenameBeforeExtension = System.IO.Path.GetFileNameWithoutExtension(csFile);
                  if (filenameBeforeExtension != null)
                  {
                     // Only the text after the last underscore is read, so document names that
                     // contain underscores still parse, and files whose tail is not an integer are
                     // skipped.
                     var split = filenameBeforeExtension.Split('_');
                     if (split.Length == 0)
                        continue;

                     if (int.TryParse(split[split.Length - 1], out generationIndex) == false)
                        continue;
                  }
                  else
                  {
                     continue;
                  }

                  // Each candidate keeps its path, its last write time in UTC and its generation
                  // number.
                  backupFileProperties.Add(new Tuple<string, DateTime, int>(csFile, System.IO.File.GetLastWriteTimeUtc(csFile), generationIndex));
               }

               var saveTargetGenerationIndex = -1;

               // 백업 파일 개수가 0이면 0으로 시작
               if (backupFileProperties.Count == 0)
               {
                  saveTargetGenerationIndex = 0;
               }
               else if (backupFileProperties.Count < EventHub.Hub.Store.Options.AutoBackupGen) // 백업 파일 개수가 백업 파일 세대수보다 모자랄 때
               {
                  // With fewer files than the limit, the next number is one above the highest
                  // found: files 0, 1 and 2 with AutoBackupGen 5 give 3, and files 0 and 4 give 5.
                  saveTargetGenerationIndex = backupFileProperties.Max(prop => prop.Item3) + 1;                  
               }
               else
               {
                  // 가장 수정 날짜가 오래된 백업 파일의 generation number
                  var oldestDate = backupFileProperties.Min(prop => prop.Item2);
                  // Once the limit is reached, the file with the oldest write time is overwritten
                  // under its own number; on a tie, the first match in listing order wins.
                  var oldestFile = backupFileProperties.FirstOrDefault(prop => prop.Item2 == oldestDate);
                  if (oldestFile != null)
                     saveTargetGenerationIndex = oldestFile.Item3;
               }

               if (saveTargetGenerationIndex > -1)
               {
                  // Builds the name in the same pattern the search uses, so the next save finds
                  // this file when it rotates.
                  backupFileName = System.IO.Path.Combine(gallelia.DradaVik.StringExtensions.NotNullNotEmpty(backupPath, string.Empty),
                     $"{documentName}_{Document.ID.ToString()}_{saveTargetGenerationIndex}{documentExtension}bu");

                  EventHub.Hub.Store.SaveDocument(Document, backupFileName, true);
               }

               EventHub.Hub.WriteLogEntry(null, RoyalLogEntry.Severities.Verbose, "File", $"Backup of document '{Document.Name}' was saved to '{backupFileName}'.", string.Empty, null);
            }
            catch (Exception ex)
            {
               // Any error during backup, including listing the folder, is logged as a warning
               // only.
               EventHub.Hub.WriteLogEntry(null, RoyalLogEntry.Severities.Warning, "File", $"Couldn't backup document '{Document.Name}' to file '{backupFileName}'. {ex.Message}", string.Empty, ex);
            }

            Close();
         }
      }

		#endregion

      #region Helper Functions

      /// <summary>
      /// Runs every 750 ms while enabled and sets the same value again each time.
      /// </summary>
      private void timer_Tick(object sender, EventArgs e)
      {
         // HACK: DevExpress는 form의 borderstyle을 topmost에서 바꾸면 backgrond가 지저분하게 그려져서 이렇게 처리한다.
         Opacity = 1;
      }

		#endregion

      #region Designer

      /// <summary>
      /// Builds a borderless panel with 16-pixel padding holding the marquee and the progress bar
      /// on the same area, inside a fixed dialog with no control box, centred on its parent and
      /// fully transparent at first.
      /// </summary>
      private void InitializeComponent()
      {
         components = new System.ComponentModel.Container();
         PanelControlLoading = new PanelControl();
         FileMarquee = new MarqueeProgressBarControl();
         FileProgress = new ProgressBarControl();
         timer = new Timer(components);
         ((System.ComponentModel.ISupportInitialize)PanelControlLoading).BeginInit();
         PanelControlLoading.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)FileMarquee.Properties).BeginInit();
         ((System.ComponentModel.ISupportInitialize)FileProgress.Properties).BeginInit();
         SuspendLayout();
         //
         // PanelControlLoading
         //
         PanelControlLoading.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
         PanelControlLoading.Controls.Add(FileMarquee);
         PanelControlLoading.Controls.Add(FileProgress);
         PanelControlLoading.Dock = DockStyle.Fill;
         PanelControlLoading.Location = new System.Drawing.Point(0, 0);
         PanelControlLoading.Name = "PanelControlLoading";
         PanelControlLoading.Padding = new Padding(16);
         PanelControlLoading.Size = new System.Drawing.Size(394, 52);
         PanelControlLoading.TabIndex = 0;
         //
         // FileMarquee
         //
         FileMarquee.Dock = DockStyle.Fill;
         FileMarquee.EditValue = 0;
         FileMarquee.Location = new System.Drawing.Point(16, 16);
         FileMarquee.Name = "FileMarquee";
         FileMarquee.Size = new System.Drawing.Size(362, 20);
         FileMarquee.TabIndex = 1;
         //
         // FileProgress
         //
         FileProgress.Dock = DockStyle.Fill;
         FileProgress.Location = new System.Drawing.Point(16, 16);
         FileProgress.Name = "FileProgress";
         FileProgress.ShowProgressInTaskBar = true;
         FileProgress.Size = new System.Drawing.Size(362, 20);
         FileProgress.TabIndex = 0;
         //
         // timer
         //
         timer.Interval = 750;
         timer.Tick += timer_Tick;
         //
         // FileProgressWindow
         //
         AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
         AutoScaleMode = AutoScaleMode.Dpi;
         ClientSize = new System.Drawing.Size(394, 52);
         ControlBox = false;
         Controls.Add(PanelControlLoading);
         DoubleBuffered = true;
         FormBorderEffect = FormBorderEffect.Default;
         FormBorderStyle = FormBorderStyle.FixedDialog;
         MaximizeBox = false;
         MinimizeBox = false;
         Name = "FileProgressWindow";
         Opacity = 0D;
         ShowIcon = false;
         ShowInTaskbar = false;
         StartPosition = FormStartPosition.CenterParent;
         Text = "Loading ...";
         ((System.ComponentModel.ISupportInitialize)PanelControlLoading).EndInit();
         PanelControlLoading.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)FileMarquee.Properties).EndInit();
         ((System.ComponentModel.ISupportInitialize)FileProgress.Properties).EndInit();
         ResumeLayout(false);
      }

      #endregion

      #region Properties

      public enum FileOperationKind
      {
         Open,
         Save,
         SaveWithoutMerge
      }

      /// <summary>
      /// Read in OnShown, so it must be set before the form is shown.
      /// </summary>
      public FileOperationKind FileOperation { get; set; }

      /// <summary>
      /// Input for saves, output of opens.
      /// </summary>
      public RoyalDocument Document { get; set; }
      /// <summary>
      /// Only OpenFile reads this; saves use Document.FileName.
      /// </summary>
      public string FileName { get; set; }
      /// <summary>
      /// Only SaveFile sets this; it stays false after an open and unchanged after the encryption
      /// mismatch redirect.
      /// </summary>
      public bool SaveSucceeded { get; set; }

      #endregion
   }
}
