namespace ZamowienieBlachy.Properties {
    
    
    // Mono zapisuje ustawienia, które mają jeszcze wartości domyślne, jako puste; przed zapisem każde ustawienie
    // dostaje więc swoją wartość wprost.
    internal sealed partial class Settings {
        
        public Settings() {
            this.SettingsSaving += brilebex_lib.Ustawienia.PrzypiszWszystkie;
        }
    }
}
