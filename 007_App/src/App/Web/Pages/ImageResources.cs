using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace App.Web.Pages
{
    [DebuggerNonUserCode]
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class ImageResources
    {
        private static ResourceManager resourceManager;
        private static CultureInfo resourceCulture;

        internal ImageResources()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceManager == null)
                {
                    resourceManager = new ResourceManager("App.Web.Pages.ImageResources", typeof(ImageResources).Assembly);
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

        internal static Bitmap ActionApplicationStart_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionApplicationStart_16x16", resourceCulture); }
        }

        internal static Bitmap ActionApplicationStart_32x32
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionApplicationStart_32x32", resourceCulture); }
        }

        internal static Bitmap ActionBack_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionBack_16x16", resourceCulture); }
        }

        internal static Bitmap ActionBack_32x32
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionBack_32x32", resourceCulture); }
        }

        internal static Bitmap ActionBrowserSize_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionBrowserSize_16x16", resourceCulture); }
        }

        internal static Bitmap ActionBrowserSize_32x32
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionBrowserSize_32x32", resourceCulture); }
        }

        internal static Bitmap ActionForward_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionForward_16x16", resourceCulture); }
        }

        internal static Bitmap ActionForward_32x32
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionForward_32x32", resourceCulture); }
        }

        internal static Bitmap ActionHome_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionHome_16x16", resourceCulture); }
        }

        internal static Bitmap ActionHome_32x32
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionHome_32x32", resourceCulture); }
        }

        internal static Bitmap ActionOpenApplicationFolder_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionOpenApplicationFolder_16x16", resourceCulture); }
        }

        internal static Bitmap ActionOpenApplicationFolder_32x32
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionOpenApplicationFolder_32x32", resourceCulture); }
        }

        internal static Bitmap ActionOpenApplicationFolder_48x48
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionOpenApplicationFolder_48x48", resourceCulture); }
        }

        internal static Bitmap ActionOpenInBrowser_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionOpenInBrowser_16x16", resourceCulture); }
        }

        internal static Bitmap ActionOpenInBrowser_32x32
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionOpenInBrowser_32x32", resourceCulture); }
        }

        internal static Bitmap ActionOpenWorkingDirectory_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionOpenWorkingDirectory_16x16", resourceCulture); }
        }

        internal static Bitmap ActionOpenWorkingDirectory_32x32
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionOpenWorkingDirectory_32x32", resourceCulture); }
        }

        internal static Bitmap ActionRefreshPage_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionRefreshPage_16x16", resourceCulture); }
        }

        internal static Bitmap ActionRefreshPage_32x32
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionRefreshPage_32x32", resourceCulture); }
        }

        internal static Bitmap ActionSystemMenu_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionSystemMenu_16x16", resourceCulture); }
        }

        internal static Bitmap ActionSystemMenu_32x32
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionSystemMenu_32x32", resourceCulture); }
        }

        internal static Bitmap ActionToolbar_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionToolbar_16x16", resourceCulture); }
        }

        internal static Bitmap ActionToolbar_32x32
        {
            get { return (Bitmap)ResourceManager.GetObject("ActionToolbar_32x32", resourceCulture); }
        }

        internal static Bitmap Chrome_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("Chrome_16x16", resourceCulture); }
        }

        internal static Bitmap Chrome_32x32
        {
            get { return (Bitmap)ResourceManager.GetObject("Chrome_32x32", resourceCulture); }
        }

        internal static Bitmap Chrome_48x48
        {
            get { return (Bitmap)ResourceManager.GetObject("Chrome_48x48", resourceCulture); }
        }

        internal static Icon MiviToConnection
        {
            get { return (Icon)ResourceManager.GetObject("MiviToConnection", resourceCulture); }
        }

        internal static Bitmap MiviToConnection_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("MiviToConnection_16x16", resourceCulture); }
        }

        internal static Bitmap MiviToConnection_32x32
        {
            get { return (Bitmap)ResourceManager.GetObject("MiviToConnection_32x32", resourceCulture); }
        }

        internal static Bitmap MiviToConnection_48x48
        {
            get { return (Bitmap)ResourceManager.GetObject("MiviToConnection_48x48", resourceCulture); }
        }

        internal static Bitmap MiviToConnectionTemplate_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("MiviToConnectionTemplate_16x16", resourceCulture); }
        }

        internal static Bitmap MiviToConnectionTemplate_32x32
        {
            get { return (Bitmap)ResourceManager.GetObject("MiviToConnectionTemplate_32x32", resourceCulture); }
        }

        internal static Bitmap MiviToConnectionTemplate_48x48
        {
            get { return (Bitmap)ResourceManager.GetObject("MiviToConnectionTemplate_48x48", resourceCulture); }
        }

        internal static Bitmap PageAdvanced_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("PageAdvanced_16x16", resourceCulture); }
        }

        internal static Bitmap PageAdvanced_48x48
        {
            get { return (Bitmap)ResourceManager.GetObject("PageAdvanced_48x48", resourceCulture); }
        }

        internal static Bitmap PageCustomContent_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("PageCustomContent_16x16", resourceCulture); }
        }

        internal static Bitmap PageCustomContent_48x48
        {
            get { return (Bitmap)ResourceManager.GetObject("PageCustomContent_48x48", resourceCulture); }
        }

        internal static Bitmap PageInput_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("PageInput_16x16", resourceCulture); }
        }

        internal static Bitmap PageInput_48x48
        {
            get { return (Bitmap)ResourceManager.GetObject("PageInput_48x48", resourceCulture); }
        }

        internal static Icon RoyalVNCConnection
        {
            get { return (Icon)ResourceManager.GetObject("RoyalVNCConnection", resourceCulture); }
        }

        internal static Bitmap RoyalVNCConnection_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("RoyalVNCConnection_16x16", resourceCulture); }
        }

        internal static Bitmap RoyalVNCConnection_32x32
        {
            get { return (Bitmap)ResourceManager.GetObject("RoyalVNCConnection_32x32", resourceCulture); }
        }

        internal static Bitmap RoyalVNCConnection_48x48
        {
            get { return (Bitmap)ResourceManager.GetObject("RoyalVNCConnection_48x48", resourceCulture); }
        }

        internal static Bitmap RoyalVNCConnectionTemplate_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("RoyalVNCConnectionTemplate_16x16", resourceCulture); }
        }

        internal static Bitmap RoyalVNCConnectionTemplate_32x32
        {
            get { return (Bitmap)ResourceManager.GetObject("RoyalVNCConnectionTemplate_32x32", resourceCulture); }
        }

        internal static Bitmap RoyalVNCConnectionTemplate_48x48
        {
            get { return (Bitmap)ResourceManager.GetObject("RoyalVNCConnectionTemplate_48x48", resourceCulture); }
        }

        internal static Icon RoyalWebConnection
        {
            get { return (Icon)ResourceManager.GetObject("RoyalWebConnection", resourceCulture); }
        }

        internal static Bitmap RoyalWebConnection_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("RoyalWebConnection_16x16", resourceCulture); }
        }

        internal static Bitmap RoyalWebConnection_32x32
        {
            get { return (Bitmap)ResourceManager.GetObject("RoyalWebConnection_32x32", resourceCulture); }
        }

        internal static Bitmap RoyalWebConnection_48x48
        {
            get { return (Bitmap)ResourceManager.GetObject("RoyalWebConnection_48x48", resourceCulture); }
        }

        internal static Bitmap RoyalWebConnectionTemplate_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("RoyalWebConnectionTemplate_16x16", resourceCulture); }
        }

        internal static Bitmap RoyalWebConnectionTemplate_32x32
        {
            get { return (Bitmap)ResourceManager.GetObject("RoyalWebConnectionTemplate_32x32", resourceCulture); }
        }

        internal static Bitmap RoyalWebConnectionTemplate_48x48
        {
            get { return (Bitmap)ResourceManager.GetObject("RoyalWebConnectionTemplate_48x48", resourceCulture); }
        }

        internal static Bitmap TightVNC_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("TightVNC_16x16", resourceCulture); }
        }

        internal static Bitmap TightVNC_32x32
        {
            get { return (Bitmap)ResourceManager.GetObject("TightVNC_32x32", resourceCulture); }
        }

        internal static Bitmap TightVNC_48x48
        {
            get { return (Bitmap)ResourceManager.GetObject("TightVNC_48x48", resourceCulture); }
        }
    }
}
