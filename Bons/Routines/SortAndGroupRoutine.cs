/*
 * Turns booked records, either Daten rows or TempStore entries, into Article copies for receipt
 * views, then merges them and totals them by tax. Each public mapper orders its records and clones
 * the matching catalogue article for every record. It then overwrites quantity, prices, names and
 * position from the record and passes the list to GroupArticles together with a fresh per-tax list
 * from GetTaxList. For Daten rows that cannot be matched, it builds a new Article from the row
 * itself instead of cloning. GroupArticles either merges equal rows (Uebersicht false) or keeps
 * one row per record (Uebersicht true), adds each row's booking price to its tax entry, and places
 * discount rows behind the item positions they follow. SortOrder is the hook subclasses override;
 * the tax list is filled in place, so the out overloads hand back the totals through their out
 * argument.
 */
#region Usings

using System;
using System.Collections.Generic;
using System.Linq;
using BaseClasses;
using Bons.Pdf;
using Bons.ViewModels;

#endregion

namespace Bons.Routines
{
    public abstract class SortAndGroupRoutine : ViewModelBase
    {
        #region Member

        /// <summary>
        /// When true, GroupArticles keeps one output row per record sorted by position; when false,
        /// rows with the same article number, names, booking price and position are merged into
        /// one.
        /// </summary>
        public bool Uebersicht { get; set; }
        /// <summary>
        /// Exact article numbers the mappers treat as discount articles, whose names and Rezeptur
        /// come from the booked record. GroupArticles and the reordering code instead test for the
        /// substrings Rabatte or Einzelrabatt, which also match longer numbers.
        /// </summary>
        private readonly string[] rabatte = { "Einzelrabatte", "Rabatte" };

        #endregion

        /// <summary>
        /// Order hook for subclasses; the base returns the list unchanged. GroupArticles calls it
        /// on the raw list and, in the merged view, again on the merged list, whose order it then
        /// returns as is. In the overview path the result is re-sorted by Position afterwards, so
        /// an override there only decides the order among equal positions.
        /// </summary>
        public virtual List<Article> SortOrder(List<Article> articles)
        {
            return articles;
        }

        #region ArticleMapper

        /// <summary>
        /// Maps Daten rows newest ID first and groups them; the tax number comes from the matched
        /// catalogue article through the mapper.
        /// </summary>
        public virtual List<Article> GetArticlesPerDatenGrouped(List<Daten> l, out List<Tuple<int, Tax, decimal>> taxList)
        {
            // Loads the catalogue entries for all booked article numbers in one call; the mapper
            // expects exactly one entry per number.
            var articles = FactoryVerwaltung.GetArticles(l.Select(t => t.ArtNumber).ToArray());
            var lokale = l.OrderByDescending(t => t.ID).ToList();
            var export = new List<Article>();
            for (var i = 0; i < lokale.Count; i++)
            {
                var a = GetArticleFromTempstore(lokale, i, articles);
                // Each mapped row starts with its own source row as its only BeteiligteDaten
                // entry, so a merged row can later list all rows it came from.
                a.BeteiligteDaten = new List<Daten> { lokale[i] };
                export.Add(a);
            }

            // The out list is created here and then updated in place by GroupArticles, so on
            // return it holds the booking totals per tax number.
            taxList = GetTaxList();

            return GroupArticles(export, taxList);
        }


        /// <summary>
        /// Same steps as the grouped variant but in receipt order (BonPosition ascending), and the
        /// tax number is derived from the row's stored rate instead of the catalogue.
        /// </summary>
        public virtual List<Article> GetArticlesPerDaten(List<Daten> l, out List<Tuple<int, Tax, decimal>> taxList)
        {
            var articles = FactoryVerwaltung.GetArticles(l.Select(t => t.ArtNumber).ToArray());
            var lokale = l.OrderBy(t => t.BonPosition).ToList();
            var export = new List<Article>();
            for (var i = 0; i < lokale.Count; i++)
            {
                var a = GetArticleFromTempstore(lokale, i, articles);
                a.BeteiligteDaten = new List<Daten> { lokale[i] };

                //Ermittele die Umsatzsteuer für Durchsagen
                if (lokale[i].Steuerwert == 0.19m)
                {
                    // This overwrites the tax number the mapper took from the catalogue: a stored
                    // rate of 0.19 gives 4, 0.07 gives 1, and any other rate, zero included, gives
                    // 5. GroupArticles matches these numbers against SteuerNummer.
                    a.Umsatzsteuer = 4;
                }
                else
                {
                    a.Umsatzsteuer = lokale[i].Steuerwert == 0.07m ? 1 : 5;
                }

                export.Add(a);
            }

            taxList = GetTaxList();

            return GroupArticles(export, taxList);
        }

