/*
 * Builds a twelve-row monthly report of card transactions for one partner and one calendar year,
 * with one ExtListData per month from January to December, in order. Each month runs in its own
 * CardSystems context over the connection from GetConn. It loads that month's qualifying rows,
 * takes the value from GetLogoData, sums bonus and sales, and counts transactions and distinct
 * cards. It then finds the cards that have no qualifying rows before the month's first day and
 * derives an average per card and the new-card share in percent. For the requested year equal to
 * the current year, every month after the current one is reported with all figures set to zero.
 */
using DataLibrary;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PelroRix
{
    public static partial class AccessLib
    {
        /// <summary>
        /// Returns a list with twelve entries whose ID and Monat both run from 1 to 12. yearVerlag
        /// must be a numeric string, because int.Parse throws on null or non-numeric text before
        /// any query runs. A partner with no matching rows still gets twelve rows: sums, counts,
        /// average and share are zero, and Logo is whatever GetLogoData returns for that month,
        /// unless the future-month reset clears it.
        /// </summary>
        public static List<ExtListData> GetVerlagData(int partnerID, string yearVerlag)
        {

            // Filled strictly in month order, so the entry at index n describes month n + 1.
            List<ExtListData> returnList = new List<ExtListData>();
            // One connection object is handed to all twelve CardSystems contexts in turn, and each
            // context is disposed at the end of its using block.
            Npgsql.NpgsqlConnection con = GetConn();
            // Running row ID, incremented after each month's Add so that it stays equal to the
            // Monat of the same row.
            int i = 1;
            // Parsed once here for the query filters and the history boundaries. The future-month
            // checks further down parse yearVerlag again and compare it with DateTime.Now.Year.
            int year = int.Parse(yearVerlag);
            int curYear = DateTime.Now.Year;
            int currentMonth = DateTime.Now.Month + 1;
            // Reassigned by each month's query, so at any time it holds only the current month's
            // rows.
            List<DataLibrary.Data> dataList = new List<DataLibrary.Data>();
            decimal dataLogo = 0;
            // January block. It has no future-month reset, and none is needed: the test used by
            // the later months would be Now.Month <= 0, which can never hold.
            using (CardSystems m = new CardSystems(con))
            {
                // If this query throws, the catch runs the identical query once more. A second
                // exception is not caught and leaves the method.
                try
                {
                    // A row qualifies when its OrderID equals the partner, DataType is "A", "1" or
                    // "1E", SentDate falls in January of the requested year, and Deleted and Hide
                    // are each false or null. ToList materializes the rows so that the sums and
                    // counts below work in memory. The ordering by SentDate does not change any of
                    // the aggregates computed from the list.
                    dataList = m.Data.Where(em => em.OrderID == partnerID && (em.DataType == "A" || em.DataType == "1" || em.DataType == "1E") && em.SentDate.Value.Year == year && em.SentDate.Value.Month == 1 && (em.Deleted == false || em.Deleted == null) && (em.Hide == false || em.Hide == null)).OrderBy(em => em.SentDate).ToList();
                }
                catch
                {
                    dataList = m.Data.Where(em => em.OrderID == partnerID && (em.DataType == "A" || em.DataType == "1" || em.DataType == "1E") && em.SentDate.Value.Year == year && em.SentDate.Value.Month == 1 && (em.Deleted == false || em.Deleted == null) && (em.Hide == false || em.Hide == null)).OrderBy(em => em.SentDate).ToList();
                }
                // GetLogoData receives the month number, and its result goes unchanged into Logo.
                dataLogo = GetLogoData(partnerID, year, 1);

                // Bonus and Umsatz divide their sums by 100M, so values held in hundredths become
                // decimal units: sales summing to 12345 give Umsatz 123.45. Kunden counts distinct
                // cards and Menge counts rows, so a card with three purchases adds 3 to Menge but
                // only 1 to Kunden.
                ExtListData curData = new ExtListData()
                {
                    Logo = dataLogo,
                    ID = i,
                    Bonus = (dataList.Sum(em => em.Bonus) / 100M),
                    Kunden = (dataList.Select(em => em.Card).Distinct().Count()),
                    Menge = dataList.Count(),
                    Monat = 1,
                    Umsatz = (dataList.Sum(em => em.Sales) / 100M),
                };
                // This is the same distinct card set that Kunden counted, and it drives the
                // new-customer test below.
                List<int> distinctCards = dataList.Select(em => em.Card).Distinct().ToList();
                // Both are set explicitly before the loop because the loop only ever adds to them.
                curData.NeuKunden = 0;
                curData.UmsatzNeukunden = 0;
                // Midnight on 1 January of the requested year. History means any SentDate strictly
                // before this moment, so for January only rows from earlier years count.
                DateTime ende = new DateTime(year, 1, 1);
                // Each card triggers one extra database count, so the work grows with the number
                // of distinct cards in the month.
                foreach (int card in distinctCards)
                {
                    // Counts the card's rows before ende using the same partner, DataType, Deleted
                    // and Hide filters as the month query, with no lower date bound. A count of
                    // zero means the card's first qualifying row falls in this month. A card
                    // active in any earlier month of any year is not new.
                    if (m.Data.Count(em => em.Card == card && em.SentDate < ende && (em.DataType == "A" || em.DataType == "1" || em.DataType == "1E") && em.OrderID == partnerID && (em.Deleted == false || em.Deleted == null) && (em.Hide == false || em.Hide == null)) <= 0)
                    {
                        curData.NeuKunden += 1;
                        // Adds all of this card's sales within the month, not only its first
                        // purchase. For example, a new card with rows of 500 and 700 adds 12.00.
                        // The running total is not rounded, unlike Durchschnitt.
                        curData.UmsatzNeukunden += dataList.Where(em => em.Card == card).Sum(em => em.Sales) / 100M;
                    }
                }

                // Average sales per distinct card, rounded to two decimals. When Kunden is zero
                // (an empty month), the result is 0 instead of a division by zero.
                curData.Durchschnitt = curData.Kunden != 0
                ? Math.Round(curData.Umsatz / curData.Kunden, 2)
                : 0;

                // NeuKunden * (Umsatz / Kunden) / Umsatz * 100 reduces to the new-card share of
                // all cards in percent, rounded to one decimal. For example, Kunden 4, NeuKunden 1
                // and Umsatz 200 give 1 * 50 / 200 * 100 = 25.0. The guard returns 0 when Kunden
                // or Umsatz is zero, which also covers a month whose sales sum to exactly zero.
                curData.Steigerung = curData.Kunden == 0 || curData.Umsatz == 0
                ? 0
                : Math.Round((Convert.ToDecimal(curData.NeuKunden) * curData.Umsatz / curData.Kunden) / curData.Umsatz * 100M, 1);
                // Added before i is incremented, so this row has ID 1.
                returnList.Add(curData);
                i++;
            }
            // February follows the same steps as January with month 2, without the retry around
            // the query, and with the future-month reset added after the derived figures.
            using (CardSystems m = new CardSystems(con))
            {
                // Same filters as the January query, with the month fixed to 2. Any exception from
                // this query leaves the method directly.
                dataList = m.Data.Where(em => em.OrderID == partnerID && (em.DataType == "A" || em.DataType == "1" || em.DataType == "1E") && em.SentDate.Value.Year == year && em.SentDate.Value.Month == 2 && (em.Deleted == false || em.Deleted == null) && (em.Hide == false || em.Hide == null)).OrderBy(em => em.SentDate).ToList();
                dataLogo = GetLogoData(partnerID, year, 2);


                ExtListData curData = new ExtListData()
                {
                    ID = i,
                    Logo = dataLogo,
                    Bonus = (dataList.Sum(em => em.Bonus) / 100M),
                    Kunden = dataList.Select(em => em.Card).Distinct().Count(),
                    Menge = dataList.Count(),
                    Monat = 2,
                    Umsatz = (dataList.Sum(em => em.Sales) / 100M),
                };
                List<int> distinctCards = dataList.Select(em => em.Card).Distinct().ToList();
                curData.NeuKunden = 0;
                curData.UmsatzNeukunden = 0;
                // Rows before 1 February count as history, so a card that bought in January, or in
                // any earlier year, is not new in February.
                DateTime ende = new DateTime(year, 2, 1);
                foreach (int card in distinctCards)
                {
                    if (m.Data.Count(em => em.Card == card && em.SentDate < ende && (em.DataType == "A" || em.DataType == "1" || em.DataType == "1E") && em.OrderID == partnerID && (em.Deleted == false || em.Deleted == null) && (em.Hide == false || em.Hide == null)) <= 0)
                    {
                        curData.NeuKunden += 1;
                        curData.UmsatzNeukunden += dataList.Where(em => em.Card == card).Sum(em => em.Sales) / 100M;
                    }
                }


                // Computed before the reset below, which may overwrite it with 0.
                curData.Durchschnitt = curData.Kunden != 0
                    ? Math.Round(curData.Umsatz / curData.Kunden, 2)
                    : 0;

                curData.Steigerung = curData.Kunden == 0 || curData.Umsatz == 0
                ? 0
                : Math.Round((Convert.ToDecimal(curData.NeuKunden) * curData.Umsatz / curData.Kunden) / curData.Umsatz * 100M, 1);


                // Only when the requested year equals the current year can a month lie in the
                // future. Past and later years keep all their figures.
                if (DateTime.Now.Year == int.Parse(yearVerlag))
                {
                    // Monat - 1 is the last month that must already have begun. If today falls in
                    // April (4), month 5 gives 4 <= 4 and is zeroed, while month 4 gives 4 <= 3
                    // and is kept. The current month is therefore reported with partial data.
                    if (DateTime.Now.Month <= curData.Monat - 1)
                    {
                        // Every computed figure, including Logo, is cleared. ID and Monat keep
                        // their values, so the row still appears in the list and the count stays
                        // twelve.
                        curData.Umsatz = 0;
                        curData.Bonus = 0;
                        curData.Menge = 0;
                        curData.Kunden = 0;
                        curData.NeuKunden = 0;
                        curData.Durchschnitt = 0;
                        curData.UmsatzNeukunden = 0;
                        curData.Steigerung = 0;
                        curData.Logo = 0;
                    }
                }
                // Row with ID 2; i becomes 3.
                returnList.Add(curData);
                i++;
            }

            // March follows the January pattern with month 3. In the current year it is zeroed
            // only while today is in January or February.
            using (CardSystems m = new CardSystems(con))
            {
                dataList = m.Data.Where(em => em.OrderID == partnerID && (em.DataType == "A" || em.DataType == "1" || em.DataType == "1E") && em.SentDate.Value.Year == year && em.SentDate.Value.Month == 3 && (em.Deleted == false || em.Deleted == null) && (em.Hide == false || em.Hide == null)).OrderBy(em => em.SentDate).ToList();
                // Logo lookup for month 3; the result is discarded if the reset below applies.
                dataLogo = GetLogoData(partnerID, year, 3);


                ExtListData curData = new ExtListData()
                {
                    ID = i,
                    Logo = dataLogo,
                    Bonus = (dataList.Sum(em => em.Bonus) / 100M),
                    Kunden = dataList.Select(em => em.Card).Distinct().Count(),
                    Menge = dataList.Count(),
                    Monat = 3,
                    Umsatz = (dataList.Sum(em => em.Sales) / 100M),
                };
                List<int> distinctCards = dataList.Select(em => em.Card).Distinct().ToList();
                curData.NeuKunden = 0;
                curData.UmsatzNeukunden = 0;
                // The history boundary is 1 March, so cards seen in January or February of this
                // year are not new.
                DateTime ende = new DateTime(year, 3, 1);
                foreach (int card in distinctCards)
                {
                    if (m.Data.Count(em => em.Card == card && em.SentDate < ende && (em.DataType == "A" || em.DataType == "1" || em.DataType == "1E") && em.OrderID == partnerID && (em.Deleted == false || em.Deleted == null) && (em.Hide == false || em.Hide == null)) <= 0)
                    {
                        curData.NeuKunden += 1;
                        curData.UmsatzNeukunden += dataList.Where(em => em.Card == card).Sum(em => em.Sales) / 100M;
                    }
                }

                // Average per card rounded to two decimals; zero cards give 0.
                curData.Durchschnitt = curData.Kunden != 0
                    ? Math.Round(curData.Umsatz / curData.Kunden, 2)
                    : 0;

                curData.Steigerung = curData.Kunden == 0 || curData.Umsatz == 0
                ? 0
                : Math.Round((Convert.ToDecimal(curData.NeuKunden) * curData.Umsatz / curData.Kunden) / curData.Umsatz * 100M, 1);

                // With Monat 3 the reset applies for Now.Month values 1 and 2.
                if (DateTime.Now.Year == int.Parse(yearVerlag))
                {
                    if (DateTime.Now.Month <= curData.Monat - 1)
                    {
                        curData.Umsatz = 0;
                        curData.Bonus = 0;
                        curData.Menge = 0;
                        curData.Kunden = 0;
                        curData.NeuKunden = 0;
                        curData.Durchschnitt = 0;
                        curData.UmsatzNeukunden = 0;
                        curData.Steigerung = 0;
                        curData.Logo = 0;
                    }
                }
                // Row with ID 3; i becomes 4.
                returnList.Add(curData);
                i++;
            }

            // April follows the same pattern with month 4. In the current year it is zeroed while
            // today is in January through March.
            using (CardSystems m = new CardSystems(con))
            {
                // The filters differ from the other months only in the month value 4.
                dataList = m.Data.Where(em => em.OrderID == partnerID && (em.DataType == "A" || em.DataType == "1" || em.DataType == "1E") && em.SentDate.Value.Year == year && em.SentDate.Value.Month == 4 && (em.Deleted == false || em.Deleted == null) && (em.Hide == false || em.Hide == null)).OrderBy(em => em.SentDate).ToList();
                dataLogo = GetLogoData(partnerID, year, 4);


                ExtListData curData = new ExtListData()
                {
                    ID = i,
                    Logo = dataLogo,
                    Bonus = (dataList.Sum(em => em.Bonus) / 100M),
                    Kunden = dataList.Select(em => em.Card).Distinct().Count(),
                    Menge = dataList.Count(),
                    Monat = 4,
                    Umsatz = (dataList.Sum(em => em.Sales) / 100M),
                };
                List<int> distinctCards = dataList.Select(em => em.Card).Distinct().ToList();
                curData.NeuKunden = 0;
                curData.UmsatzNeukunden = 0;
                // The history boundary is 1 April, so any qualifying row from January to March of
                // this year, or earlier, disqualifies the card as new.
                DateTime ende = new DateTime(year, 4, 1);
                foreach (int card in distinctCards)
                {
                    if (m.Data.Count(em => em.Card == card && em.SentDate < ende && (em.DataType == "A" || em.DataType == "1" || em.DataType == "1E") && em.OrderID == partnerID && (em.Deleted == false || em.Deleted == null) && (em.Hide == false || em.Hide == null)) <= 0)
                    {
                        curData.NeuKunden += 1;
                        curData.UmsatzNeukunden += dataList.Where(em => em.Card == card).Sum(em => em.Sales) / 100M;
                    }
                }

                curData.Durchschnitt = curData.Kunden != 0
                        ? Math.Round(curData.Umsatz / curData.Kunden, 2)
                        : 0;

                // Same percentage as in January: the new-card share of distinct cards, with zero
                // cards or zero sales giving 0.
                curData.Steigerung = curData.Kunden == 0 || curData.Umsatz == 0
                ? 0
                : Math.Round((Convert.ToDecimal(curData.NeuKunden) * curData.Umsatz / curData.Kunden) / curData.Umsatz * 100M, 1);

                // With Monat 4 the reset applies for Now.Month 1 to 3.
                if (DateTime.Now.Year == int.Parse(yearVerlag))
                {
                    if (DateTime.Now.Month <= curData.Monat - 1)
                    {
                        curData.Umsatz = 0;
                        curData.Bonus = 0;
                        curData.Menge = 0;
                        curData.Kunden = 0;
                        curData.NeuKunden = 0;
                        curData.Durchschnitt = 0;
                        curData.UmsatzNeukunden = 0;
                        curData.Steigerung = 0;
                        curData.Logo = 0;
                    }
                }
                // Row with ID 4; i becomes 5.
                returnList.Add(curData);
                i++;
            }

            // May follows the same steps with month 5. In the current year it is zeroed while
            // today is in January through April.
            using (CardSystems m = new CardSystems(con))
            {
                dataList = m.Data.Where(em => em.OrderID == partnerID && (em.DataType == "A" || em.DataType == "1" || em.DataType == "1E") && em.SentDate.Value.Year == year && em.SentDate.Value.Month == 5 && (em.Deleted == false || em.Deleted == null) && (em.Hide == false || em.Hide == null)).OrderBy(em => em.SentDate).ToList();
                dataLogo = GetLogoData(partnerID, year, 5);


                ExtListData curData = new ExtListData()
                {
                    ID = i,
                    Logo = dataLogo,
                    Bonus = (dataList.Sum(em => em.Bonus) / 100M),
                    Kunden = dataList.Select(em => em.Card).Distinct().Count(),
                    Menge = dataList.Count(),
                    Monat = 5,
                    Umsatz = (dataList.Sum(em => em.Sales) / 100M),
                };
                List<int> distinctCards = dataList.Select(em => em.Card).Distinct().ToList();
                curData.NeuKunden = 0;
                curData.UmsatzNeukunden = 0;
                // The history boundary is 1 May of the requested year.
                DateTime ende = new DateTime(year, 5, 1);
                foreach (int card in distinctCards)
                {
                    if (m.Data.Count(em => em.Card == card && em.SentDate < ende && (em.DataType == "A" || em.DataType == "1" || em.DataType == "1E") && em.OrderID == partnerID && (em.Deleted == false || em.Deleted == null) && (em.Hide == false || em.Hide == null)) <= 0)
                    {
                        curData.NeuKunden += 1;
                        curData.UmsatzNeukunden += dataList.Where(em => em.Card == card).Sum(em => em.Sales) / 100M;
                    }
                }

                curData.Durchschnitt = curData.Kunden != 0
                    ? Math.Round(curData.Umsatz / curData.Kunden, 2)
                    : 0;

                curData.Steigerung = curData.Kunden == 0 || curData.Umsatz == 0
                ? 0
                : Math.Round((Convert.ToDecimal(curData.NeuKunden) * curData.Umsatz / curData.Kunden) / curData.Umsatz * 100M, 1);

                // With Monat 5 the reset applies when Now.Month is at most 4.
                if (DateTime.Now.Year == int.Parse(yearVerlag))
                {
                    if (DateTime.Now.Month <= curData.Monat - 1)
                    {
                        curData.Umsatz = 0;
                        curData.Bonus = 0;
                        curData.Menge = 0;
                        curData.Kunden = 0;
                        curData.NeuKunden = 0;
                        curData.Durchschnitt = 0;
                        curData.UmsatzNeukunden = 0;
                        curData.Steigerung = 0;
                        curData.Logo = 0;
                    }
                }
                ;
                // Row with ID 5; i becomes 6.
                returnList.Add(curData);
                i++;
            }
            // June follows the same steps with month 6. In the current year it is zeroed while
            // today is in January through May.
            using (CardSystems m = new CardSystems(con))
            {
                dataList = m.Data.Where(em => em.OrderID == partnerID && (em.DataType == "A" || em.DataType == "1" || em.DataType == "1E") && em.SentDate.Value.Year == year && em.SentDate.Value.Month == 6 && (em.Deleted == false || em.Deleted == null) && (em.Hide == false || em.Hide == null)).OrderBy(em => em.SentDate).ToList();
                dataLogo = GetLogoData(partnerID, year, 6);


                ExtListData curData = new ExtListData()
                {
                    ID = i,
                    Logo = dataLogo,
                    Bonus = (dataList.Sum(em => em.Bonus) / 100M),
                    Kunden = dataList.Select(em => em.Card).Distinct().Count(),
                    Menge = dataList.Count(),
                    Monat = 6,
                    Umsatz = (dataList.Sum(em => em.Sales) / 100M),
                };
                List<int> distinctCards = dataList.Select(em => em.Card).Distinct().ToList();
                curData.NeuKunden = 0;
                curData.UmsatzNeukunden = 0;
                // The history boundary is 1 June, so the first five months of the year count as
                // prior activity.
                DateTime ende = new DateTime(year, 6, 1);
                foreach (int card in distinctCards)
                {
                    if (m.Data.Count(em => em.Card == card && em.SentDate < ende && (em.DataType == "A" || em.DataType == "1" || em.DataType == "1E") && em.OrderID == partnerID && (em.Deleted == false || em.Deleted == null) && (em.Hide == false || em.Hide == null)) <= 0)
                    {
                        curData.NeuKunden += 1;
                        curData.UmsatzNeukunden += dataList.Where(em => em.Card == card).Sum(em => em.Sales) / 100M;
                    }
                }
                // Rounded to two decimals, or 0 when the month has no cards.
                curData.Durchschnitt = curData.Kunden != 0
                    ? Math.Round(curData.Umsatz / curData.Kunden, 2)
                    : 0;

                curData.Steigerung = curData.Kunden == 0 || curData.Umsatz == 0
                ? 0
                : Math.Round((Convert.ToDecimal(curData.NeuKunden) * curData.Umsatz / curData.Kunden) / curData.Umsatz * 100M, 1);

                // With Monat 6 the reset applies when Now.Month is at most 5.
                if (DateTime.Now.Year == int.Parse(yearVerlag))
                {
                    if (DateTime.Now.Month <= curData.Monat - 1)
                    {
                        curData.Umsatz = 0;
                        curData.Bonus = 0;
                        curData.Menge = 0;
                        curData.Kunden = 0;
                        curData.NeuKunden = 0;
                        curData.Durchschnitt = 0;
                        curData.UmsatzNeukunden = 0;
                        curData.Steigerung = 0;
                        curData.Logo = 0;
                    }
                }
                ;
                // Row with ID 6; i becomes 7.
                returnList.Add(curData);
                i++;
            }
            // July follows the same steps with month 7. In the current year it is zeroed while
            // today is in January through June.
            using (CardSystems m = new CardSystems(con))
            {
                dataList = m.Data.Where(em => em.OrderID == partnerID && (em.DataType == "A" || em.DataType == "1" || em.DataType == "1E") && em.SentDate.Value.Year == year && em.SentDate.Value.Month == 7 && (em.Deleted == false || em.Deleted == null) && (em.Hide == false || em.Hide == null)).OrderBy(em => em.SentDate).ToList();
                dataLogo = GetLogoData(partnerID, year, 7);

                ExtListData curData = new ExtListData()
                {
                    ID = i,
                    Logo = dataLogo,
                    Bonus = (dataList.Sum(em => em.Bonus) / 100M),
                    Kunden = dataList.Select(em => em.Card).Distinct().Count(),
                    Menge = dataList.Count(),
                    Monat = 7,
                    Umsatz = (dataList.Sum(em => em.Sales) / 100M),
                };
                List<int> distinctCards = dataList.Select(em => em.Card).Distinct().ToList();
                curData.NeuKunden = 0;
                curData.UmsatzNeukunden = 0;
                // The history boundary is 1 July of the requested year.
                DateTime ende = new DateTime(year, 7, 1);
                foreach (int card in distinctCards)
                {
                    if (m.Data.Count(em => em.Card == card && em.SentDate < ende && (em.DataType == "A" || em.DataType == "1" || em.DataType == "1E") && em.OrderID == partnerID && (em.Deleted == false || em.Deleted == null) && (em.Hide == false || em.Hide == null)) <= 0)
                    {
                        curData.NeuKunden += 1;
                        curData.UmsatzNeukunden += dataList.Where(em => em.Card == card).Sum(em => em.Sales) / 100M;
                    }
                }
                curData.Durchschnitt = curData.Kunden != 0
                        ? Math.Round(curData.Umsatz / curData.Kunden, 2)
                        : 0;

                curData.Steigerung = curData.Kunden == 0 || curData.Umsatz == 0
                ? 0
                : Math.Round((Convert.ToDecimal(curData.NeuKunden) * curData.Umsatz / curData.Kunden) / curData.Umsatz * 100M, 1);

                // With Monat 7 the reset applies when Now.Month is at most 6.
                if (DateTime.Now.Year == int.Parse(yearVerlag))
                {
                    if (DateTime.Now.Month <= curData.Monat - 1)
                    {
                        curData.Umsatz = 0;
                        curData.Bonus = 0;
                        curData.Menge = 0;
                        curData.Kunden = 0;
                        curData.NeuKunden = 0;
                        curData.Durchschnitt = 0;
                        curData.UmsatzNeukunden = 0;
                        curData.Steigerung = 0;
                        curData.Logo = 0;
                    }
                }
                // Row with ID 7; i becomes 8.
                returnList.Add(curData);
                i++;
            }
            // August follows the same steps with month 8. In the current year it is zeroed while
            // today is in January through July.
            using (CardSystems m = new CardSystems(con))
            {
                dataList = m.Data.Where(em => em.OrderID == partnerID && (em.DataType == "A" || em.DataType == "1" || em.DataType == "1E") && em.SentDate.Value.Year == year && em.SentDate.Value.Month == 8 && (em.Deleted == false || em.Deleted == null) && (em.Hide == false || em.Hide == null)).OrderBy(em => em.SentDate).ToList();
                dataLogo = GetLogoData(partnerID, year, 8);

                ExtListData curData = new ExtListData()
                {
                    ID = i,
                    Logo = dataLogo,
                    Bonus = (dataList.Sum(em => em.Bonus) / 100M),
                    Kunden = dataList.Select(em => em.Card).Distinct().Count(),
                    Menge = dataList.Count(),
                    Monat = 8,
                    Umsatz = (dataList.Sum(em => em.Sales) / 100M),
                };
                List<int> distinctCards = dataList.Select(em => em.Card).Distinct().ToList();
                curData.NeuKunden = 0;
                curData.UmsatzNeukunden = 0;
                // The history boundary is 1 August, so activity in any of the first seven months
                // excludes a card from NeuKunden.
                DateTime ende = new DateTime(year, 8, 1);
                foreach (int card in distinctCards)
                {
                    if (m.Data.Count(em => em.Card == card && em.SentDate < ende && (em.DataType == "A" || em.DataType == "1" || em.DataType == "1E") && em.OrderID == partnerID && (em.Deleted == false || em.Deleted == null) && (em.Hide == false || em.Hide == null)) <= 0)
                    {
                        curData.NeuKunden += 1;
                        curData.UmsatzNeukunden += dataList.Where(em => em.Card == card).Sum(em => em.Sales) / 100M;
                    }
                }
                curData.Durchschnitt = curData.Kunden != 0
                    ? Math.Round(curData.Umsatz / curData.Kunden, 2)
                    : 0;

                curData.Steigerung = curData.Kunden == 0 || curData.Umsatz == 0
                ? 0
                : Math.Round((Convert.ToDecimal(curData.NeuKunden) * curData.Umsatz / curData.Kunden) / curData.Umsatz * 100M, 1);

                // With Monat 8 the reset applies when Now.Month is at most 7.
                if (DateTime.Now.Year == int.Parse(yearVerlag))
                {
                    if (DateTime.Now.Month <= curData.Monat - 1)
                    {
                        curData.Umsatz = 0;
                        curData.Bonus = 0;
                        curData.Menge = 0;
                        curData.Kunden = 0;
                        curData.NeuKunden = 0;
                        curData.Durchschnitt = 0;
                        curData.UmsatzNeukunden = 0;
                        curData.Steigerung = 0;
                        curData.Logo = 0;
                    }
                }
                // Row with ID 8; i becomes 9.
                returnList.Add(curData);
                i++;
            }

            // September follows the same steps with month 9. In the current year it is zeroed
            // while today is in January through August.
            using (CardSystems m = new CardSystems(con))
            {
                dataList = m.Data.Where(em => em.OrderID == partnerID && (em.DataType == "A" || em.DataType == "1" || em.DataType == "1E") && em.SentDate.Value.Year == year && em.SentDate.Value.Month == 9 && (em.Deleted == false || em.Deleted == null) && (em.Hide == false || em.Hide == null)).OrderBy(em => em.SentDate).ToList();
                dataLogo = GetLogoData(partnerID, year, 9);


                ExtListData curData = new ExtListData()
                {
                    ID = i,
                    Logo = dataLogo,
                    Bonus = (dataList.Sum(em => em.Bonus) / 100M),
                    Kunden = dataList.Select(em => em.Card).Distinct().Count(),
                    Menge = dataList.Count(),
                    Monat = 9,
                    Umsatz = (dataList.Sum(em => em.Sales) / 100M),
                };
                List<int> distinctCards = dataList.Select(em => em.Card).Distinct().ToList();
                curData.NeuKunden = 0;
                curData.UmsatzNeukunden = 0;
                // The history boundary is 1 September of the requested year.
                DateTime ende = new DateTime(year, 9, 1);
                foreach (int card in distinctCards)
                {
                    if (m.Data.Count(em => em.Card == card && em.SentDate < ende && (em.DataType == "A" || em.DataType == "1" || em.DataType == "1E") && em.OrderID == partnerID && (em.Deleted == false || em.Deleted == null) && (em.Hide == false || em.Hide == null)) <= 0)
                    {
                        curData.NeuKunden += 1;
                        curData.UmsatzNeukunden += dataList.Where(em => em.Card == card).Sum(em => em.Sales) / 100M;
                    }
                }
                curData.Durchschnitt = curData.Kunden != 0
                    ? Math.Round(curData.Umsatz / curData.Kunden, 2)
                    : 0;

                // Share of new cards in percent, rounded to one decimal; for example, 3 new cards
                // out of 12 give 25.0.
                curData.Steigerung = curData.Kunden == 0 || curData.Umsatz == 0
                ? 0
                : Math.Round((Convert.ToDecimal(curData.NeuKunden) * curData.Umsatz / curData.Kunden) / curData.Umsatz * 100M, 1);

                // With Monat 9 the reset applies when Now.Month is at most 8.
                if (DateTime.Now.Year == int.Parse(yearVerlag))
                {
                    if (DateTime.Now.Month <= curData.Monat - 1)
                    {
                        curData.Umsatz = 0;
                        curData.Bonus = 0;
                        curData.Menge = 0;
                        curData.Kunden = 0;
                        curData.NeuKunden = 0;
                        curData.Durchschnitt = 0;
                        curData.UmsatzNeukunden = 0;
                        curData.Steigerung = 0;
                        curData.Logo = 0;
                    }
                }
                // Row with ID 9; i becomes 10.
                returnList.Add(curData);
                i++;
            }
            // October follows the same steps with month 10. In the current year it is zeroed while
            // today is in January through September.
            using (CardSystems m = new CardSystems(con))
            {
                dataList = m.Data.Where(em => em.OrderID == partnerID && (em.DataType == "A" || em.DataType == "1" || em.DataType == "1E") && em.SentDate.Value.Year == year && em.SentDate.Value.Month == 10 && (em.Deleted == false || em.Deleted == null) && (em.Hide == false || em.Hide == null)).OrderBy(em => em.SentDate).ToList();
                dataLogo = GetLogoData(partnerID, year, 10);


                ExtListData curData = new ExtListData()
                {
                    ID = i,
                    Logo = dataLogo,
                    Bonus = (dataList.Sum(em => em.Bonus) / 100M),
                    Kunden = dataList.Select(em => em.Card).Distinct().Count(),
                    Menge = dataList.Count(),
                    Monat = 10,
                    Umsatz = (dataList.Sum(em => em.Sales) / 100M),
                };
                List<int> distinctCards = dataList.Select(em => em.Card).Distinct().ToList();
                curData.NeuKunden = 0;
                curData.UmsatzNeukunden = 0;
                // The history boundary is 1 October of the requested year.
                DateTime ende = new DateTime(year, 10, 1);
                foreach (int card in distinctCards)
                {
                    if (m.Data.Count(em => em.Card == card && em.SentDate < ende && (em.DataType == "A" || em.DataType == "1" || em.DataType == "1E") && em.OrderID == partnerID && (em.Deleted == false || em.Deleted == null) && (em.Hide == false || em.Hide == null)) <= 0)
                    {
                        curData.NeuKunden += 1;
                        curData.UmsatzNeukunden += dataList.Where(em => em.Card == card).Sum(em => em.Sales) / 100M;
                    }
                }
                curData.Durchschnitt = curData.Kunden != 0
                    ? Math.Round(curData.Umsatz / curData.Kunden, 2)
                    : 0;

                curData.Steigerung = curData.Kunden == 0 || curData.Umsatz == 0
                ? 0
                : Math.Round((Convert.ToDecimal(curData.NeuKunden) * curData.Umsatz / curData.Kunden) / curData.Umsatz * 100M, 1);

                // With Monat 10 the reset applies when Now.Month is at most 9.
                if (DateTime.Now.Year == int.Parse(yearVerlag))
                {
                    if (DateTime.Now.Month <= curData.Monat - 1)
                    {
                        curData.Umsatz = 0;
                        curData.Bonus = 0;
                        curData.Menge = 0;
                        curData.Kunden = 0;
                        curData.NeuKunden = 0;
                        curData.Durchschnitt = 0;
                        curData.UmsatzNeukunden = 0;
                        curData.Steigerung = 0;
                        curData.Logo = 0;
                    }
                }
                // Row with ID 10; i becomes 11.
                returnList.Add(curData);
                i++;
            }

            // November follows the same steps with month 11. In the current year it is zeroed
            // while today is in January through October.
            using (CardSystems m = new CardSystems(con))
            {
                dataList = m.Data.Where(em => em.OrderID == partnerID && (em.DataType == "A" || em.DataType == "1" || em.DataType == "1E") && em.SentDate.Value.Year == year && em.SentDate.Value.Month == 11 && (em.Deleted == false || em.Deleted == null) && (em.Hide == false || em.Hide == null)).OrderBy(em => em.SentDate).ToList();
                dataLogo = GetLogoData(partnerID, year, 11);


                ExtListData curData = new ExtListData()
                {
                    ID = i,
                    Logo = dataLogo,
                    Bonus = (dataList.Sum(em => em.Bonus) / 100M),
                    Kunden = dataList.Select(em => em.Card).Distinct().Count(),
                    Menge = dataList.Count(),
                    Monat = 11,
                    Umsatz = (dataList.Sum(em => em.Sales) / 100M),
                };
                List<int> distinctCards = dataList.Select(em => em.Card).Distinct().ToList();
                curData.NeuKunden = 0;
                curData.UmsatzNeukunden = 0;
                // The history boundary is 1 November of the requested year.
                DateTime ende = new DateTime(year, 11, 1);
                foreach (int card in distinctCards)
                {
                    if (m.Data.Count(em => em.Card == card && em.SentDate < ende && (em.DataType == "A" || em.DataType == "1" || em.DataType == "1E") && em.OrderID == partnerID && (em.Deleted == false || em.Deleted == null) && (em.Hide == false || em.Hide == null)) <= 0)
                    {
                        curData.NeuKunden += 1;
                        curData.UmsatzNeukunden += dataList.Where(em => em.Card == card).Sum(em => em.Sales) / 100M;
                    }
                }
                curData.Durchschnitt = curData.Kunden != 0
                    ? Math.Round(curData.Umsatz / curData.Kunden, 2)
                    : 0;

                curData.Steigerung = curData.Kunden == 0 || curData.Umsatz == 0
                ? 0
                : Math.Round((Convert.ToDecimal(curData.NeuKunden) * curData.Umsatz / curData.Kunden) / curData.Umsatz * 100M, 1);

                // With Monat 11 the reset applies when Now.Month is at most 10.
                if (DateTime.Now.Year == int.Parse(yearVerlag))
                {
                    if (DateTime.Now.Month <= curData.Monat - 1)
                    {
                        curData.Umsatz = 0;
                        curData.Bonus = 0;
                        curData.Menge = 0;
                        curData.Kunden = 0;
                        curData.NeuKunden = 0;
                        curData.Durchschnitt = 0;
                        curData.UmsatzNeukunden = 0;
                        curData.Steigerung = 0;
                        curData.Logo = 0;
                    }
                }
                // Row with ID 11; i becomes 12.
                returnList.Add(curData);
                i++;
            }

            // December is the last block, with month 12. In the current year it is zeroed during
            // every month except December itself.
            using (CardSystems m = new CardSystems(con))
            {
                dataList = m.Data.Where(em => em.OrderID == partnerID && (em.DataType == "A" || em.DataType == "1" || em.DataType == "1E") && em.SentDate.Value.Year == year && em.SentDate.Value.Month == 12 && (em.Deleted == false || em.Deleted == null) && (em.Hide == false || em.Hide == null)).OrderBy(em => em.SentDate).ToList();
                dataLogo = GetLogoData(partnerID, year, 12);


                ExtListData curData = new ExtListData()
                {
                    ID = i,
                    Logo = dataLogo,
                    Bonus = (dataList.Sum(em => em.Bonus) / 100M),
                    Kunden = dataList.Select(em => em.Card).Distinct().Count(),
                    Menge = dataList.Count(),
                    Monat = 12,
                    Umsatz = (dataList.Sum(em => em.Sales) / 100M),
                };
                List<int> distinctCards = dataList.Select(em => em.Card).Distinct().ToList();
                curData.NeuKunden = 0;
                curData.UmsatzNeukunden = 0;
                // The history boundary is 1 December, so only cards with no qualifying rows in the
                // first eleven months of the year or in any earlier year count as new.
                DateTime ende = new DateTime(year, 12, 1);
                foreach (int card in distinctCards)
                {
                    if (m.Data.Count(em => em.Card == card && em.SentDate < ende && (em.DataType == "A" || em.DataType == "1" || em.DataType == "1E") && em.OrderID == partnerID && (em.Deleted == false || em.Deleted == null) && (em.Hide == false || em.Hide == null)) <= 0)
                    {
                        curData.NeuKunden += 1;
                        curData.UmsatzNeukunden += dataList.Where(em => em.Card == card).Sum(em => em.Sales) / 100M;
                    }
                }
                curData.Durchschnitt = curData.Kunden != 0
                    ? Math.Round(curData.Umsatz / curData.Kunden, 2)
                    : 0;

                curData.Steigerung = curData.Kunden == 0 || curData.Umsatz == 0
                ? 0
                : Math.Round((Convert.ToDecimal(curData.NeuKunden) * curData.Umsatz / curData.Kunden) / curData.Umsatz * 100M, 1);

                // With Monat 12 the reset applies when Now.Month is at most 11. In December of the
                // requested year, none of the twelve rows is zeroed.
                if (DateTime.Now.Year == int.Parse(yearVerlag))
                {
                    if (DateTime.Now.Month <= curData.Monat - 1)
                    {
                        curData.Umsatz = 0;
                        curData.Bonus = 0;
                        curData.Menge = 0;
                        curData.Kunden = 0;
                        curData.NeuKunden = 0;
                        curData.Durchschnitt = 0;
                        curData.UmsatzNeukunden = 0;
                        curData.Steigerung = 0;
                        curData.Logo = 0;
                    }
                }
                // After this Add the list holds all twelve rows, and i ends at 13.
                returnList.Add(curData);
                i++;
            }
            // A new list is built on every call, and nothing is kept between calls, so each call
            // re-runs all twelve month queries and the per-card history counts.
            return returnList;
        }

    }
}
