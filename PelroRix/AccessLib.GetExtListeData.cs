/*
 * Builds one summary row per month of the current calendar year for a single partner, from the
 * card records in the CardSystems data set. For each month it loads that month's records that pass
 * a fixed filter. It then adds up bonus, sales and record counts, and counts distinct cards. For
 * each card it runs a second query to find whether that card has any filtered record for the
 * partner before the month began, which marks it as new. Rows are built one month after another,
 * January first, and share a running ID counter. Months without records produce no row.
 */
using DataLibrary;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using Npgsql;

namespace PelroRix
{
    public static partial class AccessLib
    {
        /// <summary>
        /// Returns between zero and twelve rows in month order. A row appears only for a month of
        /// the current year that has at least one filtered record for partnerID, so the list is
        /// empty when no month qualifies. Every value is read fresh from the database on each call.
        /// </summary>
        public static List<ExtListData> GetExtListeData(int partnerID)
        {
            List<ExtListData> extListe = new List<ExtListData>();

            // The connection from GetConn is passed into the CardSystems context. The context's
            // using block then encloses every query of all twelve months, so all reads below run
            // on this one context.
            NpgsqlConnection conn = GetConn();

            using (CardSystems db = new CardSystems(conn))
            {
                // The ID counts only rows that are actually added, so it is a running position and
                // not the month number. If only March and July have data, they get ID 1 and 2,
                // while Monat holds 3 and 7.
                int id = 1;
                // The year is read from the clock here for the January bounds. The later month
                // queries read DateTime.Now.Year again inside their own filters.
                var year = DateTime.Now.Year;
                var datumB = new DateTime(year, 1, 1).Date;
                // January 31 plus one day is February 1 at midnight; one tick less is the last
                // instant of January 31. The inclusive range datumB..datumE therefore covers every
                // time of day in January. Only the January query uses these bounds.
                var datumE = new DateTime(year, 1, 31).Date.AddDays(1).AddTicks(-1);

                // A record qualifies when its OrderID equals partnerID, its DataType is one of the
                // three listed codes and its SentDate falls in January. Deleted and Hide must each
                // be false or null, so an unset flag counts as visible. Every month query and
                // every history check below repeat this filter, so a change to it must be made in
                // all of them or the new-card counts stop matching the month totals.
                var lstData = db.Data.Where(em => em.OrderID == partnerID && (em.DataType == "A" || em.DataType == "1" || em.DataType == "1E") && em.SentDate.Value >= datumB && em.SentDate.Value <= datumE && (em.Deleted == false || em.Deleted == null) && (em.Hide == false || em.Hide == null)).OrderBy(em => em.SentDate).ToList();

                // A fixed amount copied into the Logo of every row; it does not depend on the
                // data.
                decimal logo = 16.42m;

                // An empty month adds no row and leaves id unchanged.
                if (lstData.Count > 0)
                {
                    var el = new ExtListData();
                    el.Logo = logo;
                    el.ID = id;
                    // The summed bonus is divided by 100. For example, records with 250 and 1300
                    // sum to 1550 and give 15.50.
                    el.Bonus = (decimal)lstData.Sum(em => em.Bonus) / 100;
                    // Kunden counts distinct cards, while Menge counts records. One card with
                    // three January records gives Kunden 1 and Menge 3.
                    el.Kunden = lstData.Select(em => em.Card).Distinct().Count();
                    el.Menge = lstData.Count();
                    el.Monat = 1;
                    // Sales are scaled the same way as the bonus: a total of 123456 becomes
                    // 1234.56.
                    el.Umsatz = (decimal)lstData.Sum(em => em.Sales) / 100;

                    // The distinct cards are kept as a list because each one needs its own history
                    // query in the loop below.
                    var kundenListe = lstData.Select(em => em.Card).Distinct().ToList();

                    el.NeuKunden = 0;
                    el.UmsatzNeukunden = 0;

                    // The first instant of the month. The history check looks for records strictly
                    // before it, with no lower bound, so it reaches into all earlier years.
                    var ende = new DateTime(DateTime.Now.Year, 1, 01);

                    // This loop sends one count query per distinct card. A card is new for the
                    // month when it has no filtered record for this partner before the month
                    // start. For example, a card last used last December is not new in January,
                    // while a card first seen on January 5 is.
                    foreach (var c in kundenListe)
                    {
                        if (db.Data.Where(em => em.Card == c && em.SentDate < ende && (em.DataType == "A" || em.DataType == "1" || em.DataType == "1E") && em.OrderID == partnerID && (em.Deleted == false || em.Deleted == null) && (em.Hide == false || em.Hide == null)).Count() <= 0)
                        {
                            el.NeuKunden++;
                            // A new card's sales are taken from the in-memory January records
                            // only, not from its history. Two records of 1000 and 500 add 15.00 to
                            // UmsatzNeukunden.
                            el.UmsatzNeukunden += (decimal)lstData.Where(em => em.Card == c).Sum(em => em.Sales) / 100;
                        }
                    }



                    // Average sales per distinct card: Umsatz 300.00 over 4 cards gives 75.00.
                    el.Durchschnitt = el.Kunden != 0 ? el.Umsatz / (decimal)el.Kunden : 0;
                    // Umsatz cancels out of this expression, which reduces to the share of new
                    // cards in percent, rounded to one decimal. For example, 3 new out of 12 cards
                    // gives 25.0. A month with cards but no sales gives 0.
                    el.Steigerung = el.Kunden != 0 && el.Umsatz != 0 ? Math.Round((((decimal)(el.NeuKunden) * el.Umsatz) / (decimal)(el.Kunden) / el.Umsatz) * 100, 1) : 0;


                    // The row is added only after all of its fields are set, then the counter
                    // moves on for the next month that has data.
                    extListe.Add(el);
                    id++;
                }



                // From February on, the month is selected by comparing the Year and Month parts of
                // SentDate instead of a date range. The rest of the filter is the same as in
                // January.
                lstData = db.Data.Where(em => em.OrderID == partnerID && (em.DataType == "A" || em.DataType == "1" || em.DataType == "1E") && em.SentDate.Value.Year == DateTime.Now.Year && em.SentDate.Value.Month == 2 && (em.Deleted == false || em.Deleted == null) && (em.Hide == false || em.Hide == null)).OrderBy(em => em.SentDate).ToList();

                if (lstData.Count > 0)
                {
                    var el = new ExtListData();
                    el.ID = id;
                    el.Logo = logo;
                    el.Bonus = (decimal)lstData.Sum(em => em.Bonus) / 100;
                    el.Kunden = lstData.Select(em => em.Card).Distinct().Count();
                    el.Menge = lstData.Count();
                    el.Monat = 2;
                    el.Umsatz = (decimal)lstData.Sum(em => em.Sales) / 100;

                    // The distinct cards of February, each checked against the history before
                    // February 1.
                    var kundenListe = lstData.Select(em => em.Card).Distinct().ToList();

                    el.NeuKunden = 0;
                    el.UmsatzNeukunden = 0;

                    // The history cutoff is February 1, so records from January of this year and
                    // from any earlier year all count as prior use.
                    var ende = new DateTime(DateTime.Now.Year, 2, 01);

                    foreach (var c in kundenListe)
                    {
                        if (db.Data.Where(em => em.Card == c && em.SentDate < ende && (em.DataType == "A" || em.DataType == "1" || em.DataType == "1E") && em.OrderID == partnerID && (em.Deleted == false || em.Deleted == null) && (em.Hide == false || em.Hide == null)).Count() <= 0)
                        {
                            el.NeuKunden++;
                            // Only this month's records feed UmsatzNeukunden, so a new card's
                            // earlier or later sales never enter this total.
                            el.UmsatzNeukunden += (decimal)lstData.Where(em => em.Card == c).Sum(em => em.Sales) / 100;
                        }
                    }



                    el.Durchschnitt = el.Kunden != 0 ? el.Umsatz / (decimal)el.Kunden : 0;
                    // The share of new cards in percent, rounded to one decimal. For example, 2
                    // new out of 8 cards gives 2 × Umsatz / 8 / Umsatz × 100 = 25.0.
                    el.Steigerung = el.Kunden != 0 ? Math.Round((((decimal)(el.NeuKunden) * el.Umsatz) / (decimal)(el.Kunden) / el.Umsatz) * 100, 1) : 0;


                    extListe.Add(el);
                    id++;
                }

                // March records for the partner under the same type, deleted and hidden conditions
                // as the other months.
                lstData = db.Data.Where(em => em.OrderID == partnerID && (em.DataType == "A" || em.DataType == "1" || em.DataType == "1E") && em.SentDate.Value.Year == DateTime.Now.Year && em.SentDate.Value.Month == 3 && (em.Deleted == false || em.Deleted == null) && (em.Hide == false || em.Hide == null)).OrderBy(em => em.SentDate).ToList();

                if (lstData.Count > 0)
                {
                    var el = new ExtListData();
                    el.ID = id;
                    el.Logo = logo;
                    el.Bonus = (decimal)lstData.Sum(em => em.Bonus) / 100;
                    // The distinct card count here is also the divisor for Durchschnitt and
                    // Steigerung further down.
                    el.Kunden = lstData.Select(em => em.Card).Distinct().Count();
                    el.Menge = lstData.Count();
                    el.Monat = 3;
                    el.Umsatz = (decimal)lstData.Sum(em => em.Sales) / 100;

                    var kundenListe = lstData.Select(em => em.Card).Distinct().ToList();

                    el.NeuKunden = 0;
                    el.UmsatzNeukunden = 0;

                    // Cards with any filtered record for the partner before March 1, including
                    // January or February of this year, are not new in March.
                    var ende = new DateTime(DateTime.Now.Year, 3, 01);

                    foreach (var c in kundenListe)
                    {
                        if (db.Data.Where(em => em.Card == c && em.SentDate < ende && (em.DataType == "A" || em.DataType == "1" || em.DataType == "1E") && em.OrderID == partnerID && (em.Deleted == false || em.Deleted == null) && (em.Hide == false || em.Hide == null)).Count() <= 0)
                        {
                            el.NeuKunden++;
                            el.UmsatzNeukunden += (decimal)lstData.Where(em => em.Card == c).Sum(em => em.Sales) / 100;
                        }
                    }



                    el.Durchschnitt = el.Kunden != 0 ? el.Umsatz / (decimal)el.Kunden : 0;
                    // For example, 1 new out of 3 cards gives 33.333… %, which rounds to 33.3.
                    el.Steigerung = el.Kunden != 0 ? Math.Round((((decimal)(el.NeuKunden) * el.Umsatz) / (decimal)(el.Kunden) / el.Umsatz) * 100, 1) : 0;


                    extListe.Add(el);
                    id++;
                }

                // April records. The comparison uses the SentDate value, so rows without a
                // SentDate cannot match a month.
                lstData = db.Data.Where(em => em.OrderID == partnerID && (em.DataType == "A" || em.DataType == "1" || em.DataType == "1E") && em.SentDate.Value.Year == DateTime.Now.Year && em.SentDate.Value.Month == 4 && (em.Deleted == false || em.Deleted == null) && (em.Hide == false || em.Hide == null)).OrderBy(em => em.SentDate).ToList();

                if (lstData.Count > 0)
                {
                    var el = new ExtListData();
                    el.ID = id;
                    el.Logo = logo;
                    // Bonus is summed over all April records before scaling, e.g. 99 + 1 = 100
                    // gives 1.00.
                    el.Bonus = (decimal)lstData.Sum(em => em.Bonus) / 100;
                    el.Kunden = lstData.Select(em => em.Card).Distinct().Count();
                    el.Menge = lstData.Count();
                    el.Monat = 4;
                    el.Umsatz = (decimal)lstData.Sum(em => em.Sales) / 100;

                    var kundenListe = lstData.Select(em => em.Card).Distinct().ToList();

                    el.NeuKunden = 0;
                    el.UmsatzNeukunden = 0;

                    // New in April means no filtered record for this partner at any time before
                    // April 1.
                    var ende = new DateTime(DateTime.Now.Year, 4, 01);

                    foreach (var c in kundenListe)
                    {
                        if (db.Data.Where(em => em.Card == c && em.SentDate < ende && (em.DataType == "A" || em.DataType == "1" || em.DataType == "1E") && em.OrderID == partnerID && (em.Deleted == false || em.Deleted == null) && (em.Hide == false || em.Hide == null)).Count() <= 0)
                        {
                            el.NeuKunden++;
                            // The Where runs over the already loaded April list, so this sum adds
                            // no database query.
                            el.UmsatzNeukunden += (decimal)lstData.Where(em => em.Card == c).Sum(em => em.Sales) / 100;
                        }
                    }



                    el.Durchschnitt = el.Kunden != 0 ? el.Umsatz / (decimal)el.Kunden : 0;
                    // For example, 5 new cards out of 5 gives 100.0; none new gives 0.0.
                    el.Steigerung = el.Kunden != 0 ? Math.Round((((decimal)(el.NeuKunden) * el.Umsatz) / (decimal)(el.Kunden) / el.Umsatz) * 100, 1) : 0;


                    extListe.Add(el);
                    id++;
                }

                // May records for this partner.
                lstData = db.Data.Where(em => em.OrderID == partnerID && (em.DataType == "A" || em.DataType == "1" || em.DataType == "1E") && em.SentDate.Value.Year == DateTime.Now.Year && em.SentDate.Value.Month == 5 && (em.Deleted == false || em.Deleted == null) && (em.Hide == false || em.Hide == null)).OrderBy(em => em.SentDate).ToList();

                if (lstData.Count > 0)
                {
                    var el = new ExtListData();
                    el.ID = id;
                    el.Logo = logo;
                    el.Bonus = (decimal)lstData.Sum(em => em.Bonus) / 100;
                    el.Kunden = lstData.Select(em => em.Card).Distinct().Count();
                    el.Menge = lstData.Count();
                    // Monat carries the calendar month even when earlier months were skipped and
                    // the ID is lower.
                    el.Monat = 5;
                    el.Umsatz = (decimal)lstData.Sum(em => em.Sales) / 100;

                    var kundenListe = lstData.Select(em => em.Card).Distinct().ToList();

                    el.NeuKunden = 0;
                    el.UmsatzNeukunden = 0;

                    // The May cutoff. A card seen only in May and later has no earlier record and
                    // counts as new.
                    var ende = new DateTime(DateTime.Now.Year, 5, 01);

                    foreach (var c in kundenListe)
                    {
                        if (db.Data.Where(em => em.Card == c && em.SentDate < ende && (em.DataType == "A" || em.DataType == "1" || em.DataType == "1E") && em.OrderID == partnerID && (em.Deleted == false || em.Deleted == null) && (em.Hide == false || em.Hide == null)).Count() <= 0)
                        {
                            el.NeuKunden++;
                            // Example: a new card with May records of 2500 and 2500 adds 50.00 to
                            // UmsatzNeukunden.
                            el.UmsatzNeukunden += (decimal)lstData.Where(em => em.Card == c).Sum(em => em.Sales) / 100;
                        }
                    }



                    el.Durchschnitt = el.Kunden != 0 ? el.Umsatz / (decimal)el.Kunden : 0;
                    // For example, 3 new out of 6 cards gives 50.0.
                    el.Steigerung = el.Kunden != 0 ? Math.Round((((decimal)(el.NeuKunden) * el.Umsatz) / (decimal)(el.Kunden) / el.Umsatz) * 100, 1) : 0;


                    extListe.Add(el);
                    id++;
                }

                // June records for this partner.
                lstData = db.Data.Where(em => em.OrderID == partnerID && (em.DataType == "A" || em.DataType == "1" || em.DataType == "1E") && em.SentDate.Value.Year == DateTime.Now.Year && em.SentDate.Value.Month == 6 && (em.Deleted == false || em.Deleted == null) && (em.Hide == false || em.Hide == null)).OrderBy(em => em.SentDate).ToList();

                if (lstData.Count > 0)
                {
                    var el = new ExtListData();
                    el.ID = id;
                    el.Logo = logo;
                    el.Bonus = (decimal)lstData.Sum(em => em.Bonus) / 100;
                    el.Kunden = lstData.Select(em => em.Card).Distinct().Count();
                    // Menge counts every June record, including several from the same card.
                    el.Menge = lstData.Count();
                    el.Monat = 6;
                    el.Umsatz = (decimal)lstData.Sum(em => em.Sales) / 100;

                    var kundenListe = lstData.Select(em => em.Card).Distinct().ToList();

                    el.NeuKunden = 0;
                    el.UmsatzNeukunden = 0;

                    // Records dated exactly June 1 at midnight or later are not prior history,
                    // because the comparison is strictly less than.
                    var ende = new DateTime(DateTime.Now.Year, 6, 01);

                    foreach (var c in kundenListe)
                    {
                        if (db.Data.Where(em => em.Card == c && em.SentDate < ende && (em.DataType == "A" || em.DataType == "1" || em.DataType == "1E") && em.OrderID == partnerID && (em.Deleted == false || em.Deleted == null) && (em.Hide == false || em.Hide == null)).Count() <= 0)
                        {
                            el.NeuKunden++;
                            // Adds only the June sales of a card that passed the history check.
                            el.UmsatzNeukunden += (decimal)lstData.Where(em => em.Card == c).Sum(em => em.Sales) / 100;
                        }
                    }



                    el.Durchschnitt = el.Kunden != 0 ? el.Umsatz / (decimal)el.Kunden : 0;
                    // Example: 7 new out of 9 cards gives 77.777…, rounded to 77.8.
                    el.Steigerung = el.Kunden != 0 ? Math.Round((((decimal)(el.NeuKunden) * el.Umsatz) / (decimal)(el.Kunden) / el.Umsatz) * 100, 1) : 0;


                    extListe.Add(el);
                    id++;
                }

                // July records for this partner.
                lstData = db.Data.Where(em => em.OrderID == partnerID && (em.DataType == "A" || em.DataType == "1" || em.DataType == "1E") && em.SentDate.Value.Year == DateTime.Now.Year && em.SentDate.Value.Month == 7 && (em.Deleted == false || em.Deleted == null) && (em.Hide == false || em.Hide == null)).OrderBy(em => em.SentDate).ToList();

                if (lstData.Count > 0)
                {
                    var el = new ExtListData();
                    el.ID = id;
                    el.Logo = logo;
                    el.Bonus = (decimal)lstData.Sum(em => em.Bonus) / 100;
                    el.Kunden = lstData.Select(em => em.Card).Distinct().Count();
                    el.Menge = lstData.Count();
                    el.Monat = 7;
                    el.Umsatz = (decimal)lstData.Sum(em => em.Sales) / 100;

                    var kundenListe = lstData.Select(em => em.Card).Distinct().ToList();

                    el.NeuKunden = 0;
                    el.UmsatzNeukunden = 0;

                    // Everything before July 1, back to the oldest stored record, is searched for
                    // each July card.
                    var ende = new DateTime(DateTime.Now.Year, 7, 01);

                    foreach (var c in kundenListe)
                    {
                        if (db.Data.Where(em => em.Card == c && em.SentDate < ende && (em.DataType == "A" || em.DataType == "1" || em.DataType == "1E") && em.OrderID == partnerID && (em.Deleted == false || em.Deleted == null) && (em.Hide == false || em.Hide == null)).Count() <= 0)
                        {
                            el.NeuKunden++;
                            // Example: a single new-card record of 199 adds 1.99.
                            el.UmsatzNeukunden += (decimal)lstData.Where(em => em.Card == c).Sum(em => em.Sales) / 100;
                        }
                    }


                    // Example: Umsatz 1000.00 over 3 cards gives 333.333…; this value is not
                    // rounded.
                    el.Durchschnitt = el.Kunden != 0 ? el.Umsatz / (decimal)el.Kunden : 0;
                    el.Steigerung = el.Kunden != 0 ? Math.Round((((decimal)(el.NeuKunden) * el.Umsatz) / (decimal)(el.Kunden) / el.Umsatz) * 100, 1) : 0;


                    extListe.Add(el);
                    id++;
                }

                // August records for this partner.
                lstData = db.Data.Where(em => em.OrderID == partnerID && (em.DataType == "A" || em.DataType == "1" || em.DataType == "1E") && em.SentDate.Value.Year == DateTime.Now.Year && em.SentDate.Value.Month == 8 && (em.Deleted == false || em.Deleted == null) && (em.Hide == false || em.Hide == null)).OrderBy(em => em.SentDate).ToList();

                if (lstData.Count > 0)
                {
                    var el = new ExtListData();
                    el.ID = id;
                    el.Logo = logo;
                    el.Bonus = (decimal)lstData.Sum(em => em.Bonus) / 100;
                    el.Kunden = lstData.Select(em => em.Card).Distinct().Count();
                    el.Menge = lstData.Count();
                    el.Monat = 8;
                    el.Umsatz = (decimal)lstData.Sum(em => em.Sales) / 100;

                    var kundenListe = lstData.Select(em => em.Card).Distinct().ToList();

                    el.NeuKunden = 0;
                    el.UmsatzNeukunden = 0;

                    // The history cutoff for August cards.
                    var ende = new DateTime(DateTime.Now.Year, 8, 01);

                    foreach (var c in kundenListe)
                    {
                        if (db.Data.Where(em => em.Card == c && em.SentDate < ende && (em.DataType == "A" || em.DataType == "1" || em.DataType == "1E") && em.OrderID == partnerID && (em.Deleted == false || em.Deleted == null) && (em.Hide == false || em.Hide == null)).Count() <= 0)
                        {
                            el.NeuKunden++;
                            // UmsatzNeukunden can never exceed Umsatz, because both sum sales over
                            // the same August records and this one only over a subset of cards.
                            el.UmsatzNeukunden += (decimal)lstData.Where(em => em.Card == c).Sum(em => em.Sales) / 100;
                        }
                    }


                    el.Durchschnitt = el.Kunden != 0 ? el.Umsatz / (decimal)el.Kunden : 0;
                    // For example, 4 new out of 10 cards gives 40.0.
                    el.Steigerung = el.Kunden != 0 ? Math.Round((((decimal)(el.NeuKunden) * el.Umsatz) / (decimal)(el.Kunden) / el.Umsatz) * 100, 1) : 0;


                    extListe.Add(el);
                    id++;
                }

                // September records for this partner.
                lstData = db.Data.Where(em => em.OrderID == partnerID && (em.DataType == "A" || em.DataType == "1" || em.DataType == "1E") && em.SentDate.Value.Year == DateTime.Now.Year && em.SentDate.Value.Month == 9 && (em.Deleted == false || em.Deleted == null) && (em.Hide == false || em.Hide == null)).OrderBy(em => em.SentDate).ToList();

                if (lstData.Count > 0)
                {
                    var el = new ExtListData();
                    el.ID = id;
                    el.Logo = logo;
                    el.Bonus = (decimal)lstData.Sum(em => em.Bonus) / 100;
                    el.Kunden = lstData.Select(em => em.Card).Distinct().Count();
                    el.Menge = lstData.Count();
                    el.Monat = 9;
                    el.Umsatz = (decimal)lstData.Sum(em => em.Sales) / 100;

                    var kundenListe = lstData.Select(em => em.Card).Distinct().ToList();

                    el.NeuKunden = 0;
                    el.UmsatzNeukunden = 0;

                    // A card is new in September when the count of its filtered records for the
                    // partner before September 1 is zero.
                    var ende = new DateTime(DateTime.Now.Year, 9, 01);

                    foreach (var c in kundenListe)
                    {
                        if (db.Data.Where(em => em.Card == c && em.SentDate < ende && (em.DataType == "A" || em.DataType == "1" || em.DataType == "1E") && em.OrderID == partnerID && (em.Deleted == false || em.Deleted == null) && (em.Hide == false || em.Hide == null)).Count() <= 0)
                        {
                            el.NeuKunden++;
                            // Sums the September records of the current new card only.
                            el.UmsatzNeukunden += (decimal)lstData.Where(em => em.Card == c).Sum(em => em.Sales) / 100;
                        }
                    }


                    el.Durchschnitt = el.Kunden != 0 ? el.Umsatz / (decimal)el.Kunden : 0;
                    // For example, 1 new out of 7 cards gives 14.285…, rounded to 14.3.
                    el.Steigerung = el.Kunden != 0 ? Math.Round((((decimal)(el.NeuKunden) * el.Umsatz) / (decimal)(el.Kunden) / el.Umsatz) * 100, 1) : 0;


                    extListe.Add(el);
                    id++;
                }

                // October records for this partner.
                lstData = db.Data.Where(em => em.OrderID == partnerID && (em.DataType == "A" || em.DataType == "1" || em.DataType == "1E") && em.SentDate.Value.Year == DateTime.Now.Year && em.SentDate.Value.Month == 10 && (em.Deleted == false || em.Deleted == null) && (em.Hide == false || em.Hide == null)).OrderBy(em => em.SentDate).ToList();

                if (lstData.Count > 0)
                {
                    var el = new ExtListData();
                    el.ID = id;
                    el.Logo = logo;
                    el.Bonus = (decimal)lstData.Sum(em => em.Bonus) / 100;
                    el.Kunden = lstData.Select(em => em.Card).Distinct().Count();
                    el.Menge = lstData.Count();
                    el.Monat = 10;
                    el.Umsatz = (decimal)lstData.Sum(em => em.Sales) / 100;

                    var kundenListe = lstData.Select(em => em.Card).Distinct().ToList();

                    el.NeuKunden = 0;
                    el.UmsatzNeukunden = 0;

                    // The October cutoff also covers all of January through September.
                    var ende = new DateTime(DateTime.Now.Year, 10, 01);

                    foreach (var c in kundenListe)
                    {
                        if (db.Data.Where(em => em.Card == c && em.SentDate < ende && (em.DataType == "A" || em.DataType == "1" || em.DataType == "1E") && em.OrderID == partnerID && (em.Deleted == false || em.Deleted == null) && (em.Hide == false || em.Hide == null)).Count() <= 0)
                        {
                            el.NeuKunden++;
                            // Example: new-card records of 1234 and 766 add 20.00.
                            el.UmsatzNeukunden += (decimal)lstData.Where(em => em.Card == c).Sum(em => em.Sales) / 100;
                        }
                    }


                    el.Durchschnitt = el.Kunden != 0 ? el.Umsatz / (decimal)el.Kunden : 0;
                    // For example, 9 new out of 12 cards gives 75.0.
                    el.Steigerung = el.Kunden != 0 ? Math.Round((((decimal)(el.NeuKunden) * el.Umsatz) / (decimal)(el.Kunden) / el.Umsatz) * 100, 1) : 0;


                    extListe.Add(el);
                    id++;
                }

                // November records for this partner.
                lstData = db.Data.Where(em => em.OrderID == partnerID && (em.DataType == "A" || em.DataType == "1" || em.DataType == "1E") && em.SentDate.Value.Year == DateTime.Now.Year && em.SentDate.Value.Month == 11 && (em.Deleted == false || em.Deleted == null) && (em.Hide == false || em.Hide == null)).OrderBy(em => em.SentDate).ToList();

                if (lstData.Count > 0)
                {
                    var el = new ExtListData();
                    el.ID = id;
                    el.Logo = logo;
                    el.Bonus = (decimal)lstData.Sum(em => em.Bonus) / 100;
                    el.Kunden = lstData.Select(em => em.Card).Distinct().Count();
                    el.Menge = lstData.Count();
                    el.Monat = 11;
                    el.Umsatz = (decimal)lstData.Sum(em => em.Sales) / 100;

                    var kundenListe = lstData.Select(em => em.Card).Distinct().ToList();

                    el.NeuKunden = 0;
                    el.UmsatzNeukunden = 0;

                    // The history check for November cards looks before November 1.
                    var ende = new DateTime(DateTime.Now.Year, 11, 01);

                    foreach (var c in kundenListe)
                    {
                        if (db.Data.Where(em => em.Card == c && em.SentDate < ende && (em.DataType == "A" || em.DataType == "1" || em.DataType == "1E") && em.OrderID == partnerID && (em.Deleted == false || em.Deleted == null) && (em.Hide == false || em.Hide == null)).Count() <= 0)
                        {
                            el.NeuKunden++;
                            // Adds this new card's November sales, scaled by 100 like every
                            // amount.
                            el.UmsatzNeukunden += (decimal)lstData.Where(em => em.Card == c).Sum(em => em.Sales) / 100;
                        }
                    }


                    el.Durchschnitt = el.Kunden != 0 ? el.Umsatz / (decimal)el.Kunden : 0;
                    // For example, 2 new out of 3 cards gives 66.666…, rounded to 66.7.
                    el.Steigerung = el.Kunden != 0 ? Math.Round((((decimal)(el.NeuKunden) * el.Umsatz) / (decimal)(el.Kunden) / el.Umsatz) * 100, 1) : 0;


                    extListe.Add(el);
                    id++;
                }

                // December records for this partner, which closes the year.
                lstData = db.Data.Where(em => em.OrderID == partnerID && (em.DataType == "A" || em.DataType == "1" || em.DataType == "1E") && em.SentDate.Value.Year == DateTime.Now.Year && em.SentDate.Value.Month == 12 && (em.Deleted == false || em.Deleted == null) && (em.Hide == false || em.Hide == null)).OrderBy(em => em.SentDate).ToList();

                if (lstData.Count > 0)
                {
                    var el = new ExtListData();
                    el.ID = id;
                    el.Logo = logo;
                    el.Bonus = (decimal)lstData.Sum(em => em.Bonus) / 100;
                    el.Kunden = lstData.Select(em => em.Card).Distinct().Count();
                    el.Menge = lstData.Count();
                    el.Monat = 12;
                    el.Umsatz = (decimal)lstData.Sum(em => em.Sales) / 100;

                    var kundenListe = lstData.Select(em => em.Card).Distinct().ToList();

                    el.NeuKunden = 0;
                    el.UmsatzNeukunden = 0;

                    // The December cutoff. Any earlier filtered record for the partner, this year
                    // or before, marks the card as returning.
                    var ende = new DateTime(DateTime.Now.Year, 12, 01);

                    foreach (var c in kundenListe)
                    {
                        if (db.Data.Where(em => em.Card == c && em.SentDate < ende && (em.DataType == "A" || em.DataType == "1" || em.DataType == "1E") && em.OrderID == partnerID && (em.Deleted == false || em.Deleted == null) && (em.Hide == false || em.Hide == null)).Count() <= 0)
                        {
                            el.NeuKunden++;
                            // Example: one new-card record of 4999 adds 49.99.
                            el.UmsatzNeukunden += (decimal)lstData.Where(em => em.Card == c).Sum(em => em.Sales) / 100;
                        }
                    }


                    el.Durchschnitt = el.Kunden != 0 ? el.Umsatz / (decimal)el.Kunden : 0;
                    // For example, 6 new out of 16 cards gives 37.5.
                    el.Steigerung = el.Kunden != 0 ? Math.Round((((decimal)(el.NeuKunden) * el.Umsatz) / (decimal)(el.Kunden) / el.Umsatz) * 100, 1) : 0;


                    // The last possible row. Its ID equals the number of months with data, which
                    // is twelve only when every month has records.
                    extListe.Add(el);
                    id++;
                }
            }


            // The rows are returned in month order; the list is empty when no month of the current
            // year has qualifying records.
            return extListe;
        }
    }
}
