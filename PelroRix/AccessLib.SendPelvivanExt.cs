/*
 * Turns one incoming DataTempExt record into a DataLibrary.Data row and stores it through a
 * CardSystems context. The terminal string drives the flow. It can mark the record as type S, trim
 * a nine-character terminal and derive OrderID from it, choose which sender and date fields are
 * stamped, and pick one of three matching paths. Type S records go to HandleDataTypeS. Other
 * records first get Sales or Bonus recalculated from the partner's setting and their card replaced
 * by the newest number. Then an existing live row is updated or the new row is inserted.
 * Successful paths end by calling SentDateByBookingDate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using Npgsql;
using DataLibrary;
using DbLinq.Data.Linq;

namespace PelroRix
{
    public static partial class AccessLib
    {
        /// <summary>
        /// Returns false when a query, helper call or submit inside the try blocks throws.
        /// Exceptions raised before those blocks are not caught here, for example from parsing the
        /// terminal prefix. Returns true otherwise, including when a matching row already existed
        /// and nothing was inserted.
        /// </summary>
        public static bool SendPelvivanExt(DataTempExt data)
        {
            NpgsqlConnection conn = GetConn();

            // A null counter becomes empty so the Length test in the initializer below cannot
            // throw, and VerifyRepID then stays empty.
            if (data.TerminalCounter == null)
                data.TerminalCounter = string.Empty;


            using (CardSystems db = new CardSystems(conn))
            {

                // d1 is the candidate row, copied field by field from data, with BillRelevant
                // forced to true. VerifyRepID holds the result of WandleHextToInt32 on the
                // counter, or an empty string when there is no counter.
                DataLibrary.Data d1 = new DataLibrary.Data
                {
                    Acceptance = data.Acceptance,
                    BillID = data.BillID,
                    Bonus = data.Bonus,
                    BonusA = data.BonusA,
                    BonusTotal = data.BonusTotal,
                    BillRelevant = true,
                    Card = data.Card,
                    Created = data.Created,
                    DataType = data.DataType,
                    EndDate = data.EndDate,
                    OrderID = data.OrderID,
                    RepID = data.RepID,
                    Sales = data.Sales,
                    SalesAlert = data.SalesAlert,
                    SentBy = data.SentBy,
                    SentDate = data.SentDate,
                    SyncStatus = data.SyncStatus,
                    Terminal = data.Terminal,
                    TerminalID = data.TerminalID,
                    VerifyRepID = data.TerminalCounter.Length > 0 ? WandleHextToInt32(data.TerminalCounter) : string.Empty,
                    Version = data.Version
                };

                // The SENDE suffix overrides whatever DataType the record arrived with.
                if(data.Terminal.EndsWith("SENDE"))
                    d1.DataType = "S";

                // A nine-character terminal with a leading zero is shortened to eight characters.
                // Example: "0123TERMI" becomes "123TERMI", and OrderID becomes 123 + 40000 =
                // 40123.
                if (data.Terminal.Length == 9)
                {
                    if (data.Terminal.StartsWith("0"))
                    {
                        // Both data and d1 are updated because later code reads data.Terminal as
                        // well as d1.Terminal. Int32.Parse throws here when the first three
                        // remaining characters are not digits.
                        data.Terminal = data.Terminal.Substring(1);
                        data.OrderID = Int32.Parse(data.Terminal.Substring(0, 3)) + 40000;
                        d1.Terminal = data.Terminal;
                        d1.OrderID = data.OrderID;
                    }
                }

                // For non-S records the terminal suffix decides the stamps. TERMI and any unlisted
                // suffix stamp the terminal sender and date, KARTE stamps the card sender and
                // date, and VERIF stamps neither.
                if (d1.DataType != "S")
                {
                    if (d1.Terminal.EndsWith("TERMI"))
                    {
                        d1.SentByTerminal = data.SentBy;
                        d1.DateTerminal = DateTime.Now;
                    }
                    else
                    {
                        if (d1.Terminal.EndsWith("KARTE"))
                        {
                            d1.SentByCard = data.SentBy;
                            d1.DateCard = DateTime.Now;
                        }
                        else
                        {
                            if (d1.Terminal.EndsWith("VERIF"))
                            {
                                d1.Terminal = d1.Terminal.Replace("TERMI", "-CASH");

                                if (d1.DataType == "A")
                                {

                                }
                            }
                            else
                            {
                                d1.SentByTerminal = data.SentBy;
                                d1.DateTerminal = DateTime.Now;
                            }
                        }
                    }

                    // NotCardRelevant is the inverse of IsPartnerActive for the order, while type
                    // S records are always marked not card relevant. The value feeds the sales
                    // alert calls further down.
                    d1.NotCardRelevant = !IsPartnerActive(d1.OrderID);
                }
                else
                {
                    d1.NotCardRelevant = true;
                }

                // month is used only by HandleDataTypeS.
                int month = DateTime.Now.Month;

                // The branch tests d1.DataType, so a record marked "S" only through the SENDE
                // suffix is handled as type S too.
                if (d1.DataType == "S")
                {
                    // obj may be null when the partner has no appointment. The result of
                    // HandleDataTypeS is returned directly, so the bonus, card and matching steps
                    // below never run for type S.
                    var obj = db.PartnerAppointment.FirstOrDefault(em => em.PartnerID == d1.OrderID);

                    return HandleDataTypeS(data, month, obj, db, d1);
                }

                // The card number is padded to eight digits before the test. 51234567 gives
                // "51234567" and type K, while 5123 gives "00005123" and stays type A.
                string cardType = "A";

                if (d1.Card.ToString().PadLeft(8, '0').StartsWith("5"))
                    cardType = "K";

                // Today's date at midnight. Because the comparison below is strict, a setting
                // whose ValidFrom is today is not used yet.
                DateTime now = DateTime.Now.Date;

                // Picks the newest setting for this partner and card type that became valid before
                // today.
                PartnerSetting ps = db.PartnerSetting.Where(em => em.PartnerID == d1.OrderID && em.CardType == cardType && em.ValidFrom.HasValue && em.ValidFrom.Value < now).OrderByDescending(em => em.ValidFrom).FirstOrDefault();
                if (ps == null)
                {
                    // Fallback: the newest setting for the partner with a non-zero PercentageA. It
                    // checks neither card type nor the date bound, so any dated entry can win.
                    ps = db.PartnerSetting.Where(em => em.PartnerID == d1.OrderID && em.ValidFrom.HasValue && em.PercentageA != ((decimal)0.00)).OrderByDescending(em => em.ValidFrom).FirstOrDefault();
                }

                // fixbonus is false when there is no setting or its FixBonus is null.
                bool fixbonus = ps != null && ps.FixBonus.HasValue ? (bool)ps.FixBonus : false;

                if (ps != null)
                {
                    // BonusA always takes the setting's percentage. A zero percentage leaves Sales
                    // and Bonus untouched, which also keeps the division below from running with a
                    // zero divisor.
                    d1.BonusA = ps.PercentageA;

                    if (d1.BonusA != ((decimal)0.00))
                    {
                        // With a bonus but no sales, sales are derived from the bonus: Bonus 50 at
                        // 2.5 gives 50 * 100 / 2.5 = 2000. Otherwise the bonus is derived from
                        // sales: Sales 1999 at 2.5 gives 49.975, rounded away from zero to 50.
                        // With fixbonus the bonus is 100 * percentage (250 at 2.5), whatever the
                        // sales.
                        if (d1.Bonus > 0 && d1.Sales == 0)
                            d1.Sales = Convert.ToInt32(Math.Round((decimal)d1.Bonus * (decimal)100 / ps.PercentageA, 0, MidpointRounding.AwayFromZero));
                        else
                        {
                            if (!fixbonus)
                                d1.Bonus = Convert.ToInt32(Math.Round((decimal)d1.Sales / (decimal)100 * ps.PercentageA, 0, MidpointRounding.AwayFromZero));
                            else
                                d1.Bonus = Convert.ToInt32((decimal)100 * ps.PercentageA);
                        }
                    }
                }

                // The card is swapped for its newest number before any matching query, so matches
                // are found under the current number. OldCardNumber is set only when the number
                // actually changed.
                int oldcard = d1.Card;
                d1.Card = GetNewestCardNumber(oldcard);
                if (d1.Card != oldcard)
                    d1.OldCardNumber = oldcard;

                try
                {
                    // Three paths follow: terminals containing KARTE, terminals containing TERMI,
                    // and all others. Contains is used here, unlike the EndsWith tests above.
                    if (d1.Terminal.Contains("KARTE"))
                    {
                        // Looks for the oldest live type A row (not deleted, not hidden) from a
                        // TERMI terminal with the same card, sales and order. If one exists it is
                        // merged into, and d1 is not inserted.
                        DataLibrary.Data e1 = db.Data.Where(m => m.Card == d1.Card && m.Sales == d1.Sales && m.OrderID == d1.OrderID && m.DataType == "A" && m.Terminal.Contains("TERMI") && (!m.Deleted.HasValue || m.Deleted.Value == false) && (!m.Hide.HasValue || m.Hide == false)).OrderBy(m => m.SentDate).FirstOrDefault();

                        if (e1 != null)
                        {
                            e1.Version = data.Version;
                            // The terminal is rebuilt from the stored order: 40123 gives
                            // "123VERIF" and 40005 gives "005VERIF".
                            e1.Terminal = (e1.OrderID - 40000).ToString().PadLeft(3, '0') + "VERIF";
                            e1.SentBy = data.SentBy;
                            e1.Created = DateTime.Now;

                            // These stamps follow the incoming record's own type and terminal, not
                            // d1's.
                            if (data.DataType != "S")
                            {
                                if (data.Terminal.EndsWith("TERMI"))
                                {
                                    e1.SentByTerminal = data.SentBy;
                                    e1.DateTerminal = DateTime.Now;
                                }
                                else
                                {
                                    if (data.Terminal.EndsWith("KARTE"))
                                    {
                                        e1.SentByCard = data.SentBy;
                                        e1.DateCard = DateTime.Now;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // No TERMI counterpart exists, so d1 becomes a new row. alert is
                            // filled by EvaluateSalesAlertStatus.
                            bool alert = false;

                            // A sales alert turns the row into type A9. The A9 type also keeps the
                            // AUSZA rule below from applying, because that rule requires type A.
                            d1.SalesAlert = EvaluateSalesAlertStatus(d1.OrderID, d1.Sales, d1.Card, d1.SentBy, d1.NotCardRelevant, d1.SentDate.GetValueOrDefault(), out alert);
                            if (d1.SalesAlert)
                            {
                                d1.DataType = "A9";
                                d1.BillRelevant = true;
                            }

                            // On these two terminals a type A row with a negative bonus is stored
                            // already deleted and hidden.
                            if (d1.Terminal == "202AUSZA" || d1.Terminal == "201AUSZA")
                            {
                                if (d1.DataType == "A")
                                {
                                    if (d1.Bonus < 0)
                                    {
                                        d1.Deleted = true;
                                        d1.Hide = true;
                                    }
                                }
                            }

                            // A six-character VerifyRepID clears the terminal stamp. When
                            // IsPartnerVorverkauf holds, Source becomes 1, or 2 with a card stamp
                            // for type "1", and the transfer date and sender are set. Otherwise
                            // the transfer date is cleared.
                            if (!string.IsNullOrEmpty(d1.VerifyRepID) && d1.VerifyRepID.Length == 6)
                            {
                                if (IsPartnerVorverkauf(d1.SentBy.GetValueOrDefault(), d1.OrderID))
                                {
                                    d1.Source = 1;
                                    if (d1.DataType == "1")
                                    {
                                        d1.Source = 2;
                                        d1.DateCard = DateTime.Now;
                                        d1.SentByCard = data.SentBy;
                                    }

                                    d1.DateTerminal = null;
                                    d1.SentByTerminal = null;
                                    d1.TransferDate = DateTime.Now;
                                    d1.TransferSentBy = data.SentBy;
                                }
                                else
                                {
                                    d1.TransferDate = null;
                                    d1.DateTerminal = null;
                                    d1.SentByTerminal = null;
                                }

                            }

                            // The Umsatzalarm event fires before the submit, so it runs even if
                            // LastSynchroTest rejects the row or the submit fails.
                            if (alert)
                            {
                                d1.Umsatzalarm = true;
                                EventUmsatzalarm(d1.OrderID, d1.Sales, d1.Card, d1.SentBy, d1.NotCardRelevant, d1.SentDate.GetValueOrDefault());
                                alert = false;
                            }

                            // When LastSynchroTest returns false nothing is inserted, yet the
                            // submit below still runs and the method can still return true.
                            if (LastSynchroTest(d1))
                                db.Data.InsertOnSubmit(d1);
                        }

                        try
                        {
                            // A failed submit returns false and skips SentDateByBookingDate.
                            db.SubmitChanges(ConflictMode.ContinueOnConflict);
                        }
                        catch
                        {
                            return false;
                        }
                    }
                    else
                    {
                        if (d1.Terminal.Contains("TERMI"))
                        {
                            // First looks for a live VERIF row already booked on this record's
                            // SentDate. A match means the pair was already verified.
                            DataLibrary.Data e1 = db.Data.Where(m => m.Card == d1.Card && m.Sales == d1.Sales && m.OrderID == d1.OrderID && m.DataType == "A"
                                && (m.Terminal.Contains("VERIF") && m.BookingDate == d1.SentDate) && (!m.Deleted.HasValue || m.Deleted.Value == false) && (!m.Hide.HasValue || m.Hide == false)).OrderBy(m => m.SentDate).FirstOrDefault();

                            if (e1 == null)
                            {
                                // Otherwise it looks for a live KARTE row, or a TERMI row with the
                                // same booking date, with the same card, sales and order.
                                DataLibrary.Data e2 = db.Data.Where(m => m.Card == d1.Card && m.Sales == d1.Sales && m.OrderID == d1.OrderID && m.DataType == "A" && (m.Terminal.Contains("KARTE") || (m.Terminal.Contains("TERMI") && m.BookingDate == d1.SentDate)) && (!m.Deleted.HasValue || m.Deleted.Value == false) && (!m.Hide.HasValue || m.Hide == false)).OrderBy(m => m.SentDate).FirstOrDefault();

                                if (e2 != null)
                                {
                                    e2.Version = data.Version;
                                    // A KARTE match becomes VERIF and takes this record's SentDate
                                    // as its booking date. Its own SentDate is replaced only when
                                    // it has no positive BillID and d1 has a BookingDate.
                                    if (!e2.Terminal.Contains("TERMI"))
                                    {
                                        e2.Terminal = (e2.OrderID - 40000).ToString().PadLeft(3, '0') + "VERIF";
                                        if (!(e2.BillID > 0) && d1.BookingDate.HasValue)
                                            e2.SentDate = d1.BookingDate;

                                        e2.VerifyRepID = d1.VerifyRepID;
                                        e2.BookingDate = d1.SentDate;
                                        e2.SentBy = data.SentBy;
                                        e2.Created = DateTime.Now;

                                        if (data.DataType != "S")
                                        {
                                            if (data.Terminal.EndsWith("TERMI"))
                                            {
                                                e2.SentByTerminal = data.SentBy;
                                                e2.DateTerminal = DateTime.Now;
                                            }
                                            else
                                            {
                                                if (data.Terminal.EndsWith("KARTE"))
                                                {
                                                    e2.SentByCard = data.SentBy;
                                                    e2.DateCard = DateTime.Now;
                                                }
                                            }

                                        }
                                    }
                                    else
                                    {
                                        // A TERMI match is treated as the same record. It only
                                        // takes over the VerifyRepID, and only when that value has
                                        // exactly four characters.
                                        if (!string.IsNullOrEmpty(d1.VerifyRepID) && d1.VerifyRepID.Length == 4)
                                        {
                                            e2.VerifyRepID = d1.VerifyRepID;
                                            e2.SentBy = data.SentBy;
                                            e2.Created = DateTime.Now;
                                        }
                                    }
                                }
                                else
                                {
                                    // No counterpart exists. d1 is inserted under the same alert,
                                    // AUSZA and VerifyRepID rules as the KARTE path, with
                                    // BookingDate set to its SentDate.
                                    bool alert = false;

                                    d1.SalesAlert = EvaluateSalesAlertStatus(d1.OrderID, d1.Sales, d1.Card, d1.SentBy, d1.NotCardRelevant, d1.SentDate.GetValueOrDefault(), out alert);
                                    if (d1.SalesAlert)
                                    {
                                        d1.DataType = "A9";
                                        d1.BillRelevant = true;
                                    }

                                    d1.BookingDate = d1.SentDate;

                                    if (d1.Terminal == "202AUSZA" || d1.Terminal == "201AUSZA")
                                    {
                                        if (d1.DataType == "A")
                                        {
                                            if (d1.Bonus < 0)
                                            {
                                                d1.Deleted = true;
                                                d1.Hide = true;
                                            }
                                        }
                                    }

                                    if (!string.IsNullOrEmpty(d1.VerifyRepID) && d1.VerifyRepID.Length == 6)
                                    {
                                        if (IsPartnerVorverkauf(d1.SentBy.GetValueOrDefault(), d1.OrderID))
                                        {
                                            d1.Source = 1;
                                            if (d1.DataType == "1")
                                            {
                                                d1.Source = 2;
                                                d1.DateCard = DateTime.Now;
                                                d1.SentByCard = data.SentBy;
                                            }

                                            d1.DateTerminal = null;
                                            d1.SentByTerminal = null;
                                            d1.TransferDate = DateTime.Now;
                                            d1.TransferSentBy = data.SentBy;
                                        }
                                        else
                                        {
                                            d1.TransferDate = null;
                                            d1.DateTerminal = null;
                                            d1.SentByTerminal = null;
                                        }
                                    }

                                    if (alert)
                                    {
                                        d1.Umsatzalarm = true;
                                        EventUmsatzalarm(d1.OrderID, d1.Sales, d1.Card, d1.SentBy, d1.NotCardRelevant, d1.SentDate.GetValueOrDefault());
                                        alert = false;
                                    }


                                    if (LastSynchroTest(d1))
                                        db.Data.InsertOnSubmit(d1);
                                }

                                try
                                {
                                    db.SubmitChanges(ConflictMode.ContinueOnConflict);
                                }
                                catch
                                {
                                    return false;
                                }
                            }
                            else
                            {
                                // Only version, VerifyRepID and booking date are refreshed on the
                                // existing VERIF row. This path calls SentDateByBookingDate and
                                // returns early.
                                e1.Version = data.Version;
                                e1.VerifyRepID = d1.VerifyRepID;
                                e1.BookingDate = d1.SentDate;

                                try
                                {
                                    db.SubmitChanges(ConflictMode.ContinueOnConflict);
                                }
                                catch
                                {
                                    return false;
                                }

                                SentDateByBookingDate();
                                return true;
                            }
                        }
                        else
                        {
                            try
                            {
                                // Other terminals match on bonus, exact terminal and exact
                                // SentDate instead of sales. A match leaves everything unchanged
                                // and the method still returns true.
                                DataLibrary.Data e1 = db.Data.Where(m => m.Card == d1.Card && m.Bonus == d1.Bonus && m.OrderID == d1.OrderID && m.DataType == "A" && m.Terminal == d1.Terminal && m.SentDate == d1.SentDate && (!m.Deleted.HasValue || m.Deleted.Value == false) && (!m.Hide.HasValue || m.Hide == false)).OrderBy(m => m.SentDate).FirstOrDefault();

                                if (e1 == null)
                                {
                                    // This path evaluates no sales alert. It applies only the
                                    // AUSZA and VerifyRepID rules before inserting.
                                    if (d1.Terminal == "202AUSZA" || d1.Terminal == "201AUSZA")
                                    {
                                        if (d1.DataType == "A")
                                        {
                                            if (d1.Bonus < 0)
                                            {
                                                d1.Deleted = true;
                                                d1.Hide = true;
                                            }
                                        }
                                    }

                                    if (!string.IsNullOrEmpty(d1.VerifyRepID) && d1.VerifyRepID.Length == 6)
                                    {
                                        if (IsPartnerVorverkauf(d1.SentBy.GetValueOrDefault(), d1.OrderID))
                                        {
                                            d1.Source = 1;
                                            if (d1.DataType == "1")
                                            {
                                                d1.Source = 2;
                                                d1.DateCard = DateTime.Now;
                                                d1.SentByCard = data.SentBy;
                                            }

                                            d1.DateTerminal = null;
                                            d1.SentByTerminal = null;
                                            d1.TransferDate = DateTime.Now;
                                            d1.TransferSentBy = data.SentBy;
                                        }
                                        else
                                        {
                                            d1.TransferDate = null;
                                            d1.DateTerminal = null;
                                            d1.SentByTerminal = null;
                                        }
                                    }

                                    d1.BookingDate = d1.SentDate;

                                    if (LastSynchroTest(d1))
                                        db.Data.InsertOnSubmit(d1);

                                    // This submit sits inside the inner try, so its failure is
                                    // caught by the catch just below and returns false.
                                    db.SubmitChanges(ConflictMode.ContinueOnConflict);
                                }
                            }
                            catch
                            {
                                return false;
                            }
                        }
                    }
                }
                catch
                {
                    // Catches failures in the queries and helper calls of the KARTE and TERMI
                    // paths, such as EvaluateSalesAlertStatus or IsPartnerVorverkauf, and returns
                    // false.
                    return false;
                }

                // Runs only after a path finished without an exception, so SentDateByBookingDate
                // sees the submitted changes.
                SentDateByBookingDate();

                return true;
            }
        }
    }
}