        /// <summary>
        /// Overload for callers that already hold the catalogue articles. Rows are taken in
        /// descending BonPosition and discount rows are moved behind the item rows they follow;
        /// this overload does not set BeteiligteDaten itself.
        /// </summary>
        public virtual List<Article> GetArticlesPerDaten(List<Daten> l, out List<Tuple<int, Tax, decimal>> taxList, List<Article> articles)
        {
            var adjustBonFensterRabate = false;
            // The substring test is case-sensitive, so both Rabatte and Einzelrabatte are caught,
            // the latter through Einzelrabatt.
            if (l.Any(t => t.ArtNumber.Contains("Rabatte") || t.ArtNumber.Contains("Einzelrabatt")))
            {
                adjustBonFensterRabate = true;
            }

            var lokale = l.OrderByDescending(t => t.BonPosition).ToList();

            if (adjustBonFensterRabate)
            {
                var rabatteinbonfenster = lokale.Where(t => t.ArtNumber.Contains("Rabatte") || t.ArtNumber.Contains("Einzelrabatt")).OrderByDescending(t => t.BonPosition).ToList();
                foreach (var t in rabatteinbonfenster)
                {
                    lokale.Remove(t);
                }
                var j = 0;
                foreach (var z in rabatteinbonfenster)
                {
                    // Each discount goes in front of the first entry whose position is smaller
                    // than its own, so it follows directly after the item it belongs to. The
                    // discounts are sorted descending as well so that j only moves forward.
                    // Example: items at positions 3, 2, 1 with a discount at 2 give the order
                    // 3, 2, discount, 1.
                    while (lokale.Count() > j && (lokale[j].BonPosition >= z.BonPosition))
                    {
                        j++;
                    }
                    lokale.Insert(j, z);
                }
            }
            var export = new List<Article>();
            for (var i = 0; i < lokale.Count; i++)
            {
                var a = GetArticleFromTempstore(lokale, i, articles);
                export.Add(a);
            }

            taxList = GetTaxList();

            return GroupArticles(export, taxList);
        }

        /// <summary>
        /// View variant for TempStore entries in ascending window position. Discounts are taken out
        /// and each one is re-inserted after every entry whose position is at most its own, so it
        /// sits right behind its item: entries at 1, 2, 3 with a discount at 2 give 1, 2, discount,
        /// 3. The mapper then reads an item discount's tax number from the entry just before it.
        /// </summary>
        public virtual List<Article> GetArticlesPerTempStoreAnsicht(List<TempStore> l, List<Article> articles)
        {
            var adjustBonFensterRabate = false;
            if (l.Any(t => t.ArtNumber.Contains("Rabatte") || t.ArtNumber.Contains("Einzelrabatt")))
            {
                adjustBonFensterRabate = true;
            }

            var lokale = l.OrderBy(t => t.PositionBonfenster).ToList();


            if (adjustBonFensterRabate)
            {
                var rabatteinbonfenster = lokale.Where(t => t.ArtNumber.Contains("Rabatte") || t.ArtNumber.Contains("Einzelrabatt")).OrderBy(t => t.PositionBonfenster).ToList();
                foreach (var t in rabatteinbonfenster)
                {
                    lokale.Remove(t);
                }
                var j = 0;
                foreach (var z in rabatteinbonfenster)
                {
                    // j is never reset, and the discounts are sorted ascending too, so later
                    // discounts land after earlier ones; two discounts at the same position keep
                    // their relative order because the second skips past the first.
                    while (lokale.Count() > j && (lokale[j].PositionBonfenster <= z.PositionBonfenster))
                    {
                        j++;
                    }
                    lokale.Insert(j, z);
                }
            }
            var export = new List<Article>();
            for (var i = 0; i < lokale.Count; i++)
            {
                var a = GetArticleFromTempstore(lokale, i, articles);
                export.Add(a);
            }

            // GroupArticles needs a tax list to add into; this one stays local, so only the
            // articles reach the caller.
            var taxList = GetTaxList();

            return GroupArticles(export, taxList);
        }

