/*
 * Looks up customer records through card-number and identifier mappings in a CardSystems data
 * context, and books a card's transaction rows in GetMinus. Each method opens its own context on
 * GetConn() and disposes it before returning, so no loaded entity is shared between calls. The
 * card lookups resolve a card number to a CardCustomer row first, then select Customer rows whose
 * Ident equals that row's Identifier. GetMinus loads one card's qualifying Data rows, marks them
 * as booked by rewriting DataType or Terminal and stamping DateCard, submits after each row, and
 * returns the total of the non-K bonuses in currency units.
 */
#region

using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using DataLibrary;
using Npgsql;
using System.Security.Cryptography;
using System.Web.UI;
using System.Web;

#endregion

namespace PelroRix
{
    public static partial class AccessLib
    {
        /// <summary>
        /// Picks the CardCustomer row with the highest ID for the card, then the Customer with the
        /// highest ID matching its Identifier; returns null when either lookup finds nothing.
        /// </summary>
        public static Customer GetKundeByCardNumber(int cardNumber, string acceptance)
        {
            using (var cardSys = new CardSystems(GetConn()))
            {
                var cardCustomer = cardSys.CardCustomer.Where(em => em.KartenNr == cardNumber).OrderByDescending(em => em.ID).FirstOrDefault();
                if (cardCustomer == null)
                    return null;

                return cardSys.Customer.Where(em => em.Ident == cardCustomer.Identifier).OrderByDescending(em => em.ID).FirstOrDefault();
            }
        }
        public static Customer GetKundeByIdent(string ident)
        {
            using (var cardSys = new CardSystems(GetConn()))
            {
                // There is no ordering here, so when several rows share an Ident, the database
                // decides which one is returned.
                var Kunde = cardSys.Customer.Where(em => em.Ident == ident).FirstOrDefault();
                if (Kunde != null)
                    return Kunde;
            }

            return null;
        }
        public static List<Customer> GetKundenList(string acceptance, string list)
        {
            using (var cardSys = new CardSystems(GetConn()))
            {
                int partnerID = 0;
                // A non-numeric acceptance gives an empty list before any query runs; the parsed
                // partnerID is reused for the partner and backup lookups below.
                if (!int.TryParse(acceptance,out partnerID))
                    return new List<Customer>();

                //hist
                if (acceptance == "40104" || acceptance == "40110" || acceptance == "40200" || acceptance == "40201" || acceptance == "40202" || (int.Parse(acceptance) >= 40990 && int.Parse(acceptance) <= 40999))
                {
                    // For these acceptance values the whole customer table is returned, sorted
                    // descending by last name and then first name, with no partner or backup
                    // check.
                    return cardSys.Customer.OrderByDescending(em => em.LastName).ThenByDescending(em => em.FirstName).Select(em => em).ToList();
                }

                //for store
                Partner Partner = cardSys.Partner.Where(em => em.IsChargeAgainst && em.PartnerID == partnerID).FirstOrDefault();
                // Only a partner with this ID that also has IsChargeAgainst set lets the lookup
                // continue.
                if (Partner == null)
                    return new List<Customer>();
                

                //backup
                var backup = cardSys.Backup.Where(em => em.PartnerID == partnerID).OrderByDescending(em => em.ServerDate).FirstOrDefault();
                if (backup == null)
                   return new List<Customer>();
                

                // The card number comes from the partner's newest backup by ServerDate, which is
                // only accepted within ten minutes of local time; a backup stamped 10:05 counts
                // until 10:15.
                var cardNumber = backup.CardNumber;
                //Check is Backup vorhanden
                if (backup.ServerDate.AddMinutes(10) < DateTime.Now)
                    return new List<Customer>();

                var cardCustomer = cardSys.CardCustomer.Where(em => em.KartenNr == cardNumber).FirstOrDefault();
                if (cardCustomer != null)
                    return cardSys.Customer.Where(em => em.Ident == cardCustomer.Identifier).OrderByDescending(em=>em.LastName).ThenByDescending(em=>em.FirstName).Select(em => em).ToList();

                return new List<Customer>();
            }
        }
        public static List<Customer> GetKundenListPerCard(int cardNumber)
        {
            using (var cardSys = new CardSystems(GetConn()))
            {
                // Unlike GetKundeByCardNumber, the newest mapping is chosen by IddAta rather than
                // by ID.
                var cardCustomer = cardSys.CardCustomer.Where(em => em.KartenNr == cardNumber).OrderByDescending(em=>em.IddAta).FirstOrDefault();
                if (cardCustomer != null)
                    return cardSys.Customer.Where(em => em.Ident == cardCustomer.Identifier).OrderByDescending(em => em.LastName).ThenByDescending(em => em.FirstName).Select(em => em).ToList();

                return new List<Customer>();
            }
        }
        /// <summary>
        /// Materializes GetListeData for the same partner into an array.
        /// </summary>
        public static ListData[] GetListeDataTest(int partnerID)
        {
            return GetListeData(partnerID).ToArray();
        }

