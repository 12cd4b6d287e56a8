/*
 * Holds the application's single shared registry of plugins, reached through Instance, and matches
 * objects, dialogs, menus and icons to the plugin that serves them. Plugins enter through
 * AddPlugin, which also records each object type's full and short display names. Lookups resolve a
 * plugin for an object from an assignment stored as "type;id" strings in the options or in the
 * connection itself, and otherwise fall back to the first plugin whose CanHandle accepts it. The
 * dialog factories build a PageHeader through GetPropertyPageInformation and hand it to a
 * PropertyDialog whose EditMode fits the task. RebuildImageList must run before GetImageIndex
 * gives useful answers, because it builds the key-to-index map that GetImageIndex reads and fills
 * the shared image collection in that same order.
 */
using Resources;
namespace gallelia.DradaVik.Plugins
{
    using System.Windows.Forms;

    using RoyalDocumentLibrary;
    using DradaVik.Events;
    using DradaVik.Properties;
    using DradaVik.Shell;
    using DradaVik.Shell.Common;

    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Text;

    using CytaTro.Utils;

    using DevExpress.Utils;

    using Actions;
    using ActionGroups;
    using App.ButtonPainting;
    using App.Connections.Model;
    using App.Dashboard;
    using App.Dialogs;
    using App.Export.Model;
    using App.Extensions;
    using App.ExternalApp.Pages;
    using App.Import.Settings2;
    using App.Logging;
    using App.Pages;
    using App.Performance.Settings2;
    using App.PortForwarding;
    using App.RemoteTunnels;
    using App.ServerConfiguration;
    using App.SimpleButtons;
    using App.Web.Pages;
    using CsvImport;
    using ns33;
    using ns6;
    using Resources;
    using UiHelpers;

    /// <summary>
    /// Only Instance creates an object of this class, because the constructor is private, so all
    /// plugin, name and image state below is shared by every caller.
    /// </summary>
    public class PluginManager
    {
        #region Fields
        /// <summary>
        /// Registration order matters: FindPluginFor, FindPluginByObjectType, IsPluginAssigned and
        /// the image rebuild all take the first match, so a plugin added earlier wins over a later
        /// one with the same object type.
        /// </summary>
        private readonly PluginList _plugins;

        /// <summary>
        /// Holds the plugins that were added with normalPlugin set, and IsExplicitPlugin reports
        /// membership in it. AddPlugin puts such a plugin in both this list and _plugins, and
        /// RemovePlugin takes it out of both.
        /// </summary>
        private readonly List<IPlugin> _normalInstances;

        /// <summary>
        /// Maps an object type to its full display name. AddPlugin fills it from a newly created
        /// object of the plugin's type, and GetObjectTypeFullName returns an empty string for types
        /// it has never recorded.
        /// </summary>
        private readonly Dictionary<string, string> _plugintypesFull;

        /// <summary>
        /// Same keys as _plugintypesFull, but it stores the short name. CreatePluginsDialog and
        /// CreatePluginInfoDialog use that name as the page caption.
        /// </summary>
        private readonly Dictionary<string, string> _plugintypesShort;

        /// <summary>
        /// With the default mode, Lazy&lt;T&gt; runs the factory once even when several threads
        /// read Value at the same time, so exactly one manager is built.
        /// </summary>
        private static readonly Lazy<PluginManager> _instance =
            new Lazy<PluginManager>(() => new PluginManager());

        /// <summary>
        /// Fallback ribbon tab for ShowActionsForObjects when a selection doesn't resolve to a
        /// single connection plugin. It is created once and refreshed in place for each selection.
        /// </summary>
        private readonly RibbonTab _actionsTab;

        /// <summary>
        /// Holds the ImageEntry objects behind the current image collection. RebuildImageList swaps
        /// in a new list and then disposes the entries of the old one.
        /// </summary>
        private List<ImageEntry> _imageCollectionCache;

        /// <summary>
        /// Maps an image key to its index in the shared image collection and is replaced as a whole
        /// by RebuildImageList. Keys are the fixed keys below, "TypeName_Variant" for plugin icons,
        /// or "ObjectId_Variant" for objects with custom images.
        /// </summary>
        private Dictionary<string, int> _imageCollectionCacheMap;
        #endregion

        #region Static Fields
        /// <summary>
        /// The fixed keys are registered first by RebuildImageList, in the order of its calls. This
        /// one goes in first, so it sits at index 0, which is also what GetImageIndex returns for a
        /// null object or an unknown key.
        /// </summary>
        private static readonly string _unknownActionIconKey = "Unknown";

        private static readonly string _documentTypeIconKey = "MiviTolicationDocument";

        private static readonly string _documentIconKey = "RoyalDocument";

        private static readonly string _folderClosedTypeIconKey = "RoyalFolder_Closed";

        private static readonly string _folderOpenTypeIconKey = "RoyalFolder_Opened";

        private static readonly string _credentialTypeIconKey = "RoyalCredential";

        private static readonly string _managementEndpointTypeIconKey = "RoyalManagementEndpoint";

        private static readonly string _commandTaskTypeIconKey = "RoyalCommandTask";

        private static readonly string _keySequenceTaskTypeIconKey = "RoyalKeySequenceTask";
        #endregion

        public int ScreenId { get; set; }

        #region Constructors and Destructors

        /// <summary>
        /// Every collection starts empty, so lookups find nothing until plugins are added, and
        /// GetImageIndex returns 0 until RebuildImageList has run.
        /// </summary>
        private PluginManager()
        {
            this._plugins = new PluginList();
            this._normalInstances = new List<IPlugin>();
            this._imageCollectionCache = new List<ImageEntry>();
            this._imageCollectionCacheMap = new Dictionary<string, int>();
            this._plugintypesFull = new Dictionary<string, string>();
            this._plugintypesShort = new Dictionary<string, string>();
            this._actionsTab = new RibbonTab();
            this.ScreenId = 0;
        }
        #endregion

        #region Enums

        /// <summary>
        /// Selects which icon GetImageIndex looks up for a connection, and Automatic derives the
        /// variant from the connection's state. For documents, folders and other objects the
        /// variant is ignored.
        /// </summary>
        public enum ImageVariant
        {
            Default = 0,
            Active = 1,
            Inactive = 2,
            Template = 3,
            Automatic = 4
        }

        public enum PluginLookupMode
        {
            Standard = 0,
            Extended = 1,
            Custom = 2,
            Special = 3,
            Reserved = 4
        }

        #endregion

        #region Public Properties

        public static PluginManager Instance
        {
            get
            {
                return _instance.Value;
            }
        }

        #endregion

        #region Methods
        /// <summary>
        /// Only the main list is emptied; _normalInstances and both type-name maps keep their
        /// contents.
        /// </summary>
        public void ClearPlugins()
        {
            this._plugins.Clear();
        }

        /// <summary>
        /// Registers a plugin and, when the plugin names an object type, learns that type's display
        /// names by asking the store to create a new object of that type, which is not kept.
        /// </summary>
        public void AddPlugin(
            IPlugin plugin,
            bool normalPlugin = false)
        {
            // The plugin is registered before the type probe, so a probe that throws is logged but
            // does not undo the registration.
            this._plugins.Add(plugin);

            if (normalPlugin)
            {
                this._normalInstances.Add(plugin);
            }

            // A plugin without an object type has no display names to record, so registration ends
            // here.
            if (String.IsNullOrWhiteSpace(plugin.ObjectType))
            {
                return;
            }

            try
            {
                RoyalBase temp = EventHub.Hub.Store.CreateNewRoyalObjectByName(plugin.ObjectType);

                if (temp != null)
                {
                    // The maps are keyed by the created object's own ObjectType, not by
                    // plugin.ObjectType. A later plugin for the same type overwrites the names
                    // stored by an earlier one.
                    this._plugintypesFull[temp.ObjectType] = temp.ObjectTypeFull;
                    this._plugintypesShort[temp.ObjectType] = temp.ObjectTypeShort;
                }
            }
            catch (Exception ex)
            {
                // The error is logged under the plugin's id with no object attached, and the
                // caller never sees the exception.
                this.LogPluginError(plugin.PluginID, null, ex);
            }
        }

        /// <summary>
        /// Entries that AddPlugin put in the type-name maps stay in place, so name lookups for the
        /// type keep working after its plugins are removed.
        /// </summary>
        public void RemovePlugin(IPlugin plugin)
        {
            if (this._normalInstances.Contains(plugin))
            {
                this._normalInstances.Remove(plugin);
            }

            this._plugins.Remove(plugin);
        }

        public string FormatPluginVersion(IPlugin plugin)
        {
            return "{0}.{1:00}.{2:00}.{3}".FormatWith(plugin.MajorVersion, plugin.MinorVersion, plugin.Build, plugin.Revision);
        }

        /// <summary>
        /// Decides whether this plugin is the one used for its object type. An explicit "type;id"
        /// entry in the options takes priority; without one, the first registered plugin of that
        /// type counts as assigned.
        /// </summary>
        public bool IsPluginAssigned(IPlugin plugin)
        {
            bool defaultAssignment = false;

            foreach (string temp in EventHub.Hub.Store.Options.PlugInAssignmentWin)
            {
                // Any entry for the plugin's type marks the type as explicitly assigned, even when
                // the id that follows belongs to another plugin.
                if (temp.Split(";".ToCharArray())[0] == plugin.ObjectType)
                {
                    defaultAssignment = true;

                    // For example, with the entries ["T;g1"], a plugin of type T with id g1
                    // returns true here, while a plugin of type T with id g2 falls through and
                    // gets false below.
                    if (temp.Split(";".ToCharArray())[1] == plugin.PluginID.ToString())
                    {
                        return true;
                    }
                }
            }

            // The type has an explicit assignment, and it names a different plugin.
            if (defaultAssignment)
            {
                return false;
            }

            // With no entry for the type, the first registered plugin of that type wins. The
            // runtime types are compared, so any instance of the first plugin's class also counts
            // as assigned.
            List<IPlugin> temps = this._plugins.FindAll(p => p.ObjectType == plugin.ObjectType);

            if (temps.Count > 0)
            {
                return plugin.GetType() == temps[0].GetType();
            }

            return false;
        }

