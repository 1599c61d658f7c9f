/*
 * Adds an empty constructor and two empty handlers to the settings class; the constructor attaches
 * neither handler to any event.
 */
using System.Configuration;

namespace WindowsApplication1.Properties
{
    internal sealed partial class Settings {
        
        public Settings() {
        }
        
        private void SettingChangingEventHandler(object sender, System.Configuration.SettingChangingEventArgs e) {
        }
        
        private void SettingsSavingEventHandler(object sender, System.ComponentModel.CancelEventArgs e) {
        }
    }
}
