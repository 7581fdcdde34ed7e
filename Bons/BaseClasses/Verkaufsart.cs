/*
 * Lists the kinds of sales and cash movements, and gives each one a receipt label through a
 * Description attribute.
 */
using System.ComponentModel;

namespace BaseClasses
{
    /// <summary>
    /// The members have no explicit values, so they are numbered by position from 0 (Barstorno 0,
    /// Barverkauf 1, Geldentnahme 2, and so on). If these numbers are stored anywhere, inserting or
    /// reordering members changes what the stored values mean. Several members share a label:
    /// Barverkauf and BarAufbuchen both read "ZAHLUNG BAR", and Rechnung, RechnungAufbuchen and
    /// BezahltRechnungAufbuchen all read "ZAHLUNG RECHNUNG". A label therefore cannot be mapped
    /// back to a single member.
    /// </summary>
    public enum Verkaufsart
    {
        [Description("STORNO BAR")]
        Barstorno,
        [Description("ZAHLUNG BAR")]
        Barverkauf,
        [Description("ABSCHÖPFUNG")]
        Geldentnahme,
        [Description("ENTNAHME")]
        Entnahme,
        [Description("EINLAGE")]
        Einlage,
        [Description("ZAHLUNG SYSTEMCARD")]
        Kartenverkauf,
        [Description("STORNO SYSTEMCARD")]
        Kartenstorno,
        [Description("KARTENRÜCKGABE")]
        Kartenrueckgabe,
        [Description("ZAHLUNG EC")]
        EcKredit,
        [Description("ZAHLUNG BAR")]
        BarAufbuchen,
        [Description("STORNO BAR")]
        BarStornoAufbuchen,
        [Description("ZAHLUNG EC")]
        EcKreditAufbuchen,
        [Description("ZAHLUNG RECHNUNG")]
        Rechnung,
        [Description("ZAHLUNG RECHNUNG")]
        RechnungAufbuchen,
        [Description("STORNO SYSTEMCARD")]
        ScStornoAufbuchen,
        [Description("UMBUCHEN SYSTEMCARD")]
        Umbuchen,
        [Description("STORNO EC")]
        EcKreditStornoAufbuchenBoerse,
        [Description("ZAHLUNG EC")]
        EcKreditAufbuchenBonus,
        [Description("STORNO EC")]
        EcKreditStornoAufbuchenBonus,
        [Description("ZAHLUNG VISA")]
        VisaKredit,
        [Description("ZAHLUNG VISA")]
        VisaKreditAufbuchen,
        [Description("ZAHLUNG AMEX")]
        AMEXKredit,
        [Description("ZAHLUNG AMEX")]
        AMEXKreditAufbuchen,
        [Description("ZAHLUNG MAESTRO")]
        MaestroKredit,
        [Description("ZAHLUNG MAESTRO")]
        MaestroKreditAufbuchen,
        [Description("ZAHLUNG MASTERCARD")]
        MasterKredit,
        [Description("ZAHLUNG MASTERCARD")]
        MasterKreditAufbuchen,
        [Description("WARENVERLUST")]
        Warenverlust,
        [Description("LIEFERSCHEIN")]
        Lieferschein,
        [Description("ÜBERWEISUNG")]
        Ueberweisung,
        [Description("WÄSCHE-NR.")]
        Sk50,
        [Description("LIEFERSCHEIN")]
        LieferscheinAufbuchen,
        /// <summary>
        /// The label here is "RECHNUNG" without "ZAHLUNG", unlike the member that follows it.
        /// </summary>
        [Description("RECHNUNG")]
        BezahltRechnung,
        [Description("ZAHLUNG RECHNUNG")]
        BezahltRechnungAufbuchen,
    }
}
