namespace brilebex_lib.Properties {
    
    
    // Mono zapisuje ustawienia, które mają jeszcze wartości domyślne, jako puste; przed zapisem każde ustawienie
    // dostaje więc swoją wartość wprost.
    internal sealed partial class Settings {
        
        public Settings() {
            this.SettingsSaving += this.SettingsSavingEventHandler;
        }
        
        private void SettingsSavingEventHandler(object sender, System.ComponentModel.CancelEventArgs e) {
            foreach (System.Configuration.SettingsProperty ustawienie in this.Properties) {
                this[ustawienie.Name] = this[ustawienie.Name];
            }
        }
    }
}
