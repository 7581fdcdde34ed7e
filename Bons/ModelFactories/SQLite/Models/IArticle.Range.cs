/*
 * Declares two separate contracts for an article record. IArticle has read-write prices, texts,
 * printer and status flags, plus SetOriginalPrice. IBuchungArtikel has three decimal Original
 * values. IArticle does not inherit IBuchungArtikel, so a class must name both to be used as
 * either. Members marked with ? may hold no value; value-type members without it always hold one.
 */
using System;
namespace ModelFactories.SQLite.Models {
    public interface IArticle
    {
        long ID { get; set; }
        decimal Menge { get; set; }
        string MasseinheitBez { get; set; }
        bool Sonderwunsch { get; set; }
        bool PrintRezeptur { get; set; }
        bool Printed { get; set; }
        string AlternativText1 { get; set; }
        string AlternativText2 { get; set; }
        string ArtNumber { get; set; }
        string Nachfolger { get; set; }
        bool ZusatzInfo { get; set; }
        string ArtKey_1 { get; set; }
        string ArtKey_2 { get; set; }
        decimal ArtPrice { get; set; }
        decimal RedPrice { get; set; }
        decimal Price3 { get; set; }
        decimal Price4 { get; set; }
        decimal Price5 { get; set; }
        /// <summary>
        /// Nullable, unlike ArtPrice and the other price fields, so a booking amount can be absent
        /// and readers need a null check or a default.
        /// </summary>
        decimal? Buchung { get; set; }
        string ArtShortKey_1 { get; set; }
        string ArtShortKey_2 { get; set; }
        int ArtIDOnPage { get; set; }
        int ArtPage { get; set; }
        int ArtIndex { get; set; }
        long ArtCounter { get; set; }
        int Warengruppe { get; set; }
        int Erloesgruppe { get; set; }
        bool Closed { get; set; }
        string EAN_Code { get; set; }
        int Bestand { get; set; }
        decimal Sales { get; set; }
        bool ForKK { get; set; }
        bool ZA { get; set; }
        bool WA { get; set; }
        bool Feature { get; set; }
        bool FeatureCounter { get; set; }
        bool AddonArticle { get; set; }
        bool NullPrice { get; set; }
        string ImagePath { get; set; }
        string Longtext { get; set; }
        decimal? Buchungspreis { get; set; }
        /// <summary>
        /// Six printer flags as separate booleans: adding a printer means adding a member here and
        /// in every implementer.
        /// </summary>
        bool Drucker1 { get; set; }
        bool Drucker2 { get; set; }
        bool Drucker3 { get; set; }
        bool Drucker4 { get; set; }
        bool Drucker5 { get; set; }
        bool Drucker6 { get; set; }
        DateTime? Modified { get; set; }
        decimal Lagerbestand { get; set; }
        string Rezeptur { get; set; }
        string Masseinheit { get; set; }
        /// <summary>
        /// Three-state: true, false or no value.
        /// </summary>
        bool? IsPauschale { get; set; }
        bool? IsPauschalArticle { get; set; }
        double Schriftgroesse { get; set; }
        double Schriftgroesse1 { get; set; }
        string Zusatzinfos { get; set; }
        string Rabattinfo { get; set; }
        /// <summary>
        /// Start and end times are strings, so the type enforces no format and any parsing is up to
        /// the reader.
        /// </summary>
        string Startzeit { get; set; }
        string Endzeit { get; set; }
        decimal Pauschalpreis1 { get; set; }
        decimal Pauschalpreis2 { get; set; }
        decimal Pauschalpreis3 { get; set; }
        string AbbuchungUeber { get; set; }
        bool IsFunction { get; set; }
        string Function { get; set; }
        bool IsActive { get; set; }
        decimal EKPrice { get; set; }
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
        bool IsNotTabletArticle { get; set; }
        string LieferantenNr { get; set; }
        string Lieferantenbez { get; set; }
        /// <summary>
        /// Four nullable int scales, named for prices 2 to 5; null means no value is stored.
        /// </summary>
        int? Price2Scale { get; set; }
        int? Price3Scale { get; set; }
        int? Price4Scale { get; set; }
        int? Price5Scale { get; set; }
        /// <summary>
        /// It is parameterless and void, so it can only act on the instance's own members; what it
        /// sets is left to each implementer.
        /// </summary>
        void SetOriginalPrice();
    }
    public interface IBuchungArtikel
    {
        /// <summary>
        /// These are non-nullable here, while IDaten's OriginalArticleprice and OriginalBuchung are
        /// decimal?, so moving values between the two needs a null default.
        /// </summary>
        decimal OriginalArticleprice { get; set; }
        decimal OriginalBuchung { get; set; }
        decimal OriginalBuchungspreis { get; set; }
    }
}
