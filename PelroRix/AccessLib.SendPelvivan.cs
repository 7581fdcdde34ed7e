/*
 * Stores one incoming booking record through a LINQ to SQL context and returns true when it was
 * saved or treated as already present. Exceptions caught inside the try blocks yield false. It
 * copies the input into a new Data row, shortens a nine-digit terminal that starts with zero and
 * derives the order ID from it, then loads the partner's current setting and appointment row. Type
 * "S" records insert a fixed blocking row and clear appointment months up to the current one.
 * Other records get bonus or sales filled in from the setting and the newest card number, then
 * pass a duplicate check that depends on whether the terminal contains KARTE, TERMI or neither,
 * before SubmitChanges writes all inserts and edits together.
 */
using System;
using System.Data.Linq;
using System.Linq;
using DataLibrary;
using Npgsql;

namespace PelroRix
{
    public static partial class AccessLib
    {
        /// <summary>
        /// False comes only from exceptions caught in the save and lookup steps. Exceptions thrown
        /// before the first try block, such as from parsing the terminal digits or fetching the
        /// newest card number, reach the caller.
        /// </summary>
        public static bool SendPelvivan(DataLibrary.DataTemp data)
        {
            NpgsqlConnection con = GetConn();
            // Every row queried or inserted below is tracked by this one context, so each
            // SubmitChanges call writes all pending inserts and edits at once.
            using (CardSystems entities = new CardSystems(con))
            {
                // d1 is the row that may be inserted. It starts as a field-by-field copy with
                // BillRelevant forced to true, while NotCardRelevant, OldCardNumber and
                // BookingDate are filled in later.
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
                    TerminalID = data.TerminalID
                };
                // Example: Terminal "012345678" has nine characters and a leading zero, so it
                // becomes "12345678" and OrderID becomes 123 + 40000 = 40123. Any other terminal
                // keeps the OrderID it arrived with.
                if (data.Terminal.Length == 9 && data.Terminal.StartsWith("0"))
                {
                    data.Terminal = data.Terminal.Substring(1);
                    data.OrderID = int.Parse(data.Terminal.Substring(0, 3)) + 40000;
                    // d1 was copied before this correction, so the new terminal and order ID have
                    // to be written into it as well.
                    d1.Terminal = data.Terminal;
                    d1.OrderID = data.OrderID;
                }
                // Computed after the terminal correction so the partner check uses the corrected
                // order ID.
                d1.NotCardRelevant = !IsPartnerActive(d1.OrderID);
                string cardType = "A";
                // Card numbers are padded to eight digits before the test, so 51234567 gives type
                // K, while 5123456 becomes 05123456 and stays A.
                if (d1.Card.ToString().PadLeft(8, '0').StartsWith("5")) cardType = "K";
                DateTime defaultDate = DateTime.Now.Date;
                // Takes the latest setting for this partner and card type whose ValidFrom lies
                // strictly before today's date. A setting that starts today is not yet applied,
                // and null means no bonus or sales recalculation below.
                PartnerSetting partnerSetting = entities.PartnerSetting.Where(em => em.PartnerID == d1.OrderID && em.CardType == cardType && em.ValidFrom != null && em.ValidFrom < defaultDate)
                    .OrderByDescending(em => em.ValidFrom).FirstOrDefault();
                // No ordering is applied, so if a partner has several appointment rows, the one
                // returned is whichever the database yields first.
                PartnerAppointment partnerAppointment = entities.PartnerAppointment.Where(em => em.PartnerID == d1.OrderID).FirstOrDefault();
                int year = DateTime.Now.Year;
                int month = DateTime.Now.Month;
                // Type S records never reach the duplicate checks. They add a fixed row, update
                // the appointment and return.
                if (data.DataType == "S")
                {
                    // This row does not reuse d1: card, bonus and sales are fixed values, RepID is
                    // a fresh GUID string and SyncStatus is the Block member of SyncTypes. OrderID
                    // repeats the first-three-digits plus 40000 rule, which needs d1.Terminal to
                    // start with three digits for int.Parse to succeed.
                    DataLibrary.Data newData = new DataLibrary.Data
                    {
                        Acceptance = data.Acceptance,
                        BillID = 0,
                        Bonus = 0,
                        BonusA = 0,
                        BonusTotal = 0,
                        BillRelevant = false,
                        BookingDate = d1.SentDate,
                        Card = 88888888,
                        Created = DateTime.Now,
                        DataType = "S",
                        EndDate = string.Empty,
                        OrderID = 40000 + int.Parse(d1.Terminal.Substring(0, 3)),
                        RepID = Guid.NewGuid().ToString(),
                        Sales = 0,
                        SalesAlert = false,
                        SentBy = data.SentBy,
                        SentDate = d1.SentDate,
                        SentByTerminal = data.SentBy,
                        DateTerminal = DateTime.Now,
                        SyncStatus = (int)SyncTypes.Block,
                        Terminal = d1.Terminal,
                        TerminalID = string.Empty
                    };
                    // Only queued here; nothing reaches the database until SubmitChanges below,
                    // which also saves the appointment edits.
                    entities.Data.InsertOnSubmit(newData);
                    if (partnerAppointment != null)
                    {
                        // Each case clears the current month and every earlier month of the year.
                        // In March, for example, January, February and March become false and
                        // April onward are untouched.
                        switch (month)
                        {
                            case 1:
                                partnerAppointment.January = false;
                                break;
                            case 2:
                                partnerAppointment.February = false;
                                partnerAppointment.January = false;
                                break;
                            case 3:
                                partnerAppointment.March = false;
                                partnerAppointment.February = false;
                                partnerAppointment.January = false;
                                break;
                            case 4:
                                partnerAppointment.April = false;
                                partnerAppointment.March = false;
                                partnerAppointment.February = false;
                                partnerAppointment.January = false;
                                break;
                            case 5:
                                partnerAppointment.May = false;
                                partnerAppointment.April = false;
                                partnerAppointment.March = false;
                                partnerAppointment.February = false;
                                partnerAppointment.January = false;
                                break;
                            case 6:
                                partnerAppointment.June = false;
                                partnerAppointment.May = false;
                                partnerAppointment.April = false;
                                partnerAppointment.March = false;
                                partnerAppointment.February = false;
                                partnerAppointment.January = false;
                                break;
                            case 7:
                                partnerAppointment.July = false;
                                partnerAppointment.June = false;
                                partnerAppointment.May = false;
                                partnerAppointment.April = false;
                                partnerAppointment.March = false;
                                partnerAppointment.February = false;
                                partnerAppointment.January = false;
                                break;
                            case 8:
                                partnerAppointment.August = false;
                                partnerAppointment.July = false;
                                partnerAppointment.June = false;
                                partnerAppointment.May = false;
                                partnerAppointment.April = false;
                                partnerAppointment.March = false;
                                partnerAppointment.February = false;
                                partnerAppointment.January = false;
                                break;
                            case 9:
                                partnerAppointment.September = false;
                                partnerAppointment.August = false;
                                partnerAppointment.July = false;
                                partnerAppointment.June = false;
                                partnerAppointment.May = false;
                                partnerAppointment.April = false;
                                partnerAppointment.March = false;
                                partnerAppointment.February = false;
                                partnerAppointment.January = false;
                                break;
                            case 10:
                                partnerAppointment.October = false;
                                partnerAppointment.September = false;
                                partnerAppointment.August = false;
                                partnerAppointment.July = false;
                                partnerAppointment.June = false;
                                partnerAppointment.May = false;
                                partnerAppointment.April = false;
                                partnerAppointment.March = false;
                                partnerAppointment.February = false;
                                partnerAppointment.January = false;
                                break;
                            case 11:
                                partnerAppointment.November = false;
                                partnerAppointment.October = false;
                                partnerAppointment.September = false;
                                partnerAppointment.August = false;
                                partnerAppointment.July = false;
                                partnerAppointment.June = false;
                                partnerAppointment.May = false;
                                partnerAppointment.April = false;
                                partnerAppointment.March = false;
                                partnerAppointment.February = false;
                                partnerAppointment.January = false;
                                break;
                            case 12:
                                partnerAppointment.December = false;
                                partnerAppointment.November = false;
                                partnerAppointment.October = false;
                                partnerAppointment.September = false;
                                partnerAppointment.August = false;
                                partnerAppointment.July = false;
                                partnerAppointment.June = false;
                                partnerAppointment.May = false;
                                partnerAppointment.April = false;
                                partnerAppointment.March = false;
                                partnerAppointment.February = false;
                                partnerAppointment.January = false;
                                break;
                        }
                    }
                    try
                    {
                        // With ContinueOnConflict every pending change is attempted and conflicts
                        // are reported together as one exception afterwards. Any exception here
                        // yields false.
                        entities.SubmitChanges(ConflictMode.ContinueOnConflict);
                        return true;
                    }
                    catch
                    {
                        return false;
                    }
                }
                else
                {
                    // Without a current setting, Bonus, Sales and BonusA keep the values copied
                    // from the input.
                    if (partnerSetting != null)
                    {
                        // BonusA now equals PercentageA, so the zero check below also keeps both
                        // divisions from dividing by zero.
                        d1.BonusA = partnerSetting.PercentageA;
                        if (d1.BonusA != 0.00m)
                        {
                            // A positive bonus drives sales, otherwise sales drive the bonus, each
                            // rounded half away from zero. Example with PercentageA 2.5: Bonus 5
                            // gives Sales 5 × 100 / 2.5 = 200, while Bonus 0 with Sales 203 gives
                            // Bonus 203 / 100 × 2.5 = 5.075, rounded to 5.
                            if (d1.Bonus > 0)
                                d1.Sales = Convert.ToInt32(decimal.Round((decimal)d1.Bonus * 100.00m / partnerSetting.PercentageA, 0, MidpointRounding.AwayFromZero));
                            else
                                d1.Bonus = Convert.ToInt32(decimal.Round((decimal)d1.Sales / 100.00m * partnerSetting.PercentageA, 0, MidpointRounding.AwayFromZero));
                        }
                    }
                    // The card is replaced before any duplicate lookup, so the checks below
                    // compare stored rows against the newest number. OldCardNumber is set only
                    // when the number actually changed.
                    int oldCard = d1.Card;
                    d1.Card = GetNewestCardNumber(oldCard);
                    if (d1.Card != oldCard) d1.OldCardNumber = oldCard;
                    // Exceptions from the duplicate lookups and the sales-alert evaluation end in
                    // false through this outer handler.
                    try
                    {
                        // A KARTE booking first looks for the earliest terminal booking (TERMI) of
                        // type A with the same card, sales amount and order ID. Deleted and Hide
                        // are nullable, and both null and false count as active.
                        if (d1.Terminal.Contains("KARTE"))
                        {
                            DataLibrary.Data fdata = entities.Data
                                .Where(m => m.Card == d1.Card && m.Sales == d1.Sales && m.OrderID == d1.OrderID && m.DataType == "A" && m.Terminal.Contains("TERMI") && ((m.Deleted.HasValue == false || m.Deleted.Value == false) && (m.Hide.HasValue == false || m.Hide == false)))
                                .OrderBy(m => m.SentDate).FirstOrDefault();
                            // When such a row exists, it is relabelled as verified and the new
                            // booking is not stored. For OrderID 40123 the terminal becomes
                            // "123VERIF", and for 40007 the padding gives "007VERIF".
                            if (fdata != null)
                            {
                                fdata.Terminal = (fdata.OrderID - 40000).ToString().PadLeft(3, '0') + "VERIF";
                            }
                            else
                            {
                                bool salesAlert = false;
                                // The method's return value goes into SalesAlert and its out value
                                // separately into salesAlert. A missing SentDate is passed as
                                // DateTime.MinValue.
                                d1.SalesAlert = EvaluateSalesAlertStatus(d1.OrderID, d1.Sales, d1.Card, d1.SentBy, d1.NotCardRelevant, d1.SentDate ?? new DateTime(), out salesAlert);
                                // Once DataType becomes A9, this row no longer matches the
                                // DataType == "A" filters of later duplicate lookups.
                                if (d1.SalesAlert)
                                {
                                    d1.DataType = "A9";
                                    d1.BillRelevant = true;
                                }
                                // The out flag marks the row with Umsatzalarm and raises
                                // EventUmsatzalarm before the row is queued.
                                if (salesAlert)
                                {
                                    d1.Umsatzalarm = true;
                                    EventUmsatzalarm(d1.OrderID, d1.Sales, d1.Card, d1.SentBy, d1.NotCardRelevant, d1.SentDate ?? new DateTime());
                                    salesAlert = false;
                                }
                                // Unlike the TERMI path, BookingDate is not set here. Later TERMI
                                // lookups still find this row through their KARTE clause, which
                                // does not compare BookingDate.
                                entities.Data.InsertOnSubmit(d1);
                            }
                            try
                            {
                                // Saves either the relabelled TERMI row or the newly queued
                                // booking.
                                entities.SubmitChanges(ConflictMode.ContinueOnConflict);
                            }
                            catch
                            {
                                return false;
                            }
                        }
                        else
                        {
                            // A TERMI booking returns true without changes if a verified row
                            // already exists with the same card, sales and order ID and a
                            // BookingDate equal to this SentDate.
                            if (d1.Terminal.Contains("TERMI"))
                            {
                                DataLibrary.Data fdata = entities.Data
                                    .Where(m => m.Card == d1.Card && m.Sales == d1.Sales && m.OrderID == d1.OrderID && m.DataType == "A" && (m.Terminal.Contains("VERIF") && m.BookingDate == d1.SentDate) && ((m.Deleted.HasValue == false || m.Deleted.Value == false) && (m.Hide.HasValue == false || m.Hide == false)))
                                    .OrderBy(m => m.SentDate).FirstOrDefault();
                                if (fdata == null)
                                {
                                    // Otherwise it looks for a matching KARTE row, or a TERMI row
                                    // booked on the same SentDate.
                                    DataLibrary.Data kdata = entities.Data
                                        .Where(m => m.Card == d1.Card && m.Sales == d1.Sales && m.OrderID == d1.OrderID && m.DataType == "A" && (m.Terminal.Contains("KARTE") || (m.Terminal.Contains("TERMI") && m.BookingDate == d1.SentDate)) && ((m.Deleted.HasValue == false || m.Deleted.Value == false) && (m.Hide.HasValue == false || m.Hide == false)))
                                        .OrderBy(m => m.SentDate).FirstOrDefault();
                                    if (kdata != null)
                                    {
                                        // A KARTE match is relabelled as verified and takes this
                                        // booking's sender and a new Created time. A TERMI match
                                        // is left unchanged, so the booking counts as a duplicate
                                        // and nothing is inserted.
                                        if (!kdata.Terminal.Contains("TERMI"))
                                        {
                                            kdata.Terminal = (kdata.OrderID - 40000).ToString().PadLeft(3, '0') + "VERIF";
                                            kdata.SentBy = data.SentBy;
                                            kdata.Created = DateTime.Now;
                                        }
                                    }
                                    else
                                    {
                                        bool salesAlert = false;
                                        d1.SalesAlert = EvaluateSalesAlertStatus(d1.OrderID, d1.Sales, d1.Card, d1.SentBy, d1.NotCardRelevant, d1.SentDate ?? new DateTime(), out salesAlert);
                                        if (d1.SalesAlert)
                                        {
                                            d1.DataType = "A9";
                                            d1.BillRelevant = true;
                                        }
                                        // BookingDate is copied from SentDate so that later TERMI
                                        // lookups, which compare BookingDate with the incoming
                                        // SentDate, can match this row.
                                        d1.BookingDate = d1.SentDate;
                                        if (salesAlert)
                                        {
                                            d1.Umsatzalarm = true;
                                            EventUmsatzalarm(d1.OrderID, d1.Sales, d1.Card, d1.SentBy, d1.NotCardRelevant, d1.SentDate ?? new DateTime());
                                            salesAlert = false;
                                        }
                                        entities.Data.InsertOnSubmit(d1);
                                    }
                                    try
                                    {
                                        // Also runs in the duplicate case where nothing was
                                        // changed, and then has nothing to write.
                                        entities.SubmitChanges(ConflictMode.ContinueOnConflict);
                                    }
                                    catch
                                    {
                                        return false;
                                    }
                                }
                                else
                                {
                                    return true;
                                }
                            }
                            else
                            {
                                try
                                {
                                    // Any other terminal is deduplicated on card, bonus rather
                                    // than sales, order ID, the exact terminal string and
                                    // SentDate. When a match exists, nothing is saved and the
                                    // method still returns true.
                                    DataLibrary.Data fdata = entities.Data
                                        .Where(m => m.Card == d1.Card && m.Bonus == d1.Bonus && m.OrderID == d1.OrderID && m.DataType == "A" && m.Terminal == d1.Terminal && m.SentDate == d1.SentDate && ((m.Deleted.HasValue == false || m.Deleted.Value == false) && (m.Hide.HasValue == false || m.Hide == false)))
                                        .OrderBy(m => m.SentDate).FirstOrDefault();
                                    if (fdata == null)
                                    {
                                        // BookingDate mirrors SentDate here as well before the row
                                        // is queued and saved.
                                        d1.BookingDate = d1.SentDate;
                                        entities.Data.InsertOnSubmit(d1);
                                        entities.SubmitChanges(ConflictMode.ContinueOnConflict);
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
                        return false;
                    }
                }
            }
            // Reaching this point returns true, including when a booking was skipped as a
            // duplicate.
            return true;
        }
    }
}
