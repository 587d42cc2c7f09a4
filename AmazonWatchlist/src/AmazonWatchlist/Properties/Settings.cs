namespace AmazonWatchlist.Properties {
    
    internal sealed partial class Settings {
        
        public Settings() {
            // Mono saves a setting that still holds its default value as empty text, so the file
            // name would read back empty at the next start; each value is therefore saved as it stands.
            this.SettingsSaving += delegate {
                foreach (global::System.Configuration.SettingsPropertyValue value in this.PropertyValues) {
                    value.PropertyValue = value.PropertyValue;
                }
            };
        }
    }
}
