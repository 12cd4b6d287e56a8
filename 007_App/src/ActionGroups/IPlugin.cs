/*
 * Describes a plugin to its host: its identity, a four-part version, the object type it serves
 * with icons at 16, 32 and 48 pixels, and calls for ribbon command IDs, handled objects and page
 * settings.
 */
using System;
using System.Drawing;
using App.Logging;
using App.Pages;
using App.Web.Pages;
using RoyalDocumentLibrary;

namespace ActionGroups
{
    /// <summary>
    /// What every plugin registered with the PluginManager offers: its identity, icons and the
    /// property pages of its object type.
    /// </summary>
    public interface IPlugin
    {
        Guid PluginID { get; }

        string PluginName { get; }

        string Category { get; }

        string Description { get; }

        string Vendor { get; }

        string VendorURL { get; }

        string SupportAddress { get; }

        HelpTopic HelpTopic { get; }

        int MajorVersion { get; }

        int MinorVersion { get; }

        int Build { get; }

        int Revision { get; }

        /// <summary>
        /// The object type this plugin's property pages belong to.
        /// </summary>
        string ObjectType { get; }

        Image DefaultIcon16 { get; }

        Image DefaultIcon32 { get; }

        Image DefaultIcon48 { get; }

        Image PluginIcon32 { get; }

        Image PluginIcon48 { get; }

        int NextRibbonCommandId();

        /// <summary>
        /// Whether this plugin handles the given object.
        /// </summary>
        bool CanHandle(RoyalBase royalBase);

        PageVisibility GetPropertyPageContainerInformation();

        PresetPageSettings GetPluginSettings();
    }
}
