/*
 * Works with the card ledger table in the data database for WLAN card messages, storing amounts in
 * cents and handing euros to callers. The newest row for a card and acceptance code, by ID, holds
 * the current balance in Neubetrag. ProcessCard checks a message, compares that balance with the
 * card type's price from the registry and, when it is enough, writes a debit row of type "E".
 * GetWlanBoerse reads the balance, and GetNewData returns ledger rows past a given count.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using Buchungssoftware.Helpers;
using Domain.MainModule.DatenEntities;
using Microsoft.Win32;
using Utilities;

namespace Buchungssoftware.Database
{
    public class HelperWlan
    {
        #region WLAN
        internal static bool ProcessCard(string message, out decimal guthaben, out decimal price)
        {
            var acceptance = 0;
            var card = 0;

            guthaben = 0.00M;
            price = 0.00M;

            // Removes the "#000#" marker before the message is checked and cut.
            message = message.Replace("#000#", "");

            if (!message.Contains(NavigationController.CountryCode)) return false;
            if (!message.Contains(NavigationController.Acceptance)) return false;

            // The text is cut off one character before the first '?'. For "...12345678X?" that
            // leaves "...12345678". A message without '?' makes Substring throw here, outside the
            // try block.
            var index = message.IndexOf('?');
            message = message.Substring(0, index - 1);

            acceptance = int.Parse(NavigationController.Acceptance);

            // The card number is the last eight characters left after the cut; if they are not
            // numeric, the method returns false.
            if (!int.TryParse(message.Substring(message.Length - 8), out card)) return false;

            using (var context = new sc_dataEntities(Helper.GetConnString()))
            {
                SetDatabaseEntitiesReadOnly(context);
                try
                {
                    var data = context.Data.Where(t => t.Karte == card && t.Akzeptanz == acceptance)
                        .OrderByDescending(t => t.ID).Select(t => t)
                        .FirstOrDefault();

                    // Because this local is set to "32", the same-day check below runs on every
                    // successful booking.
                    var gerät = "32";

                    var zweiter = false;
                    // The balance is compared with the price from GetBetrag without the second-fee
                    // flag, so for type "32" the check uses Gastpreis1.
                    if (data != null && data.Neubetrag >= GetBetrag(data.Kartentyp))
                    {
                        guthaben = data.Neubetrag / 100.0M;

                        if (gerät == "32")
                        {
                            // Überprüfen, ob an diesem Tag bereits ein anderes Entgelt gezahlt wurde
                            var start = DateTime.Now.Date;
                            var end = start.GetEndOfDay();

                            // Counts today's "E" rows for this card; one or more means this
                            // booking is charged at the second-fee price.
                            var anzahlEntgelteForTagesdatum = context.Data.Count(t => t.Karte == card && t.Akzeptanz == acceptance && t.SA == "E" && t.Datum >= start && t.Datum <= end);
                            if (anzahlEntgelteForTagesdatum > 0)
                                zweiter = true;
                        }

                        price = GetBetrag(data.Kartentyp, zweiter) / 100.00M;

                        // Writes the debit row with the old balance and the fee. For example, a
                        // balance of 1000 and a fee of 250 stores a new balance of 750.
                        InsertData(card, acceptance, data.Neubetrag, GetBetrag(data.Kartentyp, zweiter), data.Kartentyp);

                        return true;
                    }

                    if (data != null)
                    {
                        guthaben = data.Neubetrag / 100.0M;
                    }

                    // When no row was found, reading data.Kartentyp throws and the catch returns
                    // false, leaving both out values at 0.
                    price = GetBetrag(data.Kartentyp, zweiter) / 100.00M;

                    return false;
                }
                catch
                {
                    // Any query, registry or save error ends in false, with the out values left as
                    // they were set so far.
                    return false;
                }
            }
        }

        /// <summary>
        /// Turns off change tracking and proxy creation, since these contexts only read data.
        /// </summary>
        static void SetDatabaseEntitiesReadOnly(sc_dataEntities context)
        {
            context.DatabaseProperties.MergeOption = System.Data.Objects.MergeOption.NoTracking;
            context.ContextOptions.ProxyCreationEnabled = false;
        }

        /// <summary>
        /// Returns a price in cents, read from current-user registry values chosen by card type.
        /// Any type other than "31", "32" or "33" gives 0, and zweiter matters only for "32". A
        /// non-numeric registry value makes int.Parse throw.
        /// </summary>
        static long GetBetrag(string category, bool zweiter = false)
        {
            switch (category)
            {
                case "31":
                    return int.Parse(Helper.GetCurrentUserRegistryKey("Standardpreis", "0").ToString());
                case "32":
                    if (zweiter)
                        return int.Parse(Helper.GetCurrentUserRegistryKey("Gastpreis2", "0").ToString());
                    else
                        return int.Parse(Helper.GetCurrentUserRegistryKey("Gastpreis1", "0").ToString());
                case "33":
                    return int.Parse(Helper.GetCurrentUserRegistryKey("Propreis", "0").ToString());
            }
            return 0;
        }

        /// <summary>
        /// Uses its own tracked context, so the insert is saved apart from the read-only context in
        /// ProcessCard. Betrag is stored as a negative amount, and Neubetrag becomes the balance
        /// after the fee.
        /// </summary>
        static void InsertData(int card, int acceptance, long restSumme, long betrag, string category)
        {
            using (var context = new sc_dataEntities(Helper.GetConnString()))
            {
                var datenModel = new Data()
                {
                    Akzeptanz = acceptance,
                    Auftrag = 0,
                    AutomatID = 0,
                    SA = "E",
                    Betrag = -betrag,
                    Datum = DateTime.Now,
                    Gesendet = false,
                    Ident = Guid.Empty.ToString(),
                    Karte = card,
                    Kartentyp = category,
                    Kostenart = "K",
                    Namen = string.Empty,
                    Neubetrag = restSumme - betrag,
                    RepID = Guid.NewGuid().ToString(),
                    RgNr = 0,
                    Terminal = string.Empty,
                    TerminalCounter = "0",
                    UserID = NavigationController.CurrentUserID,
                    UserName = string.Empty,
                    Version = string.Empty
                };

                context.Data.AddObject(datenModel);
                context.SaveChanges();
            }
        }

        /// <summary>
        /// Returns 0 when the card has no rows or the query fails. Non-numeric arguments throw from
        /// int.Parse, before the try block.
        /// </summary>
        internal static decimal GetWlanBoerse(string cardNumber, string acc)
        {
            var card = int.Parse(cardNumber);
            var acceptance = int.Parse(acc);

            using (var context = new sc_dataEntities(Helper.GetConnString()))
            {
                SetDatabaseEntitiesReadOnly(context);

                try
                {
                    var data = context.Data
                        .Where(t => t.Karte == card && t.Akzeptanz == acceptance)
                        .OrderByDescending(t => t.ID).Select(t => t)
                        .FirstOrDefault();

                    if (data != null)
                    {
                        return data.Neubetrag / 100.00M;
                    }

                    return 0.00M;
                }
                catch (Exception)
                {
                    return 0.00M;
                }
            }
        }

        /// <summary>
        /// id is used as the number of rows to skip in order of Datum ascending, then AutomatID
        /// descending. A value above Int32.MaxValue throws on conversion. ToList runs the query
        /// before the context is disposed.
        /// </summary>
        internal static List<Data> GetNewData(long id)
        {
            var skipCount = Convert.ToInt32(id);
            using (var context = new sc_dataEntities(Helper.GetConnString()))
            {
                SetDatabaseEntitiesReadOnly(context);

                return context.Data.OrderBy(em => em.Datum).ThenByDescending(em => em.AutomatID).Skip(skipCount).Select(em => em).ToList();
            }
        }

        #endregion
    }
}
