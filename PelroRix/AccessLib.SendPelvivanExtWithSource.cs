/*
 * Books one incoming sales or correction record from a terminal, card or other entry into the card
 * system's Data table through a LINQ to SQL context over a PostgreSQL connection. SendPelvivanExt
 * copies the input into a new Data row, normalises the terminal and partner number, and hands type
 * S records to HandleDataTypeS. Other records get their bonus or sales recomputed from the
 * partner's percentage setting and their card number replaced by the newest one. They are then
 * matched against stored rows, so that a card entry and a terminal entry for the same card, sales
 * and partner end up as one row marked VERIF instead of two bookings. Records without a match are
 * inserted.
 */
using System;
using System.Linq;
using System.Data.Linq;
using DataLibrary;

namespace PelroRix
{
    public static partial class AccessLib
    {
        #region Pelvivan extended

        /// <summary>
        /// Books one record from a terminal or card entry. Returns false when a save fails or an
        /// unexpected error is caught by the outer catch; it returns true when nothing is inserted.
        /// </summary>
        public static bool SendPelvivanExt(DataTempExt data, int source)
        {
            // The context is disposed when the using block ends. Every read and change below goes
            // through this one context, so each SubmitChanges saves queued new rows together with
            // changes made to rows loaded by the queries.
            Npgsql.NpgsqlConnection conn = GetConn();
            using (CardSystems cardsystems = new CardSystems(conn))
            {
                // The copy is built before any try block, so data.Terminal and
                // data.TerminalCounter must not be null. An exception here or in the terminal
                // parsing below reaches the caller instead of becoming false. VerifyRepID stays
                // empty when no terminal counter is sent, and its length is tested later: 6 on
                // card entries and 4 on repeated terminal entries.
                DataLibrary.Data cur_data = new DataLibrary.Data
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
                    Source = source,
                    VerifyRepID = data.TerminalCounter.Length > 0 ? WandleHextToInt32(data.TerminalCounter) : string.Empty,
                    Version = data.Version
                };

                // A terminal ending in "SENDE" forces type S on cur_data only. The S branch
                // further down tests cur_data.DataType, so a SENDE record is handled as type S.
                if (data.Terminal.EndsWith("SENDE"))
                    cur_data.DataType = "S";

                // A nine-character terminal with a leading zero loses that zero, and its first
                // three digits fix the partner number. Example: "0123TERMI" becomes "123TERMI" and
                // OrderID becomes 123 + 40000 = 40123. int.Parse throws here if those three
                // characters are not digits.
                if (data.Terminal.Length == 9)
                {
                    if (data.Terminal.StartsWith("0"))
                    {
                        // data.Terminal is rewritten as well as cur_data.Terminal because the
                        // stamping code further down tests data.Terminal.
                        data.Terminal = data.Terminal.Substring(1);
                        data.OrderID = int.Parse(data.Terminal.Substring(0, 3)) + 40000;
                        cur_data.Terminal = data.Terminal;
                        cur_data.OrderID = data.OrderID;
                    }
                }

                // For records other than type S, a TERMI suffix records sender and time as a
                // terminal entry and a KARTE suffix records them as a card entry.
                if (cur_data.DataType != "S")
                {
                    if (cur_data.Terminal.EndsWith("TERMI"))
                    {
                        cur_data.SentByTerminal = data.SentBy;
                        cur_data.DateTerminal = DateTime.Now;
                    }
                    else if (cur_data.Terminal.EndsWith("KARTE"))
                    {
                        cur_data.SentByCard = data.SentBy;
                        cur_data.DateCard = DateTime.Now;
                    }
                    else if (cur_data.Terminal.EndsWith("VERIF"))
                    {
                        cur_data.Terminal = cur_data.Terminal.Replace("TERMI", "-CASH");
                    }
                    // NotCardRelevant is passed to EvaluateSalesAlertStatus and EventUmsatzalarm
                    // below, so it has to be set before the matching starts. Type S records are
                    // always flagged as not relevant.
                    cur_data.NotCardRelevant = !IsPartnerActive(cur_data.OrderID);
                }
                else
                {
                    cur_data.NotCardRelevant = true;
                }

                // month is only used by HandleDataTypeS.
                int month = DateTime.Now.Month;

                #region DataType S

                // Type S records leave the method here with HandleDataTypeS's result. None of the
                // bonus, card number or matching logic below runs for them, SentDateByBookingDate
                // is not called, and errors from this call are not caught here.
                if (cur_data.DataType == "S")
                {
                    // appointment is the first PartnerAppointment found for the partner, or null
                    // when there is none. HandleDataTypeS receives it unchanged.
                    var appointment = cardsystems.PartnerAppointment.FirstOrDefault(em => em.PartnerID == cur_data.OrderID);
                    return HandleDataTypeS(data, month, appointment, cardsystems, cur_data);

                }
                #endregion

                #region Die Daten sind ein Absatzdatensatz oder ein Korrekturbuchung


                // The card type is K when the card number, padded to eight digits, starts with 5,
                // and A otherwise. Example: 51234567 gives K, but 512345 pads to "00512345" and
                // gives A.
                string cardType = "A";
                if (cur_data.Card.ToString().PadLeft(8, '0').StartsWith("5"))
                    cardType = "K";
                DateTime now = DateTime.Now.Date;

                // Picks the most recent setting for this partner and card type whose ValidFrom
                // lies strictly before today, so a setting that starts today is not used yet.
                var partnerSetting = (from em in cardsystems.PartnerSetting
                                      where em.PartnerID == cur_data.OrderID
                                            && em.CardType == cardType
                                            && em.ValidFrom.HasValue
                                            && em.ValidFrom.Value < now
                                      orderby em.ValidFrom descending
                                      select em).FirstOrDefault();

                if (partnerSetting == null)
                {
                    // The fallback ignores card type and date. It takes the newest setting for the
                    // partner with a non-zero percentage, which may be one valid from today or
                    // later.
                    partnerSetting = (from em in cardsystems.PartnerSetting
                                      where em.PartnerID == cur_data.OrderID
                                            && em.ValidFrom.HasValue
                                            && em.PercentageA != 0.00m
                                      orderby em.ValidFrom descending
                                      select em).FirstOrDefault();
                }

                // This is true only when a setting was found and its FixBonus is true. A missing
                // or null FixBonus means the bonus is derived from the percentage.
                bool fixBonusValue = (partnerSetting != null && partnerSetting.FixBonus.HasValue) ? partnerSetting.FixBonus.GetValueOrDefault(false) : false;

                if (partnerSetting != null)
                {

                    // BonusA is overwritten only when a setting exists, otherwise the incoming
                    // value stays. A zero percentage leaves Bonus and Sales as they were sent,
                    // which also avoids dividing by zero below.
                    cur_data.BonusA = partnerSetting.PercentageA;
                    if (cur_data.BonusA != 0.00m)
                    {
                        // A positive bonus is kept and Sales is derived back from it, while a zero
                        // or negative bonus is replaced by one computed from Sales. Example with
                        // PercentageA 2.5: Bonus 5 gives Sales 5 * 100 / 2.5 = 200. Sales 199
                        // without the fixed flag gives Bonus 199 / 100 * 2.5 = 4.975, rounded to
                        // 5. With FixBonus the bonus is 100 * 2.5 = 250 whatever the sales are.
                        if (cur_data.Bonus > 0)
                            cur_data.Sales = Convert.ToInt32(Math.Round((cur_data.Bonus * 100.00m) / partnerSetting.PercentageA, 0, MidpointRounding.AwayFromZero));
                        else
                        {
                            if (!fixBonusValue)
                                cur_data.Bonus = Convert.ToInt32(Math.Round(cur_data.Sales / 100.00m * partnerSetting.PercentageA, 0, MidpointRounding.AwayFromZero));
                            else
                                cur_data.Bonus = Convert.ToInt32(100 * partnerSetting.PercentageA);
                        }
                    }
                }
                // All matching below uses the newest card number, so entries sent with an old card
                // and with its replacement still find each other. OldCardNumber is filled only
                // when the number actually changed.
                var oldcardnumber = cur_data.Card;
                cur_data.Card = GetNewestCardNumber(oldcardnumber);
                if (cur_data.Card != oldcardnumber)
                    cur_data.OldCardNumber = oldcardnumber;

                // Any exception in the matching and saving steps that no inner handler catches
                // ends in false.
                try
                {
                    // Abo-Card
                    if (cur_data.Terminal.Contains("KARTE"))
                    {
                        #region Absatzdaten Kartenerfassung
                        // A card entry looks for the earliest live type A row from a terminal with
                        // the same card, sales and partner. Deleted or hidden rows do not count,
                        // and a null flag counts as not set.
                        var new_Cardsale = cardsystems.Data.Where(m => m.Card == cur_data.Card
                                                                  && m.Sales == cur_data.Sales
                                                                  && m.OrderID == cur_data.OrderID
                                                                  && m.DataType == "A"
                                                                  && m.Terminal.Contains("TERMI")
                                                                  && (!m.Deleted.HasValue || m.Deleted.Value == false)
                                                                  && (!m.Hide.HasValue || m.Hide == false))
                                                                  .OrderBy(m => m.SentDate)
                                                                  .FirstOrDefault();
                        if (new_Cardsale != null)
                        {
                            // The terminal row is marked verified and the card entry is not booked
                            // a second time. The partner prefix is rebuilt from OrderID, so 40123
                            // gives "123VERIF" and 40005 gives "005VERIF". The terminal branch
                            // later finds such rows by VERIF.
                            new_Cardsale.Terminal = (new_Cardsale.OrderID - 40000).ToString().PadLeft(3, '0') + "VERIF";
                            new_Cardsale.SentBy = data.SentBy;
                            new_Cardsale.Created = DateTime.Now;
                            if (data.DataType != "S")
                            {
                                if (data.Terminal.EndsWith("TERMI"))
                                {
                                    new_Cardsale.SentByTerminal = data.SentBy;
                                    new_Cardsale.DateTerminal = DateTime.Now;
                                }
                                else if (data.Terminal.EndsWith("KARTE"))
                                {
                                    new_Cardsale.SentByCard = data.SentBy;
                                    new_Cardsale.DateCard = DateTime.Now;
                                }
                            }
                        }
                        else
                        {
                            bool alert = false;
                            // EvaluateSalesAlertStatus returns the SalesAlert flag and reports
                            // separately through alert whether the alarm event has to be raised.
                            cur_data.SalesAlert = EvaluateSalesAlertStatus(cur_data.OrderID, cur_data.Sales, cur_data.Card, cur_data.SentBy, cur_data.NotCardRelevant, cur_data.SentDate.GetValueOrDefault(), out alert);
                            if (cur_data.SalesAlert)
                            {
                                // A sales alert changes the type to A9. This also keeps the record
                                // out of the AUSZA rule below, because that rule tests for type A.
                                cur_data.DataType = "A9";
                                cur_data.BillRelevant = true;
                            }
                            // Negative type A bonuses from the two AUSZA terminals are still
                            // inserted, but flagged deleted and hidden. The duplicate queries skip
                            // such rows, so they never match them.
                            if (cur_data.Terminal == "202AUSZA" || cur_data.Terminal == "201AUSZA")
                            {
                                if (cur_data.DataType == "A")
                                {
                                    if (cur_data.Bonus < 0)
                                    {
                                        cur_data.Deleted = true;
                                        cur_data.Hide = true;
                                    }
                                }
                            }
                            // A six-character VerifyRepID decides between a presale transfer and a
                            // plain card entry, and a null sender is checked as 0. For a presale
                            // partner the terminal stamps are cleared and the transfer fields set,
                            // with Source 1, or Source 2 plus card stamps when the type is "1".
                            // Otherwise the transfer date and terminal stamps are cleared.
                            if (!string.IsNullOrEmpty(cur_data.VerifyRepID))
                            {
                                if (cur_data.VerifyRepID.Length == 6)
                                {
                                    if (IsPartnerVorverkauf(cur_data.SentBy ?? 0, cur_data.OrderID))
                                    {
                                        cur_data.Source = 1;
                                        if (cur_data.DataType == "1")
                                        {
                                            cur_data.Source = 2;
                                            cur_data.DateCard = DateTime.Now;
                                            cur_data.SentByCard = data.SentBy;
                                        }

                                        cur_data.DateTerminal = null;
                                        cur_data.SentByTerminal = null;

                                        cur_data.TransferDate = DateTime.Now;
                                        cur_data.TransferSentBy = data.SentBy;
                                    }
                                    else
                                    {
                                        cur_data.TransferDate = null;
                                        cur_data.DateTerminal = null;

                                        cur_data.SentByTerminal = null;
                                    }
                                }
                            }


                            // The alarm flag is stored on the row and the event is raised before
                            // the insert. It is therefore raised even if LastSynchroTest then
                            // rejects the row or the save fails.
                            if (alert)
                            {
                                cur_data.Umsatzalarm = true;
                                EventUmsatzalarm(cur_data.OrderID, cur_data.Sales, cur_data.Card, cur_data.SentBy, cur_data.NotCardRelevant, cur_data.SentDate.GetValueOrDefault());
                                alert = false;
                            }
                            // When LastSynchroTest returns false nothing is queued. SubmitChanges
                            // still runs for any other changes, and the method can still return
                            // true.
                            if (LastSynchroTest(cur_data))
                                cardsystems.Data.InsertOnSubmit(cur_data);


                        }
                        #endregion
                        try
                        {
                            // ContinueOnConflict lets LINQ to SQL attempt every pending change and
                            // report all conflicts together. Any exception from the save,
                            // conflicts included, becomes false.
                            cardsystems.SubmitChanges(ConflictMode.ContinueOnConflict);
                        }
                        catch
                        {
                            return false;
                        }
                    }

                    // Prpo-Card
                    else if (cur_data.Terminal.Contains("TERMI"))
                    {
                        // A terminal entry first looks for a row with the same card, sales and
                        // partner that is already verified and whose BookingDate equals this
                        // SentDate. Such a row means this terminal record was merged before.
                        var checkSale = cardsystems.Data.Where(m =>
                                                                     m.Card == cur_data.Card
                                                                     && m.Sales == cur_data.Sales
                                                                     && m.OrderID == cur_data.OrderID
                                                                     && m.DataType == "A"
                                                                     && m.Terminal.Contains("VERIF")
                                                                     && m.BookingDate == cur_data.SentDate
                                                                     && (!m.Deleted.HasValue || m.Deleted.Value == false)
                                                                     && (!m.Hide.HasValue || m.Hide == false))
                                                                     .OrderBy(m => m.SentDate)
                                                                     .FirstOrDefault();

                        if (checkSale == null)
                        {
                            #region Absatzdaten Terminalerfassung

                            // Otherwise it looks for a card-entered row, or a terminal row with
                            // the same booking date. The row with the earliest SentDate is taken.
                            var old_Cardsale = cardsystems.Data.Where(m => m.Card == cur_data.Card
                                                                      && m.Sales == cur_data.Sales
                                                                      && m.OrderID == cur_data.OrderID
                                                                      && m.DataType == "A"
                                                                      && (m.Terminal.Contains("KARTE") || (m.Terminal.Contains("TERMI") && m.BookingDate == cur_data.SentDate))
                                                                      && (!m.Deleted.HasValue || m.Deleted.Value == false)
                                                                      && (!m.Hide.HasValue || m.Hide == false))
                                                                      .OrderBy(m => m.SentDate)
                                                                      .FirstOrDefault();

                            // Without a match the record is new. It goes through the card-entry
                            // insert path but without the presale handling, and BookingDate is set
                            // to SentDate so that a later repeat of it is found by the query
                            // above.
                            if (old_Cardsale == null)
                            {
                                bool alert = false;
                                cur_data.SalesAlert = EvaluateSalesAlertStatus(cur_data.OrderID, cur_data.Sales, cur_data.Card, cur_data.SentBy, cur_data.NotCardRelevant, cur_data.SentDate.GetValueOrDefault(), out alert);
                                if (cur_data.SalesAlert)
                                {
                                    cur_data.DataType = "A9";
                                    cur_data.BillRelevant = true;
                                }
                                cur_data.BookingDate = cur_data.SentDate;

                                if (cur_data.Terminal == "202AUSZA" || cur_data.Terminal == "201AUSZA")
                                {
                                    if (cur_data.DataType == "A")
                                    {
                                        if (cur_data.Bonus < 0)
                                        {
                                            cur_data.Deleted = true;
                                            cur_data.Hide = true;
                                        }
                                    }
                                }

                                if (alert)
                                {
                                    cur_data.Umsatzalarm = true;
                                    EventUmsatzalarm(cur_data.OrderID, cur_data.Sales, cur_data.Card, cur_data.SentBy, cur_data.NotCardRelevant, cur_data.SentDate.GetValueOrDefault());
                                    alert = false;
                                }
                                if (LastSynchroTest(cur_data))
                                    cardsystems.Data.InsertOnSubmit(cur_data);

                            }
                            else if (!old_Cardsale.Terminal.Contains("TERMI"))
                            {
                                // A card-entered row is promoted to VERIF and takes this record's
                                // VerifyRepID and, as BookingDate, this record's SentDate. Its own
                                // SentDate is moved only when BillID is not greater than zero and
                                // cur_data carries a BookingDate.
                                old_Cardsale.Terminal = (old_Cardsale.OrderID - 40000).ToString().PadLeft(3, '0') + "VERIF";
                                if (!(old_Cardsale.BillID > 0))
                                {
                                    if (cur_data.BookingDate.HasValue)
                                        old_Cardsale.SentDate = cur_data.BookingDate;
                                }
                                old_Cardsale.VerifyRepID = cur_data.VerifyRepID;
                                old_Cardsale.BookingDate = cur_data.SentDate;
                                old_Cardsale.SentBy = data.SentBy;
                                old_Cardsale.Created = DateTime.Now;
                                if (data.DataType != "S")
                                {
                                    if (data.Terminal.EndsWith("TERMI"))
                                    {
                                        old_Cardsale.SentByTerminal = data.SentBy;
                                        old_Cardsale.DateTerminal = DateTime.Now;
                                    }
                                    else if (data.Terminal.EndsWith("KARTE"))
                                    {
                                        old_Cardsale.SentByCard = data.SentBy;
                                        old_Cardsale.DateCard = DateTime.Now;
                                    }
                                }
                            }
                            else if (!string.IsNullOrEmpty(cur_data.VerifyRepID) && cur_data.VerifyRepID.Length == 4)
                            {
                                old_Cardsale.VerifyRepID = cur_data.VerifyRepID;
                                old_Cardsale.SentBy = data.SentBy;
                                old_Cardsale.Created = DateTime.Now;
                            }

                            #endregion

                            try
                            {
                                cardsystems.SubmitChanges(ConflictMode.ContinueOnConflict);
                            }
                            catch
                            {
                                return false;
                            }
                        }
                        else
                        {
                            // Only the verification id is refreshed on the verified row, and
                            // BookingDate gets the value the query matched on. This path calls
                            // SentDateByBookingDate and returns on its own.
                            checkSale.VerifyRepID = cur_data.VerifyRepID;
                            checkSale.BookingDate = cur_data.SentDate;

                            try
                            {
                                cardsystems.SubmitChanges(ConflictMode.ContinueOnConflict);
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

                            // Other terminals match on the exact terminal, SentDate and bonus
                            // rather than sales, and skip the sales alert. An existing match
                            // leaves the database untouched and still returns true.
                            var kasse_daten = cardsystems.Data.Where(m => m.Card == cur_data.Card
                                                                      && m.Bonus == cur_data.Bonus
                                                                      && m.OrderID == cur_data.OrderID
                                                                      && m.DataType == "A"
                                                                      && m.Terminal == cur_data.Terminal
                                                                      && m.SentDate == cur_data.SentDate
                                                                      && (!m.Deleted.HasValue || m.Deleted.Value == false)
                                                                      && (!m.Hide.HasValue || m.Hide == false))
                                                                      .OrderBy(m => m.SentDate)
                                                                      .FirstOrDefault();
                            //Wenn kein Satz auffindbar ist, wird der Satz eingefügt
                            if (kasse_daten == null)
                            {
                                if (cur_data.Terminal == "202AUSZA" || cur_data.Terminal == "201AUSZA")
                                {
                                    if (cur_data.DataType == "A")
                                    {
                                        if (cur_data.Bonus < 0)
                                        {
                                            cur_data.Deleted = true;
                                            cur_data.Hide = true;
                                        }
                                    }
                                }

                                // BookingDate mirrors SentDate here, as it does in the terminal
                                // insert path.
                                cur_data.BookingDate = cur_data.SentDate;
                                if (LastSynchroTest(cur_data))
                                    cardsystems.Data.InsertOnSubmit(cur_data);
                                // A failed save here is caught by the surrounding try and returns
                                // false.
                                cardsystems.SubmitChanges(ConflictMode.ContinueOnConflict);

                            }
                        }
                        catch
                        {
                            return false;
                        }
                    }

                }
                catch { return false; }
                // SentDateByBookingDate runs once per call, only after a non-S path has finished
                // without error.
                SentDateByBookingDate();
                return true;
                #endregion Die Daten sind ein Absatzdatensatz
            }
        }

        #endregion Pelvivan extended
    }
}
