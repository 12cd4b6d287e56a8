namespace ns33
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;
    using System.Resources;

    #region internal class PluginResources
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0"), DebuggerNonUserCode]
    internal class PluginResources
    {
        private static ResourceManager resourceManager;

        internal PluginResources()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceManager, null))
                {
                    resourceManager = new ResourceManager("gallelia.DradaVik.Plugins.Connections.WindowsEvents.Resources.PluginResources", typeof(PluginResources).Assembly);
                }
                return resourceManager;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture { get; set; }
        internal static Bitmap ActionFieldInfo_16x16
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("ActionFieldInfo_16x16", Culture);
            }
        }

        internal static Bitmap ActionFieldInfo_32x32
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("ActionFieldInfo_32x32", Culture);
            }
        }

        internal static Bitmap ActionFieldInfo_48x48
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("ActionFieldInfo_48x48", Culture);
            }
        }

        internal static Bitmap ActionHelp_16x16
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("ActionHelp_16x16", Culture);
            }
        }

        internal static Bitmap ActionHelp_32x32
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("ActionHelp_32x32", Culture);
            }
        }

        internal static Bitmap ActionHelp_48x48
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("ActionHelp_48x48", Culture);
            }
        }

        internal static Bitmap ActionOperator_16x16
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("ActionOperator_16x16", Culture);
            }
        }

        internal static Bitmap ActionOperator_32x32
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("ActionOperator_32x32", Culture);
            }
        }

        internal static Bitmap ActionOperator_48x48
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("ActionOperator_48x48", Culture);
            }
        }

        internal static Bitmap ActionSyntaxCheck_16x16
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("ActionSyntaxCheck_16x16", Culture);
            }
        }

        internal static Bitmap ActionSyntaxCheck_32x32
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("ActionSyntaxCheck_32x32", Culture);
            }
        }

        internal static Bitmap ActionSyntaxCheck_48x48
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("ActionSyntaxCheck_48x48", Culture);
            }
        }

        internal static Bitmap PageDisplayOptions_16x16
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("PageDisplayOptions_16x16", Culture);
            }
        }

        internal static Bitmap PageDisplayOptions_32x32
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("PageDisplayOptions_32x32", Culture);
            }
        }

        internal static Bitmap PageDisplayOptions_48x48
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("PageDisplayOptions_48x48", Culture);
            }
        }

        internal static Icon RoyalWindowsEventsConnection
        {
            get
            {
                return (Icon)ResourceManager.GetObject("RoyalWindowsEventsConnection", Culture);
            }
        }

        internal static Bitmap RoyalWindowsEventsConnection_16x16
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("RoyalWindowsEventsConnection_16x16", Culture);
            }
        }

        internal static Bitmap RoyalWindowsEventsConnection_32x32
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("RoyalWindowsEventsConnection_32x32", Culture);
            }
        }

        internal static Bitmap RoyalWindowsEventsConnection_48x48
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("RoyalWindowsEventsConnection_48x48", Culture);
            }
        }

        internal static Bitmap RoyalWindowsEventsConnectionTemplate_16x16
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("RoyalWindowsEventsConnectionTemplate_16x16", Culture);
            }
        }

        internal static Bitmap RoyalWindowsEventsConnectionTemplate_32x32
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("RoyalWindowsEventsConnectionTemplate_32x32", Culture);
            }
        }

        internal static Bitmap RoyalWindowsEventsConnectionTemplate_48x48
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("RoyalWindowsEventsConnectionTemplate_48x48", Culture);
            }
        }

        internal static Bitmap WindowsEventInfo_16x16
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("WindowsEventInfo_16x16", Culture);
            }
        }

        internal static Bitmap WindowsEventInfo_32x32
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("WindowsEventInfo_32x32", Culture);
            }
        }

        internal static Bitmap WindowsEventInfo_48x48
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("WindowsEventInfo_48x48", Culture);
            }
        }

        internal static Bitmap WindowsEventsAllLevels_16x16
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("WindowsEventsAllLevels_16x16", Culture);
            }
        }

        internal static Bitmap WindowsEventsAllLevels_32x32
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("WindowsEventsAllLevels_32x32", Culture);
            }
        }

        internal static Bitmap WindowsEventsAllLevels_48x48
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("WindowsEventsAllLevels_48x48", Culture);
            }
        }

        internal static Bitmap WindowsEventsAuditFailure_16x16
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("WindowsEventsAuditFailure_16x16", Culture);
            }
        }

        internal static Bitmap WindowsEventsAuditFailure_32x32
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("WindowsEventsAuditFailure_32x32", Culture);
            }
        }

        internal static Bitmap WindowsEventsAuditFailure_48x48
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("WindowsEventsAuditFailure_48x48", Culture);
            }
        }

        internal static Bitmap WindowsEventsAuditSuccess_16x16
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("WindowsEventsAuditSuccess_16x16", Culture);
            }
        }

        internal static Bitmap WindowsEventsAuditSuccess_32x32
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("WindowsEventsAuditSuccess_32x32", Culture);
            }
        }

        internal static Bitmap WindowsEventsAuditSuccess_48x48
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("WindowsEventsAuditSuccess_48x48", Culture);
            }
        }

        internal static Bitmap WindowsEventsError_16x16
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("WindowsEventsError_16x16", Culture);
            }
        }

        internal static Bitmap WindowsEventsError_32x32
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("WindowsEventsError_32x32", Culture);
            }
        }

        internal static Bitmap WindowsEventsError_48x48
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("WindowsEventsError_48x48", Culture);
            }
        }

        internal static Bitmap WindowsEventsWarning_16x16
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("WindowsEventsWarning_16x16", Culture);
            }
        }

        internal static Bitmap WindowsEventsWarning_32x32
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("WindowsEventsWarning_32x32", Culture);
            }
        }

        internal static Bitmap WindowsEventsWarning_48x48
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("WindowsEventsWarning_48x48", Culture);
            }
        }
    }
    #endregion
}
