/*
 * Records a card bonus booking received as a fixed-layout string: the first three characters give
 * a partner number, the next five a hexadecimal sales amount, and the rest a card number.
 * InsertDataBonusID builds a Data row from these parts and applies partner settings and
 * sales-alert checks. It then asks TestDataSyncron whether an equal booking already exists and, if
 * so, returns that row's ID. Otherwise it merges the booking into the earliest matching terminal
 * row if there is one, or inserts a new row. It returns the resulting ID, or -1 on failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataLibrary;
using Npgsql;
using System.Data;
using System.Net.Mail;
using System.Security.Cryptography;
using System.Data.Linq;
using System.Xml.Serialization;

namespace PelroRix
{
    public static partial class AccessLib
    {
        /// <summary>
        /// Returns the ID of an existing duplicate, of an updated terminal row, or of a newly
        /// submitted row, or -1 on any caught exception. pos is copied to CardPosition only when it
        /// is 0 or more.
        /// </summary>
        private static long InsertDataBonusID(int currentBonus, string dataReceived, int sendID, int pos = -1)
        {
            try
            {
                NpgsqlConnection conn = GetConn();
                decimal bonus;
                using (var db = new CardSystems(conn))
                {
                    // For dataReceived starting "012003E8", Sales is 0x003E8 = 1000 and OrderID is
                    // 40012. If GetBonusPercentage returns 5, Bonus = round(1000 / 100 × 5) = 50,
                    // with midpoints rounded away from zero, so 2.5 becomes 3.
                    var data = new DataLibrary.Data()
                    {
                        ID = 0,
                        BonusA = GetBonusPercentage(int.Parse(dataReceived.Substring(0, 3)), dataReceived.Substring(8)),
                        BillID = 0,
                        Bonus = Convert.ToInt32(bonus = Math.Round(((decimal)(Convert.ToInt32(dataReceived.Substring(3, 5), 16))/100) * GetBonusPercentage(int.Parse(dataReceived.Substring(0, 3)), dataReceived.Substring(8)), 0, MidpointRounding.AwayFromZero)),
                        BillRelevant = true,
                        Card = GetNewestCardNumber(int.Parse(dataReceived.Substring(8))),
                        Created = DateTime.Now,
                        DataType = "A",
                        BonusTotal = currentBonus
                    };
                    bool umsatzalarmStatus = false;
                    // A percentage of exactly 0.01 marks the booking as A9; OrderID is the partner
                    // number plus 40000 in both branches.
                    if (data.BonusA != 0.01M)
                        data.OrderID = (int.Parse(dataReceived.Substring(0, 3)) + 40000);
                    else
                    {
                        data.OrderID = (int.Parse(dataReceived.Substring(0, 3)) + 40000);
                        data.DataType = "A9";
                        data.BillRelevant = true;
                    }

                    List<PartnerSetting> stores = GetPartnerSettings(data.OrderID, 0);

                    if (stores != null && stores.Count > 0)
                    {
                        // If any setting for the partner has FixBonus set, the bonus becomes
                        // BonusA × 100 instead of scaling with sales, e.g. 0.5 gives 50;
                        // Convert.ToInt32 rounds a half to the even neighbour.
                        bool fixBonus = stores.Any(em => em.FixBonus != null && em.FixBonus.Value);
                        if (fixBonus)
                            data.Bonus = Convert.ToInt32(data.BonusA * 100);
                    }
                    data.NotCardRelevant = !IsPartnerActive(data.OrderID);
                    data.RepID = Guid.NewGuid().ToString();
                    data.Sales = (Convert.ToInt32(dataReceived.Substring(3, 5), 16));
                    data.SentBy = sendID;
                    data.SentDate = DateTime.Now;
                    data.SyncStatus = (int)SyncTypes.CommandPerform;
                    if (pos > -1)
                        data.CardPosition = pos;
                    data.Terminal = dataReceived.Substring(0, 3) + "KARTE";
                    // Acceptance depends on whether the card number, left-padded with zeros to
                    // eight digits, starts with 5.
                    data.Acceptance = data.Card.ToString().PadLeft(8, '0').StartsWith("5") ? 27472011 : 27472000;
                    // EvaluateSalesAlertStatus returns the flag stored in SalesAlert and
                    // separately reports umsatzalarmStatus, which later decides whether
                    // EventUmsatzalarm is raised.
                    data.SalesAlert = EvaluateSalesAlertStatus(data.OrderID, data.Sales, data.Card, data.SentBy, data.NotCardRelevant, data.SentDate.Value, out umsatzalarmStatus);
                    // Terminal was set to end in KARTE just above, so this block records the
                    // sender and time in the card fields.
                    if (data.DataType != "S")
                    {
                        if (data.Terminal.EndsWith("TERMI"))
                        {
                            data.SentByTerminal = data.SentBy;
                            data.DateTerminal = DateTime.Now;
                        }
                        else if (data.Terminal.EndsWith("KARTE"))
                        {
                            data.SentByCard = data.SentBy;
                            data.DateCard = DateTime.Now;
                        }
                    }

                    if (data.Card.ToString().StartsWith("88"))
                    {
                        try
                        {
                            // Mail failures for cards starting with 88 are swallowed so they
                            // cannot stop the booking.
                            SendEmailWertkarte(data);
                        }
                        catch 
                        {
                        }
                    }

                    // A sales alert turns the row into A9 and clears SalesAlert; the event itself
                    // is driven by umsatzalarmStatus.
                    if (data.SalesAlert)
                    {
                        data.DataType = "A9";
                        data.SalesAlert = false;
                    }

                    int id = 0;
                    // TestDataSyncron also replaces data.Card with the newest card number before
                    // comparing, so the rest of the method uses that number. A match returns the
                    // existing ID and nothing is written.
                    if (TestDataSyncron(data, out id))
                        return id;

                    // Finds the earliest-created A or A9 row for the same card, sales and order
                    // whose Terminal reads TERMI from the fourth character on.
                    var terminalBooking = Queryable.Where<DataLibrary.Data>(
                            db.Data,
                            em => em.Card == data.Card && em.Created.HasValue && em.SentDate.HasValue && (em.DataType == "A" || em.DataType == "A9") && em.Terminal.Substring(3) == "TERMI" && em.Sales == data.Sales && em.OrderID == data.OrderID
                        )
                        .OrderBy(em => em.Created)
                        .FirstOrDefault();

                    if (terminalBooking == null)
                    {
                        if (data.DataType == "A9")
                        {
                            data.BillRelevant = true;
                        }

                        if (umsatzalarmStatus)
                        {
                            data.Umsatzalarm = true;
                            // The alert event is raised once for the new row; clearing
                            // umsatzalarmStatus keeps it from firing again.
                            EventUmsatzalarm(data.OrderID, data.Sales, data.Card, data.SentBy, data.NotCardRelevant, data.SentDate.Value);
                            umsatzalarmStatus = false;
                        }

                        // Insertion is gated by LastSynchroTest; when it returns false,
                        // SubmitChanges still runs and data.ID is returned as it stands.
                        if(LastSynchroTest(data))
                            db.Data.InsertOnSubmit(data);

                        try
                        {
                            // A save error is reported by mail and not rethrown; the caller
                            // then receives -1.
                            db.SubmitChanges(ConflictMode.ContinueOnConflict);
                        }
                        catch(Exception ex)
                        {
                            SendEmailStatus(data, ex.Message, (ex.InnerException != null ? ex.InnerException.Message : string.Empty));
                            return -1;
                        }

                        return data.ID;
                    }

                    // A matching terminal row is updated in place instead of inserting the card
                    // booking.
                    terminalBooking.SentBy = sendID;
                    if (pos > -1)
                        terminalBooking.CardPosition = pos;
                    terminalBooking.SyncStatus = 0;
                    terminalBooking.Created = data.Created;
                    terminalBooking.DataType = "A";
                    terminalBooking.Acceptance = data.Card.ToString().StartsWith("5") ? 27472011 : 27472000;
                    // Terminal becomes the zero-padded partner number plus VERIF, e.g. OrderID
                    // 40012 gives 012VERIF, so this row no longer matches the TERMI lookup on a
                    // later call.
                    terminalBooking.Terminal = ((data.OrderID - 40000).ToString().PadLeft(3, '0') + "VERIF");

                    if (data.DataType != "S")
                    {
                        if (data.Terminal.EndsWith("TERMI"))
                        {
                            terminalBooking.SentByTerminal = data.SentBy;
                            terminalBooking.DateTerminal = DateTime.Now;
                        }
                        else if (data.Terminal.EndsWith("KARTE"))
                        {
                            terminalBooking.SentByCard = data.SentBy;
                            terminalBooking.DateCard = DateTime.Now;
                        }
                    }

                    try
                    {
                        // For the merged row the alert fires only if the row is unbilled (BillID
                        // 0) and not already flagged.
                        if (umsatzalarmStatus && terminalBooking.BillID == 0 && (terminalBooking.Umsatzalarm == null || terminalBooking.Umsatzalarm == false))
                        {
                            EventUmsatzalarm(data.OrderID, data.Sales, data.Card, data.SentBy, data.NotCardRelevant, data.SentDate.Value);
                            umsatzalarmStatus = false;
                        }
                        db.SubmitChanges(ConflictMode.ContinueOnConflict);
                    }
                    catch(Exception ex)
                    {
                        SendEmailStatus(terminalBooking, ex.Message, (ex.InnerException != null ? ex.InnerException.Message : string.Empty));
                        return -1;
                    }

                    return terminalBooking.ID;

                }
            }
            catch 
            {
                // Any other exception, including a Substring or Parse failure on a short or
                // malformed dataReceived, returns -1.
                return -1;
            }
        }

        /// <summary>
        /// Looks for an A or A9 row equal in card, sales, card position and order, using its own
        /// context that is disposed in finally. Returns true with that row's ID in cid, otherwise
        /// false with cid 0.
        /// </summary>
        private static bool TestDataSyncron(DataLibrary.Data d, out int cid)
        {
            cid = 0;
            NpgsqlConnection conn = GetConn();
            CardSystems db = new CardSystems(conn);
            try
            {
                // This assignment changes the caller's object, not only the query.
                d.Card = AccessLib.GetNewestCardNumber(d.Card);
                var t = Queryable.FirstOrDefault<DataLibrary.Data>(
                    db.Data,
                    t1 => t1.Card == d.Card && (t1.DataType == "A" || t1.DataType == "A9") && t1.Sales == d.Sales && t1.CardPosition == d.CardPosition && t1.OrderID == d.OrderID
                    );
                if (t != null)
                {
                    cid = (int)t.ID;
                    return true;
                }

                return false;
            }
            finally
            {
                if(db != null)
                    db.Dispose();
            }
        }
    }
}
