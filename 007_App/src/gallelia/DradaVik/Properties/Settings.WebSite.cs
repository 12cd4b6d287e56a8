namespace gallelia.DradaVik.Properties {
    
    
    internal sealed partial class Settings {
        
        /// <summary>
        /// Base address of the web pages the Help and licence links open and of the update
        /// information (ConnectionConstants); set it in DradaVik.exe.config.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1/")]
        public string WebSiteUrl {
            get {
                return ((string)(this["WebSiteUrl"]));
            }
        }
    }
}
