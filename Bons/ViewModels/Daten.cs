/*
 * Holds one booking record with its amounts, article, bon, Abschluss values and Drucker flags, and
 * inherits RepID, Modified and Standort from Replication. The constructor dates the record today
 * and seeds Gegeben and Wechselgeld with "0,00". Setting DatumZeit recomputes Abschlussdatum by
 * shifting the time back by the AbschlussVon setting. Clone copies the record and SetOriginalPrice
 * snapshots Betrag and Buchung. Clone(anzahl) splits one record into equal parts, whose names,
 * Drucker flags and prices are refreshed from the article fetched by ArtNumber.
 */
using System;
using BaseClasses;
using Bons.Pdf;
using Bons.Routines;
using ModelFactories.SQLite.Models;

namespace Bons.ViewModels
{
    public class Daten : Replication, IDaten
    {
        /// <summary>
        /// Abschlussdatum starts as today's local date at midnight with no AbschlussVon shift; only
        /// the DatumZeit setter applies that shift. Gegeben and Wechselgeld hold comma-decimal
        /// text, not numbers. Bonart, BonusName and FremdCardNumber start empty rather than null,
        /// while the other strings stay null.
        /// </summary>
        public Daten()
        {
            Abschlussdatum = NewDateTime.Buchungsdatum();
            Bonart = string.Empty;
            Gegeben = "0,00";
            Wechselgeld = "0,00";
            BonusName = string.Empty;
            FremdCardNumber = string.Empty;
        }

        public DateTime Abschlussdatum { get; set; }
        public decimal? AlterBonus { get; set; }
        public decimal? AltesGuthaben { get; set; }

        public string ArtName1 { get; set; }

        public string ArtName2 { get; set; }

        public string ArtNumber { get; set; }

        public decimal ArtPrice { get; set; }

        public int? Bediener { get; set; }

        public string BedienerName { get; set; }

        public decimal Betrag { get; set; }

        public string Bezeichnung { get; set; }

        public long? BonNumber { get; set; }
        public int BonPosition { get; set; }
        public decimal? BonSumme { get; set; }

        public decimal? Buchung { get; set; }

        public string CardNumber { get; set; }

        public string EventName { get; set; }

        public string KundenName1 { get; set; }

        public string KundenName2 { get; set; }

        public bool AusserHaus { get; set; }

        private DateTime? datumZeit;

        public DateTime? DatumZeit
        {
            get { return datumZeit; }
            set
            {
                // The value is stored before the recompute, so if the setting below fails to
                // parse, the new DatumZeit stays in place while Abschlussdatum keeps its old
                // value.
                datumZeit = value;
                // Abschlussdatum is the date of DatumZeit minus the AbschlussVon time span, read
                // and parsed again on every non-null assignment. For example, with AbschlussVon
                // "04:00", 02:30 yields the previous day and 04:00 the same day. Assigning null
                // leaves Abschlussdatum unchanged.
                if (datumZeit.HasValue) Abschlussdatum = datumZeit.Value.Add(-TimeSpan.Parse(FactoryVerwaltung.GetRegistrySetup(EnumRegistryKey.AbschlussVon))).Date;
            }

        }

        public bool Drucker1 { get; set; }

        public bool Drucker2 { get; set; }

        public bool Drucker3 { get; set; }

        public bool Drucker4 { get; set; }

        public bool Drucker5 { get; set; }

        public bool Drucker6 { get; set; }

        public DateTime? ErstelltAm { get; set; }

        public int? Event { get; set; }

        public bool? Export { get; set; }

        public decimal? GewaehrterBonus { get; set; }

        public bool Hausgast { get; set; }

        public long ID { get; set; }

        public bool? IsEventNull { get; set; }
        public decimal? IstBetrag { get; set; }

        public DateTime? JAbschluss { get; set; }

        public int? JAbschluss_Von { get; set; }

        public DateTime? KAbschluss { get; set; }

        public int? KundenNr { get; set; }

        public DateTime? MAbschluss { get; set; }

        public int? MAbschluss_Von { get; set; }

        public decimal? Menge { get; set; }

        public string Name { get; set; }

        public decimal? NeuerBonus { get; set; }

        public decimal? NeuesGuthaben { get; set; }

        public bool NullPrice { get; set; }

        public decimal? OriginalArticleprice { get; set; }

        public decimal? OriginalBetrag { get; set; }

        public decimal? OriginalBuchung { get; set; }

