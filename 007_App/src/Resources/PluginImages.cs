using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;

namespace Resources
{
    [DebuggerNonUserCode]
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class PluginImages
    {
        private static global::System.Resources.ResourceManager resourceManager;
        private static CultureInfo resourceCulture;

        internal PluginImages()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceManager == null)
                {
                    resourceManager = new global::System.Resources.ResourceManager("gallelia.DradaVik.Plugins.Connections.HyperV.Resources.PluginResources", typeof(PluginImages).Assembly);
                }
                return resourceManager;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static Bitmap ActionConnect_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionConnect_16x16", resourceCulture); }
        }

        internal static Bitmap ActionConnect_32x32
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionConnect_32x32", resourceCulture); }
        }

        internal static Bitmap ActionConnect_48x48
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionConnect_48x48", resourceCulture); }
        }

        internal static Bitmap ActionCreateRemoteDesktopConnection_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionCreateRemoteDesktopConnection_16x16", resourceCulture); }
        }

        internal static Bitmap ActionCreateRemoteDesktopConnection_32x32
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionCreateRemoteDesktopConnection_32x32", resourceCulture); }
        }

        internal static Bitmap ActionCreateRemoteDesktopConnection_48x48
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionCreateRemoteDesktopConnection_48x48", resourceCulture); }
        }

        internal static Bitmap ActionPause_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionPause_16x16", resourceCulture); }
        }

        internal static Bitmap ActionPause_32x32
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionPause_32x32", resourceCulture); }
        }

        internal static Bitmap ActionPause_48x48
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionPause_48x48", resourceCulture); }
        }

        internal static Bitmap ActionSaveState_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionSaveState_16x16", resourceCulture); }
        }

        internal static Bitmap ActionSaveState_32x32
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionSaveState_32x32", resourceCulture); }
        }

        internal static Bitmap ActionSaveState_48x48
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionSaveState_48x48", resourceCulture); }
        }

        internal static Bitmap ActionShutdown_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionShutdown_16x16", resourceCulture); }
        }

        internal static Bitmap ActionShutdown_32x32
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionShutdown_32x32", resourceCulture); }
        }

        internal static Bitmap ActionShutdown_48x48
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionShutdown_48x48", resourceCulture); }
        }

        internal static Bitmap ActionStart_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionStart_16x16", resourceCulture); }
        }

        internal static Bitmap ActionStart_32x32
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionStart_32x32", resourceCulture); }
        }

        internal static Bitmap ActionStart_48x48
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionStart_48x48", resourceCulture); }
        }

        internal static Bitmap HyperVInstance_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("HyperVInstance_16x16", resourceCulture); }
        }

        internal static Bitmap HyperVInstance_32x32
        {
            get { return (Bitmap)ResourceManager.GetObject("HyperVInstance_32x32", resourceCulture); }
        }

        internal static Bitmap HyperVInstance_48x48
        {
            get { return (Bitmap)ResourceManager.GetObject("HyperVInstance_48x48", resourceCulture); }
        }

        internal static Bitmap HyperVInstanceEnabled_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("HyperVInstanceEnabled_16x16", resourceCulture); }
        }

        internal static Bitmap HyperVInstanceEnabled_32x32
        {
            get { return (Bitmap)ResourceManager.GetObject("HyperVInstanceEnabled_32x32", resourceCulture); }
        }

        internal static Bitmap HyperVInstanceEnabled_48x48
        {
            get { return (Bitmap)ResourceManager.GetObject("HyperVInstanceEnabled_48x48", resourceCulture); }
        }

        internal static Bitmap HyperVInstancePause_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("HyperVInstancePause_16x16", resourceCulture); }
        }

        internal static Bitmap HyperVInstancePause_32x32
        {
            get { return (Bitmap)ResourceManager.GetObject("HyperVInstancePause_32x32", resourceCulture); }
        }

        internal static Bitmap HyperVInstancePause_48x48
        {
            get { return (Bitmap)ResourceManager.GetObject("HyperVInstancePause_48x48", resourceCulture); }
        }

        internal static Bitmap PageDisplayOptions_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("PageDisplayOptions_16x16", resourceCulture); }
        }

        internal static Bitmap PageDisplayOptions_32x32
        {
            get { return (Bitmap)ResourceManager.GetObject("PageDisplayOptions_32x32", resourceCulture); }
        }

        internal static Bitmap PageDisplayOptions_48x48
        {
            get { return (Bitmap)ResourceManager.GetObject("PageDisplayOptions_48x48", resourceCulture); }
        }

        internal static Icon RoyalHyperVConnection
        {
            get { return (Icon)ResourceManager.GetObject("RoyalHyperVConnection", resourceCulture); }
        }

        internal static Bitmap RoyalHyperVConnection_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("RoyalHyperVConnection_16x16", resourceCulture); }
        }

        internal static Bitmap RoyalHyperVConnection_32x32
        {
            get { return (Bitmap)ResourceManager.GetObject("RoyalHyperVConnection_32x32", resourceCulture); }
        }

        internal static Bitmap RoyalHyperVConnection_48x48
        {
            get { return (Bitmap)ResourceManager.GetObject("RoyalHyperVConnection_48x48", resourceCulture); }
        }

        internal static Bitmap RoyalHyperVConnectionTemplate_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("RoyalHyperVConnectionTemplate_16x16", resourceCulture); }
        }

        internal static Bitmap RoyalHyperVConnectionTemplate_32x32
        {
            get { return (Bitmap)ResourceManager.GetObject("RoyalHyperVConnectionTemplate_32x32", resourceCulture); }
        }

        internal static Bitmap RoyalHyperVConnectionTemplate_48x48
        {
            get { return (Bitmap)ResourceManager.GetObject("RoyalHyperVConnectionTemplate_48x48", resourceCulture); }
        }
    }
}