        /// <summary>
        /// Maps TempStore entries newest ID first with catalogue articles loaded here. No discount
        /// reordering is done, so an item discount takes its tax number from whichever entry
        /// precedes it in ID order.
        /// </summary>
        public virtual List<Article> GetArticlesPerTempStore(List<TempStore> l, out List<Tuple<int, Tax, decimal>> taxList)
        {
            var articles = FactoryVerwaltung.GetArticles(l.Select(t => t.ArtNumber).ToArray());
            var lokale = l.OrderByDescending(t => t.ID).ToList();
            var export = new List<Article>();
            for (var i = 0; i < lokale.Count; i++)
            {
                var a = GetArticleFromTempstore(lokale, i, articles);
                export.Add(a);
            }

            taxList = GetTaxList();

            return GroupArticles(export, taxList);
        }

        /// <summary>
        /// Same steps as GetArticlesPerTempStore: ID descending, map, then group; whether rows are
        /// actually merged depends on Uebersicht.
        /// </summary>
        public virtual List<Article> GetArticlesPerTempStoreGrouped(List<TempStore> l, out List<Tuple<int, Tax, decimal>> taxList)
        {
            var articles = FactoryVerwaltung.GetArticles(l.Select(t => t.ArtNumber).ToArray());
            var lokale = l.OrderByDescending(t => t.ID).ToList();
            var export = new List<Article>();
            for (var i = 0; i < lokale.Count; i++)
            {
                var a = GetArticleFromTempstore(lokale, i, articles);
                export.Add(a);
            }

            taxList = GetTaxList();

            return GroupArticles(export, taxList);
        }
        #endregion

        /// <summary>
        /// Builds one tuple per tax from the catalogue: tax number, tax object and a running total
        /// starting at 0. Tuples cannot be changed, so GroupArticles replaces an entry to update
        /// its total, which moves that entry to the end of the list; totals must be looked up by
        /// tax number, not by index.
        /// </summary>
        private List<Tuple<int, Tax, decimal>> GetTaxList()
        {
            var taxes = FactoryVerwaltung.GetTaxes();
            return taxes.Select(tax => new Tuple<int, Tax, decimal>(tax.SteuerNummer, tax, 0)).ToList();
        }