        public string RechnerNummer { get; set; }

        public bool? Rechnung { get; set; }

        public int? Satzart { get; set; }

        public bool Sk50 { get; set; }

        public string Status { get; set; }

        public decimal? Steuerwert { get; set; }

        public DateTime? TAbschluss { get; set; }

        public int? TAbschluss_Von { get; set; }

        public bool? Teilzahlung { get; set; }

        public int? TischNummer { get; set; }

        public decimal? VerfuegbarBoerse { get; set; }

        public EnumZMittel Z_Mittel { get; set; }

        public long? Storno { get; set; }

        public string Bonart { get; set; }

        public string Gegeben { get; set; }

        public string Wechselgeld { get; set; }

        public bool Haendlermode { get; set; }

        public decimal VorBoerse { get; set; }

        public decimal Boerse { get; set; }

        public bool Bankeinzug { get; set; }

        public int PriceCategory { get; set; }

        public decimal Kartenbonus { get; set; }

        public bool IsFremdBonus { get; set; }

        public decimal Bonus { get; set; }

        public int? KorbNummer { get; set; }

        public string BonusName { get; set; }

        public string FremdCardNumber { get; set; }

        public bool IsBewirtung { get; set; }

        public bool IsStorniert { get; set; }

        public Verkaufsart Art { get; set; }

        public decimal EKPrice { get; set; }

        public int Sk50User { get; set; }

        public long TStoreID { get; set; }

        public int Preisgruppe { get; set; }
        public int LieferscheinNr { get; set; }
        public int ContactId { get; set; }
        public string ContactName { get; set; }
        public bool Printed { get; set; }

        public bool ECBarSplitt { get; set; }

        /// <summary>
        /// Copies every property declared in Daten except ID, which stays 0, plus RepID, Modified
        /// and Standort. Order in the initializer matters here. DatumZeit is assigned before
        /// Abschlussdatum, so its setter first recomputes the date from the current AbschlussVon
        /// setting, and the later Abschlussdatum assignment then restores the source's value.
        /// Swapping the two would let the setter's result win. Each clone with a non-null DatumZeit
        /// therefore reads and parses the setting once.
        /// </summary>
        public Daten Clone()
        {
            return new Daten
                       {
                              AlterBonus = AlterBonus,
                              AltesGuthaben = AltesGuthaben,
                              ArtNumber = ArtNumber,
                              ArtPrice = ArtPrice,
                              Bediener = Bediener,
                              Betrag = Betrag,
                              Bezeichnung = Bezeichnung,
                              BonNumber = BonNumber,
                              BonSumme = BonSumme,
                              Buchung = Buchung,
                              CardNumber = CardNumber,
                              DatumZeit = DatumZeit,
                              EKPrice = EKPrice,
                              Event = Event,
                              Export = Export,
                              GewaehrterBonus = GewaehrterBonus,
                              IsEventNull = IsEventNull,
                              IstBetrag = IstBetrag,
                              JAbschluss = JAbschluss,
                              JAbschluss_Von = JAbschluss_Von,
                              KAbschluss = KAbschluss,
                              KundenNr = KundenNr,
                              MAbschluss = MAbschluss,
                              MAbschluss_Von = MAbschluss_Von,
                              Menge = Menge,
                              Name = Name,
                              NeuerBonus = NeuerBonus,
                              NeuesGuthaben = NeuesGuthaben,
                              OriginalBetrag = OriginalBetrag,
                              OriginalBuchung = OriginalBuchung,
                              RechnerNummer = RechnerNummer,
                              Rechnung = Rechnung,
                              Satzart = Satzart,
                              Sk50 = Sk50,
                              Status = Status,
                              Steuerwert = Steuerwert,
                              TAbschluss = TAbschluss,
                              TAbschluss_Von = TAbschluss_Von,
                              Teilzahlung = Teilzahlung,
                              TischNummer = TischNummer,
                              KorbNummer = KorbNummer,
                              VerfuegbarBoerse = VerfuegbarBoerse,
                              Z_Mittel = Z_Mittel,
                              Hausgast = Hausgast,
                              ArtName1 = ArtName1,
                              ArtName2 = ArtName2,
                              ErstelltAm = ErstelltAm,
                              Abschlussdatum = Abschlussdatum,
                              OriginalArticleprice = OriginalArticleprice,
                              Drucker5 = Drucker5,
                              Drucker4 = Drucker4,
                              Drucker1 = Drucker1,
                              Drucker2 = Drucker2,
                              Drucker3 = Drucker3,
                              Drucker6 = Drucker6,
                              NullPrice = NullPrice,
                              Storno = Storno,
                              Bonart = Bonart,
                              Gegeben = Gegeben,
                              Wechselgeld = Wechselgeld,
                              VorBoerse = VorBoerse,
                              Boerse = Boerse,
                              Bankeinzug = Bankeinzug,
                              PriceCategory = PriceCategory,
                              Kartenbonus = Kartenbonus,
                              IsFremdBonus = IsFremdBonus,
                              Bonus = Bonus,
                              BonusName = BonusName,
                              FremdCardNumber = FremdCardNumber,
                              IsBewirtung = IsBewirtung,
                              IsStorniert = IsStorniert,
                              BedienerName = BedienerName,
                              EventName = EventName,
                              KundenName1 = KundenName1,
                              KundenName2 = KundenName2,
                              BonPosition = BonPosition,
                              AusserHaus = AusserHaus,
                              RepID = RepID,
                              Modified = Modified,
                              Standort = Standort,
                              Sk50User = Sk50User,
                              TStoreID = TStoreID,
                              Preisgruppe = Preisgruppe,
                              LieferscheinNr = LieferscheinNr,
                              ContactId = ContactId,
                              ContactName = ContactName,
                              Printed=Printed,
                              ECBarSplitt = ECBarSplitt,
                              Haendlermode = Haendlermode,
                              Art = Art,
                       };
        }

