/*
 * Turns a fixed-layout hex message into a DataLibrary.Data record and reconciles it with rows
 * already in the CardSystems store. First it decodes fixed character slices, some of them
 * hex-encoded ASCII, into bonus, sales, booking time, card and terminal values, adjusting them
 * through partner settings and alert checks. Then it either updates a matching earlier terminal
 * row, converts a pending card row into a verified one, fills a missing VerifyRepID on an existing
 * row, or inserts the new row. Every successful path ends with SentDateByBookingDate.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Linq;
using System.Net.Mail;
using System.Text;
using System.Xml.Serialization;
using DataLibrary;
using System.Linq.Expressions;

namespace PelroRix
{
    public static partial class AccessLib
    {
        /// <summary>
        /// Returns true once the changes are submitted, and false when anything inside the try
        /// block throws. The message must hold at least 100 characters: the slices below run
        /// outside the try block, so a shorter message throws to the caller instead of returning
        /// false.
        /// </summary>
        public static bool SendFlashExt(string flash, int sentBy, string repID)
        {
            // Fixed slices by start and length; verifyRepId covers characters 2 to 5, and sales
            // covers characters 92 to 99.
            var verifyRepId = flash.Substring(2, 4);
            var acceptanceHex = flash.Substring(8, 16);
            var termId = flash.Substring(24, 16);
            var terminal = flash.Substring(40, 8);
            var endDate = flash.Substring(48, 8);
            var cardHex = flash.Substring(56, 16);
            var bookingDate = flash.Substring(72, 6);
            var bookingTime = flash.Substring(78, 6);
            var bonus = flash.Substring(84, 8);
            var sales = flash.Substring(92, 8);

            // Terminal, card number, terminal ID and acceptance are hex-encoded ASCII: each two hex
            // digits become one character, so 8 hex digits give a 4-character string and 16 give
            // 8.
            var sbTerminal = new StringBuilder();
            // Example: terminal "30313233" gives the characters 0x30 to 0x33, which is "0123".
            for (var i = 0; i < 8; i += 2)
                sbTerminal.Append((char)Convert.ToInt32(terminal.Substring(i, 2), 16));

            var sbCardNumber = new StringBuilder();
            for (var i = 0; i < 16; i += 2)
                sbCardNumber.Append((char)Convert.ToInt32(cardHex.Substring(i, 2), 16));

            var sbTermId = new StringBuilder();
            for (var i = 0; i < 16; i += 2)
                sbTermId.Append((char)Convert.ToInt32(termId.Substring(i, 2), 16));

            var sbAcceptance = new StringBuilder();
            for (var i = 0; i < 16; i += 2)
                sbAcceptance.Append((char)Convert.ToInt32(acceptanceHex.Substring(i, 2), 16));

            try
            {
                using (CardSystems cs = new CardSystems(GetConn()))
                {
                    var itemSet = new ep();

                    // Bonus is sales in hundredths times the GetBonusPercentage value, rounded
                    // away from zero. Example: sales "00012345" and a percentage of 2 give 123.45
                    // * 2 = 246.9, which becomes 247. The decoded terminal and card must be plain
                    // decimal digits, or int.Parse throws.
                    var bon = Math.Round(Convert.ToInt32(sales) / 100.00m * GetBonusPercentage(int.Parse(sbTerminal.ToString()), sbCardNumber.ToString()), 0, MidpointRounding.AwayFromZero);
                    itemSet.data = new DataLibrary.Data
                    {
                        ID = 0,
                        BonusA = GetBonusPercentage(int.Parse(sbTerminal.ToString()), sbCardNumber.ToString()),
                        BillID = 0,
                        Bonus = Convert.ToInt32(bon),
                        BillRelevant = true,
                        Card = int.Parse(sbCardNumber.ToString()),
                        Created = DateTime.Now,
                        DataType = "A"
                    };
                    var Alert = false;

                    // Both branches give OrderID as the terminal number plus 40000, so terminal
                    // "0123" becomes 40123. A BonusA of exactly 0.01 also marks the record "A9".
                    if (itemSet.data.BonusA != 0.01m)
                        itemSet.data.OrderID = int.Parse(sbTerminal.ToString()) + 40000;
                    else
                    {
                        itemSet.data.OrderID = int.Parse(sbTerminal.ToString()) + 40000;
                        itemSet.data.DataType = "A9";
                        itemSet.data.BillRelevant = true;
                    }

                    // If any partner setting has FixBonus true, the computed bonus is replaced by
                    // BonusA * 100; for example, 0.05 becomes 5. Convert.ToInt32 rounds halves to
                    // even.
                    var partnerSettings = GetPartnerSettings(itemSet.data.OrderID, 0);
                    if (partnerSettings != null && partnerSettings.Count > 0)
                    {
                        var fixBonus = partnerSettings.Any(em => em.FixBonus.HasValue && em.FixBonus.Value);
                        if (fixBonus)
                            itemSet.data.Bonus = Convert.ToInt32(itemSet.data.BonusA * 100m);
                    }
                    // The record is marked NotCardRelevant when IsPartnerActive returns false for
                    // this OrderID.
                    itemSet.data.NotCardRelevant = !IsPartnerActive(itemSet.data.OrderID);

                    itemSet.data.RepID = repID;
                    itemSet.data.Sales = int.Parse(sales);
                    itemSet.data.SentBy = sentBy;
                    itemSet.data.SentDate = DateTime.Now;
                    // The date is taken from bookingDate (YYMMDD) and the time from
                    // bookingTime (hhmmss), both as plain decimal digits; the year is always
                    // in 2000-2099.
                    itemSet.data.BookingDate = new DateTime(int.Parse(bookingDate.Substring(0, 2)) + 2000, int.Parse(bookingDate.Substring(2, 2)), int.Parse(bookingDate.Substring(4, 2)), int.Parse(bookingTime.Substring(0, 2)), int.Parse(bookingTime.Substring(2, 2)), int.Parse(bookingTime.Substring(4, 2)));
                    // Drops the first decoded terminal character, so "0123" becomes "123TERMI".
                    // Later lookups compare Substring(3) with a suffix, which relies on this
                    // three-character prefix.
                    itemSet.data.Terminal = sbTerminal.ToString().Substring(1) + "TERMI";
                    itemSet.data.BonusTotal = int.Parse(bonus);

                    itemSet.data.TerminalID = sbTermId.ToString();
                    // Four hex digits are written as a zero-padded decimal; for example, "00FF"
                    // becomes 255 and then "0255".
                    itemSet.data.VerifyRepID = Convert.ToInt32(verifyRepId, 16).ToString().PadLeft(4, '0');
                    itemSet.data.EndDate = endDate;
                    itemSet.data.SyncStatus = 1;
                    itemSet.data.Acceptance = int.Parse(sbAcceptance.ToString());
                    // The out value Alert decides below whether EventUmsatzalarm fires. It is
                    // reset after each firing, so the event runs at most once per call. A true
                    // return is not kept: SalesAlert is cleared and the record becomes "A9".
                    itemSet.data.SalesAlert = EvaluateSalesAlertStatus(itemSet.data.OrderID, itemSet.data.Sales, itemSet.data.Card, itemSet.data.SentBy, itemSet.data.NotCardRelevant, itemSet.data.SentDate.GetValueOrDefault(), out Alert);
                    if (itemSet.data.SalesAlert)
                    {
                        itemSet.data.SalesAlert = false;
                        itemSet.data.DataType = "A9";
                    }
                    if (itemSet.data.DataType != "S")
                    {
                        // Stamps the sender and the current time into the terminal-specific
                        // fields, or into the card-specific ones for a "KARTE" terminal.
                        if (itemSet.data.Terminal.EndsWith("TERMI"))
                        {
                            itemSet.data.SentByTerminal = itemSet.data.SentBy;
                            itemSet.data.DateTerminal = DateTime.Now;
                        }
                        else if (itemSet.data.Terminal.EndsWith("KARTE"))
                        {
                            itemSet.data.SentByCard = itemSet.data.SentBy;
                            itemSet.data.DateCard = DateTime.Now;
                        }
                    }

                    if (itemSet.data.Terminal.EndsWith("TERMI"))
                    {
                        // The newest row with the same card, OrderID, bonus and booking date
                        // counts as an earlier report of this booking. It is updated in place, and
                        // no new row is inserted.
                        var prev = cs.Data.Where(em => em.Card == itemSet.data.Card && em.OrderID == itemSet.data.OrderID && em.Bonus == itemSet.data.Bonus && em.BookingDate.HasValue && em.BookingDate == itemSet.data.BookingDate).OrderByDescending(em => em.SentDate).FirstOrDefault();
                        if (prev != null)
                        {
                            if (itemSet.data.VerifyRepID != prev.VerifyRepID)
                                prev.VerifyRepID = itemSet.data.VerifyRepID;

                            // A matching row that came from a card report becomes verified: the
                            // suffix changes to "VERIF", and its sender and Created value are
                            // refreshed.
                            if (prev.Terminal.EndsWith("KARTE"))
                            {
                                prev.Terminal = prev.Terminal.Replace("KARTE", "VERIF");
                                prev.SentBy = sentBy;
                                prev.Created = DateTime.Now;
                            }

                            // The alert event fires only for a row that is not yet billed (BillID
                            // 0) and not already flagged with Umsatzalarm.
                            if (Alert && prev.BillID == 0 && prev.Umsatzalarm != true)
                            {
                                EventUmsatzalarm(itemSet.data.OrderID, itemSet.data.Sales, itemSet.data.Card, itemSet.data.SentBy, itemSet.data.NotCardRelevant, itemSet.data.SentDate.GetValueOrDefault());
                                Alert = false;
                            }

                            // This early exit saves the row and runs SentDateByBookingDate before
                            // returning, because the shared code at the end is skipped.
                            cs.SubmitChanges(ConflictMode.ContinueOnConflict);
                            SentDateByBookingDate();
                            return true;
                        }
                    }

                    // Takes the oldest visible "A"/"A9" row whose terminal ends in "KARTE" after a
                    // three-character prefix, with the same card, sales and OrderID; deleted or
                    // hidden rows, where a null flag counts as false, are skipped.
                    var pending = cs.Data.Where(em => em.Card == itemSet.data.Card && em.Created.HasValue && em.SentDate.HasValue && (em.DataType == "A" || em.DataType == "A9")
                        && em.Terminal.Substring(3) == "KARTE" && em.Sales == itemSet.data.Sales && em.OrderID == itemSet.data.OrderID
                        && (em.Deleted.HasValue == false || em.Deleted.Value == false) && (em.Hide.HasValue == false || em.Hide == false)).OrderBy(em => em.Created).FirstOrDefault();
                    if (pending == null)
                    {
                        // With no pending card row, this looks for a terminal or verified row of
                        // the same booking. If there is none, a new row is inserted; if one
                        // exists, only a missing VerifyRepID is filled, and a row that already has
                        // one stays unchanged.
                        var existing = cs.Data.Where(em => em.Card == itemSet.data.Card && em.Created.HasValue && em.SentDate.HasValue && (em.DataType == "A" || em.DataType == "A9")
                            && (em.Terminal.Substring(3) == "TERMI" || em.Terminal.Substring(3) == "VERIF") && em.Sales == itemSet.data.Sales && em.OrderID == itemSet.data.OrderID
                            && em.BookingDate == itemSet.data.BookingDate
                            && (em.Deleted.HasValue == false || em.Deleted.Value == false) && (em.Hide.HasValue == false || em.Hide == false)).OrderBy(em => em.Created).FirstOrDefault();
                        if (existing == null)
                        {
                            if (itemSet.data.DataType == "A9")
                                itemSet.data.BillRelevant = true;

                            if (Alert)
                            {
                                // The new row is flagged with Umsatzalarm when the event fires for
                                // it, which stops the update paths from firing the event again.
                                itemSet.data.Umsatzalarm = true;
                                EventUmsatzalarm(itemSet.data.OrderID, itemSet.data.Sales, itemSet.data.Card, itemSet.data.SentBy, itemSet.data.NotCardRelevant, itemSet.data.SentDate.GetValueOrDefault());
                                Alert = false;
                            }

                            // When LastSynchroTest returns false, nothing is inserted, but the
                            // method still returns true.
                            if (LastSynchroTest(itemSet.data))
                                cs.Data.InsertOnSubmit(itemSet.data);
                        }
                        else if (string.IsNullOrEmpty(existing.VerifyRepID))
                        {
                            if (existing.DataType == "A9")
                                existing.BillRelevant = true;

                            existing.VerifyRepID = itemSet.data.VerifyRepID;

                            if (Alert && existing.BillID == 0 && existing.Umsatzalarm != true)
                            {
                                EventUmsatzalarm(existing.OrderID, existing.Sales, existing.Card, existing.SentBy, existing.NotCardRelevant, existing.SentDate.GetValueOrDefault());
                                Alert = false;
                            }

                            cs.SubmitChanges(ConflictMode.ContinueOnConflict);
                        }
                    }
                    else
                    {
                        // Merges the terminal data into the pending card row, turning it into a
                        // verified "A" row with SyncStatus 0, whereas a newly built row carries 1.
                        pending.BonusTotal = itemSet.data.BonusTotal;
                        pending.BookingDate = itemSet.data.BookingDate;
                        pending.DataType = "A";
                        // The Acceptance constant depends only on whether the card number's
                        // decimal text starts with "5".
                        pending.Acceptance = (itemSet.data.Card.ToString().StartsWith("5") ? 27472011 : 27472000);
                        // Rebuilds the terminal from OrderID: 40123 becomes "123VERIF", and 40007
                        // becomes "007VERIF". An OrderID not starting with "4" has 50000 taken off
                        // instead.
                        pending.Terminal = (itemSet.data.OrderID.ToString().StartsWith("4") ? itemSet.data.OrderID - 40000 : itemSet.data.OrderID - 50000).ToString().PadLeft(3, '0') + "VERIF";
                        pending.TerminalID = sbTermId.ToString();
                        pending.EndDate = itemSet.data.EndDate;
                        pending.SyncStatus = 0;

                        // An existing VerifyRepID on the pending row is kept and never
                        // overwritten.
                        if (string.IsNullOrEmpty(pending.VerifyRepID))
                            pending.VerifyRepID = itemSet.data.VerifyRepID;

                        if (itemSet.data.DataType != "S")
                        {
                            if (itemSet.data.Terminal.EndsWith("TERMI"))
                            {
                                pending.SentByTerminal = itemSet.data.SentBy;
                                pending.DateTerminal = DateTime.Now;
                            }
                            else if (itemSet.data.Terminal.EndsWith("KARTE"))
                            {
                                pending.SentByCard = itemSet.data.SentBy;
                                pending.DateCard = DateTime.Now;
                            }
                        }

                        //SalesAlert
                        if (Alert && pending.BillID == 0 && pending.Umsatzalarm != true)
                        {
                            EventUmsatzalarm(pending.OrderID, pending.Sales, pending.Card, pending.SentBy, pending.NotCardRelevant, pending.SentDate.GetValueOrDefault());
                            Alert = false;
                        }
                    }


                    // A single submit writes the insert or the pending-row changes. With
                    // ContinueOnConflict, LINQ to SQL tries every change before raising a conflict
                    // exception, which the catch turns into false.
                    cs.SubmitChanges(ConflictMode.ContinueOnConflict);
                }

                // Runs only after the context is disposed and every change is saved, matching the
                // early-return path above.
                SentDateByBookingDate();
                return true;
            }
            catch { return false; }
        }
    }
}
