/*
 * Holds one string setting for database access, whose Description names 'Offline' as the default.
 */
using System.ComponentModel;

namespace Domain.MainModule.Settings
{
    public class Datenbank
    {
        [Description("Der Datenbankzugriff (Standard 'Offline' und optional 'Online')")]
        public string Datenbank_Zugriff { get; set; }   //Standard: 'Offline', optional: 'Online'
    }
}
