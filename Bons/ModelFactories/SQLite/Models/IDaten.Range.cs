/*
 * Declares the read-write contract for a data record among the SQLite models. It covers amounts,
 * dates, bon, customer, card and operator fields, and printer and status flags, plus Clone and
 * SetOriginalPrice. Clone returns the concrete Daten class rather than IDaten, so the interface
 * depends on that class. Many members share a name and type with IArticle or ISettingBooking, such
 * as ArtNumber, ArtPrice, Buchung, NullPrice, Drucker1 to 6, Status1 to 10, EKPrice, Standort,
 * ContactId and ContactName, so those values can be copied across one to one.
 */
using Bons.ViewModels;
using BaseClasses;
using System;

namespace ModelFactories.SQLite.Models
{
    public interface IDaten
    {
        /// <summary>
        /// Non-nullable, unlike the TAbschluss, MAbschluss, JAbschluss and KAbschluss dates, so it
        /// always holds a DateTime value.
        /// </summary>
        DateTime Abschlussdatum { get; set; }
        decimal? AlterBonus { get; set; }
        decimal? AltesGuthaben { get; set; }
        string ArtName1 { get; set; }
        string ArtName2 { get; set; }
        string ArtNumber { get; set; }
        decimal ArtPrice { get; set; }
        int? Bediener { get; set; }
        string BedienerName { get; set; }
        decimal Betrag { get; set; }
        string Bezeichnung { get; set; }
        long? BonNumber { get; set; }
        int BonPosition { get; set; }
        decimal? BonSumme { get; set; }
        decimal? Buchung { get; set; }
        string CardNumber { get; set; }
        DateTime? DatumZeit { get; set; }
        bool Drucker1 { get; set; }
        bool Drucker2 { get; set; }
        bool Drucker3 { get; set; }
        bool Drucker4 { get; set; }
        bool Drucker5 { get; set; }
        bool Drucker6 { get; set; }
        DateTime? ErstelltAm { get; set; }
        int? Event { get; set; }
        bool? Export { get; set; }
        decimal? GewaehrterBonus { get; set; }
        bool Hausgast { get; set; }
        long ID { get; set; }
        bool? IsEventNull { get; set; }
        decimal? IstBetrag { get; set; }
        /// <summary>
        /// A nullable date paired with the nullable int JAbschluss_Von. TAbschluss and MAbschluss
        /// follow the same pattern, while KAbschluss has no _Von partner.
        /// </summary>
        DateTime? JAbschluss { get; set; }
        int? JAbschluss_Von { get; set; }
        DateTime? KAbschluss { get; set; }
        int? KorbNummer { get; set; }
        int? KundenNr { get; set; }
        DateTime? MAbschluss { get; set; }
        int? MAbschluss_Von { get; set; }
        decimal? Menge { get; set; }
        string Name { get; set; }
        decimal? NeuerBonus { get; set; }
        decimal? NeuesGuthaben { get; set; }
        bool NullPrice { get; set; }
        /// <summary>
        /// These Original values are nullable, unlike the non-nullable ones in IBuchungArtikel;
        /// null means no value is stored.
        /// </summary>
        decimal? OriginalArticleprice { get; set; }
        decimal? OriginalBetrag { get; set; }
        decimal? OriginalBuchung { get; set; }
        string RechnerNummer { get; set; }
        bool? Rechnung { get; set; }
        int? Satzart { get; set; }
        bool Sk50 { get; set; }
        string Status { get; set; }
        decimal? Steuerwert { get; set; }
        DateTime? TAbschluss { get; set; }
        int? TAbschluss_Von { get; set; }
        bool? Teilzahlung { get; set; }
        int? TischNummer { get; set; }
        decimal? VerfuegbarBoerse { get; set; }
        EnumZMittel Z_Mittel { get; set; }
        /// <summary>
        /// Storno is a nullable long and IsStorniert is a separate bool. The interface does not tie
        /// the two together, so each can be set without the other.
        /// </summary>
        long? Storno { get; set; }
        string Bonart { get; set; }
        /// <summary>
        /// Gegeben and Wechselgeld are strings rather than decimals, so the type does no numeric
        /// check on these amounts.
        /// </summary>
        string Gegeben { get; set; }
        string Wechselgeld { get; set; }
        bool Haendlermode { get; set; }
        decimal VorBoerse { get; set; }
        decimal Boerse { get; set; }
        bool Bankeinzug { get; set; }
        int PriceCategory { get; set; }
        decimal Kartenbonus { get; set; }
        bool IsFremdBonus { get; set; }
        decimal Bonus { get; set; }
        string BonusName { get; set; }
        string FremdCardNumber { get; set; }
        bool IsBewirtung { get; set; }
        bool IsStorniert { get; set; }
        /// <summary>
        /// Fully qualified with BaseClasses even though that namespace is also imported.
        /// </summary>
        BaseClasses.Verkaufsart Art { get;  set; }
        string EventName { get; set; }
        string KundenName1 { get; set; }
        string KundenName2 { get; set; }
        bool AusserHaus { get; set; }

        Daten Clone();

        void SetOriginalPrice();
        string Standort { get; set; }
        bool Status1 { get; set; }
        bool Status2 { get; set; }
        bool Status3 { get; set; }
        bool Status4 { get; set; }
        bool Status5 { get; set; }
        bool Status6 { get; set; }
        bool Status7 { get; set; }
        bool Status8 { get; set; }
        bool Status9 { get; set; }
        bool Status10 { get; set; }
        bool Gesendet { get; set; }
        Guid RepID { get; set; }
        decimal EKPrice { get; set; }
        int Sk50User { get; set; }
        /// <summary>
        /// TStoreID is a non-nullable long, unlike the nullable BonNumber and Storno, so it always
        /// holds a number.
        /// </summary>
        long TStoreID { get; set; }
        int Preisgruppe { get; set; }
        int LieferscheinNr { get; set; }
        int ContactId { get; set; }
        string ContactName { get; set; }
    }
}
