/*
 * Holds one article line with its prices, quantity, Drucker flags, position and contact data as
 * plain properties with no validation. The constructor dates the line today. SetOriginalPrice
 * snapshots ArtPrice, Buchung and Buchungspreis into the Original fields, which keep those values
 * while the live ones change. Clone produces a separate TempStore. Every property is a value type
 * or a string, so the property-by-property copy in Clone shares no mutable state with its source.
 */
using System;
using ModelFactories.SQLite.Models;

namespace Bons.ViewModels
{
    public class TempStore
    {
        public long ID { get; set; }
        public string ArtNumber { get; set; }
        public string Nachfolger { get; set; }
        public bool ZusatzInfo { get; set; }
        public string ArtKey_1 { get; set; }
        public string ArtKey_2 { get; set; }
        /// <summary>
        /// ArtPrice is the price SetOriginalPrice snapshots into OriginalArticleprice; RedPrice,
        /// Price3, Price4 and Price5 have no snapshot counterpart.
        /// </summary>
        public decimal ArtPrice { get; set; }
        public decimal RedPrice { get; set; }
        public decimal Price3 { get; set; }
        public decimal Price4 { get; set; }
        public decimal Price5 { get; set; }
        public decimal? Buchung { get; set; }
        public string ArtShortKey_1 { get; set; }
        public string ArtShortKey_2 { get; set; }
        public int ArtIDOnPage { get; set; }
        public int ArtPage { get; set; }
        public int ArtIndex { get; set; }
        public long ArtCounter { get; set; }
        public int Warengruppe { get; set; }
        public int Erloesgruppe { get; set; }
        public int Umsatzsteuer { get; set; }
        public bool Closed { get; set; }
        public string EAN_Code { get; set; }
        public int Bestand { get; set; }
        public decimal Sales { get; set; }
        public bool ForKK { get; set; }
        public bool ZA { get; set; }
        public bool WA { get; set; }
        public bool Feature { get; set; }
        public bool AddonArticle { get; set; }
        public bool NullPrice { get; set; }
        public string ImagePath { get; set; }
        public string Longtext { get; set; }
        public decimal Menge { get; set; }
        /// <summary>
        /// Nullable like Buchung; a null here is carried into OriginalBuchungspreis by
        /// SetOriginalPrice and into the copy by Clone.
        /// </summary>
        public decimal? Buchungspreis { get; set; }
        public bool Drucker1 { get; set; }
        public bool Drucker2 { get; set; }
        public bool Drucker3 { get; set; }
        public bool Drucker4 { get; set; }
        public bool Drucker5 { get; set; }
        public bool Drucker6 { get; set; }
        public DateTime? Modified { get; set; }
        public int Tischnummer { get; set; }
        public string Kartennummer { get; set; }
        public int KundenNr { get; set; }
        public bool Sonderwunsch { get; set; }
        public int User { get; set; }
        public bool? Delete { get; set; }
        public bool Printed { get; set; }
        public bool PrintRezeptur { get; set; }
        public int? Event { get; set; }
        public DateTime? BookingTime { get; set; }
        public decimal? OriginalArticleprice { get; set; }
        public decimal? OriginalBuchung { get; set; }
        public decimal? OriginalBuchungspreis { get; set; }
        public string Rezeptur { get; set; }

        /// <summary>
        /// Copies each live value into its Original counterpart. For example, ArtPrice 4.50,
        /// Buchung 9.00 and Buchungspreis 4.50 become the three Original values, and later changes
        /// to the live values leave them untouched until the next call. OriginalArticleprice always
        /// gets a value here, since ArtPrice isn't nullable.
        /// </summary>
        public void SetOriginalPrice()
        {
            OriginalArticleprice = ArtPrice;
            OriginalBuchung = Buchung;
            OriginalBuchungspreis = Buchungspreis;
        }