        /// <summary>
        /// Stores the plugin as the global choice for its object type, replacing any earlier entry
        /// for that type. For example, ["A;g1","B;g2"] with a plugin of type A and id g3 becomes
        /// ["B;g2","A;g3"].
        /// </summary>
        public void AssignPluginToObjectType(IConnectionPlugin plugin)
        {
            if (plugin == null)
            {
                return;
            }

            var newAssignment = plugin.ObjectType + ";" + plugin.PluginID;

            List<string> settings = EventHub.Hub.Store.Options.PlugInAssignmentWin.ToList();

            string current = string.Empty;

            foreach (string str in settings)
            {
                // Only entries containing the separator are candidates for replacement; entries
                // without it stay in the list untouched.
                if (str.Contains(";"))
                {
                    if (str.Split(new[] { ';' })[0] == plugin.ObjectType)
                    {
                        current = str;
                        break;
                    }
                }
            }

            // Only the first matching entry is removed, and the new entry is always appended at
            // the end.
            if (!String.IsNullOrWhiteSpace(current))
            {
                settings.Remove(current);
            }

            settings.Add(newAssignment);

            // The change is stored by writing back a new array; editing the copied list alone
            // would leave the options unchanged.
            EventHub.Hub.Store.Options.PlugInAssignmentWin = settings.ToArray();
        }

        /// <summary>
        /// Returns Guid.Empty for anything that is not a connection, for a connection whose type
        /// has no global entry, and for a connection with an empty PlugInWin. FindPluginFor treats
        /// Guid.Empty as "no assignment".
        /// </summary>
        public Guid GetAssignedPluginId(RoyalBase royalObject)
        {
            var result = Guid.Empty;

            var royalConnection = royalObject as RoyalConnection;

            if (royalConnection == null)
            {
                return result;
            }

            // A connection either follows the global per-type assignment or carries its own plugin
            // id, never both. The flag chooses which of the two is read.
            if (royalConnection.UseGlobalPlugInWin)
            {
                foreach (string t in EventHub.Hub.Store.Options.PlugInAssignmentWin)
                {
                    if (t.Split(";".ToCharArray())[0] == royalObject.ObjectType)
                    {
                        // Only the first entry for the type is used. The Guid constructor throws
                        // FormatException if the part after the separator is not a valid GUID.
                        result = new Guid(t.Split(";".ToCharArray())[1]);
                        break;
                    }
                }
            }
            else if (!String.IsNullOrWhiteSpace(royalConnection.PlugInWin))
            {
                // The per-connection plugin id is stored as text, so the same Guid parsing rule
                // applies here.
                result = new Guid(royalConnection.PlugInWin);
            }

            return result;
        }

        /// <summary>
        /// Resolves the plugin for an object in two passes: first by assigned id, then by
        /// CanHandle. It returns null when neither pass finds one.
        /// </summary>
        public IPlugin FindPluginFor(RoyalBase royalObject)
        {
            var id = this.GetAssignedPluginId(royalObject);

            if (id != Guid.Empty)
            {
                foreach (IPlugin item in this._plugins)
                {
                    // An assigned id only counts for connection plugins. If no connection plugin
                    // has that id, the CanHandle scan below still runs rather than failing.
                    if (item is IConnectionPlugin &&
                        item.PluginID == id)
                    {
                        return item;
                    }
                }
            }

            // This is the fallback: the first plugin in registration order whose CanHandle accepts
            // the object.
            foreach (IPlugin item in this._plugins)
            {
                if (item.CanHandle(royalObject))
                {
                    return item;
                }
            }

            return null;
        }

        /// <summary>
        /// Exact, case-sensitive comparison; it returns the first registered plugin of that type,
        /// or null.
        /// </summary>
        public IPlugin FindPluginByObjectType(string objectType)
        {
            foreach (IPlugin item in this._plugins)
            {
                if (item.ObjectType == objectType)
                {
                    return item;
                }
            }

            return null;
        }

        public IPlugin FindPluginById(Guid id)
        {
            foreach (IPlugin item in this._plugins)
            {
                if (item.PluginID == id)
                {
                    return item;
                }
            }

            return null;
        }

        /// <summary>
        /// Each plugin's CommandArgumentId may hold several ids separated by ';', compared without
        /// regard to case. For example, "a;b" matches the argument "B". It returns null when no
        /// connection plugin lists the argument.
        /// </summary>
        public IConnectionPlugin FindDashboardPluginByArgument(string argumentId)
        {
            return
                this._plugins.OfType<IConnectionPlugin>()
                        .FirstOrDefault(it => it.CommandArgumentId.ToLower().Split(new[] { ';' }).Contains(argumentId.ToLower()));
        }

        /// <summary>
        /// Same resolution as FindPluginFor, but a resolved plugin that is not a connection plugin
        /// gives null.
        /// </summary>
        public IConnectionPlugin FindDashboardPluginFor(RoyalBase royalObject)
        {
            return this.FindPluginFor(royalObject) as IConnectionPlugin;
        }

        /// <summary>
        /// Passing an empty string returns every registered plugin; any other value keeps only the
        /// plugins with exactly that ObjectType.
        /// </summary>
        public List<IPlugin> GetPluginsByObjectType(string objectType)
        {
            var result = new List<IPlugin>();

            foreach (IPlugin plugin in this._plugins)
            {
                if (plugin.ObjectType == objectType || objectType == string.Empty)
                {
                    result.Add(plugin);
                }
            }

            return result;
        }

        public List<IPlugin> GetAllPlugins()
        {
            // Returns a copy of the list, so a caller can iterate it while plugins are added or
            // removed. The plugin objects themselves are shared.
            return this._plugins.ToList();
        }

        /// <summary>
        /// True only for plugins that were added with normalPlugin set and not removed since.
        /// </summary>
        public bool IsExplicitPlugin(IPlugin plugin)
        {
            return this._normalInstances.Contains(plugin);
        }

        /// <summary>
        /// Calls CreateDashboard on every connection plugin each time it runs, so each call returns
        /// new dashboards. Two connection plugins with the same PluginID make Dictionary.Add throw.
        /// </summary>
        public Dictionary<Guid, DashboardBase> GetDashboards()
        {
            var result = new Dictionary<Guid, DashboardBase>();

            foreach (var item in this._plugins)
            {
                var t = item as IConnectionPlugin;

                if (t != null)
                {
                    result.Add(t.PluginID, t.CreateDashboard());
                }
            }

            return result;
        }

        /// <summary>
        /// Builds the dialog for creating a new object. It returns null when no page set fits the
        /// object, and the dialog is set to single-object editing with Back/Next navigation.
        /// </summary>
        public PropertyDialog CreateNewObjectDialog(RoyalBase royalObject, RoyalFolder parentFolder)
        {
            PageHeader pi = this.GetPropertyPageInformation(royalObject);

            if (pi == null)
            {
                return null;
            }

            var propertyDialog = new PropertyDialog
                                     {
                                         ObjectToEdit = royalObject,
                                         ParentFolder = parentFolder,
                                         NavigationVisible = true,
                                         ButtonBackNextVisible = true,
                                         EditMode = PageEditMode.Single
                                     };

            // Document objects hide the parent-folder field, and every other kind shows it.
            pi.ShowParentFolder = !(royalObject is RoyalDocument);

            // The page header's own title is passed as the argument of the translated "Add {0}"
            // text, and accelerator markers are then removed.
            pi.WindowTitle = "Add {0}".Translate(pi.WindowTitle).StripAccelerator();
            pi.HeaderSubText = "Use this dialog to configure the new {0} settings.".Translate(pi.HeaderSubText);

            propertyDialog.SetPropertyPageInformation(pi);

            return propertyDialog;
        }

        /// <summary>
        /// Like CreateNewObjectDialog, but in NameOnly mode, and the header shows the connection
        /// plugin's 48-pixel template icon.
        /// </summary>
        public PropertyDialog CreateNewTemplateDialog(RoyalConnection royalConnection, RoyalFolder parentFolder)
        {
            PageHeader pi = this.GetPropertyPageInformation(royalConnection);

            if (pi == null)
            {
                return null;
            }

            // HeaderImage dereferences the result of FindDashboardPluginFor, so the connection
            // must resolve to a connection plugin.
            var propertyDialog = new PropertyDialog
                                     {
                                         ObjectToEdit = royalConnection,
                                         ParentFolder = parentFolder,
                                         NavigationVisible = true,
                                         ButtonBackNextVisible = true,
                                         EditMode = PageEditMode.NameOnly,
                                         HeaderImage = this.FindDashboardPluginFor(royalConnection).TemplateIcon48
                                     };

            pi.WindowTitle = "Add {0}".Translate(pi.WindowTitle).StripAccelerator();
            pi.HeaderSubText = "Use this dialog to configure the new {0} template.".Translate(pi.HeaderSubText);

            propertyDialog.SetPropertyPageInformation(pi);

            return propertyDialog;
        }

        /// <summary>
        /// Edits an existing object without Back/Next buttons. Unlike the other dialogs, the window
        /// title is built from the object's Name rather than from the page title.
        /// </summary>
        public PropertyDialog CreateEditPropertiesDialog(RoyalBase royalObject, RoyalFolder parentFolder)
        {
            PageHeader pi = this.GetPropertyPageInformation(royalObject);

            if (pi == null)
            {
                return null;
            }

            var propertyDialog = new PropertyDialog
                                     {
                                         ObjectToEdit = royalObject,
                                         ParentFolder = parentFolder,
                                         NavigationVisible = true,
                                         ButtonBackNextVisible = false,
                                         EditMode = PageEditMode.Edit
                                     };

            pi.WindowTitle = "Edit Properties: {0}".Translate(royalObject.Name).StripAccelerator();
            pi.HeaderSubText = "Use this dialog to modify the selected {0} settings.".Translate(pi.HeaderSubText);
            pi.ShowParentFolder = !(royalObject is RoyalDocument);

            propertyDialog.SetPropertyPageInformation(pi);

            return propertyDialog;
        }

        /// <summary>
        /// Only objects flagged IsDefaultSetting get a defaults dialog; any other object gets null.
        /// The parent folder comes from the object itself rather than from the caller.
        /// </summary>
        public PropertyDialog CreateDefaultSettingsDialog(RoyalBase royalObject)
        {
            if (!royalObject.IsDefaultSetting)
            {
                return null;
            }

            PageHeader pi = this.GetPropertyPageInformation(royalObject);

            if (pi == null)
            {
                return null;
            }

            var propertyDialog = new PropertyDialog
                                     {
                                         ObjectToEdit = royalObject,
                                         ParentFolder = royalObject.GetParent(),
                                         NavigationVisible = true,
                                         ButtonBackNextVisible = false,
                                         EditMode = PageEditMode.Existing
                                     };

            pi.WindowTitle = "Edit Default Settings for {0}".Translate(pi.WindowTitle).StripAccelerator();
            pi.HeaderSubText = "Use this dialog to modify the default settings.".Translate();

            propertyDialog.SetPropertyPageInformation(pi);

            return propertyDialog;
        }