        /// <summary>
        /// Maps one Daten row onto a clone of its catalogue article. Any exception in the body
        /// leads to the catch block, which builds a new Article directly from the row. That covers
        /// Single finding no match or several matches, and also a null ArtKey_1 at the StartsWith
        /// check.
        /// </summary>
        private Article GetArticleFromTempstore(List<Daten> lokale, int index, List<Article> articles)
        {
            try
            {
                var tempStore = lokale[index];
                var o = articles.Single(t => t.ArtNumber == lokale[index].ArtNumber);
                var a = o.Clone();
                //Rezeptur für Rabatte fehlt wegen Neuladen
                if (rabatte.Contains(a.ArtNumber))
                {
                    // A discount keeps the catalogue names unless the row carries at least one
                    // non-blank name; both names are then taken, even if one of them is blank.
                    if (!string.IsNullOrWhiteSpace(lokale[index].ArtName1) || !string.IsNullOrWhiteSpace(lokale[index].ArtName2))
                    {
                        a.ArtKey_1 = lokale[index].ArtName1;
                        a.ArtKey_2 = lokale[index].ArtName2;
                    }
                    a.Rezeptur = lokale[index].ArtNumber;
                }
                // && binds tighter than ||, so the row names replace the catalogue names in two
                // cases. The first is a priced row with a non-blank first name. The second is any
                // row with a non-blank second name, even one with a zero price.
                if ((!lokale[index].NullPrice && !string.IsNullOrWhiteSpace(lokale[index].ArtName1)) || !string.IsNullOrWhiteSpace(lokale[index].ArtName2))
                {
                    a.ArtKey_1 = lokale[index].ArtName1;
                    a.ArtKey_2 = lokale[index].ArtName2;
                }

                a.ID = tempStore.ID;
                // A missing quantity or booking becomes 0.
                a.Menge = tempStore.Menge ?? 0;
                a.Printed = false;
                a.Buchung = tempStore.Buchung ?? 0;
                // Aufbuchen articles other than Bonus take their price from the booking when the
                // catalogue price is 0: a booking of 20 with ArtPrice 0 gives ArtPrice 20 and
                // Buchungspreis 20. A nonzero catalogue price is used as Buchungspreis instead.
                // Bonus uses ArtPrice as is, and every other article uses the row's booking.
                if (a.ArtKey_1.StartsWith("Aufbuchen", StringComparison.CurrentCulture))
                {
                    if (a.ArtKey_2 != "Bonus")
                    {
                        if (a.ArtPrice == 0)
                        {
                            a.ArtPrice = a.Buchung ?? 0;
                            a.Buchungspreis = a.Buchung ?? 0;
                        }
                        else
                            a.Buchungspreis = a.ArtPrice;
                    }
                    else
                    {
                        a.Buchungspreis = a.ArtPrice;
                    }
                }
                else
                {
                    a.Buchungspreis = tempStore.Buchung ?? 0;
                }

                // Rows without a timestamp get the current time at mapping.
                a.BookingTime = tempStore.DatumZeit ?? NewDateTime.GetDateTimeNow();
                a.OriginalBuchung = tempStore.OriginalBuchung;
                a.OriginalArticleprice = tempStore.OriginalArticleprice;
                a.OriginalBuchungspreis = tempStore.OriginalBuchung;
                if (o != null)
                {
                    a.Warengruppe = o.Warengruppe;
                    a.Erloesgruppe = o.Erloesgruppe;
                    a.Umsatzsteuer = o.Umsatzsteuer;
                }
                // For a line with negative quantity and a positive catalogue price, the price is
                // replaced by the booking amount. A null quantity compares as false and skips
                // this.
                if (tempStore.Menge < 0 && a.ArtPrice > 0)
                {
                    a.ArtPrice = tempStore.Buchung ?? 0;
                }
                // With the Tische setting equal to 1, every row gets position 0, so GroupArticles
                // merges equal articles across the whole receipt; otherwise the receipt position
                // keeps them apart.
                if (FactoryVerwaltung.GetRegistrySetup(EnumRegistryKey.Tische) != "1")
                    a.Position = lokale[index].BonPosition;
                else
                {
                    a.Position = 0;
                }

                return a;
            }
            catch
            {
                // Built only from the row: all prices equal Betrag, Buchung and Buchungspreis
                // equal the row's booking, the tax number is fixed at 4, and Position is the
                // receipt position regardless of the Tische setting. BeteiligteDaten starts empty;
                // the Daten mappers that attach source rows replace it afterwards.
                var a = new Article
                            {
                                ArtKey_1 = lokale[index].ArtName1,
                                ArtKey_2 = lokale[index].ArtName2,
                                AbbuchungUeber = string.Empty,
                                AddonArticle = false,
                                AlternativText1 = string.Empty,
                                AlternativText2 = string.Empty,
                                ArtCounter = 0,
                                ArtIDOnPage = 99,
                                Artikelbestand = 0,
                                ArtIndex = 0,
                                ArtNumber = lokale[index].ArtNumber,
                                ArtPage = 99,
                                ArtPrice = lokale[index].Betrag,
                                ArtShortKey_1 = lokale[index].ArtName1,
                                ArtShortKey_2 = lokale[index].ArtName2,
                                Bestand = 0,
                                BeteiligteDaten = new List<Daten>(),
                                BookingTime = lokale[index].DatumZeit ?? NewDateTime.GetDateTimeNow(),
                                Buchung = lokale[index].Buchung,
                                Buchungspreis = lokale[index].Buchung,
                                Closed = false,
                                Drucker1 = lokale[index].Drucker1,
                                Drucker2 = lokale[index].Drucker2,
                                Drucker3 = lokale[index].Drucker3,
                                Drucker4 = lokale[index].Drucker4,
                                Drucker5 = lokale[index].Drucker5,
                                Drucker6 = lokale[index].Drucker6,
                                EAN_Code = string.Empty,
                                EKPrice = 0,
                                Endzeit = string.Empty,
                                Erloesgruppe = 0,
                                Feature = false,
                                FeatureCounter = false,
                                ForKK = false,
                                Function = string.Empty,
                                Gesendet = false,
                                ImagePath = string.Empty,
                                IsActive = true,
                                IsFunction = false,
                                IsNotTabletArticle = true,
                                IsPauschalArticle = false,
                                IsPauschale = false,
                                Lagerbestand = 0,
                                Longtext = string.Empty,
                                Masseinheit = string.Empty,
                                MasseinheitBez = string.Empty,
                                Menge = lokale[index].Menge ?? 0,
                                Modified = lokale[index].Modified,
                                Nachfolger = string.Empty,
                                NullPrice = lokale[index].NullPrice,
                                OriginalArticleprice = lokale[index].OriginalArticleprice,
                                OriginalBuchung = lokale[index].OriginalBuchung,
                                OriginalBuchungspreis = lokale[index].OriginalBuchung,
                                OriginalKartenbuchung = lokale[index].OriginalBuchung,
                                Pauschalpreis1 = 0,
                                Pauschalpreis2 = 0,  
                                Pauschalpreis3 = 0,
                                Position = lokale[index].BonPosition,
                                Price3 = lokale[index].Betrag,
                                Price4 = lokale[index].Betrag,
                                Price5 = lokale[index].Betrag,
                                Printed = false,
                                PrintRezeptur = false,
                                RedPrice = lokale[index].Betrag,
                                Rabattinfo = string.Empty,
                                RepID = lokale[index].RepID,
                                Sales = 0,
                                Schriftgroesse = 15,
                                Schriftgroesse1 = 15,
                                Sonderwunsch = false,
                                Standort = lokale[index].Standort,
                                Startzeit = string.Empty,
                                Stores = null,
                                Umsatzsteuer = 4,
                                WA = false,
                                Warengruppe = 0,
                                ZA = false,
                                ZusatzInfo = false,
                                Zusatzinfos = string.Empty
                            };

                return a;
            }
        }

