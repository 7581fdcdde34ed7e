/*
 * Answers card and partner status questions and changes card records through the CardSystems data
 * context. Each method gets a connection from GetConn, builds its own context and disposes it when
 * it is done. A card number starting with "5" selects the DistributorNez flag or a different
 * customer lookup value instead of the DistributorCux path. ProcessDataBlock splits a string into
 * two-character cells and passes chosen four-cell blocks to SendDataBonus and then TestDataBonus.
 * The reset and save methods queue their changes and commit them with a single SubmitChanges call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Common;
using System.Data;
using DataLibrary;

namespace PelroRix
{
    public static partial class AccessLib
    {  
        /// <summary>
        /// Returns true only when a partner with this ID has DistributorCux set; unlike IsPartner,
        /// Active is not checked here.
        /// </summary>
        public static bool IsPelviVan(int partnerId)
        {
            var conn = GetConn();
            var db = new CardSystems(conn);
            try
            {
                var partner = db.Partner.FirstOrDefault(em => em.PartnerID == partnerId && em.DistributorCux == true);
                if (partner != null)
                    return true;
                return false;                    
            }
            finally
            {
                if (db != null) db.Dispose();
            }
        }

        public static bool IsClosed(string cardNumber)
        {
            var conn = GetConn();
            // int.Parse throws on non-numeric input before the context is created.
            var card = int.Parse(cardNumber);
            var db = new CardSystems(conn);
            try
            {                
                // A blacklist entry makes the card closed, whatever the customer data says.
                if (db.BlackList.Any(em => em.CardNumber == card))
                {
                    return true;
                }
                // The second argument is chosen from the unpadded string, so only input whose
                // first character is "5" takes the first value.
                var kunde = GetKundeByCardNumber(card, cardNumber.StartsWith("5") ? "27472011" : "27472000");
                if (kunde != null)
                {
                    // A found customer counts as closed when NoEinzug is false or null and as open
                    // when it is true; no customer at all means open.
                    return !(kunde.NoEinzug ?? false);

                }
                return false;
            }
            finally
            {
                if (db != null) db.Dispose();
            }           
        }

        public static bool IsPartner(string partnerID, string cardNumber)
        {
            var conn = GetConn();
            var id = int.Parse(partnerID);
            var db = new CardSystems(conn);
            try
            {
                Partner partner;
                // Padding to 8 characters before the check means a short input such as "5" becomes
                // "00000005" and takes the DistributorCux branch.
                if (cardNumber.PadLeft(8, '0').StartsWith("5"))
                    partner = db.Partner.FirstOrDefault(em => em.PartnerID == id && em.Active && em.DistributorNez == true);
                else
                    partner = db.Partner.FirstOrDefault(em => em.PartnerID == id && em.Active && em.DistributorCux == true);
                return partner != null;
            }
            finally
            {
                if (db != null) db.Dispose();
            }          
        }

        public static void ProcessDataBlock(string data, int cardNumber, int partnerID)
        {
            var blackListRemark = GetBlackListEntry(cardNumber);
            if (!string.IsNullOrEmpty(blackListRemark))
            {
                // ToUpper makes the match case-insensitive; such cards return without sending any
                // block.
                if (blackListRemark.ToUpper().Contains("DEFEKT") ||
                    blackListRemark.ToUpper().Contains("KAPUTT") ||
                    blackListRemark.ToUpper().Contains("BESCHÄDIGT"))
                {
                    return;
                }
            }

            // Keys run from 120 to 255, each holding two characters, so data needs at least 272
            // characters or Substring throws.
            var d = new Dictionary<int, string>(136);
            for (int j = 0; j < 136; j++)
            {
                d.Add(j + 120, data.Substring(j * 2, 2));
            }
            int i = 0;
            // Covers 32 blocks at addresses 128, 132, … 252; the last block reads keys 252 to 255.
            while (i <= 31)
            {
                string buffer = d[128 + i * 4] + d[128 + i * 4 + 1] + d[128 + i * 4 + 2] + d[128 + i * 4 + 3];
                var anzahl = 0;
                
                // A block is skipped when its first three characters contain "F" or equal "000".
                if (buffer.Substring(0, 3).Contains("F") == false && buffer.Substring(0, 3) != "000")
                {
                    // The block at address 136 is never sent.
                    if (128 + i * 4 != 136)
                    {
                        if (128 + i * 4 == 132)
                        {
                            // The block at 132 is skipped for cards whose padded number starts
                            // with 11, 21, 77 or 88; for example, card 11000123 skips it and card
                            // 31000123 sends it.
                            if (cardNumber.ToString().PadLeft(8, '0').StartsWith("11")
                               || cardNumber.ToString().PadLeft(8, '0').StartsWith("21")
                               || cardNumber.ToString().PadLeft(8, '0').StartsWith("77")
                               || cardNumber.ToString().PadLeft(8, '0').StartsWith("88"))
                            {
                                i++;
                                continue;
                            }
                        }

                        // The cell at key 120 is parsed again for each sent block, so every block
                        // gets the same value.
                        anzahl = int.Parse(d[120]); // copy number of receipt
                        // The payload is the 8-character block plus the 8-digit card number; the
                        // returned id feeds TestDataBonus, so the two calls must stay in this
                        // order.
                        var id = SendDataBonus(buffer + cardNumber.ToString().PadLeft(8, '0'), partnerID, 128 + i * 4, anzahl);
                        TestDataBonus(buffer + cardNumber.ToString().PadLeft(8, '0'), partnerID, id);
                    }
                }
                i++;
            }
        }

        public static bool ResetBlackListEntry(int cardNumber)
        {
            using (var db = new CardSystems(GetConn()))
            {
                // This query runs outside the try, so a failure here propagates instead of
                // returning false.
                var list = db.BlackList.Where(em => em.CardNumber == cardNumber).OrderByDescending(em => em.ClosedDate).Select(em => em).ToList();
                foreach (var l in list)
                    db.BlackList.DeleteOnSubmit(l);
                
                try
                {
                    // Clearing IsClosed shares one SubmitChanges with the deletions, so a throw
                    // there returns false.
                    var data = db.Data.Where(em => em.Card == cardNumber && em.IsClosed == true).Select(em => em);
                    foreach(var d in data)
                    {
                        d.IsClosed = false;
                    }
                    db.SubmitChanges();

                    return true;
                }
                catch
                {
                    return false;
                }
            }
        }

        public static bool ResetSalesAlert(string cardNumber)
        {
            var conn = GetConn();
            var id = int.Parse(cardNumber);
            using (var db = new CardSystems(conn))
            {
                // For Deleted, Hide and NotCardRelevant, null is treated the same as false.
                var list = db.Data.Where(data => data.Card == id && data.SalesAlert == true && (data.Deleted == false || data.Deleted == null) && (data.Hide == false || data.Hide == null) && (data.NotCardRelevant == false || data.NotCardRelevant == null)).Select(data => data).ToList();
                foreach (var d in list)
                {
                    d.SalesAlert = false;
                }
                // ContinueOnConflict tries every update before reporting conflicts; the method
                // returns true whenever SubmitChanges does not throw.
                db.SubmitChanges(System.Data.Linq.ConflictMode.ContinueOnConflict);
            }
            return true;
        }
        
        public static decimal SaldoBisDato(int cardNumber, DateTime bis)
        {
            var conn = GetConn();
            using (var db = new CardSystems(conn))
            {
                try
                {
                    // Only the listed DataType codes count, and SentDate equal to bis is included.
                    var sum = db.Data.Where(em => em.Card == cardNumber
                    && em.SentDate <= bis
                    && (em.DataType == "A" || em.DataType == "A1" || em.DataType == "1" || em.DataType == "1E" || em.DataType == "R")
                    && (em.Deleted == null || em.Deleted == false) && ((em.Hide == null || em.Hide == false)) && ((em.NotCardRelevant == null || em.NotCardRelevant == false))).Select(em => em.Bonus).Sum();
                    // Bonus is held in hundredths: a sum of 12345 returns 123.45; any exception
                    // during the query returns 0.
                    return (decimal)sum / 100;
                }
                catch
                {
                    return 0.0M;
                }
            }
        }

        public static void SaveKarteKunde(CardCustomer karteKunde, string acceptance)
        {
            var conn = GetConn();
            using (var db = new CardSystems(conn))
            {
                CardCustomer karte;
                // The length of acceptance decides the match key: five characters match by card
                // and Identifier, any other length by card and PartnerID.
                if (acceptance.Length != 5)
                {
                    karte = db.CardCustomer.FirstOrDefault(em => em.KartenNr == karteKunde.KartenNr && em.PartnerID == karteKunde.PartnerID);
                    if (karte != null)
                    {
                        // Only ID and Identifier are copied onto the existing row.
                        karte.ID = karteKunde.ID;
                        karte.Identifier = karteKunde.Identifier;
                    }
                    else
                    {
                        db.CardCustomer.InsertOnSubmit(karteKunde);
                    }
                }
                else
                {
                    karte = db.CardCustomer.FirstOrDefault(em => em.KartenNr == karteKunde.KartenNr && em.Identifier == karteKunde.Identifier);
                    // In the five-character branch an existing row is left unchanged.
                    if (karte == null)
                    {
                        db.CardCustomer.InsertOnSubmit(karteKunde);
                    }
                }
                db.SubmitChanges(System.Data.Linq.ConflictMode.ContinueOnConflict);
            }
        }
    }
}
