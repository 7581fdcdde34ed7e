/*
 * Writes one customer record into two PostgreSQL databases, and follows card-number changes to the
 * latest number. SaveKunde parses the acceptance string as a partner number. For each database it
 * then looks the customer up by Ident, updates the found row or inserts a new one, and submits.
 * When NoEinzug is not set, blacklist entries for the customer's cards whose remark contains the
 * pending-transfer phrase are deleted in that same submit. The first database is written before
 * the second, and a non-numeric acceptance writes to neither. GetNewestCardNumber walks the
 * ChangedCards chain recursively from an old card number.
 */
#region

using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.OleDb;
using System.Linq;
using System.Net.NetworkInformation;
using System.Web;
using DataLibrary;
using Npgsql;

#endregion

namespace PelroRix
{
    public static partial class AccessLib
    {
        public static void SaveKunde(Customer kunden, string acceptance)
        {
            // Any exception is passed on to the caller. A
            // failure in the first database also skips the second.
            try
            {
                // This connection goes to the first database; its context is disposed when the
                // using block ends.
                NpgsqlConnection conn = GetConn();

                int number;
                // Both database blocks sit inside this check. An acceptance such as "12a" leaves
                // the method without writing anything, while "12" becomes PartnerID 12 on both
                // databases.
                if (int.TryParse(acceptance, out number))
                {
                    using (
                        CardSystems lib = new CardSystems(conn))
                    {
                        // FirstOrDefault picks a single row by Ident. If several rows share an
                        // Ident, only the first one returned is updated.
                        Customer cust =
                            lib.Customer.FirstOrDefault(customer => customer.Ident == kunden.Ident);

                        if (cust != null)
                        {
                            // The field copies only change the tracked row in memory; nothing
                            // reaches the database until SubmitChanges. PartnerID comes from the
                            // parsed acceptance, not from the passed customer.
                            cust.Ident = kunden.Ident;
                            cust.Konto = kunden.Konto;
                            cust.Akzeptanz = kunden.Akzeptanz;
                            cust.Bank = kunden.Bank;
                            cust.Blz = kunden.Blz;
                            cust.City = kunden.City;
                            cust.CustomerCode = kunden.CustomerCode;
                            cust.Email = kunden.Email;
                            cust.FirstName = kunden.FirstName;
                            cust.Konto = kunden.Konto;
                            cust.LastName = kunden.LastName;
                            cust.Plz = kunden.Plz;
                            cust.Sonstiges = kunden.Sonstiges;
                            cust.Street = kunden.Street;
                            cust.Telefon = kunden.Telefon;
                            cust.NoEinzug = kunden.NoEinzug;
                            cust.ViertelEinzug = kunden.ViertelEinzug;
                            cust.HalbEinzug = kunden.HalbEinzug;
                            cust.JahrEinzug = kunden.JahrEinzug;
                            cust.Gesendet = kunden.Gesendet;
                            cust.PartnerID = number;
                            try
                            {
                                // A null NoEinzug counts as false, so the cleanup runs when the
                                // flag is null or false and is skipped only when it is true.
                                if (cust.NoEinzug.GetValueOrDefault(false) == false)
                                {
                                    // The acceptance string is passed through unparsed to fetch
                                    // this customer's cards.
                                    List<CardCustomer> CardList = GetKartenList(cust.Ident, acceptance);
                                    foreach (CardCustomer CardItem in CardList)
                                    {
                                        CardCustomer card = CardItem;
                                        // Only the first blacklist row for each card number is
                                        // checked and possibly deleted.
                                        BlackList blackList =
                                            lib.BlackList.FirstOrDefault(em => em.CardNumber == card.KartenNr);
                                        if (blackList != null)
                                        {
                                            // ToUpper runs with the current culture, so the match
                                            // depends on it mapping "ü" to "Ü". A null Remark
                                            // counts as empty.
                                            if ((blackList.Remark ?? string.Empty).ToUpper().Contains("ÜBERWEISUNG VORGEMERKT"))
                                            {
                                                lib.BlackList.DeleteOnSubmit(blackList);
                                            }
                                        }
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                            }
                        }
                        else
                        {
                            // The passed object is attached to this context on insert. The second
                            // block inserts a copy of it into its own context.
                            kunden.PartnerID = number;
                            lib.Customer.InsertOnSubmit(kunden);
                        }

                       
                        // The customer change and any blacklist deletions go out in this one call.
                        // With ContinueOnConflict, LINQ to SQL tries every change and reports the
                        // collected conflicts at the end instead of stopping at the first one.
                        lib.SubmitChanges(ConflictMode.ContinueOnConflict);
                    }
                // The second database is reached through its own connection string, not through
                // GetConn. It receives the same upsert and blacklist cleanup.
                conn = new NpgsqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["FenroLin"].ConnectionString);
                using (
                   CardSystems lib = new CardSystems(conn))
                {
                    Customer cust =
                        lib.Customer.FirstOrDefault(customer => customer.Ident == kunden.Ident);

                    if (cust != null)
                    {
                        cust.Ident = kunden.Ident;
                        cust.Konto = kunden.Konto;
                        cust.Akzeptanz = kunden.Akzeptanz;
                        cust.Bank = kunden.Bank;
                        cust.Blz = kunden.Blz;
                        cust.City = kunden.City;
                        cust.CustomerCode = kunden.CustomerCode;
                        cust.Email = kunden.Email;
                        cust.FirstName = kunden.FirstName;
                        cust.Konto = kunden.Konto;
                        cust.LastName = kunden.LastName;
                        cust.Plz = kunden.Plz;
                        cust.Sonstiges = kunden.Sonstiges;
                        cust.Street = kunden.Street;
                        cust.Telefon = kunden.Telefon;
                        cust.NoEinzug = kunden.NoEinzug;
                        cust.ViertelEinzug = kunden.ViertelEinzug;
                        cust.HalbEinzug = kunden.HalbEinzug;
                        cust.JahrEinzug = kunden.JahrEinzug;
                        cust.Gesendet = kunden.Gesendet;
                        cust.PartnerID = number;
                        // Errors from the card lookup or the blacklist query are caught and
                        // dropped here. The customer update above is still submitted below.
                        try
                        {
                            if (cust.NoEinzug.GetValueOrDefault(false) == false)
                            {
                                List<CardCustomer> CardList = GetKartenList(cust.Ident, acceptance);
                                foreach (CardCustomer CardItem in CardList)
                                {
                                    CardCustomer card = CardItem;
                                    BlackList blackList =
                                        lib.BlackList.FirstOrDefault(em => em.CardNumber == card.KartenNr);
                                    if (blackList != null)
                                    {
                                        if ((blackList.Remark ?? string.Empty).ToUpper().Contains("ÜBERWEISUNG VORGEMERKT"))
                                        {
                                            lib.BlackList.DeleteOnSubmit(blackList);
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                    else
                    {
                        kunden.PartnerID = number;
                        lib.Customer.InsertOnSubmit(new Customer
                        {
                            Ident = kunden.Ident,
                            Konto = kunden.Konto,
                            Akzeptanz = kunden.Akzeptanz,
                            Bank = kunden.Bank,
                            Blz = kunden.Blz,
                            City = kunden.City,
                            CustomerCode = kunden.CustomerCode,
                            Email = kunden.Email,
                            FirstName = kunden.FirstName,
                            LastName = kunden.LastName,
                            Plz = kunden.Plz,
                            Sonstiges = kunden.Sonstiges,
                            Street = kunden.Street,
                            Telefon = kunden.Telefon,
                            NoEinzug = kunden.NoEinzug,
                            ViertelEinzug = kunden.ViertelEinzug,
                            HalbEinzug = kunden.HalbEinzug,
                            JahrEinzug = kunden.JahrEinzug,
                            Gesendet = kunden.Gesendet,
                            PartnerID = number
                        });
                    }


                    // Commits the second database on its own. If this call fails, the first
                    // database has already been committed.
                    lib.SubmitChanges(ConflictMode.ContinueOnConflict);
                }
            }

            }
            catch (Exception ex)
            {
                // A bare throw rethrows the caught exception with its original stack trace.
                throw;
                
            }
        }

        /// <summary>
        /// Returns the newest card number by following old-to-new entries in ChangedCards until a
        /// number has no newer entry. The chain has to end at such a number, or the recursion does
        /// not stop.
        /// </summary>
        private static int GetNewestCardNumber(int cardNumber)
        {
            // Each call, including each recursive step, opens its own context on a fresh GetConn
            // connection.
            using (CardSystems lib = new CardSystems(GetConn()))
            {
                ChangedCards changedCards =
                    lib.ChangedCards.FirstOrDefault(t => t.CardNumberOld == cardNumber);
                // Example: with rows 100→200 and 200→300, a call with 100 recurses with 200, then
                // with 300, finds no row for 300, and returns 300.
                if (changedCards != null) return GetNewestCardNumber(changedCards.CardNumberNew);

                return cardNumber;
            }
        }
    }
}
