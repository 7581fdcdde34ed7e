/*
 * Declares one on/off permission flag per function, held against a user number, with every flag
 * readable and writable. The contract holds only flags and has no logic.
 */
using System;

namespace BaseClasses.Proxies
{
    public interface IUserRights
    {
        /// <summary>
        /// This is the same property name that IUser carries.
        /// </summary>
        int UserNumber { get; set; }
        Boolean Wiederholungsdruck { get; set; }
        Boolean Anmelden { get; set; }
        Boolean Abmelden { get; set; }
        Boolean Stammdaten { get; set; }
        Boolean Artikel { get; set; }
        Boolean Steuersatz { get; set; }
        Boolean Warengruppen { get; set; }
        Boolean Erloesgruppen { get; set; }
        Boolean Kassendifferenzen { get; set; }
        Boolean Kundenstammdaten { get; set; }
        Boolean Gruppenstammdaten { get; set; }
        Boolean Artikelexport { get; set; }
        /// <summary>
        /// The general Abschluesse flag sits beside four separate per-kind flags, and nothing here
        /// links them, so each one has to be set on its own.
        /// </summary>
        Boolean Abschluesse { get; set; }
        Boolean KAbschluss { get; set; }
        Boolean TAbschluss { get; set; }
        Boolean MAbschluss { get; set; }
        Boolean JAbschluss { get; set; }
        /// <summary>
        /// Kassendifferenz and Kassendifferenzen (above) are two distinct flags.
        /// </summary>
        Boolean Kassendifferenz { get; set; }
        Boolean Anwender { get; set; }
        Boolean Belegungen { get; set; }
        Boolean Artikelpositionen { get; set; }
        Boolean Seitenueberschriften { get; set; }
        Boolean Abrechnungen { get; set; }
        Boolean Gruppen { get; set; }
        Boolean Kunden { get; set; }
        Boolean Clearing { get; set; }                
        Boolean Setup{ get; set; }
        Boolean Kasse{ get; set; }
        Boolean Tischzuordnung{ get; set; }
        Boolean KarteZurueck{ get; set; }
        Boolean Eigenentnahme{ get; set; }
        Boolean Elpay{ get; set; }
        Boolean Gruppenumsatz{ get; set; }
        Boolean Blacklist{ get; set; }
        Boolean Sichern{ get; set; }
        Boolean Export{ get; set; }
        Boolean Kellnerliste{ get; set; }
        Boolean Storno{ get; set; }
        /// <summary>
        /// bool and Boolean name the same type, so the change of spelling from here on has no
        /// effect.
        /// </summary>
        bool Zeilenstorno { get; set; }
        bool BarCodeErfassung { get; set; }
        bool KundenInfos { get; set; }
        bool Rezeptur { get; set; }
        bool Hausverkauf { get; set; }
    }
}
