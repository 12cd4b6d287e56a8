using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using App.Dashboard;
using App.Dialogs;
using gallelia.DradaVik.Events;
using gallelia.DradaVik.Plugins;
using gallelia.DradaVik.Shell;
using RoyalDocumentLibrary;
using RoyalDocumentLibrary.Utils;
using CytaTro.Utils;
using Resources;

namespace gallelia.DradaVik
{
    /// <summary>
    /// The program's rules for document objects: lockdown, target folders, new objects and
    /// running tasks.
    /// </summary>
    internal static class RoyalObjectExtensions
    {
        /// <summary>
        /// Lockdown feature keys stored in a document (RoyalDocument.LockdownFeatures) and passed to
        /// the store as the features this program supports.
        /// </summary>
        public const string HidePasswordsLockdownKey = "LockdownHidePasswords";

        public const string ReadOnlyLockdownKey = "LockdownReadOnly";

        /// <summary>
        /// True while the document is locked down (its lockdown password not entered) with
        /// password hiding among its lockdown features.
        /// </summary>
        public static bool IsPasswordHidingLocked(this RoyalDocument document)
        {
            return document != null && document.IsCurrentlyLockedDown() && document.IsFeatureLockdownConfigured(HidePasswordsLockdownKey);
        }

        public static bool IsReadOnlyLocked(this RoyalDocument document)
        {
            return document != null && document.IsCurrentlyLockedDown() && document.IsFeatureLockdownConfigured(ReadOnlyLockdownKey);
        }

