using System.ComponentModel;
using System.Configuration;

namespace SimplePDFTools.Properties {
    
    // Handles the SettingsSaving event of the settings class.
    internal sealed partial class Settings {
        
        public Settings() {
            this.SettingsSaving += this.SettingsSavingEventHandler;
        }
        
        // Mono writes a setting's value only after it was assigned, and a setting that was only
        // read would come back empty on the next start. Each setting is assigned its own value.
        private void SettingsSavingEventHandler(object sender, CancelEventArgs e) {
            foreach (SettingsProperty property in this.Properties) {
                this[property.Name] = this[property.Name];
            }
        }
    }
}
