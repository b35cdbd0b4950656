namespace Dorvara.Utilities.Properties {
    /// <summary>
    ///   A class which provides strongly types of application settings.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "11.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Information")]
        public global::System.Diagnostics.TraceEventType FileTraceListener_MaxTraceLevel {
            get {
                return ((global::System.Diagnostics.TraceEventType)(this["FileTraceListener_MaxTraceLevel"]));
            }
        }
    }
}