        public int KorbNummer { get; set; }
        public string ZusatzInfos { get; set; }
        public string Rabattinfo { get; set; }
        public int Sk50 { get; set; }
        public decimal? Summe { get; set; }
        public bool Storno { get; set; }
        public string Kasse { get; set; }
        public int PositionBonfenster { get; set; }
        /// <summary>
        /// Set to today's date by the constructor, without the AbschlussVon shift that
        /// Daten.DatumZeit applies, and carried over unchanged by Clone.
        /// </summary>
        public DateTime Abschlussdatum { get; set; }
        public decimal IstBuchung { get; set; }
        public int? RefRabatt { get; set; }
        public int ContactId { get; set; }
        public string ContactName { get; set; }

        #region "ctor"

        /// <summary>
        /// Abschlussdatum comes from NewDateTime.Buchungsdatum, so a TempStore created just after
        /// midnight is dated the new day. Every member not set here keeps its type default: null
        /// strings, zero numbers and false flags.
        /// </summary>
        public TempStore()
        {
            Abschlussdatum = NewDateTime.Buchungsdatum();
            Sk50 = 0;
        }

        #endregion "ctor"


        /// <summary>
        /// Copies every property except ID, which stays 0 in the copy. The constructor's
        /// today-dated Abschlussdatum is overwritten by the source's, so a copy made on a later day
        /// keeps the source's date. Changing the copy's Menge or prices, or calling
        /// SetOriginalPrice on it, doesn't affect the source.
        /// </summary>
        public TempStore Clone()
        {
            return new TempStore
                       {
                              ContactId = ContactId,
                              ContactName = ContactName,
                              RefRabatt = RefRabatt,
                              AddonArticle = AddonArticle,
                              Buchungspreis = Buchungspreis,
                              ArtPrice = ArtPrice,
                              Menge = Menge,
                              ArtNumber = ArtNumber,
                              BookingTime = BookingTime,
                              Event = Event,
                              NullPrice = NullPrice,
                              Buchung = Buchung,
                              ArtKey_2 = ArtKey_2,
                              ArtKey_1 = ArtKey_1,
                              User = User,
                              Storno = Storno,
                              Kasse = Kasse,
                              Erloesgruppe = Erloesgruppe,
                              KundenNr = KundenNr,
                              OriginalBuchung = OriginalBuchung,
                              OriginalBuchungspreis = OriginalBuchungspreis,
                              OriginalArticleprice = OriginalArticleprice,
                              Umsatzsteuer = Umsatzsteuer,
                              EAN_Code = EAN_Code,
                              Closed = Closed,
                              Feature = Feature,
                              Delete = Delete,
                              ArtIndex = ArtIndex,
                              ArtPage = ArtPage,
                              ArtCounter = ArtCounter,
                              Bestand = Bestand,
                              ArtShortKey_2 = ArtShortKey_2,
                              ArtIDOnPage = ArtIDOnPage,
                              Drucker1 = Drucker1,
                              Drucker3 = Drucker3,
                              Drucker2 = Drucker2,
                              Drucker5 = Drucker5,
                              Drucker4 = Drucker4,
                              Drucker6 = Drucker6,
                              ArtShortKey_1 = ArtShortKey_1,
                              Price3 = Price3,
                              RedPrice = RedPrice,
                              Printed = Printed,
                              ZusatzInfo = ZusatzInfo,
                              ForKK = ForKK,
                              ImagePath = ImagePath,
                              Kartennummer = Kartennummer,
                              KorbNummer = KorbNummer,
                              Longtext = Longtext,
                              Modified = Modified,
                              Nachfolger = Nachfolger,
                              Price4 = Price4,
                              Price5 = Price5,
                              PrintRezeptur = PrintRezeptur,
                              Rabattinfo = Rabattinfo,
                              Rezeptur = Rezeptur,
                              Sales = Sales,
                              Sonderwunsch = Sonderwunsch,
                              Summe = Summe,
                              Tischnummer = Tischnummer,
                              WA = WA,
                              Warengruppe = Warengruppe,
                              ZA = ZA,
                              ZusatzInfos = ZusatzInfos,
                              PositionBonfenster = PositionBonfenster,
                              Abschlussdatum = Abschlussdatum,
                              IstBuchung = IstBuchung,
                              Sk50 = Sk50
                       };
        }
    } // TempStore
}