        public static bool IsKdbxDocument(this RoyalDocument document)
        {
            return document != null && !string.IsNullOrEmpty(document.FileName) && document.FileName.EndsWith(".kdbx", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// True when the object is a dynamic folder or lies anywhere below one.
        /// </summary>
        public static bool IsInDynamicFolder(this RoyalBase royalObject)
        {
            for (RoyalFolder folder = royalObject as RoyalFolder ?? royalObject.GetParent(); folder != null; folder = folder.GetParent())
            {
                if (folder.IsDynamic)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The colour the object is shown in: its own, or the first one up the parent chain when it
        /// takes the colour from its parent.
        /// </summary>
        public static string GetDisplayColor(this RoyalBase royalObject)
        {
            for (RoyalBase current = royalObject; current != null; current = current.GetParent())
            {
                if (!current.ColorFromParent)
                {
                    return current.Color;
                }
            }
            return string.Empty;
        }

        public static bool HasCustomImage(this RoyalBase royalObject)
        {
            return !string.IsNullOrEmpty(royalObject.CustomImage);
        }

        public static bool AllOfType<T>(this List<RoyalBase> objects)
        {
            return objects.All(o => o is T);
        }

        public static bool AllHaveObjectType(this List<RoyalBase> objects, string objectType)
        {
            return objects.All(o => o.ObjectType == objectType);
        }

        public static bool HasMixedObjectTypes(this List<RoyalBase> objects)
        {
            return objects.Select(o => o.ObjectType).Distinct().Count() > 1;
        }

        public static bool HasActiveConnections(this List<RoyalBase> objects)
        {
            return objects.OfType<RoyalConnection>().Any(c => c.IsConnected);
        }

        public static bool HasDisconnectedConnections(this List<RoyalBase> objects)
        {
            return objects.OfType<RoyalConnection>().Any(c => !c.IsConnected);
        }

        /// <summary>
        /// True when all connections are handled by the same plugin (the same object type).
        /// </summary>
        public static bool HaveSamePlugInWindow(this List<RoyalConnection> connections)
        {
            return connections.Select(c => c.ObjectType).Distinct().Count() <= 1;
        }

        /// <summary>
        /// The folder itself, or the folder that holds the object.
        /// </summary>
        public static RoyalFolder GetFolderForObject(RoyalBase royalObject, RoyalStore store)
        {
            if (royalObject == null)
            {
                return store.ApplicationDocument;
            }
            return royalObject as RoyalFolder ?? royalObject.GetParent();
        }

        /// <summary>
        /// The folder for the first selected object.
        /// </summary>
        public static RoyalFolder GetTargetFolder(List<RoyalBase> selection, RoyalStore store)
        {
            return GetFolderForObject(selection == null ? null : selection.FirstOrDefault(), store);
        }

        /// <summary>
        /// The folder a new object goes into: the one of the selected object when new objects may
        /// be placed there, otherwise the one the user picks (null when cancelled). A document's
        /// root folder counts only when canSelectRoot is set. Without an object (the ribbon's Add)
        /// the shell's selection is taken.
        /// </summary>
        public static RoyalFolder SelectFolder(IWin32Window owner, RoyalBase selectedObject, bool canSelectRoot)
        {
            selectedObject = selectedObject ?? EventHub.Hub.ShellSelectionManager.GetSelection().FirstOrDefault();
            RoyalFolder folder = GetFolderForObject(selectedObject, EventHub.Hub.Store);
            if (folder != null && !folder.IsInTrash() && !folder.IsInDynamicFolder() && !folder.GetDocument().IsReadOnlyLocked() && (canSelectRoot || !(folder is RoyalDocument)))
            {
                return folder;
            }
            using (PropertyDialog dialog = DialogFactory.CreateAddDialog(selectedObject))
            {
                return dialog.ShowDialog(owner) == DialogResult.OK ? dialog.ParentFolder : null;
            }
        }

        /// <summary>
        /// Asks whether to keep a name that another object in the same folder already has. True
        /// when the name is free or the user keeps it.
        /// </summary>
        public static bool ConfirmDuplicateName(this IWin32Window owner, RoyalBase royalObject, string name)
        {
            RoyalFolder folder = royalObject == null ? null : royalObject.GetParent();
            if (folder == null || !folder.GetChildren(false).Any(o => o != royalObject && o.Name == name))
            {
                return true;
            }
            return MessageBoxHelper.ShowMessageWithIconOwned(owner, Localizer.Format("An object with the name '{0}' already exists in this folder. Do you want to use this name anyway?", name), Localizer.Translate("Duplicate Name"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        /// <summary>
        /// Creates an object of the given type in the folder through its new-object dialog. Returns
        /// the new object's ID, or Guid.Empty when the dialog is cancelled (the object is removed
        /// again).
        /// </summary>
        public static Guid AddObjectToFolder(IWin32Window owner, RoyalFolder parentFolder, string objectType)
        {
            RoyalBase royalObject = EventHub.Hub.Store.CreateNewRoyalObjectByName(objectType, true);
            royalObject.PositionNr = parentFolder.GetNextPositionNrForAppend();
            parentFolder.Add(royalObject, Guid.Empty, false, true);
            using (PropertyDialog dialog = PluginManager.Instance.CreateNewObjectDialog(royalObject, parentFolder))
            {
                if (dialog.ShowDialog(owner) != DialogResult.OK)
                {
                    royalObject.GetParent().Remove(royalObject);
                    return Guid.Empty;
                }
                if (dialog.ParentFolder != null && dialog.ParentFolder != royalObject.GetParent())
                {
                    EventHub.Hub.Store.MoveTo(royalObject, dialog.ParentFolder);
                }
            }
            return royalObject.ID;
        }

        public static void MoveObjectToTrashById(Guid id)
        {
            EventHub.Hub.Store.MoveToTrash(EventHub.Hub.Store.GetObjectByID(id));
        }

        /// <summary>
        /// True when the task's texts hold replacement tokens that need a connection as context
        /// ($this.…$ tokens refer to the task itself).
        /// </summary>
        public static bool HasTokensInTask(List<RoyalConnection> connections, RoyalTask task)
        {
            RoyalCommandTask commandTask = task as RoyalCommandTask;
            string text = commandTask != null ? commandTask.CommandLine + " " + commandTask.Arguments + " " + commandTask.WorkingDirectory : ((RoyalKeySequenceTask)task).KeySequence;
            return TokenResolver.GetTokens(text ?? string.Empty, TokenResolver.ReplacementTokenPattern).Any(t => !t.Trim('$').StartsWith(TokenResolver.TOKEN_THIS));
        }

        /// <summary>
        /// Runs a command task, once per context connection when it uses connection tokens and
        /// once otherwise; key sequence tasks go to the connections' tabs (EventHub.ExecuteTask).
        /// </summary>
        public static void ExecuteTask(RoyalTask task, List<RoyalConnection> connections)
        {
            RoyalCommandTask commandTask = task as RoyalCommandTask;
            if (commandTask == null)
            {
                EventHub.Hub.RaiseExecuteTaskForConnections(null, task, connections);
                return;
            }
            if (!commandTask.NoConfirmationRequired && MessageBoxHelper.ShowMessageWithIcon(Localizer.Format("Do you want to execute the task '{0}'?", commandTask.Name), Localizer.Translate("Execute Task"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            List<RoyalConnection> contexts = connections != null && connections.Count > 0 && HasTokensInTask(connections, task) ? connections : new List<RoyalConnection> { null };
            CredentialInfo taskCredential = commandTask.RunAsCredential ? commandTask.GetEffectiveCredential(false, string.Empty) : null;
            foreach (RoyalConnection connection in contexts)
            {
                CredentialInfo credential = connection == null ? null : connection.GetEffectiveCredential(false, string.Empty);
                string workingDirectory = TokenExtensions.ResolveTokens(commandTask.WorkingDirectory, connection, credential, thisResolverObject: commandTask).ExpandPath("");
                string commandLine = TokenExtensions.ResolveTokens(commandTask.CommandLine, connection, credential, thisResolverObject: commandTask).ExpandPath(workingDirectory);
                string arguments = TokenExtensions.ResolveTokens(commandTask.Arguments, connection, credential, thisResolverObject: commandTask).ExpandEnvironmentVariables();
                commandLine.RunExternal(arguments, true, workingDirectory, false, taskCredential == null ? string.Empty : taskCredential.Username, taskCredential == null ? string.Empty : taskCredential.Password, commandTask.LoadUserProfile);
            }
        }

        /// <summary>
        /// Runs a connect or disconnect task of the connection without asking, with the
        /// connection as token context; waitForExit blocks until a command task's process ends.
        /// Key sequence tasks go to the connection's tab.
        /// </summary>
        public static void ExecuteCommandTask(this RoyalTask task, RoyalConnection connection, bool waitForExit)
        {
            RoyalCommandTask commandTask = task as RoyalCommandTask;
            if (commandTask == null)
            {
                EventHub.Hub.RaiseExecuteTaskForConnections(null, task, new List<RoyalConnection> { connection });
                return;
            }
            CredentialInfo taskCredential = commandTask.RunAsCredential ? commandTask.GetEffectiveCredential(false, string.Empty) : null;
            CredentialInfo credential = connection == null ? null : connection.GetEffectiveCredential(false, string.Empty);
            string workingDirectory = TokenExtensions.ResolveTokens(commandTask.WorkingDirectory, connection, credential, thisResolverObject: commandTask).ExpandPath("");
            string commandLine = TokenExtensions.ResolveTokens(commandTask.CommandLine, connection, credential, thisResolverObject: commandTask).ExpandPath(workingDirectory);
            string arguments = TokenExtensions.ResolveTokens(commandTask.Arguments, connection, credential, thisResolverObject: commandTask).ExpandEnvironmentVariables();
            commandLine.RunExternal(arguments, true, workingDirectory, waitForExit, taskCredential == null ? string.Empty : taskCredential.Username, taskCredential == null ? string.Empty : taskCredential.Password, commandTask.LoadUserProfile);
        }

        /// <summary>
        /// The folder the connection's recordings and logs go to (its RecorderOutputPath, in a
        /// subfolder named after the connection when RecordCreateSubDir is set); empty when no
        /// path is set.
        /// </summary>
        public static string GetRecorderDirectory(RoyalSSHConnection connection, bool createDirectory)
        {
            if (string.IsNullOrWhiteSpace(connection.RecorderOutputPath))
            {
                return string.Empty;
            }
            string directory = connection.RecorderOutputPath.ExpandPath("");
            if (connection.RecordCreateSubDir)
            {
                directory = Path.Combine(directory, connection.Name.ToSafeValidFileName());
            }
            if (createDirectory)
            {
                Directory.CreateDirectory(directory);
            }
            return directory;
        }

        public static string GetRecordingFilePath(RoyalSSHConnection connection)
        {
            return Path.Combine(GetRecorderDirectory(connection, true), "{0}_{1}.ans".FormatWith(connection.Name.ToSafeValidFileName(), DateTime.Now.ToString("yyyyMMdd_HHmmss")));
        }

        public static string GetLogFilePath(RoyalSSHConnection connection)
        {
            return Path.Combine(GetRecorderDirectory(connection, true), "{0}_{1}.log".FormatWith(connection.Name.ToSafeValidFileName(), DateTime.Now.ToString("yyyyMMdd_HHmmss")));
        }

        /// <summary>
        /// One line per object: type, name and, with includeIds, its ID.
        /// </summary>
        public static string BuildObjectListReport(List<RoyalBase> objects, bool includeIds)
        {
            StringBuilder report = new StringBuilder();
            foreach (RoyalBase royalObject in objects)
            {
                report.AppendLine(includeIds ? "{0}: {1} ({2})".FormatWith(royalObject.ObjectType, royalObject.Name, royalObject.ID) : "{0}: {1}".FormatWith(royalObject.ObjectType, royalObject.Name));
            }
            return report.ToString();
        }
    }
}