        /// <summary>
        /// TempStore version without a catch block: Single throws when the article number has no
        /// catalogue entry or several, and that exception reaches the caller. Stores holds the
        /// entry itself, so merged rows can list their source entries.
        /// </summary>
        private Article GetArticleFromTempstore(List<TempStore> lokale, int index, List<Article> articles)
        {
            var tempStore = lokale[index];
            var o = articles.Single(t => t.ArtNumber == lokale[index].ArtNumber);
            var a = o.Clone();
            //Rezeptur für Rabatte fehlt wegen Neuladen
            if (rabatte.Contains(a.ArtNumber))
            {
                a.ArtKey_1 = lokale[index].ArtKey_1;
                a.ArtKey_2 = lokale[index].ArtKey_2;
                a.ArtShortKey_1 = lokale[index].ArtShortKey_1;
                a.ArtShortKey_2 = lokale[index].ArtShortKey_2;
                a.Rezeptur = lokale[index].ArtNumber;
            }
            // Any entry with NullPrice false, discount or not, replaces the catalogue names and
            // short names with its own, even blank ones.
            if (!lokale[index].NullPrice)
            {
                a.ArtKey_1 = lokale[index].ArtKey_1;
                a.ArtKey_2 = lokale[index].ArtKey_2;
                a.ArtShortKey_1 = lokale[index].ArtShortKey_1;
                a.ArtShortKey_2 = lokale[index].ArtShortKey_2;
            }

            a.ID = tempStore.ID;
            // The quantity is copied without a default, unlike the Daten mapper.
            a.Menge = tempStore.Menge;
            a.Printed = false;
            a.Buchung = tempStore.Buchung ?? 0;
            a.Buchungspreis = tempStore.Buchungspreis ?? 0;
            a.BookingTime = tempStore.BookingTime ?? NewDateTime.GetDateTimeNow();
            a.OriginalBuchung = tempStore.OriginalBuchung;
            a.OriginalArticleprice = tempStore.OriginalArticleprice;
            a.OriginalBuchungspreis = tempStore.OriginalBuchungspreis;
            a.Position = lokale[index].PositionBonfenster;
            a.Stores = new List<TempStore> {lokale[index]};
            if (o != null)
            {
                a.Warengruppe = o.Warengruppe;
                a.Erloesgruppe = o.Erloesgruppe;
                a.Umsatzsteuer = o.Umsatzsteuer;
            }

            // An item discount takes the tax rate of the entry directly before it in the list. If
            // that article is missing or appears twice, the article's own rate is kept.
            if (a.ArtNumber == "Einzelrabatte")
            {
                // A discount at index 0 has no predecessor and keeps its own rate.
                if (index - 1 >= 0)
                {
                    try
                    {
                        var uCheck = articles.Single(t => t.ArtNumber == lokale[index - 1].ArtNumber);

                        a.Umsatzsteuer = uCheck.Umsatzsteuer;
                    }
                    catch { }
                }

            }

            return a;
        }

