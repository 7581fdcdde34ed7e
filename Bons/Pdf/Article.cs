/*
 * Defines an article or order line that is serialized by data contract, carrying prices, stock,
 * printer routing, pricing scales and display settings. Clone makes a working copy of a line, and
 * SetOriginalPrice records the current price fields so later edits stay distinguishable from the
 * values captured at that point. Only the properties marked as data members take part in
 * serialization.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace Bons.Pdf
{
    /// <summary>
    /// The data contract serializer writes only the members marked [DataMember]. MasseinheitBez,
    /// Schriftgroesse and every property declared after Zusatzinfos carry no such mark and are lost
    /// in a serialization round trip.
    /// </summary>
    [DataContract]
    public class Article : ModelFactories.SQLite.Models.Replication, ModelFactories.SQLite.Models.IArticle
    {
        [DataMember]
        public long ID { get; set; }
        [DataMember]
        public decimal Menge { get; set; }

        /// <summary>
        /// This property has no [DataMember] mark, so it is not serialized.
        /// </summary>
        public string MasseinheitBez { get; set; }
        [DataMember]
        public bool Sonderwunsch { get; set; }
        [DataMember]
        public bool PrintRezeptur { get; set; }
        [DataMember]
        public bool Printed { get; set; }
        [DataMember]
        public string AlternativText1 { get; set; }
        [DataMember]
        public string AlternativText2 { get; set; }
        /// <summary>
        /// These three Original values are written only by SetOriginalPrice and are copied by
        /// Clone, so a recorded snapshot survives cloning.
        /// </summary>
        [DataMember]
        public decimal? OriginalArticleprice { get; set; }
        [DataMember]
        public decimal? OriginalBuchung { get; set; }

        [DataMember]
        public decimal? OriginalBuchungspreis { get; set; }

        /// <summary>
        /// This is the backing field for Schriftgroesse. The [DataMember] on the next line applies
        /// to ArtNumber, not to this field.
        /// </summary>
        private double _schriftgroesse;
        [DataMember]
        public string ArtNumber { get; set; }
        [DataMember]
        public string Nachfolger { get; set; }

        [DataMember]
        public bool ZusatzInfo { get; set; }
        [DataMember]
        public string ArtKey_1 { get; set; }
        [DataMember]
        public string ArtKey_2 { get; set; }
        [DataMember]
        public decimal ArtPrice { get; set; }
        [DataMember]
        public decimal RedPrice { get; set; }
        [DataMember]
        public decimal Price3 { get; set; }
        [DataMember]
        public decimal Price4 { get; set; }
        [DataMember]
        public decimal Price5 { get; set; }
        /// <summary>
        /// Buchung and Buchungspreis are nullable. Clone turns a null Buchung into 0.00 but leaves
        /// Buchungspreis as it is.
        /// </summary>
        [DataMember]
        public decimal? Buchung { get; set; }

        [DataMember]
        public string ArtShortKey_1 { get; set; }
        [DataMember]
        public string ArtShortKey_2 { get; set; }
        [DataMember]
        public int ArtIDOnPage { get; set; }
        [DataMember]
        public int ArtPage { get; set; }
        [DataMember]
        public int ArtIndex { get; set; }
        [DataMember]
        public long ArtCounter { get; set; }
        [DataMember]
        public int Warengruppe { get; set; }
        [DataMember]
        public int Erloesgruppe { get; set; }
        [DataMember]
        public int Umsatzsteuer { get; set; }

        [DataMember]
        public bool Closed { get; set; }
        [DataMember]
        public string EAN_Code { get; set; }
        [DataMember]
        public int Bestand { get; set; }

        [DataMember]
        public decimal Sales { get; set; }
        [DataMember]
        public bool ForKK { get; set; }

        [DataMember]
        public bool ZA { get; set; }
        [DataMember]
        public bool WA { get; set; }
        [DataMember]
        public bool Feature { get; set; }
        [DataMember]
        public bool FeatureCounter { get; set; }
        [DataMember]
        public bool AddonArticle { get; set; }
        [DataMember]
        public bool NullPrice { get; set; }
        [DataMember]
        public string ImagePath { get; set; }
        [DataMember]
        public string Longtext { get; set; }
        [DataMember]
        public decimal? Buchungspreis { get; set; }
        [DataMember]
        public bool Drucker1 { get; set; }
        [DataMember]
        public bool Drucker2 { get; set; }
        [DataMember]
        public bool Drucker3 { get; set; }
        [DataMember]
        public bool Drucker4 { get; set; }
        [DataMember]
        public bool Drucker5 { get; set; }
        [DataMember]
        public bool Drucker6 { get; set; }
        [DataMember]
        public DateTime? Modified { get; set; }
        [DataMember]
        public decimal Lagerbestand { get; set; }
        [DataMember]
        public decimal Artikelbestand { get; set; }
        [DataMember]
        public string Rezeptur { get; set; }
        [DataMember]
        public string Masseinheit { get; set; }
        [DataMember]
        public bool? IsPauschale { get; set; }
        [DataMember]
        public bool? IsPauschalArticle { get; set; }
        /// <summary>
        /// This is a plain pass-through to _schriftgroesse and is not serialized, unlike
        /// Schriftgroesse1.
        /// </summary>
        public double Schriftgroesse { get { return _schriftgroesse; } set { this._schriftgroesse = value; } }

        [DataMember]
        public double Schriftgroesse1 { get; set; }

        [DataMember]        
        public string Zusatzinfos { get; set; }

        /// <summary>
        /// Rabattinfo, Startzeit and Endzeit are neither serialized nor copied by Clone.
        /// </summary>
        public string Rabattinfo { get; set; }
        public string Startzeit { get; set; }
        public string Endzeit { get; set; }

        public decimal Pauschalpreis1 { get; set; }
        public decimal Pauschalpreis2 { get; set; }
        public decimal Pauschalpreis3 { get; set; }
        public string AbbuchungUeber { get; set; }
        public bool IsFunction { get; set; }
        public string Function { get; set; }
        public bool IsActive { get; set; }
        public decimal? OriginalKartenbuchung { get; set; }
        public DateTime BookingTime { get; set; }
        
        public int? Price2Scale { get; set; }
        public int? Price3Scale { get; set; }
        public int? Price4Scale { get; set; }
        public int? Price5Scale { get; set; }
        /// <summary>
        /// Clone assigns both lists by reference, so an original and its clone share the same list
        /// objects.
        /// </summary>
        public List<ViewModels.Daten> BeteiligteDaten { get; set; }
        public int Position { get; set; }
        public List<ViewModels.TempStore> Stores { get; set; }
        public decimal EKPrice { get; set; }
        public string Einheitsbez { get; set; }
        /// <summary>
        /// A new article starts with two decimal places unless this value is set.
        /// </summary>
        int nachkommaStellen=2;
        public int NachkommaStellen 
        {
            get { return nachkommaStellen; }
            set { nachkommaStellen = value; }
        }
        public int Angebotspreis { get; set; }
        public string LieferantenNr { get; set; }
        public string Lieferantenbez { get; set; }
        public bool IsNotTabletArticle { get; set; }
        public decimal? Zugang { get; set; }

        public DateTime? LetzterZugang { get; set; }
        /// <summary>
        /// Returns a new Article built field by field from this one. This is a shallow copy, so
        /// reference-typed values such as the lists are shared with the original.
        /// </summary>
        public Article Clone()
        {
            // ID, Menge, Sonderwunsch, PrintRezeptur, Printed, Rabattinfo, Startzeit and Endzeit
            // are not assigned, so the copy holds their defaults (0, false or null). Status9 and
            // Status8 are not declared in this class and come from the Replication base. A null
            // IsPauschale becomes false, and a null Buchung becomes 0.00.
            return new Article()
            {
                IsNotTabletArticle = this.IsNotTabletArticle,
                ArtNumber = this.ArtNumber,
                AddonArticle = AddonArticle,
                ArtCounter = ArtCounter,
                ArtIDOnPage = ArtIDOnPage,
                ArtIndex = ArtIndex,
                ArtKey_1 = ArtKey_1,
                ArtKey_2 = ArtKey_2,
                ArtPage = ArtPage,
                ArtPrice = ArtPrice,
                ArtShortKey_1 = ArtShortKey_1,
                ArtShortKey_2 = ArtShortKey_2,
                Bestand = Bestand,
                Buchung = Buchung == null ? 0.00m : Buchung,
                Buchungspreis = Buchungspreis,
                Closed = Closed,
                EAN_Code = EAN_Code,
                EKPrice = EKPrice,
                Erloesgruppe = Erloesgruppe,
                Feature = Feature,
                FeatureCounter = FeatureCounter,
                ForKK = ForKK,
                ImagePath = ImagePath,
                Longtext = Longtext,
                Nachfolger = Nachfolger,
                NullPrice = NullPrice,
                RedPrice = RedPrice,
                Price4 = Price4,
                Price5 = Price5,
                Price3 = Price3,
                Sales = Sales,
                Umsatzsteuer = Umsatzsteuer,
                WA = WA,
                Warengruppe = Warengruppe,
                ZA = ZA,
                ZusatzInfo = ZusatzInfo,
                Drucker1 = Drucker1,
                Drucker2 = Drucker2,
                Drucker3 = Drucker3,
                Drucker4 = Drucker4,
                Drucker5 = Drucker5,
                Drucker6 = Drucker6,
                Modified = Modified,
                Lagerbestand = Lagerbestand,
                Rezeptur = Rezeptur,
                Masseinheit = Masseinheit,
                IsPauschale = IsPauschale == null ? false : IsPauschale,
                OriginalBuchung = OriginalBuchung,
                OriginalBuchungspreis = OriginalBuchungspreis,
                OriginalArticleprice = OriginalArticleprice,
                AlternativText1 = AlternativText1,
                AlternativText2 = AlternativText2,
                IsPauschalArticle = IsPauschalArticle,
                Schriftgroesse = Schriftgroesse,
                Schriftgroesse1 = Schriftgroesse1,
                Zusatzinfos = Zusatzinfos,
                Pauschalpreis1 = Pauschalpreis1,
                Pauschalpreis2 = Pauschalpreis2,
                Pauschalpreis3 = Pauschalpreis3,
                AbbuchungUeber = AbbuchungUeber,
                IsFunction = IsFunction,
                Function = Function,
                IsActive = IsActive,
                Artikelbestand = Artikelbestand,
                BookingTime = BookingTime,
                MasseinheitBez = MasseinheitBez,
                OriginalKartenbuchung = OriginalKartenbuchung,
                BeteiligteDaten = BeteiligteDaten,
                Position = Position,
                Stores = Stores,
                Einheitsbez=Einheitsbez,
                NachkommaStellen = NachkommaStellen,
                Angebotspreis = Angebotspreis,
                LieferantenNr = LieferantenNr,
                Lieferantenbez = Lieferantenbez,
                Zugang = Zugang,
                LetzterZugang = LetzterZugang,
                Price2Scale = Price2Scale,
                Price3Scale = Price3Scale,
                Price4Scale = Price4Scale,
                Price5Scale = Price5Scale,
                Status9=Status9,
                Status8 = Status8

            };
        }

        /// <summary>
        /// Overwrites the three Original fields with the current ArtPrice, Buchung and
        /// Buchungspreis. Those fields keep these values until the method is called again.
        /// OriginalKartenbuchung is not touched.
        /// </summary>
        public void SetOriginalPrice()
        {
            OriginalArticleprice = ArtPrice;
            OriginalBuchung = Buchung;
            OriginalBuchungspreis = Buchungspreis;
        }
    }
}
