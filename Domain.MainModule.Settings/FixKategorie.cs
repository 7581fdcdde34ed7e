/*
 * Holds three display labels for categories shown when loading a card; the defaults appear only in
 * Description text and comments, so unset properties stay null.
 */
using System.ComponentModel;

namespace Domain.MainModule.Settings
{
    public class FixKategorie
    {
        [Description("Kategorie Anzeige beim 'Karte aufladen' (Standard 'Club-Mitglied')")]
        public string Kategorie_1 { get; set; } //Standard: 'Club-Mitglied'
        [Description("Kategorie Anzeige beim 'Karte aufladen' (Standard 'Gast')")]
        public string Kategorie_2 { get; set; } //Standard: 'Gast'
        [Description("Kategorie Anzeige beim 'Karte aufladen' (Standard 'Pro')")]
        public string Kategorie_3 { get; set; } //Standard: 'Pro'
    }
}