        /// <summary>
        /// Only connections flagged as templates qualify. The dialog uses NameOnly mode and the
        /// plugin's template icon, like CreateNewTemplateDialog.
        /// </summary>
        public PropertyDialog CreateTemplateSettingsDialog(RoyalConnection royalConnection)
        {
            if (!royalConnection.IsConnectionTemplate)
            {
                return null;
            }

            PageHeader pi = this.GetPropertyPageInformation(royalConnection);

            if (pi == null)
            {
                return null;
            }

            var propertyDialog = new PropertyDialog
                                     {
                                         ObjectToEdit = royalConnection,
                                         ParentFolder = royalConnection.GetParent(),
                                         NavigationVisible = true,
                                         ButtonBackNextVisible = false,
                                         EditMode =
                                             PageEditMode.NameOnly,
                                         HeaderImage = this.FindDashboardPluginFor(royalConnection).TemplateIcon48
                                     };

            pi.WindowTitle = "Edit Properties: {0}".Translate(royalConnection.Name).StripAccelerator();
            pi.HeaderSubText = "Use this dialog to modify the selected template settings.".Translate();

            propertyDialog.SetPropertyPageInformation(pi);

            return propertyDialog;
        }

        /// <summary>
        /// Creates one new object that stands for a whole selection and opens it in a bulk dialog.
        /// It returns null for a null or empty list, and also when no common type can be found.
        /// </summary>
        public PropertyDialog CreateBulkEditDialog(List<RoyalBase> list)
        {
            if (list != null && list.Count != 0)
            {
                // The object whose settings the dialog edits. It is created new, never taken from
                // the list.
                RoyalBase royalObject = null;
                // Set when the selection only shares a base class. It is also passed as the
                // bulkEdit flag to GetPropertyPageInformation, and it clears the object's Name
                // before the dialog shows.
                bool emptyFilter = false;

                // folder
                if (RoyalObjectExtensions.AllOfType<RoyalFolder>(list))
                {
                    // The cast result is used directly, so if the store returns some other type
                    // the folder branch leaves royalObject null and the later fallbacks decide.
                    royalObject = (EventHub.Hub.Store.CreateNewRoyalObjectByName("RoyalFolder") as RoyalFolder);
                }

                // credentials
                else if (RoyalObjectExtensions.AllOfType<RoyalCredential>(list))
                {
                    royalObject = (EventHub.Hub.Store.CreateNewRoyalObjectByName("RoyalCredential") as RoyalCredential);
                }

                // connection based
                else
                {
                    // The selection is mixed or made of connections, so look for a plugin type
                    // shared by every item.
                    foreach (IPlugin item in this._plugins)
                    {
                        // Plugins are tried in registration order. The first plugin whose type
                        // covers every item and whose resolved plugin ids agree ends the search.
                        if (RoyalObjectExtensions.AllHaveObjectType(list, item.ObjectType))
                        {
                            bool pluginsAreEqual = true;
                            // Each item is resolved through FindPluginFor, so items of the same
                            // type with different per-connection or global plugin choices count as
                            // different. In that case the loop moves on to the next plugin.
                            var pluginId = this.FindPluginFor(list[0]).PluginID;

                            foreach (RoyalBase current in list)
                            {
                                if (this.FindPluginFor(current).PluginID != pluginId)
                                {
                                    pluginsAreEqual = false;
                                    break;
                                }
                            }

                            if (pluginsAreEqual)
                            {
                                // The second argument is passed to the store when the shared-type
                                // object is created. Its meaning is defined by the store.
                                royalObject = EventHub.Hub.Store.CreateNewRoyalObjectByName(item.ObjectType, true);

                                // The new connection is pinned to the plugin the whole selection
                                // resolved to, rather than following the global assignment.
                                if (royalObject is RoyalConnection)
                                {
                                    (royalObject as RoyalConnection).UseGlobalPlugInWin = false;
                                    (royalObject as RoyalConnection).PlugInWin = pluginId.ToString();
                                }

                                break;
                            }
                        }
                    }
                }

                // No shared plugin type was found, but all items are connections, so a generic
                // connection is created. Its Name is what GetPropertyPageInformation tests to
                // choose the common connection pages.
                if (royalObject == null &&
                    RoyalObjectExtensions.AllOfType<RoyalConnection>(list))
                {
                    royalObject = EventHub.Hub.Store.CreateNewRoyalObjectByName("RoyalConnection");
                    royalObject.Name = "RoyalConnection";
                    emptyFilter = true;
                }

                else if (royalObject == null &&
                         RoyalObjectExtensions.AllOfType<RoyalObject>(list))
                {
                    // The items share only a base class, so a folder carries the edits. Its Name
                    // "RoyalObject" later selects the common-settings pages.
                    royalObject = EventHub.Hub.Store.CreateNewRoyalObjectByName("RoyalFolder") as RoyalFolder;
                    royalObject.Name = "RoyalObject";
                    emptyFilter = true;
                }

                else if (royalObject == null &&
                         RoyalObjectExtensions.AllOfType<RoyalBase>(list))
                {
                    // Same as above for the widest base class; the Name "RoyalBase" selects the
                    // page set built by GetPropertyPageContainerInformationForConnection.
                    royalObject = EventHub.Hub.Store.CreateNewRoyalObjectByName("RoyalFolder") as RoyalFolder;
                    royalObject.Name = "RoyalBase";
                    emptyFilter = true;
                }

                if (royalObject == null)
                {
                    return null;
                }

                // The parent is read from the first item before the new object is attached to the
                // first item's document, with an empty id and both flags false.
                var parentFolder = list[0].GetParent();

                (list[0].GetDocument() as RoyalFolder).Add(royalObject, Guid.Empty, false, false);

                // emptyFilter doubles as bulkEdit here. A shared-plugin connection passes false
                // and gets its plugin's normal pages, while the fallbacks pass true and get the
                // common pages chosen by Name.
                var pi = this.GetPropertyPageInformation(royalObject, emptyFilter);

                if (pi == null)
                {
                    return null;
                }

                var propertyDialog = new PropertyDialog
                {
                    HeaderImage = ResourceCatalog.EditPropertiesBulk_48x48,
                    ObjectToEdit = royalObject,
                    ParentFolder = parentFolder,
                    NavigationVisible = true,
                    ButtonBackNextVisible = false
                };

                // The parent-folder field is always shown in bulk mode, even when the object is a
                // document.
                pi.ShowParentFolder = true;

                // The bulk title is translated without an argument.
                pi.WindowTitle = "Bulk-Edit: {0}".Translate();
                pi.HeaderSubText = "Use this dialog to modify the selected {0} settings of multiple objects at the same time.".Translate(pi.HeaderSubText);

                // EditMode is set after construction, unlike the other dialog factories. The
                // dialog gets the Imported mode.
                propertyDialog.EditMode = PageEditMode.Imported;
                // The Name was needed only to choose the pages in GetPropertyPageInformation, so
                // it is cleared before the dialog is handed its page information.
                if (emptyFilter)
                    royalObject.Name = string.Empty;
                propertyDialog.SetPropertyPageInformation(pi);

                return propertyDialog;
            }

            return null;
        }

        /// <summary>
        /// Builds the application options dialog from a fixed list of pages. Each PageEntry's third
        /// argument is its group, so the pages fall into "Options", "User Interface" and "Advanced"
        /// in the order they are added.
        /// </summary>
        public PropertyDialog CreateOptionsDialog()
        {
            var pi = new InternalPageSettings();

            pi.PropertyPages.Add(new PageEntry(GeneralPage.CreateInstance, GeneralPage.GetTitle(), "&Options".Translate().StripAccelerator(), GeneralPage.GetIcon()));

            pi.PropertyPages.Add(new PageEntry(LicensePage.Create, LicensePage.GetTitle(), "&Options".Translate().StripAccelerator(), LicensePage.GetIcon()));

            pi.PropertyPages.Add(new PageEntry(SecurityPage.CreatePage, SecurityPage.GetPageTitle(), "&Options".Translate().StripAccelerator(), SecurityPage.GetPageIcon()));

            pi.PropertyPages.Add(new PageEntry(BrowserExtensions.CreateInstance, BrowserExtensions.GetPageTitle(), "&Options".Translate().StripAccelerator(), BrowserExtensions.GetPageIcon()));

            pi.PropertyPages.Add(new PageEntry(DeletedObjectsPage.Create, DeletedObjectsPage.GetTitle(), "&Options".Translate().StripAccelerator(), DeletedObjectsPage.GetIcon()));

            pi.PropertyPages.Add(
                new PageEntry(UserInterfacePage.Create, UserInterfacePage.GetPageTitle(), "User Interface".Translate(), UserInterfacePage.GetPageIcon()));

            pi.PropertyPages.Add(
                new PageEntry(BehaviorPage.CreatePage, BehaviorPage.GetTitle(), "User Interface".Translate(), BehaviorPage.GetIcon()));

            pi.PropertyPages.Add(
                new PageEntry(SortPage.CreatePage, SortPage.GetPageTitle(), "User Interface".Translate(), SortPage.GetPageIcon()));

            pi.PropertyPages.Add(new PageEntry(ScreenshotPage.CreatePage, ScreenshotPage.GetPageTitle(), "User Interface".Translate(), ScreenshotPage.GetPageIcon()));

            pi.PropertyPages.Add(new PageEntry(TabScanPage.CreatePage, TabScanPage.GetPageTitle(), "User Interface".Translate(), TabScanPage.GetPageIcon()));

            pi.PropertyPages.Add(new PageEntry(LoggingPage.CreateInstance, LoggingPage.GetPageName(), "Advanced".Translate(), LoggingPage.GetIcon()));

            pi.PropertyPages.Add(
                new PageEntry(ErrorReportingPage.Create, ErrorReportingPage.GetPageTitle(), "Advanced".Translate(), ErrorReportingPage.GetPageIcon()));

            pi.PropertyPages.Add(new PageEntry(ProxySettingsPage.CreatePage, ProxySettingsPage.GetPageTitle(), "Advanced".Translate(), ProxySettingsPage.GetPageIcon()));

            var header = new PageHeader(
                ResourceCatalog.ApplicationOptions_48x48,
                "&Options".Translate().StripAccelerator(),
                "DradaVik Options".Translate(),
                "Setup and configure the DradaVik application settings".Translate(),
                HelpTopic.GetHelpTopic(HelpTopic.HelpPage.ReferenceOptions),
                pi);

            // The dialog edits the store's Options object directly, with no parent folder and no
            // Back/Next buttons.
            var propertyDialog = new PropertyDialog
                                     {
                                         ObjectToEdit = EventHub.Hub.Store.Options,
                                         NavigationVisible = true,
                                         ButtonBackNextVisible = false,
                                         EditMode = PageEditMode.ApplicationSettings
                                     };

            propertyDialog.SetPropertyPageInformation(header);

            return propertyDialog;
        }

