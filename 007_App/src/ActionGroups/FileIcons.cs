using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace ActionGroups
{
    [DebuggerNonUserCode]
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class FileIcons
    {
        private static ResourceManager resourceManager;
        private static CultureInfo resourceCulture;

        internal FileIcons()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceManager == null)
                {
                    resourceManager = new ResourceManager("ActionGroups.FileIcons", typeof(FileIcons).Assembly);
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

        internal static Bitmap FileIconRDM_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("FileIconRDM_16x16", resourceCulture); }
        }

        internal static Bitmap FileIconRDM_32x32
        {
            get { return (Bitmap)ResourceManager.GetObject("FileIconRDM_32x32", resourceCulture); }
        }

        internal static Bitmap FileIconRDM_48x48
        {
            get { return (Bitmap)ResourceManager.GetObject("FileIconRDM_48x48", resourceCulture); }
        }
    }
}