        public static decimal GetMinus(string cardNumber, decimal minus, int? sentby = null)
        {
            using (var db = new CardSystems(GetConn()))
            {
                // bon starts as the amount in cents, so minus 12.34 gives 1234. Convert.ToInt32
                // rounds halves to even, so 0.125 gives 12, and int.Parse throws on a non-numeric
                // card number.
                int bon = Convert.ToInt32(minus * 100);
                var card = int.Parse(cardNumber);
                // Rows for the card qualify if they are type 1 or 2, or have a terminal containing
                // DTAKONTO, or are type K and neither deleted nor hidden. Rows flagged
                // NotCardRelevant are excluded, and the newest SentDate comes first.
                var dataList =
                    db.Data.Where(
                        em =>
                        (em.DataType == "1" || em.DataType == "2" ||  em.Terminal.Contains("DTAKONTO") ||
                            (em.DataType == "K" && (!em.Deleted.HasValue || em.Deleted == false) &&
                            (!em.Hide.HasValue || em.Hide == false))) &&
                            (em.Card == card) && (!em.NotCardRelevant.HasValue || em.NotCardRelevant == false))
                      .OrderByDescending(em => em.SentDate).Select(em => em).ToList();
                int summeGut = dataList.Where(em =>  (em.DataType == "1" || em.DataType == "2" || em.Terminal.Contains("DTAKONTO"))).Sum(em => em.Bonus);

                // Returned at the end; it sums all non-K bonuses, negative ones included, before
                // any row changes, so bonuses 500 and -200 give 3.00.
                var summe = dataList.Where(data => (data.DataType != "K")).Sum(data => (decimal)data.Bonus/100);

                //markiere als Lades gebucht
                foreach (var data in dataList.Where(data => (data.DataType != "K")))
                {
                    // In the first pass every non-negative row is booked. Types 1 and 2 gain an E
                    // suffix, and other rows have DTAKONTO replaced by GEBKONTO. DateCard and
                    // SentByCard are set only when DateCard is empty, which keeps an earlier
                    // booking time.
                    if (data.Bonus >= 0)
                    {
                        //Lades sind schnell von der Seite abgebucht ungerade
                        if ((data.DataType == "1" || data.DataType == "2"))
                        {
                            data.DataType = data.DataType == "1" ? "1E" : "2E";
                            if (!data.DateCard.HasValue)
                            {
                                data.DateCard = DateTime.Now;
                                data.SentByCard = sentby;
                            }
                        }
                        else
                        {
                            data.Terminal = data.Terminal.Replace("DTAKONTO", "GEBKONTO");
                            if (!data.DateCard.HasValue)
                            {
                                data.DateCard = DateTime.Now;
                                data.SentByCard = sentby;
                            }
                        }
                        bon += data.Bonus;
                    }

                    // This runs once per row; ContinueOnConflict attempts every pending update and
                    // reports any conflicts together afterwards.
                    db.SubmitChanges(ConflictMode.ContinueOnConflict);
                }

                //doch noch Minus entstanden ...
                dataList = dataList.Where(em => (!em.DateCard.HasValue && em.DataType != "K")).OrderByDescending(em => em.SentDate).Select(em => em).ToList();
                summeGut = dataList.Where(em => (em.DataType == "1" || em.DataType == "2" || em.Terminal.Contains("DTAKONTO"))).Sum(em => em.Bonus);

                foreach (var data in dataList.Where(data => (data.DataType != "K")))
                {
                    // After the first pass, only negative rows without DateCard are left. Each one
                    // is booked if bon stays non-negative: with bon 1234, a bonus of -500 is
                    // booked and leaves 734, while -2000 is skipped. Terminal-type rows here get
                    // only the terminal rewrite, with no DateCard stamp.
                    if (data.Bonus + bon >= 0)
                    {
                        //Lades sind schnell von der Seite abgebucht ungerade
                        if ((data.DataType == "1" || data.DataType == "2"))
                        {
                            data.DataType = data.DataType == "1" ? "1E" : "2E";
                            if (!data.DateCard.HasValue)
                            {
                                data.DateCard = DateTime.Now;
                                data.SentByCard = sentby;
                            }
                        }
                        else
                        {
                            data.Terminal = data.Terminal.Replace("DTAKONTO", "GEBKONTO");
                        }
                        bon += data.Bonus;
                    }

                    db.SubmitChanges(ConflictMode.ContinueOnConflict);
                }

                //doch noch Minus entstanden ...
                dataList = dataList.Where(em => (!em.DateCard.HasValue && em.DataType != "K")).OrderByDescending(em => em.SentDate).Select(em => em).ToList();


                // This pass changes no fields; it submits the context once per remaining row while
                // bon is positive.
                foreach (var data in dataList.Where(data => (data.DataType != "K")))
                {
                    if (bon <= 0)
                        continue;

                    db.SubmitChanges(ConflictMode.ContinueOnConflict);
                }

                // The caller gets the pre-booking total, not the running bon.
                return summe;
            }
        }

    }

 
}