        /// <summary>
        /// Builds the plugin management dialog: one page per distinct connection object type, then
        /// fixed Tasks, Import and Export pages. Every page is created by PluginConfigPage.Create.
        /// </summary>
        public PropertyDialog CreatePluginsDialog()
        {
            var pi = new PresetPageSettings();

            var pluginsRegistered = new List<string>();

            foreach (IPlugin item in this._plugins)
            {
                // Non-connection plugins are skipped, and later plugins of an already listed type
                // add nothing. As a result, the icon comes from the first registered plugin of
                // each type.
                if (!(item is IConnectionPlugin) || pluginsRegistered.Contains(item.ObjectType))
                {
                    continue;
                }

                pluginsRegistered.Add(item.ObjectType);

                // The caption is the type's short name from _plugintypesShort, which is empty when
                // AddPlugin never recorded it. The object type string is passed along so the page
                // knows which type it configures.
                pi.PropertyPages.Add(new PluginPageEntry(PluginConfigPage.Create, this.GetObjectTypeShortName(item.ObjectType), "Connection Types".Translate(), item.DefaultIcon16, PluginPageEntry.PluginKind.Unspecified, item.ObjectType));
            }

            // These three fixed pages pass an empty object type and tell themselves apart through
            // their PluginKind values.
            pi.PropertyPages.Add(new PluginPageEntry(PluginConfigPage.Create, "Tasks".Translate(), "Tasks", ResourceCatalog.PageCommandTask_16x16, PluginPageEntry.PluginKind.Standard, string.Empty));

            pi.PropertyPages.Add(new PluginPageEntry(PluginConfigPage.Create, "Import".Translate(), "Import", ResourceCatalog.FileImport_16x16, PluginPageEntry.PluginKind.Advanced, string.Empty));

            pi.PropertyPages.Add(new PluginPageEntry(PluginConfigPage.Create, "Export".Translate(), "Export", ResourceCatalog.FileExport_16x16, PluginPageEntry.PluginKind.Custom, string.Empty));

            var header = new PageHeader(ResourceCatalog.ApplicationPlugins_48x48, "Plugins".Translate(), "DradaVik Plugin Management".Translate(), "Setup and configure registered DradaVik plugins and their settings".Translate(), HelpTopic.GetHelpTopic(HelpTopic.HelpPage.ReferenceConnectionPlugins), pi);

            // No ObjectToEdit is set. The dialog works on the plugin registry through its pages,
            // in Management mode.
            var propertyDialog = new PropertyDialog
                                     {
                                         NavigationVisible = true,
                                         ButtonBackNextVisible = false,
                                         EditMode = PageEditMode.Management
                                     };

            propertyDialog.SetPropertyPageInformation(header);

            return propertyDialog;
        }

        /// <summary>
        /// Shows one information page for a single plugin, with navigation hidden. The plugin is
        /// attached to the header so the page can read its details.
        /// </summary>
        public PropertyDialog CreatePluginInfoDialog(IPlugin plugin)
        {
            var pi = new PresetPageSettings();

            // The title falls back to the plugin's own name when its object type has no recorded
            // short name, for example when the type is empty.
            var header = new PageHeader(
                plugin.PluginIcon48,
                "Plugin Properties".Translate(),
                this.GetObjectTypeShortName(plugin.ObjectType) == "" ? plugin.PluginName : this.GetObjectTypeShortName(plugin.ObjectType),
                "Displays plugin and vendor information".Translate(),
                plugin.HelpTopic,
                pi);

            header.Plugin = plugin;

            pi.PropertyPages.Add(new PluginPageEntry(PluginPropertyPage.Create, "Plugin Information".Translate(), string.Empty, plugin.DefaultIcon16, PluginPageEntry.PluginKind.Unspecified, string.Empty));

            var propertyDialog = new PropertyDialog
                                     {
                                         NavigationVisible = false,
                                         ButtonBackNextVisible = false,
                                         EditMode = PageEditMode.Management
                                     };

            propertyDialog.SetPropertyPageInformation(header);

            return propertyDialog;
        }

        /// <summary>
        /// Returns null for a null plugin, and also for a plugin whose GetPluginSettings returns
        /// null, so callers can treat null as "nothing to configure".
        /// </summary>
        public PropertyDialog CreatePluginSettingsDialog(IPlugin plugin)
        {
            if (plugin == null)
            {
                return null;
            }

            PresetPageSettings pluginSettings = plugin.GetPluginSettings();

            if (pluginSettings == null)
            {
                return null;
            }

            var header = new PageHeader(ResourceCatalog.ApplicationOptions_48x48, "Plugin Settings".Translate(), plugin.PluginName, "Use this dialog to configure plugin specific settings".Translate(), plugin.HelpTopic, pluginSettings);

            header.Plugin = plugin;

            var propertyDialog = new PropertyDialog
                                     {
                                         NavigationVisible = false,
                                         ButtonBackNextVisible = false,
                                         EditMode = PageEditMode.Management
                                     };

            propertyDialog.SetPropertyPageInformation(header);

            return propertyDialog;
        }

        /// <summary>
        /// Same pattern as CreatePluginSettingsDialog, but it uses the connection plugin's
        /// dashboard settings and its 48-pixel default icon.
        /// </summary>
        public PropertyDialog
            CreateDashboardSettingsDialog(IConnectionPlugin plugin)
        {
            if (plugin == null)
            {
                return null;
            }

            PresetPageSettings pluginSettings = plugin.GetPluginDashBoardSettings();

            if (pluginSettings == null)
            {
                return null;
            }

            var header = new PageHeader(plugin.DefaultIcon48, "Dashboard Settings".Translate(), plugin.PluginName, "Use this dialog to configure the plugin default dashboard settings".Translate(), plugin.HelpTopic, pluginSettings)
            {
                Plugin = plugin
            };

            var propertyDialog = new PropertyDialog
            {
                NavigationVisible = false,
                ButtonBackNextVisible = false,
                EditMode = PageEditMode.Management
            };

            propertyDialog.SetPropertyPageInformation(header);

            return propertyDialog;
        }

        /// <summary>
        /// Opens a single-page editor for a list of entries, with editorData as the object being
        /// edited. The heading says "Add Entries" for the Text editor kind and "Edit Entries" for
        /// any other kind.
        /// </summary>
        public PropertyDialog CreateEntryEditorDialog(ConnectionSettings editorData)
        {
            var pi = new PageVisibility();

            pi.PropertyPages.Add(
                new PageEntry(UriEditorPage.CreatePage, UriEditorPage.GetPageTitle(), string.Empty, UriEditorPage.GetPageIcon()));

            var header = new PageHeader(
                editorData.HeaderImage,
                "Entry Editor".Translate(),
                editorData.EditMode == ConnectionSettings.EditorKind.Text ? "Add Entries".Translate() : "Edit Entries".Translate(),
                "Enter multiple entries ({0}) below".Translate(editorData.EntryType),
                null,
                pi);

            var propertyDialog = new PropertyDialog
                                     {
                                         NavigationVisible = false,
                                         ButtonBackNextVisible = false,
                                         EditMode = PageEditMode.Edit,
                                         ObjectToEdit = editorData
                                     };

            propertyDialog.SetPropertyPageInformation(header);

            return propertyDialog;
        }

        /// <summary>
        /// Asks the store for a connection built from an ad-hoc URI, with one or two source
        /// connections supplying settings.
        /// </summary>
        public RoyalConnection CreateAdHocConnection(
            RoyalConnection royalConnection1,
            RoyalConnection royalConnection2,
            string adHocUri,
            RoyalFolder parentFolder)
        {
            // The read-only flag comes from the second connection's document when one is given,
            // and otherwise from the first's.
            bool readonlyDocument = royalConnection2 == null ? RoyalObjectExtensions.IsPasswordHidingLocked(royalConnection1.GetDocument()) : RoyalObjectExtensions.IsPasswordHidingLocked(royalConnection2.GetDocument());

            RoyalConnection result = EventHub.Hub.Store.GetAdHocConnection(royalConnection1, royalConnection2, adHocUri, parentFolder, readonlyDocument);

            // A connection with a custom image needs new icon keys, so the tree is told to refresh
            // its icons.
            if (RoyalObjectExtensions.HasCustomImage(result))
            {
                EventHub.Hub.RaiseTreeIconsUpdates(null);
            }

            return result;
        }

        /// <summary>
        /// Returns an empty string, never null, for types that AddPlugin never recorded.
        /// </summary>
        public string GetObjectTypeFullName(string objectType)
        {
            string result;

            if (!this._plugintypesFull.TryGetValue(objectType, out result))
            {
                return string.Empty;
            }

            return result;
        }

        public string GetObjectTypeShortName(string objectType)
        {
            string result;

            if (!this._plugintypesShort.TryGetValue(objectType, out result))
            {
                return string.Empty;
            }

            return result;
        }

        /// <summary>
        /// Joins each file plugin's non-blank filter, each followed by '|', and always ends with
        /// the all-files entry. For example, one plugin with "Files (*.x)|*.x" gives "Files
        /// (*.x)|*.x|All files (*.*)|*.*", with the first two words translated.
        /// </summary>
        public string BuildFileOpenFilter()
        {
            var openFilterString = new StringBuilder();

            foreach (IPlugin item in this._plugins)
            {
                if (!(item is IFileBackstage) ||
                    string.IsNullOrWhiteSpace(((IFileBackstage)item).FileOpenFilter))
                {
                    continue;
                }

                openFilterString.Append(((IFileBackstage)item).FileOpenFilter);
                openFilterString.Append("|");
            }

            openFilterString.Append("All files".Translate() + " (*.*)|*.*");

            return openFilterString.ToString();
        }

        /// <summary>
        /// Calls SaveSettings on every connection plugin in registration order; other plugins are
        /// skipped.
        /// </summary>
        public void ReloadDashboards()
        {
            foreach (IPlugin item in this._plugins)
            {
                var p = item as IConnectionPlugin;
                if (p == null)
                {
                    continue;
                }

                p.SaveSettings();
            }
        }

        /// <summary>
        /// Wraps a single object in a list, so both overloads share the same path.
        /// </summary>
        public void ShowActionsForObject(
            RoyalBase royalObject,
            string actionId = "",
            bool singleAction = false)
        {
            this.ShowActionsForObjects(new List<RoyalBase>() { royalObject }, actionId, singleAction);
        }

