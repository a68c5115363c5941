namespace AnchorTextGenerator_v3.Properties {
    // - The Folders Last Used, Kept In User Settings For Future Launches - //
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string anchorFileLocation {
            get {
                return ((string)(this["anchorFileLocation"]));
            }
            set {
                this["anchorFileLocation"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string urlFileLocation {
            get {
                return ((string)(this["urlFileLocation"]));
            }
            set {
                this["urlFileLocation"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string outputSaveLocation {
            get {
                return ((string)(this["outputSaveLocation"]));
            }
            set {
                this["outputSaveLocation"] = value;
            }
        }
    }
}
