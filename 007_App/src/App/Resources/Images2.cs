using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace App.Resources
{
    [DebuggerNonUserCode]
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class Images2
    {
        private static ResourceManager resourceManager;
        private static CultureInfo resourceCulture;

        internal Images2()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceManager == null)
                {
                    resourceManager = new ResourceManager("App.Resources.Images2", typeof(Images2).Assembly);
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

        internal static Bitmap ActionMessage_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionMessage_16x16", resourceCulture); }
        }

        internal static Bitmap ActionMessage_32x32
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionMessage_32x32", resourceCulture); }
        }

        internal static Bitmap ActionMessage_48x48
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionMessage_48x48", resourceCulture); }
        }

        internal static Bitmap ActionResetSession_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionResetSession_16x16", resourceCulture); }
        }

        internal static Bitmap ActionResetSession_32x32
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionResetSession_32x32", resourceCulture); }
        }

        internal static Bitmap ActionRestartServer_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionRestartServer_16x16", resourceCulture); }
        }

        internal static Bitmap ActionRestartServer_32x32
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionRestartServer_32x32", resourceCulture); }
        }

        internal static Bitmap PageDisplayOptions_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("PageDisplayOptions_16x16", resourceCulture); }
        }

        internal static Bitmap PageDisplayOptions_48x48
        {
            get { return (Bitmap)ResourceManager.GetObject("PageDisplayOptions_48x48", resourceCulture); }
        }

        internal static Icon RoyalTerminalServicesConnection
        {
            get { return (Icon)ResourceManager.GetObject("RoyalTerminalServicesConnection", resourceCulture); }
        }

        internal static Bitmap RoyalTerminalServicesConnection_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("RoyalTerminalServicesConnection_16x16", resourceCulture); }
        }

        internal static Bitmap RoyalTerminalServicesConnection_32x32
        {
            get { return (Bitmap)ResourceManager.GetObject("RoyalTerminalServicesConnection_32x32", resourceCulture); }
        }

        internal static Bitmap RoyalTerminalServicesConnection_48x48
        {
            get { return (Bitmap)ResourceManager.GetObject("RoyalTerminalServicesConnection_48x48", resourceCulture); }
        }

        internal static Bitmap RoyalTerminalServicesConnectionTemplate_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("RoyalTerminalServicesConnectionTemplate_16x16", resourceCulture); }
        }

        internal static Bitmap RoyalTerminalServicesConnectionTemplate_32x32
        {
            get { return (Bitmap)ResourceManager.GetObject("RoyalTerminalServicesConnectionTemplate_32x32", resourceCulture); }
        }

        internal static Bitmap RoyalTerminalServicesConnectionTemplate_48x48
        {
            get { return (Bitmap)ResourceManager.GetObject("RoyalTerminalServicesConnectionTemplate_48x48", resourceCulture); }
        }
    }
}