        /// <summary>
        /// Picks the ribbon tab for a selection, refreshes it, and announces it through the event
        /// hub. Only a non-empty selection of connections that all share the same plugin window
        /// gets that plugin's own tab.
        /// </summary>
        public void ShowActionsForObjects(List<RoyalBase> list, string actionId = "", bool singleAction = false)
        {
            RibbonTab pageToRefresh = null;
            IConnectionPlugin plugin = null;

            // if all are connections
            if (list.Count > 0 &&
                RoyalObjectExtensions.AllOfType<RoyalConnection>(list) &&
                RoyalObjectExtensions.HaveSamePlugInWindow(list.Cast<RoyalConnection>().ToList()))
            {
                plugin = this.FindDashboardPluginFor(list[0]);
            }

            // An empty or mixed selection, or one whose first item resolves to no connection
            // plugin, uses the shared fallback tab.
            if (plugin == null)
            {
                pageToRefresh = this._actionsTab;
            }
            else
            {
                pageToRefresh = plugin.GetActionsTab();
            }

            // A plugin may return no actions tab. A new empty tab is then used so the update and
            // the event still run.
            if (pageToRefresh == null)
            {
                pageToRefresh = new RibbonTab();
            }

            pageToRefresh.UpdateForSelection(list, actionId);

            // Only a plugin-specific selection gets its action states updated, after the tab has
            // seen the selection.
            if (plugin != null)
            {
                plugin.UpdateActionStates(list, actionId, singleAction);
            }

            // Listeners receive the tab that was refreshed, together with the requested action id.
            EventHub.Hub.RaiseActionsTabChanged(this, new ActionsTabEventArgs { CommandId = actionId, ActionsTabInstance = pageToRefresh });
        }

        /// <summary>
        /// Starts from the common fields, then adds the fields of the type. Credentials use a
        /// comma-separated setting, task plugins add their action names, and connection plugins add
        /// their import fields. Duplicates are removed.
        /// </summary>
        public List<string> GetImportFields(string objectTypeShort)
        {
            var result = new List<string>();

            result.AddRange(EventHub.Hub.Store.Options.CommonFields);

            IPlugin plugin = this.FindPluginByObjectType(objectTypeShort);

            if (objectTypeShort == "RoyalCredential")
            {
                // Splitting on the single comma character; for example "A,B" adds "A" and "B".
                // Entries are not trimmed.
                result.AddRange(Settings.Default.ImportFieldsCredential.Split(",".ToCharArray()[0]));
            }
            else if (plugin is ITaskActions)
            {
                // Task plugins are checked first, so a plugin that is both a task plugin and a
                // connection plugin contributes its action names.
                result.AddRange((plugin as ITaskActions).GetActionNames());
            }
            else if (plugin is IConnectionPlugin)
            {
                result.AddRange((plugin as IConnectionPlugin).GetImportFields());
            }

            return result.Distinct().ToList();
        }

        /// <summary>
        /// Finds the file plugin that opens an extension, in two passes. The first pass also
        /// requires the plugin's filter to equal the filter the user selected; the second accepts
        /// any filter containing the extension. It returns null if neither pass matches.
        /// </summary>
        public IFileBackstage FindFileOpenFilterProvider(string extension, string selectedFilter)
        {
            foreach (IPlugin item in this._plugins)
            {
                // The extension is matched case-insensitively as a substring after a '*'. For
                // example, ".abc" looks for "*.abc" in the lower-cased filter, while the selected
                // filter must match exactly.
                if (item is IFileBackstage &&
                    (item as IFileBackstage).FileOpenFilter.ToLower().Contains("*" + extension.ToLower()) &&
                    (item as IFileBackstage).FileOpenFilter == selectedFilter)
                {
                    return item as IFileBackstage;
                }
            }

            foreach (IPlugin item in this._plugins)
            {
                if (item is IFileBackstage &&
                    (item as IFileBackstage).FileOpenFilter.ToLower().Contains("*" + extension.ToLower()))
                {
                    return item as IFileBackstage;
                }
            }

            return null;
        }

        /// <summary>
        /// Always starts with RoyalCredential. Connection plugin types are added only when the flag
        /// is set, and task plugin types always are, each type once in registration order.
        /// </summary>
        public List<string> GetImportableObjectTypes(bool aggregateAllOnlyPluginForStartUp)
        {
            var result = new List<string>() { "RoyalCredential" };

            if (aggregateAllOnlyPluginForStartUp)
            {
                foreach (IPlugin item in this._plugins)
                {
                    if ((item is IConnectionPlugin) && !result.Contains(item.ObjectType))
                    {
                        result.Add(item.ObjectType);
                    }
                }
            }

            foreach (IPlugin item in this._plugins)
            {
                if ((item is ITaskActions) && !result.Contains(item.ObjectType))
                {
                    result.Add(item.ObjectType);
                }
            }

            return result;
        }

        // get all types
        public List<string> GetAllObjectTypes()
        {
            // The result is in fixed order: RoyalBase, RoyalCredential, then connection plugin
            // types, then task plugin types. Each type appears once.
            var result = new List<string>();
            result.Add("RoyalBase");
            result.Add("RoyalCredential");

            foreach (IPlugin item in this._plugins)
            {
                if ((item is IConnectionPlugin) && !result.Contains(item.ObjectType))
                {
                    result.Add(item.ObjectType);
                }
            }

            foreach (IPlugin item in this._plugins)
            {
                if ((item is ITaskActions) && !result.Contains(item.ObjectType))
                {
                    result.Add(item.ObjectType);
                }
            }

            return result;
        }

        /// <summary>
        /// Mirrors GetImportFields, but credentials read the export setting and task plugins
        /// contribute GetTaskNames instead of action names.
        /// </summary>
        public List<string> GetExportFields(string objectTypeShort)
        {
            var result = new List<string>();

            result.AddRange(EventHub.Hub.Store.Options.CommonFields);

            IPlugin plugin = this.FindPluginByObjectType(objectTypeShort);

            if (objectTypeShort == "RoyalCredential")
            {
                result.AddRange(Settings.Default.ExportFieldsCredential.Split(",".ToCharArray()[0]));
            }
            else if (plugin is ITaskActions)
            {
                result.AddRange((plugin as ITaskActions).GetTaskNames());
            }
            else if (plugin is IConnectionPlugin)
            {
                result.AddRange((plugin as IConnectionPlugin).GetExportFields());
            }

            return result.Distinct().ToList();
        }

        /// <summary>
        /// Each item pairs a display name with the brace token inserted into a key sequence. Names
        /// are translated except for the function keys, and every item has an empty prefix and no
        /// icon.
        /// </summary>
        public List<TokenMenuItem> GetSpecialKeyItems()
        {
            return new List<TokenMenuItem>
                       {
                           new TokenMenuItem("Space".Translate(), "{SPACE}", string.Empty, null, false),
                           new TokenMenuItem("Backspace".Translate(), "{BACKSPACE}", string.Empty, null, false),
                           new TokenMenuItem("Break".Translate(), "{BREAK}", string.Empty, null, false),
                           new TokenMenuItem("Delete".Translate(), "{DEL}", string.Empty, null, false),
                           new TokenMenuItem("Esc".Translate(), "{ESC}", string.Empty, null, false),
                           new TokenMenuItem("Cursor Up".Translate(), "{UP}", string.Empty, null, false),
                           new TokenMenuItem("Cursor Down".Translate(), "{DOWN}", string.Empty, null, false),
                           new TokenMenuItem("Cursor Left".Translate(), "{LEFT}", string.Empty, null, false),
                           new TokenMenuItem("Cursor Right".Translate(), "{RIGHT}", string.Empty, null, false),
                           new TokenMenuItem("End".Translate(), "{END}", string.Empty, null, false),
                           new TokenMenuItem("Home".Translate(), "{HOME}", string.Empty, null, false),
                           new TokenMenuItem("Page Up".Translate(), "{PAGEUP}", string.Empty, null, false),
                           new TokenMenuItem("Page Down".Translate(), "{PAGEDOWN}", string.Empty, null, false),
                           new TokenMenuItem("Pause".Translate(), "{PAUSE}", string.Empty, null, false),
                           new TokenMenuItem("Print".Translate(), "{PRINT}", string.Empty, null, false),
                           new TokenMenuItem("Scroll Lock".Translate(), "{SCROLL}", string.Empty, null, false),
                           new TokenMenuItem("F1", "{F1}", string.Empty, null, false),
                           new TokenMenuItem("F2", "{F2}", string.Empty, null, false),
                           new TokenMenuItem("F3", "{F3}", string.Empty, null, false),
                           new TokenMenuItem("F4", "{F4}", string.Empty, null, false),
                           new TokenMenuItem("F5", "{F5}", string.Empty, null, false),
                           new TokenMenuItem("F6", "{F6}", string.Empty, null, false),
                           new TokenMenuItem("F7", "{F7}", string.Empty, null, false),
                           new TokenMenuItem("F8", "{F8}", string.Empty, null, false),
                           new TokenMenuItem("F9", "{F9}", string.Empty, null, false),
                           new TokenMenuItem("F10", "{F10}", string.Empty, null, false),
                           new TokenMenuItem("F11", "{F11}", string.Empty, null, false),
                           new TokenMenuItem("F12", "{F12}", string.Empty, null, false),
                           new TokenMenuItem("Left Windows Key".Translate(), "{LWIN}", string.Empty, null, false),
                           new TokenMenuItem("Right Windows Key".Translate(), "{RWIN}", string.Empty, null, false),
                           new TokenMenuItem("Insert".Translate(), "{INSERT}", string.Empty, null, false)
                       };
        }

        /// <summary>
        /// Each modifier has a separate hold and release token; a sequence that holds a key needs
        /// the matching release token later.
        /// </summary>
        public List<TokenMenuItem> GetHoldReleaseKeyItems()
        {
            return new List<TokenMenuItem>
                       {
                           new TokenMenuItem("Hold Shift".Translate(), "{HOLD:SHIFT}", string.Empty, null, false),
                           new TokenMenuItem("Release Shift".Translate(), "{RELEASE:SHIFT}", string.Empty, null, false),
                           new TokenMenuItem("Hold Alt".Translate(), "{HOLD:ALT}", string.Empty, null, true),
                           new TokenMenuItem("Release Alt".Translate(), "{RELEASE:ALT}", string.Empty, null, false),
                           new TokenMenuItem("Hold Ctrl".Translate(), "{HOLD:CTRL}", string.Empty, null, true),
                           new TokenMenuItem("Release Ctrl".Translate(), "{RELEASE:CTRL}", string.Empty, null, false),
                           new TokenMenuItem("Hold Win".Translate(), "{HOLD:WIN}", string.Empty, null, true),
                           new TokenMenuItem("Release Win".Translate(), "{RELEASE:WIN}", string.Empty, null, false),
                           new TokenMenuItem("Start Uppercase".Translate(), "{START:UCASE}", string.Empty, null, false),
                           new TokenMenuItem("End Uppercase".Translate(), "{END:UCASE}", string.Empty, null, false),
                           new TokenMenuItem("Start Lowercase".Translate(), "{START:LCASE}", string.Empty, null, false),
                           new TokenMenuItem("End Lowercase".Translate(), "{END:LCASE}", string.Empty, null, false),
                       };
        }

