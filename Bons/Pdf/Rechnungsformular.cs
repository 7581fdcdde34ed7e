/*
 * Declares an invoice form type whose Formular method takes a payment option, an invoice kind, a
 * print index, a user and an optional service date. The file also defines the two enums that name
 * those choices.
 */
using System;

namespace Bons.Pdf
{
    public class Rechnungsformular
    {
        public void Formular(RechnungsOptions option, Rechnungsart rechnungsart, int printIndex, BaseClasses.Proxies.IUser user, DateTime? leistungsdatum)
        {
        }
    }
    /// <summary>
    /// Members are numbered by position: SofortZahlung 0, Einzug 1, Ueberweisung 2.
    /// </summary>
    public enum RechnungsOptions { SofortZahlung, Einzug, Ueberweisung }
    
    #region Enums
    /// <summary>
    /// The Description texts are what EnumMethods.GetEnumDescription returns for each member.
    /// </summary>
    public enum Rechnungsart
    {
        [System.ComponentModel.Description("Betrag dankend erhalten")]
        Bar, 
        [System.ComponentModel.Description("EC Einzug veranlasst")]
        EC, 
        [System.ComponentModel.Description("Visa Einzug veranlasst")]
        Visa, 
        [System.ComponentModel.Description("MasterCard Einzug veranlasst")]
        MasterCard, 
        [System.ComponentModel.Description("")]
        Rechnung,
        [System.ComponentModel.Description("")]
        Standard,
        [System.ComponentModel.Description("AMEX Einzug veranlasst")]
        AMEX,
        [System.ComponentModel.Description("Maestro Einzug veranlasst")]
        Maestro
    }
    #endregion
}
