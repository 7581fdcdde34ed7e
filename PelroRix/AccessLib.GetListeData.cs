/*
 * Builds a month-by-month summary of one partner's qualifying records for the current calendar
 * year, with one ListData entry for each month that has at least one row. For each month from 1 to
 * 12, it loads that month's rows into memory and derives totals, distinct cards and an average
 * from them. It then queries the database once per card to learn whether that card had any
 * qualifying row before the month began. Cards without such a row count as new, and their sales
 * for the month are summed separately. All twelve month blocks share one data context, the running
 * id and the result list, and they run in month order, so entries come out sorted by month.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using DataLibrary;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Npgsql;

namespace PelroRix
{
    public static partial class AccessLib
    {
        /// <summary>
        /// Returns an empty list when the partner has no qualifying rows this year, and leaves out
        /// months without rows rather than adding zero entries. Every query repeats the same
        /// filter: matching OrderID, DataType "A", "1" or "1E", and neither Deleted nor Hide set to
        /// true, where a null flag counts as not set.
        /// </summary>
        public static List<ListData> GetListeData(int partnerID)
        {
            List<ListData> list = new List<ListData>();

            NpgsqlConnection dbConn2 = GetConn();
            // The context wraps the connection returned by GetConn and is disposed when this using
            // block ends, so every query in the twelve month blocks must stay inside it.
            using (CardSystems dc = new CardSystems(dbConn2))
            {
                // id numbers only the entries actually added, so it is not the month: with rows
                // only in March and May, the entries get ID 1 and 2 while their Monat is 3 and 5.
                int id = 1;
                // ToList runs the month query once and keeps the rows in memory, so the sums,
                // counts and distinct lookups that follow work on this list rather than sending
                // further queries. Year and month are taken from SentDate and compared with
                // DateTime.Now, which is read when the query runs. Ordering by SentDate does not
                // change any of the derived totals.
                var DatenMonat = (from p in dc.Data
                                  where p.OrderID == partnerID && (p.DataType == "A" || p.DataType == "1" || p.DataType == "1E") && p.SentDate.Value.Year == DateTime.Now.Year && p.SentDate.Value.Month == 1 && (p.Deleted == null || p.Deleted.Value == false) && (p.Hide == null || p.Hide == false)
                                  orderby p.SentDate
                                  select p).ToList();

                // A fresh ListData for the month; it is added to the list only when the month has
                // rows.
                var data = new ListData();
                // The Count check makes the divisions and sums below run only on a non-empty
                // month.
                if (DatenMonat.Count > 0)
                {
                    data.ID = id;
                    // Bonus and Sales are summed as stored and divided by 100.00m, so a summed
                    // value of 12345 becomes the decimal 123.45.
                    data.Bonus = DatenMonat.Sum(em => em.Bonus) / 100.00m;
                    // Kunden counts distinct Card values while Menge counts rows: a card with
                    // three rows this month adds 1 to Kunden and 3 to Menge.
                    data.Kunden = DatenMonat.Select(em => em.Card).Distinct().Count();
                    data.Menge = DatenMonat.Count();
                    data.Monat = 1;
                    data.Umsatz = DatenMonat.Sum(em => em.Sales) / 100.00m;
                    // The same distinct cards, kept as a list so the loop below can check each one
                    // against older data.
                    var Kunden = DatenMonat.Select(em => em.Card).Distinct().ToList();
                    data.NeuKunden = 0;
                    data.UmsatzNeukunden = 0;
                    // ende is midnight on the first day of the month; for January that is 1
                    // January of this year, so the check below looks only at earlier years.
                    DateTime ende = new DateTime(DateTime.Now.Year, 1, 1);
                    foreach (var k in Kunden)
                    {
                        // A card is new for the month when no qualifying row for this partner has
                        // a SentDate before ende; there is no lower bound, so a row from any
                        // earlier year makes the card not new. Each card sends its own Count query
                        // to the database, so the number of round trips equals the number of
                        // distinct cards in the month. Rows without a SentDate do not satisfy the
                        // comparison and are not counted as earlier activity.
                        if ((from p in dc.Data where p.Card == k && p.SentDate < ende && (p.DataType == "A" || p.DataType == "1" || p.DataType == "1E") && (p.Deleted == null || p.Deleted.Value == false) && (p.Hide == null || p.Hide == false) && p.OrderID == partnerID select p).Count() <= 0)
                        {

                            data.NeuKunden = data.NeuKunden + 1;
                            // Only this card's rows from the in-memory month list are summed and
                            // divided by 100, so UmsatzNeukunden is a share of the month's Umsatz.
                            data.UmsatzNeukunden = data.UmsatzNeukunden + DatenMonat.Where(em => em.Card == k).Sum(em => em.Sales) / 100.00m;
                        }
                    }
                    // Average sales per distinct card, for example Umsatz 500.00 over 4 cards
                    // gives 125.00.
                    data.Durchschnitt = data.Kunden == 0 ? 0 : data.Umsatz / data.Kunden;
                    // The expression reduces to NeuKunden divided by Kunden, times 100, rounded to
                    // one decimal with Math.Round's default to-even rule at midpoints. With Umsatz
                    // 200 and 3 new out of 8 cards, 3 * 200 / 8 = 75, and 75 / 200 * 100 = 37.5;
                    // with 1 new out of 3 cards, the result 33.333 rounds to 33.3. A month whose
                    // Umsatz is 0 gets 0 even when it has new cards.
                    data.Steigerung = data.Kunden == 0 || data.Umsatz == 0 ? 0 : Math.Round((data.NeuKunden * data.Umsatz / data.Kunden) / data.Umsatz * 100, 1);
                    list.Add(data);
                    // id advances only after an entry is added, keeping IDs consecutive across the
                    // months that have data.
                    id++;
                }
                // February repeats January's steps; DatenMonat and data are reassigned here, so no
                // January values carry over.
                DatenMonat = (from p in dc.Data
                              where p.OrderID == partnerID && (p.DataType == "A" || p.DataType == "1" || p.DataType == "1E") && p.SentDate.Value.Year == DateTime.Now.Year && p.SentDate.Value.Month == 2 && (p.Deleted == null || p.Deleted.Value == false) && (p.Hide == null || p.Hide == false)
                              orderby p.SentDate
                              select p).ToList();

                data = new ListData();
                if (DatenMonat.Count > 0)
                {
                    data.ID = id;
                    data.Bonus = DatenMonat.Sum(em => em.Bonus) / 100.00m;
                    data.Kunden = DatenMonat.Select(em => em.Card).Distinct().Count();
                    data.Menge = DatenMonat.Count();
                    data.Monat = 2;
                    data.Umsatz = DatenMonat.Sum(em => em.Sales) / 100.00m;
                    var Kunden = DatenMonat.Select(em => em.Card).Distinct().ToList();
                    data.NeuKunden = 0;
                    data.UmsatzNeukunden = 0;
                    // For February, ende is 1 February, so a card whose first row this year was in
                    // January is no longer new in February.
                    DateTime ende = new DateTime(DateTime.Now.Year, 2, 1);
                    foreach (var k in Kunden)
                    {
                        if ((from p in dc.Data where p.Card == k && p.SentDate < ende && (p.DataType == "A" || p.DataType == "1" || p.DataType == "1E") && (p.Deleted == null || p.Deleted.Value == false) && (p.Hide == null || p.Hide == false) && p.OrderID == partnerID select p).Count() <= 0)
                        {

                            data.NeuKunden = data.NeuKunden + 1;
                            data.UmsatzNeukunden = data.UmsatzNeukunden + DatenMonat.Where(em => em.Card == k).Sum(em => em.Sales) / 100.00m;
                        }
                    }
                    data.Durchschnitt = data.Kunden == 0 ? 0 : data.Umsatz / data.Kunden;
                    // Same ratio as in January: with no new cards, Steigerung is 0 while
                    // Durchschnitt still reflects the month's sales.
                    data.Steigerung = data.Kunden == 0 || data.Umsatz == 0 ? 0 : Math.Round((data.NeuKunden * data.Umsatz / data.Kunden) / data.Umsatz * 100, 1);
                    list.Add(data);
                    id++;
                }
                // March uses the same filter with only the month number changed.
                DatenMonat = (from p in dc.Data
                              where p.OrderID == partnerID && (p.DataType == "A" || p.DataType == "1" || p.DataType == "1E") && p.SentDate.Value.Year == DateTime.Now.Year && p.SentDate.Value.Month == 3 && (p.Deleted == null || p.Deleted.Value == false) && (p.Hide == null || p.Hide == false)
                              orderby p.SentDate
                              select p).ToList();

                data = new ListData();
                if (DatenMonat.Count > 0)
                {
                    data.ID = id;
                    data.Bonus = DatenMonat.Sum(em => em.Bonus) / 100.00m;
                    data.Kunden = DatenMonat.Select(em => em.Card).Distinct().Count();
                    data.Menge = DatenMonat.Count();
                    data.Monat = 3;
                    data.Umsatz = DatenMonat.Sum(em => em.Sales) / 100.00m;
                    var Kunden = DatenMonat.Select(em => em.Card).Distinct().ToList();
                    data.NeuKunden = 0;
                    data.UmsatzNeukunden = 0;
                    // ende is 1 March, so January and February rows of this year, as well as all
                    // earlier years, count as prior activity.
                    DateTime ende = new DateTime(DateTime.Now.Year, 3, 1);
                    foreach (var k in Kunden)
                    {
                        if ((from p in dc.Data where p.Card == k && p.SentDate < ende && (p.DataType == "A" || p.DataType == "1" || p.DataType == "1E") && (p.Deleted == null || p.Deleted.Value == false) && (p.Hide == null || p.Hide == false) && p.OrderID == partnerID select p).Count() <= 0)
                        {

                            data.NeuKunden = data.NeuKunden + 1;
                            data.UmsatzNeukunden = data.UmsatzNeukunden + DatenMonat.Where(em => em.Card == k).Sum(em => em.Sales) / 100.00m;
                        }
                    }
                    data.Durchschnitt = data.Kunden == 0 ? 0 : data.Umsatz / data.Kunden;
                    data.Steigerung = data.Kunden == 0 || data.Umsatz == 0 ? 0 : Math.Round((data.NeuKunden * data.Umsatz / data.Kunden) / data.Umsatz * 100, 1);
                    list.Add(data);
                    id++;
                }
                // April repeats the same steps, reading the month's rows into memory before any
                // totals are computed.
                DatenMonat = (from p in dc.Data
                              where p.OrderID == partnerID && (p.DataType == "A" || p.DataType == "1" || p.DataType == "1E") && p.SentDate.Value.Year == DateTime.Now.Year && p.SentDate.Value.Month == 4 && (p.Deleted == null || p.Deleted.Value == false) && (p.Hide == null || p.Hide == false)
                              orderby p.SentDate
                              select p).ToList();

                data = new ListData();
                if (DatenMonat.Count > 0)
                {
                    data.ID = id;
                    data.Bonus = DatenMonat.Sum(em => em.Bonus) / 100.00m;
                    data.Kunden = DatenMonat.Select(em => em.Card).Distinct().Count();
                    data.Menge = DatenMonat.Count();
                    data.Monat = 4;
                    data.Umsatz = DatenMonat.Sum(em => em.Sales) / 100.00m;
                    var Kunden = DatenMonat.Select(em => em.Card).Distinct().ToList();
                    data.NeuKunden = 0;
                    data.UmsatzNeukunden = 0;
                    // ende is 1 April, so the first quarter of this year counts as earlier
                    // activity.
                    DateTime ende = new DateTime(DateTime.Now.Year, 4, 1);
                    foreach (var k in Kunden)
                    {
                        if ((from p in dc.Data where p.Card == k && p.SentDate < ende && (p.DataType == "A" || p.DataType == "1" || p.DataType == "1E") && (p.Deleted == null || p.Deleted.Value == false) && (p.Hide == null || p.Hide == false) && p.OrderID == partnerID select p).Count() <= 0)
                        {

                            data.NeuKunden = data.NeuKunden + 1;
                            data.UmsatzNeukunden = data.UmsatzNeukunden + DatenMonat.Where(em => em.Card == k).Sum(em => em.Sales) / 100.00m;
                        }
                    }
                    data.Durchschnitt = data.Kunden == 0 ? 0 : data.Umsatz / data.Kunden;
                    data.Steigerung = data.Kunden == 0 || data.Umsatz == 0 ? 0 : Math.Round((data.NeuKunden * data.Umsatz / data.Kunden) / data.Umsatz * 100, 1);
                    list.Add(data);
                    id++;
                }
                // May repeats the same steps with month number 5.
                DatenMonat = (from p in dc.Data
                              where p.OrderID == partnerID && (p.DataType == "A" || p.DataType == "1" || p.DataType == "1E") && p.SentDate.Value.Year == DateTime.Now.Year && p.SentDate.Value.Month == 5 && (p.Deleted == null || p.Deleted.Value == false) && (p.Hide == null || p.Hide == false)
                              orderby p.SentDate
                              select p).ToList();

                data = new ListData();
                if (DatenMonat.Count > 0)
                {
                    data.ID = id;
                    data.Bonus = DatenMonat.Sum(em => em.Bonus) / 100.00m;
                    data.Kunden = DatenMonat.Select(em => em.Card).Distinct().Count();
                    data.Menge = DatenMonat.Count();
                    data.Monat = 5;
                    data.Umsatz = DatenMonat.Sum(em => em.Sales) / 100.00m;
                    var Kunden = DatenMonat.Select(em => em.Card).Distinct().ToList();
                    data.NeuKunden = 0;
                    data.UmsatzNeukunden = 0;
                    DateTime ende = new DateTime(DateTime.Now.Year, 5, 1);
                    foreach (var k in Kunden)
                    {
                        // From May onward, the earlier-activity query lists OrderID before the
                        // flag checks; the conditions are the same, so the results match the way
                        // the earlier months are evaluated.
                        if ((from p in dc.Data where p.Card == k && p.SentDate < ende && (p.DataType == "A" || p.DataType == "1" || p.DataType == "1E") && p.OrderID == partnerID && (p.Deleted == null || p.Deleted.Value == false) && (p.Hide == null || p.Hide == false) select p).Count() <= 0)
                        {

                            data.NeuKunden = data.NeuKunden + 1;
                            data.UmsatzNeukunden = data.UmsatzNeukunden + DatenMonat.Where(em => em.Card == k).Sum(em => em.Sales) / 100.00m;
                        }
                    }
                    data.Durchschnitt = data.Kunden == 0 ? 0 : data.Umsatz / data.Kunden;
                    data.Steigerung = data.Kunden == 0 || data.Umsatz == 0 ? 0 : Math.Round((data.NeuKunden * data.Umsatz / data.Kunden) / data.Umsatz * 100, 1);
                    list.Add(data);
                    id++;
                }
                // June repeats the same steps with month number 6.
                DatenMonat = (from p in dc.Data
                              where p.OrderID == partnerID && (p.DataType == "A" || p.DataType == "1" || p.DataType == "1E") && p.SentDate.Value.Year == DateTime.Now.Year && p.SentDate.Value.Month == 6 && (p.Deleted == null || p.Deleted.Value == false) && (p.Hide == null || p.Hide == false)
                              orderby p.SentDate
                              select p).ToList();

                data = new ListData();
                if (DatenMonat.Count > 0)
                {
                    data.ID = id;
                    data.Bonus = DatenMonat.Sum(em => em.Bonus) / 100.00m;
                    data.Kunden = DatenMonat.Select(em => em.Card).Distinct().Count();
                    data.Menge = DatenMonat.Count();
                    data.Monat = 6;
                    data.Umsatz = DatenMonat.Sum(em => em.Sales) / 100.00m;
                    var Kunden = DatenMonat.Select(em => em.Card).Distinct().ToList();
                    data.NeuKunden = 0;
                    data.UmsatzNeukunden = 0;
                    // ende is 1 June, so rows from January through May of this year count as prior
                    // activity.
                    DateTime ende = new DateTime(DateTime.Now.Year, 6, 1);
                    foreach (var k in Kunden)
                    {
                        if ((from p in dc.Data where p.Card == k && p.SentDate < ende && (p.DataType == "A" || p.DataType == "1" || p.DataType == "1E") && p.OrderID == partnerID && (p.Deleted == null || p.Deleted.Value == false) && (p.Hide == null || p.Hide == false) select p).Count() <= 0)
                        {

                            data.NeuKunden = data.NeuKunden + 1;
                            data.UmsatzNeukunden = data.UmsatzNeukunden + DatenMonat.Where(em => em.Card == k).Sum(em => em.Sales) / 100.00m;
                        }
                    }
                    data.Durchschnitt = data.Kunden == 0 ? 0 : data.Umsatz / data.Kunden;
                    data.Steigerung = data.Kunden == 0 || data.Umsatz == 0 ? 0 : Math.Round((data.NeuKunden * data.Umsatz / data.Kunden) / data.Umsatz * 100, 1);
                    list.Add(data);
                    id++;
                }
                // July repeats the same steps with month number 7.
                DatenMonat = (from p in dc.Data
                              where p.OrderID == partnerID && (p.DataType == "A" || p.DataType == "1" || p.DataType == "1E") && p.SentDate.Value.Year == DateTime.Now.Year && p.SentDate.Value.Month == 7 && (p.Deleted == null || p.Deleted.Value == false) && (p.Hide == null || p.Hide == false)
                              orderby p.SentDate
                              select p).ToList();

                data = new ListData();
                if (DatenMonat.Count > 0)
                {
                    data.ID = id;
                    data.Bonus = DatenMonat.Sum(em => em.Bonus) / 100.00m;
                    data.Kunden = DatenMonat.Select(em => em.Card).Distinct().Count();
                    data.Menge = DatenMonat.Count();
                    data.Monat = 7;
                    data.Umsatz = DatenMonat.Sum(em => em.Sales) / 100.00m;
                    var Kunden = DatenMonat.Select(em => em.Card).Distinct().ToList();
                    data.NeuKunden = 0;
                    data.UmsatzNeukunden = 0;
                    DateTime ende = new DateTime(DateTime.Now.Year, 7, 1);
                    foreach (var k in Kunden)
                    {
                        // Again one Count query per distinct July card, restricted to this partner
                        // and to rows before 1 July.
                        if ((from p in dc.Data where p.Card == k && p.SentDate < ende && (p.DataType == "A" || p.DataType == "1" || p.DataType == "1E") && p.OrderID == partnerID && (p.Deleted == null || p.Deleted.Value == false) && (p.Hide == null || p.Hide == false) select p).Count() <= 0)
                        {

                            data.NeuKunden = data.NeuKunden + 1;
                            data.UmsatzNeukunden = data.UmsatzNeukunden + DatenMonat.Where(em => em.Card == k).Sum(em => em.Sales) / 100.00m;
                        }
                    }
                    data.Durchschnitt = data.Kunden == 0 ? 0 : data.Umsatz / data.Kunden;
                    data.Steigerung = data.Kunden == 0 || data.Umsatz == 0 ? 0 : Math.Round((data.NeuKunden * data.Umsatz / data.Kunden) / data.Umsatz * 100, 1);
                    list.Add(data);
                    id++;
                }
                // August repeats the same steps with month number 8.
                DatenMonat = (from p in dc.Data
                              where p.OrderID == partnerID && (p.DataType == "A" || p.DataType == "1" || p.DataType == "1E") && p.SentDate.Value.Year == DateTime.Now.Year && p.SentDate.Value.Month == 8 && (p.Deleted == null || p.Deleted.Value == false) && (p.Hide == null || p.Hide == false)
                              orderby p.SentDate
                              select p).ToList();

                data = new ListData();
                if (DatenMonat.Count > 0)
                {
                    data.ID = id;
                    data.Bonus = DatenMonat.Sum(em => em.Bonus) / 100.00m;
                    data.Kunden = DatenMonat.Select(em => em.Card).Distinct().Count();
                    data.Menge = DatenMonat.Count();
                    data.Monat = 8;
                    data.Umsatz = DatenMonat.Sum(em => em.Sales) / 100.00m;
                    var Kunden = DatenMonat.Select(em => em.Card).Distinct().ToList();
                    data.NeuKunden = 0;
                    data.UmsatzNeukunden = 0;
                    DateTime ende = new DateTime(DateTime.Now.Year, 8, 1);
                    foreach (var k in Kunden)
                    {
                        if ((from p in dc.Data where p.Card == k && p.SentDate < ende && (p.DataType == "A" || p.DataType == "1" || p.DataType == "1E") && p.OrderID == partnerID && (p.Deleted == null || p.Deleted.Value == false) && (p.Hide == null || p.Hide == false) select p).Count() <= 0)
                        {

                            data.NeuKunden = data.NeuKunden + 1;
                            // Each new card's August rows are filtered from the in-memory list, so
                            // no extra query is needed for this sum.
                            data.UmsatzNeukunden = data.UmsatzNeukunden + DatenMonat.Where(em => em.Card == k).Sum(em => em.Sales) / 100.00m;
                        }
                    }
                    data.Durchschnitt = data.Kunden == 0 ? 0 : data.Umsatz / data.Kunden;
                    data.Steigerung = data.Kunden == 0 || data.Umsatz == 0 ? 0 : Math.Round((data.NeuKunden * data.Umsatz / data.Kunden) / data.Umsatz * 100, 1);
                    list.Add(data);
                    id++;
                }
                // September repeats the same steps with month number 9.
                DatenMonat = (from p in dc.Data
                              where p.OrderID == partnerID && (p.DataType == "A" || p.DataType == "1" || p.DataType == "1E") && p.SentDate.Value.Year == DateTime.Now.Year && p.SentDate.Value.Month == 9 && (p.Deleted == null || p.Deleted.Value == false) && (p.Hide == null || p.Hide == false)
                              orderby p.SentDate
                              select p).ToList();

                data = new ListData();
                if (DatenMonat.Count > 0)
                {
                    data.ID = id;
                    data.Bonus = DatenMonat.Sum(em => em.Bonus) / 100.00m;
                    data.Kunden = DatenMonat.Select(em => em.Card).Distinct().Count();
                    data.Menge = DatenMonat.Count();
                    data.Monat = 9;
                    data.Umsatz = DatenMonat.Sum(em => em.Sales) / 100.00m;
                    var Kunden = DatenMonat.Select(em => em.Card).Distinct().ToList();
                    data.NeuKunden = 0;
                    data.UmsatzNeukunden = 0;
                    DateTime ende = new DateTime(DateTime.Now.Year, 9, 1);
                    foreach (var k in Kunden)
                    {
                        if ((from p in dc.Data where p.Card == k && p.SentDate < ende && (p.DataType == "A" || p.DataType == "1" || p.DataType == "1E") && p.OrderID == partnerID && (p.Deleted == null || p.Deleted.Value == false) && (p.Hide == null || p.Hide == false) select p).Count() <= 0)
                        {

                            data.NeuKunden = data.NeuKunden + 1;
                            data.UmsatzNeukunden = data.UmsatzNeukunden + DatenMonat.Where(em => em.Card == k).Sum(em => em.Sales) / 100.00m;
                        }
                    }
                    // Durchschnitt divides decimal Umsatz by the integer card count, so the result
                    // stays a decimal, for example 100.00 over 3 cards gives 33.33 with further
                    // digits kept.
                    data.Durchschnitt = data.Kunden == 0 ? 0 : data.Umsatz / data.Kunden;
                    data.Steigerung = data.Kunden == 0 || data.Umsatz == 0 ? 0 : Math.Round((data.NeuKunden * data.Umsatz / data.Kunden) / data.Umsatz * 100, 1);
                    list.Add(data);
                    id++;
                }
                // October repeats the same steps with month number 10.
                DatenMonat = (from p in dc.Data
                              where p.OrderID == partnerID && (p.DataType == "A" || p.DataType == "1" || p.DataType == "1E") && p.SentDate.Value.Year == DateTime.Now.Year && p.SentDate.Value.Month == 10 && (p.Deleted == null || p.Deleted.Value == false) && (p.Hide == null || p.Hide == false)
                              orderby p.SentDate
                              select p).ToList();

                data = new ListData();
                if (DatenMonat.Count > 0)
                {
                    data.ID = id;
                    data.Bonus = DatenMonat.Sum(em => em.Bonus) / 100.00m;
                    data.Kunden = DatenMonat.Select(em => em.Card).Distinct().Count();
                    data.Menge = DatenMonat.Count();
                    data.Monat = 10;
                    data.Umsatz = DatenMonat.Sum(em => em.Sales) / 100.00m;
                    var Kunden = DatenMonat.Select(em => em.Card).Distinct().ToList();
                    data.NeuKunden = 0;
                    data.UmsatzNeukunden = 0;
                    // ende is 1 October, so nine months of this year plus all earlier years count
                    // as prior activity.
                    DateTime ende = new DateTime(DateTime.Now.Year, 10, 1);
                    foreach (var k in Kunden)
                    {
                        if ((from p in dc.Data where p.Card == k && p.SentDate < ende && (p.DataType == "A" || p.DataType == "1" || p.DataType == "1E") && p.OrderID == partnerID && (p.Deleted == null || p.Deleted.Value == false) && (p.Hide == null || p.Hide == false) select p).Count() <= 0)
                        {

                            data.NeuKunden = data.NeuKunden + 1;
                            data.UmsatzNeukunden = data.UmsatzNeukunden + DatenMonat.Where(em => em.Card == k).Sum(em => em.Sales) / 100.00m;
                        }
                    }
                    data.Durchschnitt = data.Kunden == 0 ? 0 : data.Umsatz / data.Kunden;
                    data.Steigerung = data.Kunden == 0 || data.Umsatz == 0 ? 0 : Math.Round((data.NeuKunden * data.Umsatz / data.Kunden) / data.Umsatz * 100, 1);
                    list.Add(data);
                    id++;
                }
                // November repeats the same steps with month number 11.
                DatenMonat = (from p in dc.Data
                              where p.OrderID == partnerID && (p.DataType == "A" || p.DataType == "1" || p.DataType == "1E") && p.SentDate.Value.Year == DateTime.Now.Year && p.SentDate.Value.Month == 11 && (p.Deleted == null || p.Deleted.Value == false) && (p.Hide == null || p.Hide == false)
                              orderby p.SentDate
                              select p).ToList();

                data = new ListData();
                if (DatenMonat.Count > 0)
                {
                    data.ID = id;
                    data.Bonus = DatenMonat.Sum(em => em.Bonus) / 100.00m;
                    data.Kunden = DatenMonat.Select(em => em.Card).Distinct().Count();
                    data.Menge = DatenMonat.Count();
                    data.Monat = 11;
                    data.Umsatz = DatenMonat.Sum(em => em.Sales) / 100.00m;
                    var Kunden = DatenMonat.Select(em => em.Card).Distinct().ToList();
                    data.NeuKunden = 0;
                    data.UmsatzNeukunden = 0;
                    DateTime ende = new DateTime(DateTime.Now.Year, 11, 1);
                    foreach (var k in Kunden)
                    {
                        if ((from p in dc.Data where p.Card == k && p.SentDate < ende && (p.DataType == "A" || p.DataType == "1" || p.DataType == "1E") && p.OrderID == partnerID && (p.Deleted == null || p.Deleted.Value == false) && (p.Hide == null || p.Hide == false) select p).Count() <= 0)
                        {

                            data.NeuKunden = data.NeuKunden + 1;
                            // UmsatzNeukunden starts at 0 for each month and grows only through
                            // this line.
                            data.UmsatzNeukunden = data.UmsatzNeukunden + DatenMonat.Where(em => em.Card == k).Sum(em => em.Sales) / 100.00m;
                        }
                    }
                    data.Durchschnitt = data.Kunden == 0 ? 0 : data.Umsatz / data.Kunden;
                    data.Steigerung = data.Kunden == 0 || data.Umsatz == 0 ? 0 : Math.Round((data.NeuKunden * data.Umsatz / data.Kunden) / data.Umsatz * 100, 1);
                    list.Add(data);
                    id++;
                }
                // December is the last block; after it, no further month is examined.
                DatenMonat = (from p in dc.Data
                              where p.OrderID == partnerID && (p.DataType == "A" || p.DataType == "1" || p.DataType == "1E") && p.SentDate.Value.Year == DateTime.Now.Year && p.SentDate.Value.Month == 12 && (p.Deleted == null || p.Deleted.Value == false) && (p.Hide == null || p.Hide == false)
                              orderby p.SentDate
                              select p).ToList();

                data = new ListData();
                if (DatenMonat.Count > 0)
                {
                    data.ID = id;
                    data.Bonus = DatenMonat.Sum(em => em.Bonus) / 100.00m;
                    data.Kunden = DatenMonat.Select(em => em.Card).Distinct().Count();
                    data.Menge = DatenMonat.Count();
                    data.Monat = 12;
                    data.Umsatz = DatenMonat.Sum(em => em.Sales) / 100.00m;
                    var Kunden = DatenMonat.Select(em => em.Card).Distinct().ToList();
                    data.NeuKunden = 0;
                    data.UmsatzNeukunden = 0;
                    // For December, ende is 1 December, so the first eleven months of this year
                    // and every earlier year count as prior activity.
                    DateTime ende = new DateTime(DateTime.Now.Year, 12, 1);
                    foreach (var k in Kunden)
                    {
                        if ((from p in dc.Data where p.Card == k && p.SentDate < ende && (p.DataType == "A" || p.DataType == "1" || p.DataType == "1E") && p.OrderID == partnerID && (p.Deleted == null || p.Deleted.Value == false) && (p.Hide == null || p.Hide == false) select p).Count() <= 0)
                        {

                            data.NeuKunden = data.NeuKunden + 1;
                            data.UmsatzNeukunden = data.UmsatzNeukunden + DatenMonat.Where(em => em.Card == k).Sum(em => em.Sales) / 100.00m;
                        }
                    }
                    data.Durchschnitt = data.Kunden == 0 ? 0 : data.Umsatz / data.Kunden;
                    // The last possible Steigerung value, computed like the others as new cards
                    // over distinct cards in percent.
                    data.Steigerung = data.Kunden == 0 || data.Umsatz == 0 ? 0 : Math.Round((data.NeuKunden * data.Umsatz / data.Kunden) / data.Umsatz * 100, 1);
                    list.Add(data);
                    id++;
                }
            }
            // The list holds at most twelve entries, in ascending month order, with IDs numbered
            // from 1 without gaps.
            return list;
        }


    }

}
