/*
 * Exercises the receipt pipeline in memory: FactoryVerwaltung.SaveBuchung turns a booking request
 * into Daten rows, and BonViewModelSortGroup regroups Daten or TempStore rows into Article lines
 * plus per-rate tax totals. The helpers build rows with one fixed timestamp and reduce results to
 * (number, quantity, booking price) tuples, so each assertion compares whole receipts at once.
 * Later tests cover enum description lookup, registry defaults and the Clone/SetOriginalPrice
 * copies that grouping and printing read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BaseClasses;
using Bons.Pdf;
using Bons.Routines;
using Bons.ViewModels;
using ModelFactories.SQLite.Models;
using Xunit;

namespace Tests.Bons
{
    public class ReceiptTests
    {
        /// <summary>
        /// One fixed timestamp for every built row, so the Clone assertion can compare DatumZeit
        /// exactly.
        /// </summary>
        static readonly DateTime Zeit = new DateTime(2024, 5, 6, 14, 30, 0);

        /// <summary>
        /// Builds a Daten row with quantity 1 and Betrag equal to Buchung. Steuerwert is a
        /// fraction, such as 0.19, while the tax totals below are keyed by percent, such as 19.
        /// </summary>
        static Daten Line(long id, int pos, string nr, string name, decimal buchung, decimal steuerwert) => new Daten
        {
            ID = id, BonPosition = pos, ArtNumber = nr, ArtName1 = name, ArtName2 = string.Empty,
            Menge = 1m, Betrag = buchung, Buchung = buchung, Steuerwert = steuerwert, DatumZeit = Zeit
        };

        static TempStore Store(int pos, string nr, string name, decimal preis) => new TempStore
        {
            PositionBonfenster = pos, ArtNumber = nr, ArtKey_1 = name, ArtKey_2 = string.Empty, Menge = 1m, Buchung = preis, Buchungspreis = preis
        };

        /// <summary>
        /// Boxes each line as a tuple so Assert.Equal compares arrays element by element.
        /// Buchungspreis is nullable, which is why the expected tuples cast their prices to
        /// decimal?.
        /// </summary>
        static object[] Lines(List<Article> articles) => articles.Select(a => (object)(a.ArtNumber, a.Menge, a.Buchungspreis)).ToArray();

        /// <summary>
        /// Single throws when a rate is missing or appears twice, so every Total call also checks
        /// that the tax list holds exactly one entry for that rate.
        /// </summary>
        static decimal Total(List<Tuple<int, Tax, decimal>> taxes, decimal satz) => taxes.Single(t => t.Item2.Steuersatz == satz).Item3;

        [Fact]
        public void SaveBuchung_BooksACardTopUpThatTheReceiptShowsAt19Percent()
        {
            // The group's Buchung is 0, so the booked amount comes from Preis (20) and not from
            // the group's own Buchung.
            var grp = new BuchungArtikel { ArtikelNummer = "10000", Bezeichnung1 = "Aufbuchen Boulder Card", Bezeichnung2 = string.Empty, Preis = 20m, Buchung = 0m };
            // The strings are the given amount, the change and the bonus. Together with the card
            // number "12345678", they give one Daten row whose new balance is 20 and whose bonus
            // is 5.
            var line = FactoryVerwaltung.SaveBuchung("50,00", "30,00", "5", grp, 0m, "1", "12345678", 0, false, new List<Buchung>(), 0m, 0m, 0m, 0m).Single();

            Assert.Equal(("10000", 1m, 20m, 20m, 20m, 5m, 1), (line.ArtNumber, line.Menge.Value, line.Betrag, line.Buchung.Value, line.NeuesGuthaben.Value, line.Bonus, line.BonPosition));
            // Given amount and change are kept as the raw strings passed in, and the closing date
            // is today's date.
            Assert.Equal(("50,00", "30,00", DateTime.Today), (line.Gegeben, line.Wechselgeld, line.Abschlussdatum));

            var articles = new BonViewModelSortGroup().GetArticlesPerDaten(new List<Daten> { line }, out var taxes);
            Assert.Equal(new object[] { ("10000", 1m, (decimal?)20m) }, Lines(articles));
            Assert.Equal(20m, articles[0].ArtPrice);
            // The whole 20 lands on the 19 % rate; the 7 % and 0 % entries still exist but are 0.
            Assert.Equal((20m, 0m, 0m), (Total(taxes, 19m), Total(taxes, 7m), Total(taxes, 0m)));
        }

        [Fact]
        public void SaveBuchung_KeepsTheSignOfACancellationAndSkipsTheBalanceForACardNumberThatIsNoNumber()
        {
            var grp = new BuchungArtikel { ArtikelNummer = "10000", Preis = 20m, Buchung = -1m };
            // With the cancellation flag set, the booking becomes -Preis (-20) and the new balance
            // follows it. The blank bonus string " " becomes 0 rather than failing.
            var storno = FactoryVerwaltung.SaveBuchung("", "", " ", grp, 0m, "1", "12345678", 0, true, null, 0m, 0m, 0m, 0m).Single();
            // Without the flag, the group's own Buchung of -1 is kept. The card number "ABC" is no
            // number, so the new balance stays 0.
            var ohneKarte = FactoryVerwaltung.SaveBuchung("", "", "", grp, 0m, "1", "ABC", 0, false, null, 0m, 0m, 0m, 0m).Single();

            Assert.Equal((-20m, -20m, 0m), (storno.Buchung.Value, storno.NeuesGuthaben.Value, storno.Bonus));
            Assert.Equal((-1m, 0m), (ohneKarte.Buchung.Value, ohneKarte.NeuesGuthaben.Value));
        }

        [Fact]
        public void GetArticlesPerDaten_GroupsByPositionPutsTheDiscountAfterItsItemAndSumsPerTaxRate()
        {
            // Positions are shuffled across IDs: Bier appears twice at position 2, and the
            // discount for position 1 comes after both. The water line at position 3 costs 0.
            var daten = new List<Daten>
            {
                Line(1, 2, "B200", "Bier", 11.90m, 0.19m),
                Line(2, 1, "A100", "Wein", 10.70m, 0.07m),
                Line(3, 2, "B200", "Bier", 11.90m, 0.19m),
                Line(4, 1, "Einzelrabatte", "Rabatt 10%", -1.07m, 0.07m),
                Line(5, 3, "C300", "Wasser", 0m, 0.19m),
            };
            var group = new BonViewModelSortGroup();

            var articles = group.GetArticlesPerDaten(daten, out var taxes);
            // The two Bier rows merge into quantity 2 at 2 × 11.90 = 23.80. The discount follows
            // Wein, and the zero-priced water line is left out.
            Assert.Equal(new object[] { ("A100", 1m, (decimal?)10.70m), ("Einzelrabatte", 1m, (decimal?)-1.07m), ("B200", 2m, (decimal?)23.80m) }, Lines(articles));
            // 7 %: 10.70 - 1.07 = 9.63; 19 %: 23.80. The 0 % entry is present but empty.
            Assert.Equal((9.63m, 23.80m, 0m), (Total(taxes, 7m), Total(taxes, 19m), Total(taxes, 0m)));
            // A merged line keeps every Daten row it came from; sorting makes the check
            // independent of the grouping order.
            Assert.Equal(new long[] { 1, 3 }, articles[2].BeteiligteDaten.Select(d => d.ID).OrderBy(i => i));

            // The grouped variant orders by ID first but ends in the same lines; it books by the article's own tax key.
            var grouped = group.GetArticlesPerDatenGrouped(daten, out var groupedTaxes);
            Assert.Equal(Lines(articles), Lines(grouped));
            // Everything lands on 19 %: 10.70 - 1.07 + 23.80 = 33.43, and nothing on 7 %.
            Assert.Equal((0m, 33.43m), (Total(groupedTaxes, 7m), Total(groupedTaxes, 19m)));
        }

        [Fact]
        public void GetArticlesPerDatenWithMasterData_PutsTheDiscountAfterItsItemAndMapsAnUnknownLineWithoutTime()
        {
            var master = new List<Article> { new Article { ArtNumber = "A100", ArtKey_1 = "Wein" }, new Article { ArtNumber = "B200", ArtKey_1 = "Bier" }, new Article { ArtNumber = "Einzelrabatte", ArtKey_1 = "Rabatt" } };
            // X900 is missing from the master list, and its time is cleared, to check the path for
            // an unknown line without a timestamp.
            var unknown = Line(5, 3, "X900", "Unbekannt", 2m, 0.19m);
            unknown.DatumZeit = null;
            var daten = new List<Daten> { Line(1, 1, "A100", "Wein", 10.70m, 0.07m), Line(2, 2, "B200", "Bier", 11.90m, 0.19m), Line(3, 2, "Einzelrabatte", "Rabatt Bier", -1.19m, 0.19m), unknown };
            // Uebersicht switches to the overview ordering that the assertion below expects.
            var group = new BonViewModelSortGroup { Uebersicht = true };

            var articles = group.GetArticlesPerDaten(daten, out _, master);

            // the Tische setting (1) puts known articles at position 0, so the overview keeps the list's order, highest position first
            Assert.Equal(new[] { "B200", "Einzelrabatte", "A100", "X900" }, articles.Select(a => a.ArtNumber));
            // The unknown line still gets quantity 1.
            Assert.Equal(1m, articles[3].Menge);
        }

        [Fact]
        public void GetArticlesPerTempStore_MergesEqualTopUpsAtOnePosition()
        {
            // Two identical 20 top-ups share position 1, and a 10 top-up sits at position 2.
            var stores = new List<TempStore> { Store(2, "10000", "Aufbuchen Boulder Card", 10m), Store(1, "10000", "Aufbuchen Boulder Card", 20m), Store(1, "10000", "Aufbuchen Boulder Card", 20m) };

            var articles = new BonViewModelSortGroup().GetArticlesPerTempStore(stores, out var taxes);

            // The result is sorted by Position because only the content is checked, not the order
            // in which lines are returned. Position 1 becomes quantity 2 at 40.
            Assert.Equal(new object[] { ("10000", 2m, (decimal?)40m), ("10000", 1m, (decimal?)10m) }, Lines(articles.OrderBy(a => a.Position).ToList()));
            // Top-ups are taxed at 19 %: 40 + 10 = 50.
            Assert.Equal(50m, Total(taxes, 19m));
            // the merged line keeps the stores of both bookings
            Assert.Equal(new[] { stores[1], stores[2] }, articles.Single(a => a.Position == 1).Stores.OrderBy(st => stores.IndexOf(st)));
        }

        [Fact]
        public void GetArticlesPerTempStoreAnsicht_PutsEachDiscountAfterItsItemWithTheItemsTaxKey()
        {
            // The discount article carries its own tax key 5, which the result must not use.
            var master = new List<Article>
            {
                new Article { ArtNumber = "A100", ArtKey_1 = "Wein", Umsatzsteuer = 1 },
                new Article { ArtNumber = "B200", ArtKey_1 = "Bier", Umsatzsteuer = 4 },
                new Article { ArtNumber = "Einzelrabatte", ArtKey_1 = "Rabatt", Umsatzsteuer = 5 },
                new Article { ArtNumber = "C300", Umsatzsteuer = 4 },
            };
            // Each discount is listed before its item, to check that the view reorders them.
            var stores = new List<TempStore>
            {
                Store(1, "Einzelrabatte", "Rabatt Wein", -1.07m), Store(2, "B200", "Bier", 11.90m),
                Store(2, "Einzelrabatte", "Rabatt Bier", -1.19m), Store(1, "A100", "Wein", 10.70m), Store(3, "C300", "Gratis", 0m),
            };

            var articles = new BonViewModelSortGroup().GetArticlesPerTempStoreAnsicht(stores, master);

            // The zero-priced C300 line is dropped, and each discount follows the item at its
            // position.
            Assert.Equal(new[] { "Wein", "Rabatt Wein", "Bier", "Rabatt Bier" }, articles.Select(a => a.ArtKey_1));
            // Both discounts take the key of their item (1 and 4) instead of their master key 5.
            Assert.Equal(new[] { 1, 1, 4, 4 }, articles.Select(a => a.Umsatzsteuer));
        }

        [Fact]
        public void EnumEx_ReadsAndFindsDescriptionsAndTheRegistryDefaultsComeFromThem()
        {
            Assert.Equal("UMBUCHEN SYSTEMCARD", Verkaufsart.Umbuchen.GetDescription());
            Assert.Equal("Maestro", EnumZMittel.Maestro.GetDescription());
            // The lookup runs in reverse, from description text to enum value, for example
            // "ZAHLUNG BAR" to Barverkauf.
            Assert.Equal(Verkaufsart.Barverkauf, EnumEx.GetValueFromDescription<Verkaufsart>("ZAHLUNG BAR"));
            Assert.Equal(Verkaufsart.Barstorno, EnumEx.GetValueFromDescription<Verkaufsart>("KEINE"));
            // A type argument that is not an enum is rejected with InvalidOperationException, not
            // with a default value.
            Assert.Throws<InvalidOperationException>(() => EnumEx.GetValueFromDescription<int>("1"));

            Assert.Equal(("0", "1", "Kletterhalle Musterstadt e.K."), (FactoryVerwaltung.GetRegistrySetup(EnumRegistryKey.Datenbankreorganisation),
                FactoryVerwaltung.GetRegistrySetup(EnumRegistryKey.ShowSinglePriceOnBons), FactoryVerwaltung.GetRegistrySetup(EnumRegistryKey.Kopfzeile1)));
            // The default is read as text, so callers parse it; "0" parses to 0.
            Assert.Equal(0, int.Parse(FactoryVerwaltung.GetRegistrySetup(EnumRegistryKey.Datenbankreorganisation)));
        }

        [Fact]
        public void CloneAndSetOriginalPrice_KeepWhatGroupingAndReceiptRead()
        {
            var daten = Line(7, 3, "A100", "Wein", 10.70m, 0.07m);
            daten.Abschlussdatum = new DateTime(2024, 5, 5);
            // Copies Betrag and Buchung into the Original fields before cloning, so the copy can
            // be checked for them.
            daten.SetOriginalPrice();
            var datenCopy = daten.Clone();
            // The clone keeps position, amounts, original prices and both dates, but its ID is 0.
            Assert.Equal(("A100", 3, 10.70m, (decimal?)10.70m, (decimal?)10.70m, Zeit, new DateTime(2024, 5, 5), 0L),
                (datenCopy.ArtNumber, datenCopy.BonPosition, datenCopy.Betrag, datenCopy.OriginalBetrag, datenCopy.OriginalBuchung, datenCopy.DatumZeit.Value, datenCopy.Abschlussdatum, datenCopy.ID));

            var article = new Article { ID = 9, ArtNumber = "B200", ArtPrice = 2.50m, Buchungspreis = 5m, Menge = 2m, Umsatzsteuer = 4, Position = 2, BeteiligteDaten = new List<Daten> { daten } };
            article.SetOriginalPrice();
            var articleCopy = article.Clone();
            // The article copy keeps number, prices, tax key and position, but Menge and ID come
            // back as 0 and Buchung as 0, even though the original has quantity 2.
            Assert.Equal(("B200", 2.50m, (decimal?)5m, (decimal?)0m, 4, 2, (decimal?)2.50m, (decimal?)5m, 0m, 0L),
                (articleCopy.ArtNumber, articleCopy.ArtPrice, articleCopy.Buchungspreis, articleCopy.Buchung, articleCopy.Umsatzsteuer, articleCopy.Position,
                 articleCopy.OriginalArticleprice, articleCopy.OriginalBuchungspreis, articleCopy.Menge, articleCopy.ID));
            // BeteiligteDaten is shared by reference, not copied, so changes to the list show in
            // both objects.
            Assert.Same(article.BeteiligteDaten, articleCopy.BeteiligteDaten);

            var store = Store(4, "B200", "Bier", 11.90m);
            store.ArtPrice = 11.90m;
            store.SetOriginalPrice();
            var storeCopy = store.Clone();
            // With ArtPrice set first, SetOriginalPrice fills all three Original fields of the
            // store with 11.90.
            Assert.Equal((4, "Bier", 1m, (decimal?)11.90m, (decimal?)11.90m, (decimal?)11.90m), (storeCopy.PositionBonfenster, storeCopy.ArtKey_1, storeCopy.Menge, storeCopy.OriginalArticleprice, storeCopy.OriginalBuchung, storeCopy.OriginalBuchungspreis));
        }
    }
}