        /// <summary>
        /// Snapshots the current Betrag and Buchung into their Original counterparts.
        /// OriginalArticleprice is left as it is, unlike TempStore.SetOriginalPrice, which also
        /// copies the article price.
        /// </summary>
        public void SetOriginalPrice()
        {
            OriginalBetrag = Betrag;
            OriginalBuchung = Buchung;
        }

        /// <summary>
        /// Splits this record into anzahl copies, each carrying 1/anzahl of Betrag, Menge and
        /// Buchung, and leaves the source unchanged. For anzahl 0 or less the loop never runs and
        /// an empty list comes back, so no division by zero occurs. Shares are not rounded: Betrag
        /// 10.00 over 3 gives 3.3333333333333333333333333333 each, which sums to
        /// 9.9999999999999999999999999999.
        /// </summary>
        internal System.Collections.Generic.List<Daten> Clone(int anzahl)
        {
            var daten = new System.Collections.Generic.List<Daten>();
            for (int index = 0; index < anzahl; index++)
            {
                Daten o = Clone();
                o.Betrag = o.Betrag / anzahl;
                // A null Menge or Buchung stays null, because division on a nullable decimal
                // yields null.
                o.Menge = o.Menge / anzahl;
                o.Buchung = o.Buchung / anzahl;
                // ReSharper disable once JoinDeclarationAndInitializer
                Article artikel;
                // All three Original values are set from the per-part Buchung, replacing whatever
                // the source record held.
                o.OriginalBetrag = o.Buchung;
                o.OriginalBuchung = o.Buchung;
                o.OriginalArticleprice = o.Buchung;
                // GetArticle is called once per copy. When it returns null, the copy keeps the
                // source's names, Drucker flags, NullPrice and ArtPrice.
                artikel = FactoryVerwaltung.GetArticle(o.ArtNumber);
                if (artikel != null)
                {
                    // Both names are replaced together, and only when ArtName1 is null, empty or
                    // whitespace; a filled ArtName1 keeps both names, even if ArtName2 is blank.
                    if (String.IsNullOrWhiteSpace(o.ArtName1))
                    {
                        o.ArtName1 = artikel.ArtKey_1;
                        o.ArtName2 = artikel.ArtKey_2;
                    }
                    o.Drucker1 = artikel.Drucker1;
                    o.Drucker2 = artikel.Drucker2;
                    o.Drucker3 = artikel.Drucker3;
                    o.Drucker4 = artikel.Drucker4;
                    o.Drucker5 = artikel.Drucker5;
                    o.Drucker6 = artikel.Drucker6;
                    o.NullPrice = artikel.NullPrice;
                    // ArtPrice is taken whole from the article and, unlike Betrag and Buchung, is
                    // not divided by anzahl.
                    o.ArtPrice = artikel.ArtPrice;
                }
                daten.Add(o);

            }
            return daten;
        }
    }
}
