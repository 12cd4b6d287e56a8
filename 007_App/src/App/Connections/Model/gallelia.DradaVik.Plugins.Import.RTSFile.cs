/*
 * Converts a parsed RTS document, and optionally a set of task settings, into folders, command
 * tasks and RDS connections under a given root folder. Callers set the static Document and, when
 * tasks are wanted, the static TaskSettings, then call ImportDocument. Both values are shared by
 * every instance, and ImportDocument does not read the instance FileName, ImportTasks or
 * TaskConfigFileName properties. Tasks are created first so each new object ID can be recorded
 * against its source task ID. Each connection then looks up its pre-connect and post-disconnect
 * task IDs in that map. Task command text passes through ReplaceVariables to rename placeholder
 * tokens.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RoyalDocumentLibrary;
using gallelia.DradaVik.Events;
using gallelia.DradaVik.Plugins.Import.RTSFile;

namespace App.Connections.Model
{
    //
    // Summary:
    //     gallelia.DradaVik.Plugins.Import.RTSFile.RTSFile importer class
    internal class RtsDocumentImporter
    {
        /// <summary>
        /// Static, so one document is shared by every importer and by the static ImportDocument. It
        /// must be set before ImportDocument runs, which reads its Categories.
        /// </summary>
        private static RTSDocument document;

        /// <summary>
        /// Static like the document. ImportDocument reads its Tasks only when includeTasks is true.
        /// </summary>
        private static TaskSettingsData taskSettings;

        private string fileName;

        private bool importTasks;

        private string taskConfigFileName;

        //
        // Summary:
        //     Gets or sets the document
        //
        // Parameters:
        //   value:
        //     Value
        //
        // Returns:
        //     Document
        public static RTSDocument Document
        {
            get
            {
                return document;
            }
            set
            {
                document = value;
            }
        }

        //
        // Summary:
        //     Gets or sets the task settings
        //
        // Parameters:
        //   value:
        //     Value
        //
        // Returns:
        //     TaskSettings
        public static TaskSettingsData TaskSettings
        {
            get
            {
                return taskSettings;
            }
            set
            {
                taskSettings = value;
            }
        }

        //
        // Summary:
        //     Gets or sets the filename
        //
        // Parameters:
        //   value:
        //     Value
        //
        // Returns:
        //     Filename
        public string FileName
        {
            get
            {
                return fileName;
            }
            set
            {
                fileName = value;
            }
        }

        //
        // Summary:
        //     Gets or sets a value indicating whether tasks are imported
        //
        // Parameters:
        //   value:
        //     Value
        //
        // Returns:
        //     True or false
        public bool ImportTasks
        {
            get
            {
                return importTasks;
            }
            set
            {
                importTasks = value;
            }
        }

        //
        // Summary:
        //     Gets or sets the taskconfig filename
        //
        // Parameters:
        //   value:
        //     Value
        //
        // Returns:
        //     TaskConfigFilename
        public string TaskConfigFileName
        {
            get
            {
                return taskConfigFileName;
            }
            set
            {
                taskConfigFileName = value;
            }
        }

        /// <summary>
        /// Defaults to importing tasks and to a task settings path under %appdata%. The path is
        /// stored as the literal string, with the variable left unexpanded.
        /// </summary>
        public RtsDocumentImporter()
        {
            ImportTasks = true;
            TaskConfigFileName = "%appdata%\\gallelia\\gallelia.DradaVik.TaskSettingsData.xml";
        }

        //
        // Summary:
        //     Converts the document into the main document's root category.
        //
        // Parameters:
        //   includeTasks:
        //     If true, the task settings are imported into a separate folder and linked
        //     to the imported connections.
        //
        //   rootFolder:
        //     The main document root category
        public static void ImportDocument(bool includeTasks, RoyalFolder rootFolder)
        {
            // Pairs each source TaskID with the ID of the command task created for it. Connections
            // resolve their task references through this list, and it stays empty when
            // includeTasks is false.
            List<Tuple<string, Guid>> taskIdMap = new List<Tuple<string, Guid>>();
            // Both counters step by 2, giving 1, 3, 5 and so on. position numbers tasks and is
            // reset to 1 for each category's connections, while folderPosition numbers the tasks
            // folder and the category folders in one sequence.
            int position = 1;
            int folderPosition = 1;
            if (includeTasks)
            {
                RoyalFolder tasksFolder = null;
                // The store creates the object by type name, and the as cast yields null if that
                // name produces another type.
                tasksFolder = EventHub.Hub.Store.CreateNewRoyalObjectByName("RoyalFolder") as RoyalFolder;
                tasksFolder.Name = global::Resources.Localizer.Translate("Imported Tasks");
                tasksFolder.PositionNr = folderPosition;
                // With tasks included, the tasks folder takes position 1 and categories start at
                // 3; without tasks, the first category gets 1.
                folderPosition += 2;
                rootFolder.Add(tasksFolder, Guid.Empty, false, true);
                foreach (Task task in TaskSettings.Tasks)
                {
                    RoyalCommandTask royalCommandTask = EventHub.Hub.Store.CreateNewRoyalObjectByName("RoyalCommandTask") as RoyalCommandTask;
                    royalCommandTask.PositionNr = position;
                    position += 2;
                    royalCommandTask.Name = task.Name;
                    // Command line, arguments and working directory get their placeholders
                    // renamed, while the name and flags are copied directly.
                    royalCommandTask.CommandLine = ReplaceVariables(task.CommandLine);
                    royalCommandTask.Arguments = ReplaceVariables(task.Arguments);
                    royalCommandTask.WorkingDirectory = ReplaceVariables(task.WorkingDirectory);
                    royalCommandTask.ShowInFavoriteTasks = task.QuickAccess;
                    // Confirmation is inverted because the target property is phrased as the
                    // opposite.
                    royalCommandTask.NoConfirmationRequired = !task.Confirmation;
                    // The final position comes from the folder's own append numbering, which
                    // replaces the counter value assigned above.
                    royalCommandTask.PositionNr = tasksFolder.GetNextPositionNrForAppend();
                    tasksFolder.Add(royalCommandTask, Guid.Empty, false, true);
                    // Blank or repeated source IDs are recorded as they are. The lookups below
                    // ignore any ID that occurs more than once.
                    taskIdMap.Add(new Tuple<string, Guid>(task.TaskID, royalCommandTask.ID));
                }
            }
            foreach (RTSCategory category in Document.Categories)
            {
                RoyalFolder categoryFolder = EventHub.Hub.Store.CreateNewRoyalObjectByName("RoyalFolder") as RoyalFolder;
                categoryFolder.PositionNr = folderPosition;
                folderPosition += 2;
                rootFolder.Add(categoryFolder, Guid.Empty, false, true);
                categoryFolder.Name = category.CategoryName;
                // Folder credentials are set only when the category has a non-blank user name;
                // otherwise these properties are left untouched.
                if (category.UserName.Trim().Length > 0)
                {
                    categoryFolder.CredentialMode = 2;
                    categoryFolder.CredentialUsername = ((category.Domain.Trim().Length != 0) ? $"{category.Domain}\\{category.UserName}" : category.UserName);
                    categoryFolder.CredentialPassword = category.SecurePassword;
                    categoryFolder.CredentialAutologon = category.EnableAutoLogon;
                }
                // Connection positions restart at 1 inside each category folder.
                position = 1;
                foreach (RTSConnection connection in category.Connections)
                {
                    RoyalRDSConnection royalRDSConnection = EventHub.Hub.Store.CreateNewRoyalObjectByName("RoyalRDSConnection", true) as RoyalRDSConnection;
                    royalRDSConnection.PositionNr = position;
                    position += 2;
                    categoryFolder.Add(royalRDSConnection, Guid.Empty, true, true);
                    royalRDSConnection.Name = connection.ConnectionName;
                    royalRDSConnection.URI = connection.Host;
                    royalRDSConnection.RDPPort = connection.RdpPort;
                    royalRDSConnection.Description = connection.Description;
                    royalRDSConnection.PhysicalAddress = connection.PhysicalAddress;
                    // AutoSessionInfo 0 defers to the application settings. A value of 1 turns
                    // dashboard session info on, and any other value turns it off.
                    if (connection.AutoSessionInfo == 0)
                    {
                        royalRDSConnection.DashboardUseAppSettings = true;
                    }
                    else
                    {
                        royalRDSConnection.DashboardAutoSessionInfo = connection.AutoSessionInfo == 1;
                    }
                    royalRDSConnection.HyperVMode = connection.HyperVMode;
                    royalRDSConnection.HyperVPort = connection.HyperVPort;
                    royalRDSConnection.HyperVInstance = connection.PCB;
                    // With folder credentials, the connection inherits the category folder's
                    // credentials set above. Otherwise it gets its own user and password in mode
                    // 2, with the user name built the same way as the folder's.
                    if (connection.FolderCredentials)
                    {
                        royalRDSConnection.CredentialFromParent = true;
                    }
                    else
                    {
                        royalRDSConnection.CredentialMode = 2;
                        royalRDSConnection.CredentialUsername = ((connection.Domain.Trim().Length != 0) ? $"{connection.Domain}\\{connection.User}" : connection.User);
                        royalRDSConnection.CredentialPassword = connection.SecurePassword;
                    }
                    // Autologon follows SavePassword in both branches.
                    royalRDSConnection.CredentialAutologon = connection.SavePassword;
                    royalRDSConnection.CustomField1 = connection.CustomField1;
                    royalRDSConnection.CustomField2 = connection.CustomField2;
                    royalRDSConnection.CustomField3 = connection.CustomField3;
                    royalRDSConnection.CustomField4 = connection.CustomField4;
                    royalRDSConnection.CustomField5 = connection.CustomField5;
                    royalRDSConnection.Notes = connection.Notes;
                    // Auto-expand is stored as a 0 by 0 desktop size instead of the saved
                    // dimensions.
                    if (connection.AutoExpand)
                    {
                        royalRDSConnection.DesktopHeight = 0;
                        royalRDSConnection.DesktopWidth = 0;
                    }
                    else
                    {
                        royalRDSConnection.DesktopHeight = connection.DesktopHeight;
                        royalRDSConnection.DesktopWidth = connection.DesktopWidth;
                    }
                    royalRDSConnection.SmartReconnect = connection.SmartReconnect;
                    royalRDSConnection.SmartSizing = connection.SmartSize;
                    royalRDSConnection.ColorDepth = (int)connection.ColorDepth;
                    // Full screen takes precedence over an external window. FullScreen gives 2
                    // even when ExternalWindow is also set, ExternalWindow alone gives 1, and
                    // neither gives 0.
                    if (connection.FullScreen)
                    {
                        royalRDSConnection.DisplayMode = 2;
                    }
                    else if (connection.ExternalWindow)
                    {
                        royalRDSConnection.DisplayMode = 1;
                    }
                    else
                    {
                        royalRDSConnection.DisplayMode = 0;
                    }
                    // A remembered screen maps to 0 and any other case to 1.
                    royalRDSConnection.ExternalScreenMode = ((!connection.ScreenRemembered) ? 1 : 0);
                    // Only the last character of Screen is parsed as the screen number, so
                    // "Screen2" gives 2 and "Screen12" also gives 2. A null or empty value, or a
                    // non-digit last character, falls into the catch and yields 0.
                    try
                    {
                        royalRDSConnection.ExternalScreen = int.Parse(connection.Screen.Substring(connection.Screen.Length - 1, 1));
                    }
                    catch
                    {
                        royalRDSConnection.ExternalScreen = 0;
                    }
                    royalRDSConnection.MinimizeMainWindow = connection.MinimizaMainWindow;
                    royalRDSConnection.ConnectToAdministerOrConsole = connection.ConnectToConsole;
                    royalRDSConnection.NetworkLevelAuthentication = connection.NetworkLevelAuthentication;
                    royalRDSConnection.RedirectClipboard = connection.Clipboard;
                    royalRDSConnection.EnableWindowsKey = connection.EnableWindowsKeys;
                    royalRDSConnection.BitmapPersistence = connection.BitmapCaching;
                    royalRDSConnection.EnableAutoReconnect = connection.AutoReconnect;
                    royalRDSConnection.Compression = connection.Compression;
                    royalRDSConnection.AllowBackgroundInput = connection.AllowBackgroundInput;
                    royalRDSConnection.AuthenticationLevel = connection.AuthenticationLevel;
                    royalRDSConnection.GatewayUsageMethod = connection.TSGatewayUsageMethod;
                    royalRDSConnection.GatewayHostName = connection.TSGatewayServer;
                    // Gateway logon method 0 splits on TSGatewayUseConnectionCredentials: true
                    // gives mode 1, and false gives mode 3 with the gateway's own user and
                    // password. Method 1 gives mode 2, and any other method gives 0.
                    if (connection.TSGatewayLogonMethod == 0 && connection.TSGatewayUseConnectionCredentials)
                    {
                        royalRDSConnection.GatewayCredentialMode = 1;
                    }
                    else if (connection.TSGatewayLogonMethod == 0 && !connection.TSGatewayUseConnectionCredentials)
                    {
                        royalRDSConnection.GatewayCredentialMode = 3;
                        royalRDSConnection.GatewayUserName = ((connection.TSGatewayDomain.Trim().Length != 0) ? $"{connection.TSGatewayDomain}\\{connection.TSGatewayUser}" : connection.TSGatewayUser);
                        royalRDSConnection.GatewayPassword = connection.SecureTSGatewayPassword;
                    }
                    else if (connection.TSGatewayLogonMethod == 1)
                    {
                        royalRDSConnection.GatewayCredentialMode = 2;
                    }
                    else
                    {
                        royalRDSConnection.GatewayCredentialMode = 0;
                    }
                    royalRDSConnection.KeyboardLayoutStr = connection.KeyboardLayoutStr;
                    royalRDSConnection.AudioRedirectionMode = (int)connection.AudioSetting;
                    royalRDSConnection.AudioCaptureRedirectionMode = connection.AudioCaptureRedirection;
                    royalRDSConnection.RedirectDrives = connection.RedirectDisks;
                    royalRDSConnection.Drives = connection.RedirectDisksList;
                    royalRDSConnection.RedirectPrinters = connection.RedirectPrinters;
                    royalRDSConnection.RedirectSmartCards = connection.RedirectSmartCard;
                    royalRDSConnection.RedirectPorts = connection.RedirectPorts;
                    royalRDSConnection.RedirectDirectX = connection.RedirectDirectX;
                    royalRDSConnection.AllowWallpaper = connection.AllowWallpaper;
                    royalRDSConnection.AllowThemes = connection.AllowThemes;
                    royalRDSConnection.AllowDesktopComposition = connection.DesktopComposition;
                    royalRDSConnection.AllowFontSmoothing = connection.FontSmoothing;
                    royalRDSConnection.StartProgram = connection.Program;
                    royalRDSConnection.WorkDir = connection.ProgramWorkDir;
                    // Task links are made only when tasks were imported, since otherwise taskIdMap
                    // is empty.
                    if (includeTasks)
                    {
                        // A reference is linked only if it is non-blank and matches exactly one
                        // recorded task. An unknown ID, or one shared by two tasks, leaves the
                        // connection without a pre-connect task and skips the condition, abort and
                        // wait flags. The Count check guarantees that FirstOrDefault finds an
                        // entry.
                        if (connection.PreConnectTaskID.Trim().Length > 0 && taskIdMap.Count((Tuple<string, Guid> entry) => entry.Item1 == connection.PreConnectTaskID) == 1)
                        {
                            royalRDSConnection.PreConnectTaskId = taskIdMap.FirstOrDefault((Tuple<string, Guid> entry) => entry.Item1 == connection.PreConnectTaskID).Item2;
                            royalRDSConnection.PreConnectTaskConditionFirst = connection.PreConnectTaskConditionFirst;
                            royalRDSConnection.PreConnectTaskConditionAbort = connection.PreConnectAbort;
                            royalRDSConnection.PreConnectTaskWait = connection.PreConnectTaskWait;
                        }
                        // The post-disconnect task follows the same exactly-one-match rule and
                        // copies only its condition and wait flags.
                        if (connection.PostDisconnectTaskID.Trim().Length > 0 && taskIdMap.Count((Tuple<string, Guid> entry) => entry.Item1 == connection.PostDisconnectTaskID) == 1)
                        {
                            royalRDSConnection.PostDisconnectTaskId = taskIdMap.FirstOrDefault((Tuple<string, Guid> entry) => entry.Item1 == connection.PostDisconnectTaskID).Item2;
                            royalRDSConnection.PostDisconnectTaskConditionLast = connection.PostDisconnectTaskConditionLast;
                            royalRDSConnection.PostDisconnectTaskWait = connection.PostDisconnectTaskWait;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Renames placeholder tokens to the target's names, so "mstsc /v:$Host$:$RdpPort$" becomes
        /// "mstsc /v:$URI$:$RDPPort$". Matches are exact and case-sensitive. $User$ and $Password$
        /// cannot hit the gateway tokens, because those tokens have no $ directly before User or
        /// Password.
        /// </summary>
        private static string ReplaceVariables(string text)
        {
            return text.Replace("$Host$", "$URI$").Replace("$ConnectionName$", "$Name$").Replace("$RdpPort$", "$RDPPort$")
                .Replace("$PCB$", "$HyperVInstance$")
                .Replace("$User$", "$EffectiveUsername$")
                .Replace("$Password$", "$EffectivePassword$")
                .Replace("$TSGatewayServer$", "$GatewayHostName$")
                .Replace("$TSGatewayUser$", "$GatewayUserName$")
                .Replace("$TSGatewayPassword$", "$GatewayPassword$");
        }
    }
}
