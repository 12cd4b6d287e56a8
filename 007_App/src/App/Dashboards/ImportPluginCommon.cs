/*
 * Describes two task plugins to the host: one for command-line tasks and one for key sequence
 * tasks. Each class supplies fixed identity, version and icon data, and decides which stored
 * objects it handles by a type test. Each also lists two property pages for editing and reads
 * comma-separated field names from application settings. The classes mirror each other but differ
 * in object type, pages and settings keys. Their four task-placement flags are set the opposite
 * way in each. Each instance keeps its own counter for handing out ribbon command ids.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ActionGroups;
using App.Connections.Model;
using App.Export.Model;
using App.Logging;
using App.Pages;
using App.Resources;
using App.Vnc.Pages;
using App.Web.Pages;
using ns6;
using Resources;
using CytaTro.Utils;
using RoyalDocumentLibrary;

namespace App.Dashboards
{
    #region RoyalCommandTask

    /// <summary>
    /// Plugin for RoyalCommandTask objects. It may be used as a connect or disconnect task, but not
    /// as a key sequence task, and it is kept off the actions tab.
    /// </summary>
    class CommandTaskPlugin : IPlugin, ITaskActions
    {
        /// <summary>
        /// Backing field for RibbonCommandId. It starts at 0, since no initializer or constructor
        /// sets it.
        /// </summary>
        private int ribbonCommandId;

        /// <summary>
        /// Returns the current id and then advances the counter by one, so successive calls give 0,
        /// 1, 2 unless RibbonCommandId is set in between. Setting it to 500 makes the next call
        /// return 500 and leave 501.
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
        /// Parsed anew from a constant on every read, so every read and every instance yields the
        /// same Guid.
        /// </summary>
        public Guid PluginID { get { return Guid.Parse("978A7230-9A1B-46E3-938D-BFD6FA9F69F3"); } }
        public string Category { get {return "&Task".Translate().StripAccelerator();} }
        public string PluginName { get { return "Command Task"; } }
        public string Description
        {
            get
            {
                return "A task to execute a command-lines. Can be use in context to one or more active and inactive connections and can also be used as a connect or a disconnect task.".Translate();
            }
        }

        public string Vendor { get { return ResourceCatalog.Vendor; } }
        public string VendorURL { get { return ResourceCatalog.VendorURL; } }
        public string SupportAddress { get { return ResourceCatalog.SupportAddress; } }
        public HelpTopic HelpTopic
        {
            get { return HelpTopic.GetHelpTopic(HelpTopic.HelpPage.ReferenceCommandTask); }
        }
        public int MajorVersion { get { return 1; } }
        public int MinorVersion { get { return 0; } }
        public int Build { get { return 0; } }
        public int Revision { get { return 0; } }

        /// <summary>
        /// Type name of the handled objects; it matches the type tested in CanHandle.
        /// </summary>
        public string ObjectType { get { return "RoyalCommandTask"; } }

        /// <summary>
        /// These four flags are the reverse of KeySequenceTaskPlugin's: connect and disconnect are
        /// allowed, key sequence and the actions tab are not.
        /// </summary>
        public bool AllowConnectTask { get { return true; } }
        public bool AllowDisconnectTask { get { return true; } }
        public bool AllowKeySequenceTask { get { return false; } }
        public bool ShowInActionsTab { get { return false; } }

        public System.Drawing.Image DefaultIcon16 { get { return CommandImages.RoyalCommandTask_16x16; } }
        public System.Drawing.Image DefaultIcon32 { get { return CommandImages.RoyalCommandTask_32x32; } }
        public System.Drawing.Image DefaultIcon48 { get { return CommandImages.RoyalCommandTask_48x48; } }
        public System.Drawing.Image PluginIcon16 { get { return CommandImages.RoyalCommandTask_16x16; } }
        public System.Drawing.Image PluginIcon32 { get { return CommandImages.RoyalCommandTask_32x32; } }
        public System.Drawing.Image PluginIcon48 { get { return CommandImages.RoyalCommandTask_48x48; } }

        /// <summary>
        /// Pure type test: true for any RoyalCommandTask, including subclasses, and false for null
        /// or any other object.
        /// </summary>
        public bool CanHandle(RoyalBase royalBase)
        {
            return royalBase is RoyalCommandTask;
        }

        /// <summary>
        /// Builds a new PageVisibility on each call, with credentials shown and two pages: the
        /// command task page first, then the command page. Both entries pass the task page's title
        /// as their third argument.
        /// </summary>
        public PageVisibility GetPropertyPageContainerInformation()
        {
            return new PageVisibility
                       {
                           CredentialsVisible = true,
                           PropertyPages =
                           {
                               new DashboardPageEntry(
                               CommandTaskPage.Create,
                               CommandTaskPage.GetPageTitle(),
                               CommandTaskPage.GetPageTitle(),
                               CommandTaskPage.GetPageIcon()),
                           new DashboardPageEntry(
                               CommandPage.Create,
                               CommandPage.GetTitle(),
                               CommandTaskPage.GetPageTitle(),
                               CommandPage.GetIcon())
                           }
                       };
        }

        /// <summary>
        /// Splits the ExportFieldsCommandTask setting on commas without trimming. "Name,Command"
        /// gives ["Name", "Command"], an empty setting gives a list holding one empty string, and a
        /// null setting throws.
        /// </summary>
        public List<string> GetTaskNames()
        {
            return gallelia.DradaVik.Properties.Settings.Default.ExportFieldsCommandTask.Split(",".ToCharArray()[0]).ToList();
        }

        /// <summary>
        /// Same comma split as GetTaskNames, but over the ImportFieldsCommandTask setting.
        /// </summary>
        public List<string> GetActionNames()
        {
            return gallelia.DradaVik.Properties.Settings.Default.ImportFieldsCommandTask.Split(",".ToCharArray()[0]).ToList();
        }

        /// <summary>
        /// Fixed id; KeySequenceTaskPlugin declares no such member.
        /// </summary>
        public int RibbonMainButtonId { get {return 2000;} }

        /// <summary>
        /// No preset settings are supplied, so callers receive null.
        /// </summary>
        public PresetPageSettings GetPluginSettings()
        {
            return null;
        }
    }

    #endregion

    #region RoyalKeySequenceTask

    /// <summary>
    /// Counterpart of CommandTaskPlugin for RoyalKeySequenceTask objects. It cannot be a connect or
    /// disconnect task, but it is allowed as a key sequence task and appears on the actions tab.
    /// </summary>
    class KeySequenceTaskPlugin : IPlugin, ITaskActions
    {
        private int ribbonCommandId;

        /// <summary>
        /// Same return-then-increment counter as in CommandTaskPlugin, kept separately for each
        /// instance.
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

        public Guid PluginID { get { return Guid.Parse("B5D8EE08-BF00-491B-A193-0EF38A8E5D7D"); } }
        public string Category { get { return "&Task".Translate().StripAccelerator(); } }
        public string PluginName { get { return "Key Sequence Task"; } }
        public string Description
        {
            get
            {
                return "A task to send key sequences (keyboard input simulation) to active connections. Can also be assigned to some connection types using the Key Sequence page.".Translate();
            }
        }

        public string Vendor { get { return ResourceCatalog.Vendor; } }
        public string VendorURL { get { return ResourceCatalog.VendorURL; } }
        public string SupportAddress { get { return ResourceCatalog.SupportAddress; } }
        public HelpTopic HelpTopic
        {
            get { return HelpTopic.GetHelpTopic(HelpTopic.HelpPage.ReferenceKeySequenceTask); }
        }
        public int MajorVersion { get { return 1; } }
        public int MinorVersion { get { return 0; } }
        public int Build { get { return 0; } }
        public int Revision { get { return 0; } }

        public string ObjectType { get { return "RoyalKeySequenceTask"; } }
        public bool AllowConnectTask { get { return false; } }
        public bool AllowDisconnectTask { get { return false; } }
        public bool AllowKeySequenceTask { get { return true; } }
        public bool ShowInActionsTab { get { return true; } }

        public System.Drawing.Image DefaultIcon16 { get { return KeySequenceImages.RoyalKeySequenceTask_16x16; } }
        public System.Drawing.Image DefaultIcon32 { get { return KeySequenceImages.RoyalKeySequenceTask_32x32; } }
        public System.Drawing.Image DefaultIcon48 { get { return KeySequenceImages.RoyalKeySequenceTask_48x48; } }
        public System.Drawing.Image PluginIcon16 { get { return KeySequenceImages.RoyalKeySequenceTask_16x16; } }
        public System.Drawing.Image PluginIcon32 { get { return KeySequenceImages.RoyalKeySequenceTask_32x32; } }
        public System.Drawing.Image PluginIcon48 { get { return KeySequenceImages.RoyalKeySequenceTask_48x48; } }

        /// <summary>
        /// True only for RoyalKeySequenceTask instances and their subclasses; null gives false.
        /// </summary>
        public bool CanHandle(RoyalBase royalBase)
        {
            return royalBase is RoyalKeySequenceTask;
        }

        /// <summary>
        /// Again two pages with credentials shown: the key sequence task page, then the key
        /// sequence page from App.Dialogs. Both carry the task page's display title as their third
        /// argument.
        /// </summary>
        public PageVisibility GetPropertyPageContainerInformation()
        {
            return new PageVisibility
            {
                CredentialsVisible = true,
                PropertyPages =
                               {
                                   new DashboardPageEntry(
                                       KeySequenceTaskPage.CreateInstance,
                                       KeySequenceTaskPage.GetDisplayTitle(),
                                       KeySequenceTaskPage.GetDisplayTitle(),
                                       KeySequenceTaskPage.GetIcon()),
                                   new DashboardPageEntry(
                                       App.Dialogs.KeySequencePage.CreatePage,
                                       App.Dialogs.KeySequencePage.GetPageTitle(),
                                       KeySequenceTaskPage.GetDisplayTitle(),
                                       App.Dialogs.KeySequencePage.GetPageImage())
                               }                
            };
        }

        /// <summary>
        /// Comma split of ExportFieldsKeySequenceTask, with the same empty and null behaviour as in
        /// CommandTaskPlugin.
        /// </summary>
        public List<string> GetTaskNames()
        {
            return gallelia.DradaVik.Properties.Settings.Default.ExportFieldsKeySequenceTask.Split(",".ToCharArray()[0]).ToList();
        }

        /// <summary>
        /// Comma split of ImportFieldsKeySequenceTask.
        /// </summary>
        public List<string> GetActionNames()
        {
            return gallelia.DradaVik.Properties.Settings.Default.ImportFieldsKeySequenceTask.Split(",".ToCharArray()[0]).ToList();
        }

        /// <summary>
        /// Returns null, as CommandTaskPlugin does.
        /// </summary>
        public PresetPageSettings GetPluginSettings()
        {
            return null;
        }
    }

    #endregion
}
