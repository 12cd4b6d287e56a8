namespace App.Vnc.Pages {
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class PluginResources {
        private static System.Resources.ResourceManager resourceManager_0;
        private static System.Globalization.CultureInfo cultureInfo_0;
        internal PluginResources() {
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceManager_0, null)) {
                    System.Resources.ResourceManager temp = new System.Resources.ResourceManager("gallelia.DradaVik.Plugins.Connections.WindowsServices.Resources.Plugi" +
                            "nResources", typeof(PluginResources).Assembly);
                    resourceManager_0 = temp;
                }
                return resourceManager_0;
            }
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Globalization.CultureInfo Culture {
            get {
                return cultureInfo_0;
            }
            set {
                cultureInfo_0 = value;
            }
        }
        internal static System.Drawing.Bitmap ActionServiceRestart_16x16 {
            get {
                object obj = ResourceManager.GetObject("ActionServiceRestart_16x16", cultureInfo_0);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap ActionServiceRestart_32x32 {
            get {
                object obj = ResourceManager.GetObject("ActionServiceRestart_32x32", cultureInfo_0);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap ActionServiceStart_16x16 {
            get {
                object obj = ResourceManager.GetObject("ActionServiceStart_16x16", cultureInfo_0);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap ActionServiceStart_32x32 {
            get {
                object obj = ResourceManager.GetObject("ActionServiceStart_32x32", cultureInfo_0);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap ActionServiceStop_16x16 {
            get {
                object obj = ResourceManager.GetObject("ActionServiceStop_16x16", cultureInfo_0);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap ActionServiceStop_32x32 {
            get {
                object obj = ResourceManager.GetObject("ActionServiceStop_32x32", cultureInfo_0);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap PageDisplayOptions_16x16 {
            get {
                object obj = ResourceManager.GetObject("PageDisplayOptions_16x16", cultureInfo_0);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap PageDisplayOptions_16x161 {
            get {
                object obj = ResourceManager.GetObject("PageDisplayOptions_16x161", cultureInfo_0);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap PageDisplayOptions_32x32 {
            get {
                object obj = ResourceManager.GetObject("PageDisplayOptions_32x32", cultureInfo_0);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap PageDisplayOptions_32x321 {
            get {
                object obj = ResourceManager.GetObject("PageDisplayOptions_32x321", cultureInfo_0);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap PageDisplayOptions_48x48 {
            get {
                object obj = ResourceManager.GetObject("PageDisplayOptions_48x48", cultureInfo_0);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap PageDisplayOptions_48x481 {
            get {
                object obj = ResourceManager.GetObject("PageDisplayOptions_48x481", cultureInfo_0);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Icon RoyalWindowsServicesConnection {
            get {
                object obj = ResourceManager.GetObject("RoyalWindowsServicesConnection", cultureInfo_0);
                return ((System.Drawing.Icon)(obj));
            }
        }
        internal static System.Drawing.Bitmap RoyalWindowsServicesConnection_16x16 {
            get {
                object obj = ResourceManager.GetObject("RoyalWindowsServicesConnection_16x16", cultureInfo_0);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap RoyalWindowsServicesConnection_32x32 {
            get {
                object obj = ResourceManager.GetObject("RoyalWindowsServicesConnection_32x32", cultureInfo_0);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap RoyalWindowsServicesConnection_48x48 {
            get {
                object obj = ResourceManager.GetObject("RoyalWindowsServicesConnection_48x48", cultureInfo_0);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap RoyalWindowsServicesConnectionTemplate_16x16 {
            get {
                object obj = ResourceManager.GetObject("RoyalWindowsServicesConnectionTemplate_16x16", cultureInfo_0);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap RoyalWindowsServicesConnectionTemplate_32x32 {
            get {
                object obj = ResourceManager.GetObject("RoyalWindowsServicesConnectionTemplate_32x32", cultureInfo_0);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap RoyalWindowsServicesConnectionTemplate_48x48 {
            get {
                object obj = ResourceManager.GetObject("RoyalWindowsServicesConnectionTemplate_48x48", cultureInfo_0);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap ServiceInactive_16x16 {
            get {
                object obj = ResourceManager.GetObject("ServiceInactive_16x16", cultureInfo_0);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap ServiceInactive_32x32 {
            get {
                object obj = ResourceManager.GetObject("ServiceInactive_32x32", cultureInfo_0);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap ServiceIntermediate_16x16 {
            get {
                object obj = ResourceManager.GetObject("ServiceIntermediate_16x16", cultureInfo_0);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap ServiceIntermediate_32x32 {
            get {
                object obj = ResourceManager.GetObject("ServiceIntermediate_32x32", cultureInfo_0);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap ServiceStarted_16x16 {
            get {
                object obj = ResourceManager.GetObject("ServiceStarted_16x16", cultureInfo_0);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap ServiceStarted_32x32 {
            get {
                object obj = ResourceManager.GetObject("ServiceStarted_32x32", cultureInfo_0);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap ServiceStopped_16x16 {
            get {
                object obj = ResourceManager.GetObject("ServiceStopped_16x16", cultureInfo_0);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap ServiceStopped_32x32 {
            get {
                object obj = ResourceManager.GetObject("ServiceStopped_32x32", cultureInfo_0);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
