/*
 * Holds two string flags that choose the year range for data synchronisation: the current year
 * only, or from a given year inclusive.
 */
using System.ComponentModel;

namespace Domain.MainModule.Settings
{
    public class FixZeitraum
    {
        /// <summary>
        /// The two options exclude each other only by documentation, and nothing here checks that
        /// both are not set to 'JA'.
        /// </summary>
        [Description("Datenabgleich wird nur über das aktuelle Jahr ausgeführt.\nACHTUNG! " +
                     "Die Option 'Ab_Jahr' muss dann auf 'NEIN' gesetzt sein.")]
        public string Aktuelles_Jahr { get; set; }              //Standard: 'JA', optional: 'NEIN'
        [Description("Datenabgleich wird ab dem angegebenen Jahr (inklusive) ausgeführt.\nACHTUNG! " +
                     "Die Option 'Aktuelles_Jahr' darf dann nicht gesetzt sein.")]
        public string Ab_Jahr { get; set; }                     //Standard: 'NEIN', optional: 'JA'
    }
}