        /// <summary>
        /// Builds the credential menu: username and password tokens with the "this." prefix, then
        /// any custom-field menu, then the full field tree of a credential.
        /// </summary>
        public List<TokenMenuItem> GetCredentialSendKeyItems()
        {
            var result = new List<TokenMenuItem>
                             {
                                 new TokenMenuItem("&Username".Translate().StripAccelerator(), "this.UserName", "$", ResourceCatalog.CredentialCopyUsername_16x16, true),
                                 new TokenMenuItem("&Password".Translate().StripAccelerator(), "this.Password", "$", ResourceCatalog.CredentialCopyPassword_16x16, false)
                             };

            // A new credential is created only to list the fields a credential offers; it is not
            // stored or returned.
            var credential = new RoyalCredential(EventHub.Hub.Store);

            var item = TokenMenuItem.CreateCustomFieldsMenu(credential, "this.");

            // Custom fields only appear when the credential produces a menu for them; that menu
            // then starts a separated group.
            if (item != null)
            {
                item.IsSeparator = true;
                result.Add(item);
            }

            var childNode = this.GetCredentialTreeItem(credential);

            if (childNode == null)
            {
                return result;
            }

            childNode.IsSeparator = true;
            result.Add(childNode);

            return result;
        }

        /// <summary>
        /// Assembles the placeholder menu in sections, each controlled by a flag: basic keys,
        /// object fields, credential fields, and finally per-type connection fields taken from the
        /// default-settings folder.
        /// </summary>
        public List<TokenMenuItem> BuildSendKeyItems(
            bool raiseEvent = true,
            bool includeCredentials = true,
            string[] validTypes = null,
            bool includeCommonPlaceholders = false,
            bool noskiptaskendevent = false)
        {
            var result = new List<TokenMenuItem>();

            // This flag adds the wait, tab and enter tokens at the top of the menu.
            if (noskiptaskendevent)
            {
                result.Add(new TokenMenuItem("Delay in ms {WAIT:5000}".Translate(), "{WAIT:5000}", string.Empty, null, false));
                result.Add(new TokenMenuItem("&Tab".Translate().StripAccelerator(), "{TAB}", string.Empty, null, false));
                result.Add(new TokenMenuItem("Enter".Translate(), "{ENTER}", string.Empty, null, false));
            }

            // This flag adds the object placeholders with the "$" prefix; the multi-selection URI
            // entry additionally needs includeCommonPlaceholders.
            if (raiseEvent)
            {
                result.Add(new TokenMenuItem("URI (Host or URL)".Translate(), "URI", "$", null, false));

                if (includeCommonPlaceholders)
                {
                    result.Add(new TokenMenuItem("URIS (from multi-selection)".Translate(), "URIS", "$", null, false));
                }

                result.Add(new TokenMenuItem("Name (Display Name)".Translate(), "Name", "$", null, false));
                result.Add(new TokenMenuItem("&Description".Translate().StripAccelerator(), "Description", "$", null, false));
            }

            // The "Effective" names point at the credential values the object actually uses.
            if (includeCredentials)
            {
                result.Add(new TokenMenuItem("&Username".Translate().StripAccelerator(), "EffectiveUsername", "$", ResourceCatalog.CredentialCopyUsername_16x16, true));
                result.Add(new TokenMenuItem("&Password".Translate().StripAccelerator(), "EffectivePassword", "$", ResourceCatalog.CredentialCopyPassword_16x16, false));
                result.Add(new TokenMenuItem("Userdomain".Translate(), "EffectiveUserdomain", "$", null, false));
                result.Add(new TokenMenuItem("Username without domain".Translate(), "EffectiveUsernameWithoutDomain", "$", null, false));
                result.Add(new TokenMenuItem("&Key File".Translate().StripAccelerator(), "EffectiveKeyFile", "$", null, false));
                result.Add(new TokenMenuItem("&Passphrase".Translate().StripAccelerator(), "EffectivePassphrase", "$", null, false));
            }

            // Each of these flags allows exactly one separator-headed group below: the first
            // custom-field menu, and the first protocol entry.
            var useTreeView = true;
            var useConns = true;

            // The per-type sections come from the first folder flagged IsDefaultSetting among the
            // application document's children, including those in the trash.
            RoyalFolder folder = EventHub.Hub.Store.ApplicationDocument.GetChildren(true, ObjectScopes.IncludeTrashcan).FirstOrDefault(it => it.ObjectType == "RoyalFolder" && it.IsDefaultSetting) as RoyalFolder;

            // With no such folder the menu ends after the sections above.
            if (folder == null)
            {
                return result;
            }

            var nodesInFolder = folder.GetChildren(true, ObjectScopes.IncludeTrashcan).ToList();

            foreach (RoyalBase node in nodesInFolder)
            {
                TokenMenuItem newNode = null;

                if (node is RoyalConnection)
                {
                    // The custom-field menu is taken from the first connection that produces one.
                    // Connections that yield nothing leave the flag set, so the next connection is
                    // tried.
                    if (useTreeView)
                    {
                        newNode = TokenMenuItem.CreateCustomFieldsMenu(node as RoyalConnection, "");

                        if (newNode != null)
                        {
                            newNode.IsSeparator = true;
                            result.Add(newNode);
                            useTreeView = false;
                        }

                        // Reset so that the custom-field node is not treated as a protocol node
                        // below.
                        newNode = null;
                    }

                    // A null validTypes accepts every connection type; otherwise only the listed
                    // object types add a protocol entry.
                    if (validTypes != null)
                    {
                        if (validTypes.Contains(node.ObjectType))
                        {
                            newNode = this.GetProtocolTreeItem(node as RoyalConnection);
                        }
                    }
                    else
                    {
                        newNode = this.GetProtocolTreeItem(node as RoyalConnection);
                    }

                    if (newNode != null)
                    {
                        // Only the first protocol entry starts a separated group; the ones after
                        // it follow without a separator.
                        if (useConns)
                        {
                            newNode.IsSeparator = true;
                            useConns = false;
                        }

                        result.Add(newNode);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Groups a connection's field tokens under a node named by its short type, with the
        /// plugin's 16-pixel icon. It returns null when the connection yields no items or has no
        /// connection plugin.
        /// </summary>
        private TokenMenuItem GetProtocolTreeItem(RoyalConnection royalConnection)
        {
            TokenMenuItem result = null;
            List<TokenMenuItem> nodes = TokenMenuItem.CreateMenuItems(royalConnection, "");

            IConnectionPlugin plugin = this.FindDashboardPluginFor(royalConnection);

            if (nodes != null && plugin != null)
            {
                result = new TokenMenuItem("", "", "$", null, false);
                result.DisplayName = royalConnection.ObjectTypeShort;
                result.Icon = plugin.DefaultIcon16;
                result.Children.AddRange(nodes);
                return result;
            }

            return result;
        }

        /// <summary>
        /// Same grouping for a credential, using the "this." prefix and the fixed credential icon.
        /// It does not check for a null plugin.
        /// </summary>
        private TokenMenuItem GetCredentialTreeItem(RoyalCredential royalCredential)
        {
            var result = new TokenMenuItem("", "", "$", null, false);
            var parent = TokenMenuItem.CreateMenuItems(royalCredential, "this.");

            result.DisplayName = royalCredential.ObjectTypeShort;
            result.Icon = ResourceCatalog.PageCredential_16x16;

            result.Children.AddRange(parent);

            return result;
        }

        /// <summary>
        /// Rebuilds the icon list and the key-to-index map from scratch. It collects plugin and
        /// custom-object images, registers them under keys in a fixed order, installs the new map
        /// and cache, then refills the shared collection in that same order and disposes the old
        /// images.
        /// </summary>
        public void RebuildImageList(
            RoyalStore royalStore, SharedImageCollection imageCollection)
        {
            // Plugin icons come first, then custom images, so a later custom entry can never take
            // a plugin's key.
            var pluginCache = new List<ImageEntry>();

            var imageCollectionCacheMap = new Dictionary<string, int>();

            // Key/image pairs in insertion order. An entry's position here becomes its index in
            // the image collection once the collection is refilled below.
            var removeMe = new List<Tuple<string, Image>>();

            foreach (IPlugin item in this._plugins)
            {
                // Every plugin gets a Default icon; only connection plugins add Active, Inactive
                // and Template icons.
                var pluginCacheEntry = new ImageEntry { ImageIdentifier = item.ObjectType, Default = new ThumbnailImage { ImageObject = item.DefaultIcon16 } };

                var obj = item as IConnectionPlugin;
                if (obj != null)
                {
                    pluginCacheEntry.Active = new ThumbnailImage { ImageObject = obj.ActiveIcon16 };
                    pluginCacheEntry.Inactive = new ThumbnailImage { ImageObject = obj.InactiveIcon16 };
                    pluginCacheEntry.Template = new ThumbnailImage { ImageObject = obj.TemplateIcon16 };
                }

                pluginCache.Add(pluginCacheEntry);
            }

            // Objects with a custom image get entries keyed by their id, so GetImageIndex can
            // prefer them over the type icon.
            foreach (RoyalBase current in royalStore.GetObjectList<RoyalBase>().Where(it => RoyalObjectExtensions.HasCustomImage(it)))
            {
                ThumbnailImage defaultIcon = ImageHelper.CreateImageFromString(current.CustomImage);

                if (current is RoyalConnection)
                {
                    // A custom connection image is used unchanged for both Default and Active, and
                    // a disabled copy serves as Inactive. There is no Template entry, so templates
                    // keep the type's template icon.
                    pluginCache.Add(new ImageEntry { ImageIdentifier = current.ID.ToString(), Default = defaultIcon, Active = defaultIcon, Inactive = new ThumbnailImage { ImageObject = ImageHelper.ToDisabledImage(defaultIcon.ImageObject) } });
                }
                else
                {
                    pluginCache.Add(new ImageEntry { ImageIdentifier = current.ID.ToString(), Default = defaultIcon });
                }
            }

            // The fixed keys go in first, so the unknown-object icon gets index 0 and the others
            // follow in order 1 to 8.
            this.InternalImageCollectionRegister(removeMe, ResourceCatalog.ApplicationUnknownObject_16x16, _unknownActionIconKey, imageCollectionCacheMap);
            this.InternalImageCollectionRegister(removeMe, ResourceCatalog.ApplicationCrown_16x16, _documentTypeIconKey, imageCollectionCacheMap);
            this.InternalImageCollectionRegister(removeMe, ResourceCatalog.FileIconRTSZ_16x16, _documentIconKey, imageCollectionCacheMap);
            this.InternalImageCollectionRegister(removeMe, ResourceCatalog.FolderClosed_16x16, _folderClosedTypeIconKey, imageCollectionCacheMap);
            this.InternalImageCollectionRegister(removeMe, ResourceCatalog.FolderOpened_16x16, _folderOpenTypeIconKey, imageCollectionCacheMap);
            this.InternalImageCollectionRegister(removeMe, ResourceCatalog.PageCredential_16x16, _credentialTypeIconKey, imageCollectionCacheMap);
            this.InternalImageCollectionRegister(removeMe, ResourceCatalog.PageManagementEndpoint_16x16, _managementEndpointTypeIconKey, imageCollectionCacheMap);
            this.InternalImageCollectionRegister(removeMe, ResourceCatalog.PageCommandTask_16x16, _commandTaskTypeIconKey, imageCollectionCacheMap);
            this.InternalImageCollectionRegister(removeMe, ResourceCatalog.TaskKeySequence_16x16, _keySequenceTaskTypeIconKey, imageCollectionCacheMap);

            // Keys are "{identifier}_{variant}". For example, a connection plugin of type T
            // registers T_Default, T_Active, T_Inactive and T_Template, and an object with a
            // custom image registers its id with _Default.
            foreach (ImageEntry item in pluginCache)
            {
                // Entries without an identifier, such as plugins with no object type, are skipped
                // entirely.
                if (string.IsNullOrWhiteSpace(item.ImageIdentifier))
                {
                    continue;
                }

                this.InternalImageCollectionRegister(removeMe, item.Default.ImageObject, "{0}_Default".FormatWith(item.ImageIdentifier), imageCollectionCacheMap);

                if (item.Active != null)
                {
                    this.InternalImageCollectionRegister(removeMe, item.Active.ImageObject, "{0}_Active".FormatWith(item.ImageIdentifier), imageCollectionCacheMap);
                }

                if (item.Inactive != null)
                {
                    this.InternalImageCollectionRegister(removeMe, item.Inactive.ImageObject, "{0}_Inactive".FormatWith(item.ImageIdentifier), imageCollectionCacheMap);
                }

                if (item.Template != null)
                {
                    this.InternalImageCollectionRegister(removeMe, item.Template.ImageObject, "{0}_Template".FormatWith(item.ImageIdentifier), imageCollectionCacheMap);
                }
            }

            // The new cache is installed before the old entries are disposed, and GetImageIndex
            // reads only the map.
            var tempList = this._imageCollectionCache;
            this._imageCollectionCache = pluginCache;

            foreach (var o in tempList)
            {
                o.Dispose();
            }

            tempList.Clear();
            tempList = null;

            // The old map is swapped out and cleared; readers use the new field from here on.
            var tempMap = this._imageCollectionCacheMap;
            this._imageCollectionCacheMap = imageCollectionCacheMap;
            tempMap.Clear();

            // The current images are copied aside so they can be disposed after the collection no
            // longer holds them.
            var updateList = new List<Image>();

            foreach (Image img in imageCollection.ImageSource.Images)
            {
                updateList.Add(img);
            }

            imageCollection.ImageSource.Clear();

            // Added in list order into the emptied collection, so each image's position matches
            // the index stored for its key.
            foreach (Tuple<string, Image> tuple in removeMe)
            {
                imageCollection.ImageSource.AddImage(tuple.Item2, tuple.Item1);
            }

            foreach (Image i in updateList)
            {
                i.Dispose();
            }

            updateList.Clear();
            updateList = null;
        }

        /// <summary>
        /// Adds a key only once: the first image registered under a key wins, and later ones are
        /// ignored. The stored index is the key's position in the ordered list.
        /// </summary>
        private void InternalImageCollectionRegister(
            List<Tuple<string, Image>> removeMe, Image img, string key, Dictionary<string, int> imageCollectionCacheMap)
        {
            int dummy;

            if (imageCollectionCacheMap.TryGetValue(key, out dummy))
            {
                return;
            }

            removeMe.Add(new Tuple<string, Image>(key, img));
            imageCollectionCacheMap.Add(key, removeMe.Count - 1);
        }

        /// <summary>
        /// Looks up the Active variant by index in the collection it is given, so that collection
        /// must follow the order RebuildImageList produced.
        /// </summary>
        public Image GetConnectionImage(SharedImageCollection imageCollectionImagesLarge, RoyalConnection royalConnection)
        {
            return imageCollectionImagesLarge.ImageSource.Images[this.GetImageIndex(royalConnection, ImageVariant.Active, false, false)];
        }

        /// <summary>
        /// Builds an image key from the object's kind, state and the requested variant, and returns
        /// its index from the map. Any key that is missing falls back to 0, the unknown-object
        /// icon.
        /// </summary>
        public int GetImageIndex(
            RoyalBase royalObject,
            ImageVariant imageType = ImageVariant.Automatic,
            bool alwaysCollapsed = false,
            bool isExpanded = false)
        {
            string key = _unknownActionIconKey;
            // A null object gets index 0.
            if (royalObject == null)
            {
                return 0;
            }

            if (royalObject is RoyalConnection)
            {
                switch (imageType)
                {
                    case ImageVariant.Default:
                        {
                            // Default and Template always use the type's key, even for connections
                            // with a custom image.
                            key = "{0}_Default".FormatWith(royalObject.ObjectType);
                            break;
                        }

                    case ImageVariant.Active:
                        {
                            // Active and Inactive prefer the object's own id key when it has a
                            // custom image, matching the entries registered for custom
                            // connections.
                            key = "{0}_Active".FormatWith(!RoyalObjectExtensions.HasCustomImage(royalObject) ? royalObject.ObjectType : royalObject.ID.ToString());
                            break;
                        }

                    case ImageVariant.Inactive:
                        {
                            key = "{0}_Inactive".FormatWith(!RoyalObjectExtensions.HasCustomImage(royalObject) ? royalObject.ObjectType : royalObject.ID.ToString());
                            break;
                        }

                    case ImageVariant.Template:
                        {
                            key = "{0}_Template".FormatWith(royalObject.ObjectType);
                            break;
                        }

                    // The order of checks sets precedence: default-settings objects, then
                    // templates, then custom image, then connection state. Only the last two
                    // depend on IsConnected.
                    case ImageVariant.Automatic:
                        {
                            if (royalObject.IsDefaultSetting)
                            {
                                key = "{0}_Default".FormatWith(royalObject.ObjectType);
                                break;
                            }

                            if ((royalObject as RoyalConnection).IsConnectionTemplate)
                            {
                                key = "{0}_Template".FormatWith(royalObject.ObjectType);
                                break;
                            }

                            if (RoyalObjectExtensions.HasCustomImage(royalObject))
                            {
                                key = "{0}_{1}".FormatWith(royalObject.ID.ToString(), (royalObject as RoyalConnection).IsConnected ? "Active" : "Inactive");
                                break;
                            }

                            // For example, a connected connection of type T with no custom image,
                            // not a template and not a default-settings object gets "T_Active".
                            key = "{0}_{1}".FormatWith(royalObject.ObjectType, (royalObject as RoyalConnection).IsConnected ? "Active" : "Inactive");
                            break;
                        }
                }
            }
            else if (royalObject is RoyalDocument)
            {
                // The application document has its own fixed key; other documents use their custom
                // image if set and otherwise the fixed document key.
                if ((royalObject as RoyalDocument).IsApplicationDocument)
                {
                    key = _documentTypeIconKey;
                }
                else if (RoyalObjectExtensions.HasCustomImage(royalObject))
                {
                    key = "{0}_Default".FormatWith(royalObject.ID.ToString());
                }
                else
                {
                    key = _documentIconKey;
                }
            }
            else if (royalObject is RoyalFolder)
            {
                // alwaysCollapsed overrides isExpanded, and a custom image overrides both.
                key = isExpanded ? _folderOpenTypeIconKey : _folderClosedTypeIconKey;

                if (alwaysCollapsed)
                {
                    key = _folderClosedTypeIconKey;
                }

                if (RoyalObjectExtensions.HasCustomImage(royalObject))
                {
                    key = "{0}_Default".FormatWith(royalObject.ID.ToString());
                }
            }
            else
            {
                // Other objects look up the bare ObjectType, which finds one of the fixed keys,
                // such as RoyalCredential or RoyalCommandTask, only when the type name equals that
                // key. Any other type gets index 0.
                key = RoyalObjectExtensions.HasCustomImage(royalObject) ? "{0}_Default".FormatWith(royalObject.ID.ToString()) : royalObject.ObjectType;
            }

            int result;

            if (!this._imageCollectionCacheMap.TryGetValue(key, out result))
            {
                return 0;
            }

            return result;
        }

        public int GetDefaultImageIndex(PluginLookupMode lookupMode = PluginLookupMode.Standard)
        {
            return 0;
        }

        /// <summary>
        /// Builds a log entry with the local machine and user, the plugin's name and version looked
        /// up by id, and, when an object is given, its identity and custom fields. The entry then
        /// goes to the event hub together with the exception.
        /// </summary>
        public void LogPluginEvent(
            Guid pluginId,
            RoyalBase royalObject,
            RoyalLogEntry.Severities severity,
            string action,
            string message,
            string additionalDetails,
            Exception ex)
        {
            var entry = new RoyalLogEntry
            {
                Severity = severity,
                LocalHost = SystemInformation.ComputerName,
                LocalUser = "{0}\\{1}".FormatWith(SystemInformation.UserDomainName, SystemInformation.UserName),
                Action = action,
                Message = message,
                Details = additionalDetails,
                PluginID = pluginId.ToString(),
                PluginName = this.FindPluginById(pluginId).PluginName,
                PluginVersion = this.FormatPluginVersion(this.FindPluginById(pluginId))
            };

            // Without an object, the entry carries only plugin and local details.
            if (royalObject != null)
            {
                // URI and remote user are filled only for connections; other objects get empty
                // strings.
                entry.RemoteURI = royalObject is RoyalConnection ? (royalObject as RoyalConnection).URI : string.Empty;
                entry.RemoteUser = royalObject is RoyalConnection ? (royalObject as RoyalConnection).EffectiveUsername : string.Empty;
                entry.ObjectID = royalObject.ID.ToString();
                entry.ObjectType = royalObject.ObjectTypeFull;
                entry.CustomField1 = royalObject.CustomField1;
                entry.CustomField2 = royalObject.CustomField2;
                entry.CustomField3 = royalObject.CustomField3;
                entry.CustomField4 = royalObject.CustomField4;
                entry.CustomField5 = royalObject.CustomField5;
                entry.CustomField6 = royalObject.CustomField6;
                entry.CustomField7 = royalObject.CustomField7;
                entry.CustomField8 = royalObject.CustomField8;
                entry.CustomField9 = royalObject.CustomField9;
                entry.CustomField10 = royalObject.CustomField10;
            }

            EventHub.Hub.AddLogEntry(entry, ex);
        }

        /// <summary>
        /// Logs at Error severity with a fixed action and message and no extra details.
        /// </summary>
        public void LogPluginError(Guid id, RoyalBase royalObject, Exception ex)
        {
            this.LogPluginEvent(id, royalObject, RoyalLogEntry.Severities.Error, "Plugin Manager", "A plugin or the plugin manager raised an error.", string.Empty, ex);
        }

        /// <summary>
        /// Passes an entry that is already built straight to the event hub, without adding plugin
        /// details.
        /// </summary>
        public void ForwardLogEntry(RoyalLogEntry royalLogEntry, Exception exceptionForStackTrace)
        {
            EventHub.Hub.AddLogEntry(royalLogEntry, exceptionForStackTrace);
        }

        /// <summary>
        /// Chooses the page header and page set for an object. Documents, folders, credentials and
        /// management endpoints get built-in pages; bulk connection objects get folder or common
        /// pages picked by Name; anything else gets the pages of the plugin that serves it.
        /// </summary>
        private PageHeader GetPropertyPageInformation(RoyalBase royalObject, bool bulkEdit = false)
        {
            PageHeader pi = null;

            // The branches are tested in order. Checks for specific built-in kinds come before the
            // plugin fallback, so a plugin cannot replace these built-in page sets.
            if (royalObject is RoyalDocument)
            {
                pi =
                    new PageHeader(
                        ResourceCatalog.FileIconRTSZ_48x48,
                        "DradaVik Document".Translate(),
                        "DradaVik Document Settings".Translate(),
                        "DradaVik document".Translate(),
                        HelpTopic.GetHelpTopic(HelpTopic.HelpPage.ReferenceDocument),
                        this.GetPropertyPageContainerInformationForDoc());
            }
            else if (royalObject is RoyalFolder || (bulkEdit && royalObject is RoyalConnection))
            {
                // Bulk objects land here too, whether they are folders or connections. The folder
                // header is the default, and the Name checks below replace it for the fallback
                // bulk objects.
                pi =
                    new PageHeader(
                        ResourceCatalog.FolderClosed_48x48,
                        "Folder".Translate(),
                        "Folder Settings".Translate(),
                        "folder".Translate(),
                        HelpTopic.GetHelpTopic(HelpTopic.HelpPage.ReferenceFolder),
                        this.GetPropertyPageContainerInformationForFolder());

                // The Name was set by CreateBulkEditDialog when the selection was all connections
                // without a shared plugin.
                if (bulkEdit && royalObject.Name == "RoyalConnection")
                {
                    pi =
                        new PageHeader(
                            ResourceCatalog.EditPropertiesBulk_48x48,
                            "Common Connection Settings".Translate(),
                            "Common Connection Settings".Translate(),
                            "common".Translate(),
                            HelpTopic.GetHelpTopic(HelpTopic.HelpPage.BulkOperations),
                            this.GetBulkPropertyPageInformation(false));
                }
                else if (bulkEdit && royalObject.Name == "RoyalObject")
                {
                    pi =
                        new PageHeader(
                            ResourceCatalog.EditPropertiesBulk_48x48,
                            "Common Settings".Translate(),
                            "Common Settings".Translate(),
                            "common".Translate(),
                            HelpTopic.GetHelpTopic(HelpTopic.HelpPage.BulkOperations),
                            this.GetBulkPropertyPageInformation(false));
                }
                else if (bulkEdit && royalObject.Name == "RoyalBase")
                {
                    // Unlike the two cases above, this one takes its pages from
                    // GetPropertyPageContainerInformationForConnection.
                    pi =
                        new PageHeader(
                            ResourceCatalog.EditPropertiesBulk_48x48,
                            "Common Settings".Translate(),
                            "Common Settings".Translate(),
                            "common".Translate(),
                            HelpTopic.GetHelpTopic(HelpTopic.HelpPage.BulkOperations),
                            this.GetPropertyPageContainerInformationForConnection());
                }
            }
            else if (royalObject is RoyalCredential)
            {
                pi =
                    new PageHeader(
                        ResourceCatalog.PageCredential_48x48,
                        "&Credential".Translate().StripAccelerator(),
                        "Credential Settings".Translate(),
                        "credential".Translate(),
                        HelpTopic.GetHelpTopic(HelpTopic.HelpPage.ReferenceCredential),
                        this.GetPropertyPageContainerInformationForCredential());
            }
            else if (royalObject is RoyalManagementEndpoint)
            {
                pi =
                    new PageHeader(
                        ResourceCatalog.PageManagementEndpoint_48x48,
                        "Management Endpoint".Translate(),
                        "Management Endpoint Settings".Translate(),
                        "management endpoint".Translate(),
                        HelpTopic.GetHelpTopic(HelpTopic.HelpPage.ReferenceManagementEndpoint),
                        this.GetPropertyPageContainerInformationForManagementEndpoint());
            }
            else
            {
                // For connections the plugin comes from the assignment rules in
                // FindDashboardPluginFor; for other objects it is the first plugin whose CanHandle
                // accepts them.
                IPlugin plugin = null;

                if (royalObject is RoyalConnection)
                {
                    IConnectionPlugin plugin1 = this.FindDashboardPluginFor(royalObject);

                    if (plugin1 != null)
                    {
                        plugin = plugin1;
                    }
                }
                else
                {
                    foreach (IPlugin item in this._plugins)
                    {
                        if (item.CanHandle(royalObject))
                        {
                            plugin = item;
                            break;
                        }
                    }
                }

                // The object's full type name is used as the title, the caption, and in lower case
                // as the descriptive text.
                pi = new PageHeader(
                    plugin.DefaultIcon48,
                    royalObject.ObjectTypeFull,
                    royalObject.ObjectTypeFull + " Settings",
                    royalObject.ObjectTypeFull.ToLower(),
                    plugin.HelpTopic,
                    plugin.GetPropertyPageContainerInformation());
            }

            return pi;
        }

        /// <summary>
        /// Documents show credentials, tasks and management endpoints, plus three pages grouped
        /// under the document type name.
        /// </summary>
        private PageVisibility GetPropertyPageContainerInformationForDoc()
        {
            return new PageVisibility
            {
                CredentialsVisible = true,
                TasksVisible = true,
                ManagementEndpointVisible = true,
                PropertyPages =
                {
                    new DashboardPageEntry(DocumentPropertyPage.CreatePage, DocumentPropertyPage.GetObjectTypeName(), DocumentPropertyPage.GetObjectTypeName(), DocumentPropertyPage.GetIcon()),
                    new DashboardPageEntry(SecurityPage.CreatePage, SecurityPage.GetPageTitle(), DocumentPropertyPage.GetObjectTypeName(), SecurityPage.GetPageIcon()),
                    new DashboardPageEntry(DeletedObjectsPage.Create, DeletedObjectsPage.GetTitle(), DocumentPropertyPage.GetObjectTypeName(), DeletedObjectsPage.GetIcon())
                }
            };
        }

        /// <summary>
        /// Management endpoints show only credentials and a single settings page.
        /// </summary>
        private PageVisibility GetPropertyPageContainerInformationForManagementEndpoint()
        {
            return new PageVisibility
                       {
                           CredentialsVisible = true,
                           PropertyPages =
                           {
                               new DashboardPageEntry(ManagementEndpointPage2.Create, ManagementEndpointPage2.GetPageTitle(), ManagementEndpointPage2.GetPageTitle(), ManagementEndpointPage2.GetPageImage())
                           }
                       };
        }

        /// <summary>
        /// Folders show credentials, tasks and management endpoints, with one folder settings page.
        /// </summary>
        private PageVisibility GetPropertyPageContainerInformationForFolder()
        {
            return new PageVisibility
                       {
                           CredentialsVisible = true,
                           TasksVisible = true,
                           ManagementEndpointVisible = true,
                           PropertyPages =
                               {
                                   new DashboardPageEntry(FolderPropertyPage.CreatePage, FolderPropertyPage.GetTypeName(), FolderPropertyPage.GetTypeName(), FolderPropertyPage.GetIcon())
                               }
                       };
        }

        /// <summary>
        /// A single bulk-edit page. The plugin argument only sets PluginVisible, and both callers
        /// here pass false.
        /// </summary>
        private PageVisibility GetBulkPropertyPageInformation(bool plugin = false)
        {
            var pi = new PageVisibility
                         {
                             PluginVisible = plugin,
                             PropertyPages =
                             {
                                 new DashboardPageEntry(BulkEditMainPage.CreatePage, BulkEditMainPage.GetPageTitle(), BulkEditMainPage.GetPageTitle(), BulkEditMainPage.GetPageImage())
                             }
                         };

            return pi;
        }

        /// <summary>
        /// A single page, the same bulk-edit main page, without setting PluginVisible. The
        /// "RoyalBase" bulk case uses it.
        /// </summary>
        private PageVisibility GetPropertyPageContainerInformationForConnection()
        {
            return new PageVisibility
            {
                PropertyPages =
                           {
                               new DashboardPageEntry(BulkEditMainPage.CreatePage, BulkEditMainPage.GetPageTitle(), BulkEditMainPage.GetPageTitle(), BulkEditMainPage.GetPageImage())
                           }
            };
        }

        /// <summary>
        /// Credentials get three pages; the first two are grouped under the credential title and
        /// the auto-fill page under "Web Page".
        /// </summary>
        private PageVisibility GetPropertyPageContainerInformationForCredential()
        {
            return new PageVisibility
                       {
                           PropertyPages = { new DashboardPageEntry(CredentialPage.Create, CredentialPage.GetPageTitle(), CredentialPage.GetPageTitle(), CredentialPage.GetPageIcon()), new DashboardPageEntry(PrivateKeyFilePage.Create, PrivateKeyFilePage.GetPageTitle(), CredentialPage.GetPageTitle(), PrivateKeyFilePage.GetPageIcon()), new DashboardPageEntry(AutoFillPage.Create, AutoFillPage.GetPageTitle(), "Web Page".Translate(), AutoFillPage.GetPageIcon()) }
                       };
        }
        #endregion
    }
}