        /// <summary>
        /// Merges or copies the mapped articles, adds each row's Buchungspreis to the matching
        /// entry of taxList, and returns the rows for display. Rows whose tax number has no entry
        /// are kept but not totalled. ECBARSPLITT rows are also kept but never totalled, because
        /// continue only skips the tax update after the row was already added.
        /// </summary>
        private List<Article> GroupArticles(List<Article> export, List<Tuple<int, Tax, decimal>> taxList)
        {
            var exp = SortOrder(export);
            var arti = new List<Article>();
            var adjustBonFensterRabate = false;
            if (export.Any(t => t.ArtNumber.Contains("Rabatte") || t.ArtNumber.Contains("Einzelrabatt")))
            {
                adjustBonFensterRabate = true;
            }

            if (!Uebersicht)
            {
                // The merged view with discounts works on a position-ordered copy; discounts are
                // split off so they are never merged with each other or with items.
                var backexp2 = exp.OrderBy(t => t.Position).ToList();

                var rabatteinbonfenster = new List<Article>();
                if (adjustBonFensterRabate)
                {
                    var tempexp = backexp2.Where(t => t.ArtNumber.Contains("Rabatte") || t.ArtNumber.Contains("Einzelrabatt")).ToList();
                    rabatteinbonfenster.AddRange(tempexp);
                    backexp2.RemoveAll(t => t.ArtNumber.Contains("Rabatte") || t.ArtNumber.Contains("Einzelrabatt"));

                    // Rows merge only if article number, both names, Buchungspreis and position
                    // all match. Example: two rows of one article at position 3, each with
                    // Buchungspreis 2.50 and quantity 1, become one row with quantity 2 and
                    // Buchung and Buchungspreis of 5.00; a row with another price stays separate.
                    var newexp =backexp2.GroupBy(t => new { t.ArtNumber, t.ArtKey_1, t.ArtKey_2, t.Buchungspreis, t.Position }).ToList();
                    foreach (var y in newexp)
                    {
                        // The first row of the group is cloned as the template, so its other
                        // fields, such as the tax number, are used for the whole group.
                        var a = y.ToList().First().Clone();
                        a.Menge = y.Sum(t => t.Menge);
                        try
                        {
                            a.Position = y.Min(t => t.Position);
                        }
                        catch (Exception)
                        {
                            a.Position = 1;
                        }
                        // Source rows and TempStore entries of all merged rows are collected so
                        // the merged row can still be traced back to them.
                        a.BeteiligteDaten = new List<Daten>();
                        foreach (var b in y)
                        {
                            if (b.BeteiligteDaten != null)
                                a.BeteiligteDaten.AddRange(b.BeteiligteDaten);
                        }
                        a.Stores = new List<TempStore>();
                        foreach (var b in y)
                        {
                            if (b.Stores != null)
                            {
                                a.Stores.AddRange(b.Stores);
                            }
                        }
                        a.Buchung = y.Sum(t => t.Buchungspreis ?? 0);
                        a.Buchungspreis = y.Sum(t => t.Buchungspreis ?? 0);
                        arti.Add(a);
                        //Sammle die Umsatzsteuer auf
                        var steuer = taxList.FirstOrDefault(em => em.Item1 == a.Umsatzsteuer);
                        if (steuer != null)
                        {
                            if (a.ArtNumber == "ECBARSPLITT")
                            {
                                continue;
                            }
                            taxList.Remove(steuer);
                            // Adds the merged row's total booking price to its tax entry; the
                            // entry is replaced because tuple items are read-only.
                            steuer = new Tuple<int, Tax, decimal>(steuer.Item1, steuer.Item2, steuer.Item3 + (a.Buchungspreis ?? 0));
                            taxList.Add(steuer);
                        }
                    }
                    // Items are put in position order before discounts are inserted, since
                    // insertion looks for the first item with a higher position.
                    arti = arti.OrderBy(t => t.Position).ToList();

                    // Each discount is copied unmerged and placed before the first item whose
                    // position is greater than its own, or appended if there is none. Example:
                    // items at 1, 2, 4 and a discount at 2 give 1, 2, discount, 4; a second
                    // discount at 2 lands after the first.
                    foreach (var a in rabatteinbonfenster)
                    {
                        var a2 = a.Clone();

                        a2.Menge = a.Menge;
                        try
                        {
                            a2.Position = a.Position;

                        }
                        catch
                        {

                        }
                        a2.BeteiligteDaten = new List<Daten>();
                        if (a.BeteiligteDaten != null)
                            a2.BeteiligteDaten.AddRange(a.BeteiligteDaten);
                        a2.Stores = new List<TempStore>();
                        if (a.Stores != null)
                        {
                            a2.Stores.AddRange(a.Stores);
                        }
                        a2.Buchung = a.Buchung ?? 0;
                        a2.Buchungspreis = a.Buchungspreis ?? 0;
                        var lastRabatt = arti.Where(t => t.Position == a.Position).LastOrDefault();
                        if (lastRabatt != null)
                        {
                            var indexOfLastRabatt = arti.IndexOf(lastRabatt);
                            var next = arti.FirstOrDefault(t => t.Position > a.Position);
                            if (next == null)
                            {
                                arti.Add(a2);
                            }
                            else
                            {
                                var indexOfFirstArtNachBon = arti.IndexOf(next);
                                arti.Insert(indexOfFirstArtNachBon, a2);
                            }

                        }
                        else
                        {
                            var next = arti.FirstOrDefault(t => t.Position > a.Position);
                            if (next == null)
                            {
                                arti.Add(a2);
                            }
                            else
                            {
                                var indexOfFirstArtNachBon = arti.IndexOf(next);
                                arti.Insert(indexOfFirstArtNachBon, a2);
                            }
                        }

                        //Sammle die Umsatzsteuer auf
                        var steuer = taxList.FirstOrDefault(em => em.Item1 == a.Umsatzsteuer);
                        // A discount is totalled under the tax number its mapper set; in the
                        // TempStore path, an item discount carries the preceding entry's number.
                        // Its Buchungspreis is added as stored, so its sign carries into the
                        // total.
                        if (steuer != null)
                        {
                            if (a.ArtNumber == "ECBARSPLITT")
                            {
                                continue;
                            }
                            taxList.Remove(steuer);
                            steuer = new Tuple<int, Tax, decimal>(steuer.Item1, steuer.Item2, steuer.Item3 + (a2.Buchungspreis ?? 0));
                            taxList.Add(steuer);
                        }
                    }
                }
                else
                {
                    // Without discounts, zero-price rows are dropped before grouping unless the
                    // NullPreiseAnzeigen setting is 1.
                    IEnumerable<Article> quelle = exp;
                    if (FactoryVerwaltung.GetRegistrySetup(EnumRegistryKey.NullPreiseAnzeigen) != "1")
                        quelle = exp.Where(t => (t.Buchungspreis ?? 0) != 0m);

                    var newexp = quelle.GroupBy(t => new { t.ArtNumber, t.ArtKey_1, t.ArtKey_2, t.Buchungspreis, t.Position }).ToList();
                    foreach (var y in newexp)
                    {
                        var a = y.ToList().First().Clone();
                        a.Menge = y.Sum(t => t.Menge);
                        try
                        {
                            a.Position = y.Min(t => t.Position);
                        }
                        catch (Exception)
                        {
                            a.Position = 1;
                        }
                        a.BeteiligteDaten = new List<Daten>();
                        foreach (var b in y)
                        {
                            if (b.BeteiligteDaten != null)
                                a.BeteiligteDaten.AddRange(b.BeteiligteDaten);
                        }
                        a.Stores = new List<TempStore>();
                        foreach (var b in y)
                        {
                            if (b.Stores != null)
                            {
                                a.Stores.AddRange(b.Stores);
                            }
                        }
                        // Only Buchungspreis is summed in this branch; Buchung keeps the value of
                        // the group's first row, while the discount branch sums both.
                        a.Buchungspreis = y.Sum(t => t.Buchungspreis ?? 0);
                        arti.Add(a);
                        //Sammle die Umsatzsteuer auf
                        var steuer = taxList.FirstOrDefault(em => em.Item1 == a.Umsatzsteuer);
                        if (steuer != null)
                        {
                            if (a.ArtNumber == "ECBARSPLITT")
                            {
                                continue;
                            }
                            taxList.Remove(steuer);
                            steuer = new Tuple<int, Tax, decimal>(steuer.Item1, steuer.Item2, steuer.Item3 + (a.Buchungspreis ?? 0));
                            taxList.Add(steuer);
                        }
                    }
                }

                // SortOrder is applied again to the merged list, and its order is returned without
                // further sorting.
                var exp1 = SortOrder(arti);

                // The zero-price filter runs again after merging. This also removes zero-price
                // rows and discounts from the discount branch, which did not filter them before
                // grouping.
                if (FactoryVerwaltung.GetRegistrySetup(EnumRegistryKey.NullPreiseAnzeigen) != "1")
                    return exp1.Where(t => t.Buchungspreis != 0m).ToList();
                return exp1.ToList();
            }

            // Overview path: one output row per record, no merging, with the same zero-price rule
            // and tax totals as the merged view.
            List<Article> backexp4 = null;
            if (FactoryVerwaltung.GetRegistrySetup(EnumRegistryKey.NullPreiseAnzeigen) != "1")
                backexp4 = exp.Where(t => (t.Buchungspreis ?? 0) != 0m).ToList();
            else
                backexp4 = exp.ToList();

            foreach (var a in backexp4)
            {
                var b = a.Clone();

                b.Menge = a.Menge;
                b.Buchungspreis = a.Buchungspreis ?? 0;

                try
                {
                    b.Position = a.Position;
                }
                catch (Exception)
                {
                    b.Position = 1;
                }

                arti.Add(b);
                //Sammle die Umsatzsteuer auf
                var steuer = taxList.FirstOrDefault(em => em.Item1 == b.Umsatzsteuer);
                if (steuer != null)
                {
                    if (b.ArtNumber == "ECBARSPLITT")
                    {
                        continue;
                    }
                    taxList.Remove(steuer);
                    steuer = new Tuple<int, Tax, decimal>(steuer.Item1, steuer.Item2, steuer.Item3 + (b.Buchungspreis ?? 0));
                    taxList.Add(steuer);
                }
            }
            // OrderBy is stable, so rows with equal positions keep the order SortOrder gave them.
            return arti.OrderBy(t => t.Position).ToList();
        }
    }
}
