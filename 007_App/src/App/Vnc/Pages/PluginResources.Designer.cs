namespace App.Vnc.Pages {
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class PluginResources {
        private static System.Resources.ResourceManager resourceMan;
        private static System.Globalization.CultureInfo resourceCulture;
        internal PluginResources() {
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    System.Resources.ResourceManager temp = new System.Resources.ResourceManager("gallelia.DradaVik.Plugins.Connections.WindowsServices.Resources.Plugi" +
                            "nResources", typeof(PluginResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        internal static System.Drawing.Bitmap ActionServiceRestart_16x16 {
            get {
                object obj = ResourceManager.GetObject("ActionServiceRestart_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap ActionServiceRestart_32x32 {
            get {
                object obj = ResourceManager.GetObject("ActionServiceRestart_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap ActionServiceStart_16x16 {
            get {
                object obj = ResourceManager.GetObject("ActionServiceStart_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap ActionServiceStart_32x32 {
            get {
                object obj = ResourceManager.GetObject("ActionServiceStart_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap ActionServiceStop_16x16 {
            get {
                object obj = ResourceManager.GetObject("ActionServiceStop_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap ActionServiceStop_32x32 {
            get {
                object obj = ResourceManager.GetObject("ActionServiceStop_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap PageDisplayOptions_16x16 {
            get {
                object obj = ResourceManager.GetObject("PageDisplayOptions_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap PageDisplayOptions_16x161 {
            get {
                object obj = ResourceManager.GetObject("PageDisplayOptions_16x161", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap PageDisplayOptions_32x32 {
            get {
                object obj = ResourceManager.GetObject("PageDisplayOptions_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap PageDisplayOptions_32x321 {
            get {
                object obj = ResourceManager.GetObject("PageDisplayOptions_32x321", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap PageDisplayOptions_48x48 {
            get {
                object obj = ResourceManager.GetObject("PageDisplayOptions_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap PageDisplayOptions_48x481 {
            get {
                object obj = ResourceManager.GetObject("PageDisplayOptions_48x481", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Icon RoyalWindowsServicesConnection {
            get {
                object obj = ResourceManager.GetObject("RoyalWindowsServicesConnection", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        internal static System.Drawing.Bitmap RoyalWindowsServicesConnection_16x16 {
            get {
                object obj = ResourceManager.GetObject("RoyalWindowsServicesConnection_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap RoyalWindowsServicesConnection_32x32 {
            get {
                object obj = ResourceManager.GetObject("RoyalWindowsServicesConnection_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap RoyalWindowsServicesConnection_48x48 {
            get {
                object obj = ResourceManager.GetObject("RoyalWindowsServicesConnection_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap RoyalWindowsServicesConnectionTemplate_16x16 {
            get {
                object obj = ResourceManager.GetObject("RoyalWindowsServicesConnectionTemplate_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap RoyalWindowsServicesConnectionTemplate_32x32 {
            get {
                object obj = ResourceManager.GetObject("RoyalWindowsServicesConnectionTemplate_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap RoyalWindowsServicesConnectionTemplate_48x48 {
            get {
                object obj = ResourceManager.GetObject("RoyalWindowsServicesConnectionTemplate_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap ServiceInactive_16x16 {
            get {
                object obj = ResourceManager.GetObject("ServiceInactive_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap ServiceInactive_32x32 {
            get {
                object obj = ResourceManager.GetObject("ServiceInactive_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap ServiceIntermediate_16x16 {
            get {
                object obj = ResourceManager.GetObject("ServiceIntermediate_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap ServiceIntermediate_32x32 {
            get {
                object obj = ResourceManager.GetObject("ServiceIntermediate_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap ServiceStarted_16x16 {
            get {
                object obj = ResourceManager.GetObject("ServiceStarted_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap ServiceStarted_32x32 {
            get {
                object obj = ResourceManager.GetObject("ServiceStarted_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap ServiceStopped_16x16 {
            get {
                object obj = ResourceManager.GetObject("ServiceStopped_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap ServiceStopped_32x32 {
            get {
                object obj = ResourceManager.GetObject("ServiceStopped_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
