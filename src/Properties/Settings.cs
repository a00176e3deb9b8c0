/*
 * Exposes the application's settings through one shared, synchronized instance, and reads the
 * LOG_PATH value from it as a string.
 */
namespace BampYardTestDataPower.Properties {


    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.10.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// Synchronized wraps the new instance so that reads from several threads are guarded, and
        /// Default hands out this wrapper rather than a fresh object.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LOG_PATH {
            get {
                // LOG_PATH is application-scoped, so it has no setter and its value comes from the
                // application configuration file, not from per-user settings.
                return ((string)(this["LOG_PATH"]));
            }
        }
    }
}
