namespace gallelia.DradaVik.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "12.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("%APPDATA%\\gallelia")]
        public string ConfigurationPath {
            get {
                return ((string)(this["ConfigurationPath"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool HandleDisplayChangedEvent {
            get {
                return ((bool)(this["HandleDisplayChangedEvent"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool FormVisibilityCheck {
            get {
                return ((bool)(this["FormVisibilityCheck"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"<?xml version=""1.0"" encoding=""utf-16""?>
<ArrayOfString xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"">
  <string>&lt;html&gt;</string>
  <string>	&lt;head&gt;</string>
  <string>		&lt;title&gt;&lt;/title&gt;</string>
  <string>		&lt;style id=""styleFixed"" type=""text/css""&gt;</string>
  <string>		    body {{</string>
  <string>                margin: 2px;</string>
  <string>                font-family: Corbel, Arial, Helvetica, sans-serif;</string>
  <string>                font-size: small;</string>
  <string>            }}</string>
  <string>		    .clsTextBox </string>
  <string>		    {{</string>
  <string>		        width:100%;</string>
  <string>		        height:100%;</string>
  <string>		    }}</string>
  <string>		&lt;/style&gt;</string>
  <string>		&lt;style id=""styleCustom"" type=""text/css""&gt;</string>
  <string>            #theTextBox </string>
  <string>            {{</string>
  <string>            }}</string>
  <string>		&lt;/style&gt;</string>
  <string>	&lt;/head&gt;</string>
  <string>	&lt;body&gt;</string>
  <string>	    &lt;div id=""theTextbox"" class=""clsTextBox""&gt;</string>
  <string>{0}</string>
  <string>	    &lt;/div&gt;</string>
  <string>	&lt;/body&gt;</string>
  <string>&lt;/html&gt;</string>
</ArrayOfString>")]
        public global::System.Collections.Specialized.StringCollection NotesTemplate {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["NotesTemplate"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool SingleInstanceMode {
            get {
                return ((bool)(this["SingleInstanceMode"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DisableFileWatcher {
            get {
                return ((bool)(this["DisableFileWatcher"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Local\\{0}-{1}")]
        public string MutexId {
            get {
                return ((string)(this["MutexId"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool UseXPTheme {
            get {
                return ((bool)(this["UseXPTheme"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ForceKeyTipHandling {
            get {
                return ((bool)(this["ForceKeyTipHandling"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("UserName,Password,PrivateKeyPath,Passphrase")]
        public string ImportFieldsCredential {
            get {
                return ((string)(this["ImportFieldsCredential"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CommandLine,Arguments,WorkingDirectory,ShowInFavoriteTasks")]
        public string ImportFieldsCommandTask {
            get {
                return ((string)(this["ImportFieldsCommandTask"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("UserName,Password")]
        public string ExportFieldsCredential {
            get {
                return ((string)(this["ExportFieldsCredential"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CommandLine,Arguments,WorkingDirectory,ShowInFavoriteTasks,NoConfirmationRequired" +
            "")]
        public string ExportFieldsCommandTask {
            get {
                return ((string)(this["ExportFieldsCommandTask"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool UseSystemFont {
            get {
                return ((bool)(this["UseSystemFont"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("{0}_{1}")]
        public string ScreenshotFilename {
            get {
                return ((string)(this["ScreenshotFilename"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ShowInFavoriteTasks,NoConfirmationRequired")]
        public string ExportFieldsKeySequenceTask {
            get {
                return ((string)(this["ExportFieldsKeySequenceTask"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ShowInFavoriteTasks,NoConfirmationRequired")]
        public string ImportFieldsKeySequenceTask {
            get {
                return ((string)(this["ImportFieldsKeySequenceTask"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("150")]
        public int LayoutEngineWaitTime {
            get {
                return ((int)(this["LayoutEngineWaitTime"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int SplashMode {
            get {
                return ((int)(this["SplashMode"]));
            }
        }
    }
}
