/*
 * Connects the booking program to two stores of card and booking data: a local SQLite database
 * opened through an Entity Framework context, and a remote web service reached through the
 * ExtFileUploader client. Most methods choose between the two by NavigationController.Acceptance.
 * A five-character value sends blacklist, version and partner calls to the service, and any other
 * value uses the local sc_dataEntities context built from GetConnString. Each call opens its own
 * context or service client in a using block, sets the shared proxy and a timeout, and disposes of
 * it before returning. The cached isVerlag array, filled by IsVerlag, persists across calls, and
 * ResetBlacklistEntry reads it to pick its route.
 */
using Domain.MainModule.DatenEntities;
using Data = Domain.MainModule.DatenEntities.Data;
using Domain.MainModule.Settings;
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using System.Net;
using Microsoft.Win32;
using Buchungssoftware.DataServices;

namespace Buchungssoftware.Database
{
    public partial class Helper
    {
        /// <summary>
        /// Passes the message and the acceptance, as an integer, to the service and returns the
        /// service's answer. int.Parse throws before any request is sent if Acceptance is not
        /// numeric.
        /// </summary>
        public static bool SendFlash(string flash)
        {
            using (var ws = new ExtFileUploader().Create())
            {
                ws.Proxy = NavigationController.GetProxy();
                // 30000 ms is 30 seconds, the timeout most short calls here use.
                ws.Timeout = 30000;
                return ws.SendFlash(flash, int.Parse(NavigationController.Acceptance));
                
            }
        }

        /// <summary>
        /// Registry.GetValue returns null when the key or value is missing. On a first read the
        /// default is written through SetCurrentUserRegistryKey and returned, so later reads find
        /// the stored value. The result is typed object because a stored value need not be a
        /// string.
        /// </summary>
        public static object GetOrCreateCurrentUserRegistryKey(string key, string defaultValue)
        {
            string registryPath = "HKEY_CURRENT_USER\\Software\\SC-Cash\\Setup";
            object returnValue = Registry.GetValue(registryPath, key, null);
            
            if (returnValue == null)
            {
                Helper.SetCurrentUserRegistryKey(key, defaultValue);
                return defaultValue;
            }

            return returnValue;
        }

        public static void CorrectTerminalData()
        {
        }


        /// <summary>
        /// Same flow as SendFlash, but repID is also forwarded to the service.
        /// </summary>
        public static bool SendFlashExt(string flash, string repID)
        {
            using (var ws = new ExtFileUploader().Create())
            {
                ws.Proxy = NavigationController.GetProxy();
                ws.Timeout = 30000;
                return ws.SendFlashExt(flash, int.Parse(NavigationController.Acceptance), repID);
                
            }
        }

        /// <summary>
        /// Returns the message shown to the user. The service route returns whatever text the
        /// service sends back, and the local route builds one of two fixed messages.
        /// </summary>
        public static string SaveBlacklistEntry(int cardNumber, string closedReason, string closedBy)
        {
            string retVal;

            // Acceptance is dereferenced without a null check here, so it must already be set.
            if (NavigationController.Acceptance.Length == 5)
            {
                using (var fu = new ExtFileUploader().Create())
                {
                    fu.Proxy = NavigationController.GetProxy();
                    fu.Timeout = 30000;
                    // closedBy gets the acceptance appended in brackets, e.g. "Admin" with
                    // acceptance "12345" is sent as "Admin [12345]".
                    retVal = fu.CloseCardNumber(cardNumber, NavigationController.Acceptance, closedReason, string.Format("{0} [{1}]", closedBy, NavigationController.Acceptance));
                }
                
            }
            else
            {
                using (var ctx = new sc_dataEntities(GetConnString()))
                {
                    // Card numbers are stored as eight digits with leading zeros, e.g. 4711
                    // becomes "00004711". Only the date part of the current time is kept.
                    Blacklist entry = new Blacklist { CardNumber = cardNumber.ToString().PadLeft(8, '0'), ClosedDate = DateTime.Now.Date, Remark = closedReason, Verlag = closedBy };
                    string card = cardNumber.ToString().PadLeft(8, '0');
                    Blacklist existing = ctx.Blacklist.Where(em => em.CardNumber == card).FirstOrDefault();

                    // The existence check stops a second row for the same card, and the prebuilt
                    // entry is then simply dropped.
                    if (existing == null)
                    {
                        ctx.Blacklist.AddObject(entry);
                        ctx.SaveChanges();
                        retVal = "Karte erfolgreich gesperrt";
                    }
                    else
                    {
                        retVal = "Karte ist schon gesperrt";
                    }
                }

            }

            return retVal;
	    }

        /// <summary>
        /// Returns true when the version string reported by the service differs from the local one
        /// in any way, not only when it is newer. Service exceptions are not caught and reach the
        /// caller. An empty acceptance or one whose length is not five returns false without
        /// contacting the service.
        /// </summary>
        public static bool ExistUpdateVersion()
        {
            if (!string.IsNullOrWhiteSpace(NavigationController.Acceptance))
            {
                if (NavigationController.Acceptance.Length == 5)
                {
                    using (var ws = new ExtFileUploader().Create())
                    {
                        ws.Proxy = NavigationController.GetProxy();
                        ws.Timeout = 30000;
                        string version = ws.GetSoftwareVersion(NavigationController.Acceptance);
                        return version != NavigationController.SoftwareVersion;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Always queries the local database. The comparison is an exact string match, so callers
        /// must pass the padded eight-digit form: "00004711" matches a saved 4711, but "4711" does
        /// not.
        /// </summary>
        public static bool IsCardClosed(string cardNumber)
        {
            bool retVal = false;

            using (var ctx = new sc_dataEntities(GetConnString()))
            {
                var data = ctx.Blacklist.Where(em => em.CardNumber == cardNumber).FirstOrDefault();
                retVal = data != null;
            }

            return retVal;
        }

        /// <summary>
        /// Any exception, including a timeout, is turned into null, so callers must check for null
        /// before using the bytes.
        /// </summary>
        public static byte[] GetAnimation(int acceptance)
        {
            try
            {
                using (var fu = new ExtFileUploader().Create())
                {
                    fu.Proxy = NavigationController.GetProxy();
                    fu.Timeout = 30000;
                    return fu.GetAnimation(acceptance);
                }
            }
            catch
            {
                return null;
            }
        }

        public static List<Partner> GetAboPartnerListe()
        {
            try
            {
                using (var fu = new ExtFileUploader().Create())
                {
                    fu.Proxy = NavigationController.GetProxy();
                    fu.Timeout = 30000;
                    Partner[] partnerListe = fu.GetAboPartnerListe();
                    // If the service returns a null array, ToList throws; the catch below then
                    // turns that into an empty list as well.
                    return partnerListe.ToList();
                }
            }
            catch
            {
                return new List<Partner>();
            }
        }


        /// <summary>
        /// 720000 ms is 12 minutes, allowing for a full year of data. A failure gives an empty
        /// list, which callers cannot tell apart from a year with no data.
        /// </summary>
        public static List<ExtListData> GetListeData(int partnerID, string year)
        {
            try
            {
                using (var fu = new ExtFileUploader().Create())
                {
                    fu.Proxy = NavigationController.GetProxy();
                    fu.Timeout = 720000;
                    var verlagListe = fu.GetVerlagData(partnerID, year);
                    return verlagListe.ToList();
                }
            }
            catch
            {
                return new List<ExtListData>();
            }
        }

        /// <summary>
        /// On failure this returns a new ExtListData with default field values rather than null.
        /// </summary>
        public static ExtListData GetListeData(int partnerID, int year, int month)
        {
            try
            {
                using (var fu = new ExtFileUploader().Create())
                {
                    fu.Proxy = NavigationController.GetProxy();
                    fu.Timeout = 720000;
                    return fu.GetVerlagDataMonth(partnerID, year, month);
                }
            }
            catch
            {
                return new ExtListData();
            }
        }


        /// <summary>
        /// Moves bookings and customer-card assignments from a wrongly entered card number to the
        /// correct one. Both numbers are parsed with long.Parse before the database is opened, so
        /// non-numeric input throws and nothing is changed.
        /// </summary>
        public static void ChangeCardData(string falseNumber, string cardNumber) {

            long fNumber = long.Parse(falseNumber);
            long nNumber = long.Parse(cardNumber);

            using (var ctx = new sc_dataEntities(GetConnString()))
            {
                //Betrags -/Abbuchungen
                List<Data> dbDataListe = ctx.Data.Where(em => em.Karte == fNumber).Select(em => em).ToList<Data>();

                // Booking rows are changed in place; the context tracks them and writes them on
                // SaveChanges.
                foreach (Data booking in dbDataListe) {
                    booking.Karte = nNumber;
                }

                //Kundenkartenzuordnung
                List<KarteKunde> dbKarteKundeListe = ctx.KarteKunde.Where(em => em.KartenNr == fNumber).Select(em => em).ToList<KarteKunde>();
                KarteKunde dbKarteKunde = null;

                // Each assignment is deleted and re-added as a copy carrying the new card number,
                // instead of having its KartenNr edited in place.
                foreach (KarteKunde kk in dbKarteKundeListe) {
                    dbKarteKunde = new KarteKunde()
                    {
                        Identifier = kk.Identifier,
                        KartenNr = nNumber,
                        KartenTyp = kk.KartenTyp,
                        Akzeptanz = kk.Akzeptanz
                    };
                    ctx.KarteKunde.DeleteObject(kk);
                    ctx.KarteKunde.AddObject(dbKarteKunde);
                }

                // A single SaveChanges writes the booking and assignment changes together.
                // AcceptAllChangesAfterSave then resets the tracked objects to unchanged.
                ctx.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
            }
        }
        
	    /// <summary>
	    /// Compares string forms: 40104 matches an Acceptance of "40104" but not " 40104" or
	    /// "040104". It is used as the predicate for Any over acceptance lists.
	    /// </summary>
	    public static bool IsSameAcceptance(int acc)
	    {
	        return NavigationController.Acceptance == acc.ToString();
	    }

        /// <summary>
        /// Fills isVerlag lazily and returns it. For a five-character acceptance it holds the fixed
        /// list plus the numbers from GetEinloeser. For any other acceptance it is empty, and
        /// because an empty array fails the cache check, it is rebuilt on every call.
        /// </summary>
        public static int[] IsVerlag()
        {
            if (isVerlag == null || isVerlag.Length == 0)
            {
                if (NavigationController.Acceptance.Length == 5)
                {
                    isVerlag = new int[] { 
                        40104, 40110,  40200, 40201, 40202, 40990, 40991, 40992, 40993, 40994, 40995, 40996, 40997, 40998, 40999
                    };

                    try
                    {

                        using (var wsInt = new ExtFileUploader().Create())
                        {
                            wsInt.Proxy = NavigationController.GetProxy();
                            wsInt.Timeout = 60000;
                            // If the service fails, or returns null so that Concat throws, the
                            // exception is swallowed and isVerlag keeps only the fixed list. That
                            // non-empty list is cached, so the service is not asked again.
                            int[] einloeser = wsInt.GetEinloeser();
                            isVerlag = isVerlag.Concat(einloeser).ToArray();
                        }
                      
                    }
                    catch (WebException)
                    {
                        
                    }
                    catch (Exception)
                    {

                    }

                }
                else
                {
                    isVerlag = new int[] { 

                    };
                }
            }

            return isVerlag;
        }

        private static void OnUploadGetEinloeserCompleted(object sender, GetEinloeserCompletedEventArgs e)
        {
            try
            {
                isVerlag = isVerlag.Concat(e.Result).ToArray();
            }
            catch
            {

            }
        }

        /// <summary>
        /// The route depends on membership in IsVerlag, not on the length test SaveBlacklistEntry
        /// uses. A five-character acceptance absent from the list, e.g. "12345", therefore deletes
        /// from the local database.
        /// </summary>
        public static string ResetBlacklistEntry(int card)
        {
            if (!IsVerlag().Any(IsSameAcceptance))
            {
                string retVal;

                using (var ctx = new sc_dataEntities(GetConnString()))
                {
                    string cardNumber = card.ToString().PadLeft(8, '0');
                    var entry = ctx.Blacklist.Where(em => em.CardNumber == cardNumber).FirstOrDefault();

                    if (entry != null)
                    {
                        ctx.Blacklist.DeleteObject(entry);
                        ctx.SaveChanges();
                        retVal = "Karte erfolgreich freigegeben";
                    }
                    else
                    {
                        retVal = "Karte nicht in der Blacklist vorhanden!";
                    }
                }

                return retVal;
            }
            else
            {
                string retVal;
                try
                {
                    using (var ws = new ExtFileUploader().Create())
                    {
                        ws.Proxy = NavigationController.GetProxy();
                        ws.Timeout = 60000;
                        // A false result from the service and any exception both yield the "not in
                        // blacklist" message.
                        retVal = ws.ResetBlackListEntry(card) ? "Karte erfolgreich freigegeben" : "Karte nicht in Blacklist vorhanden";
                    }
              
                }
                catch
                {
                    retVal = "Karte nicht in Blacklist vorhanden";
                }

                return retVal;
            }
        }

        /// <summary>
        /// Local entries only, newest closure first, as card number strings.
        /// </summary>
        public static List<string> GetBlacklistEntries()
        {
            using (var ctx = new sc_dataEntities(GetConnString()))
            {
                return ctx.Blacklist.OrderByDescending(em => em.ClosedDate).Select(em => em.CardNumber).ToList();
            }
        }

        /// <summary>
        /// A non-five-character acceptance reads the local table. Otherwise the list is built from
        /// the service, and any failure gives an empty list.
        /// </summary>
        public static List<Blacklist> GetBlacklist()
        {
            int[] verlagsAkz = new int[] { 
                    40104, 40110,  40200, 40201, 40202, 40990, 40991, 40992, 40993, 40994, 40995, 40996, 40997, 40998, 40999
                };

            if (NavigationController.Acceptance.Length != 5)
            {
                using (var ctx = new sc_dataEntities(GetConnString()))
                {
                    return ctx.Blacklist.OrderByDescending(em => em.ClosedDate).Select(em => em).ToList();
                }
            }
            else
            {
                try
                {
                    using (var ws = new ExtFileUploader().Create())
                    {
                        ws.Proxy = NavigationController.GetProxy();
                        ws.Timeout = 120000;
                        var entries = ws.GetBlackList();
                        
                        List<Blacklist> blacklist = new List<Blacklist>();
                        int i = 0;
                        foreach (var entry in entries)
                        {
                            Blacklist bl = new Blacklist();

                            bl.CardNumber = entry.CardNumber.ToString().PadLeft(8, '0');
                            bl.ClosedDate = entry.ClosedDate;
                            // ID is the position in the service result (0, 1, 2, …), not a
                            // database key, so it is only unique within this list.
                            bl.ID = i;
                            bl.Remark = entry.Remark;
                            bl.Verlag = entry.Verlag;
                            blacklist.Add(bl);
                            i++;
                        }

                        return blacklist;
                    }

                }
                catch
                {
                    return new List<Blacklist>();
                }
            }
        }


        /// <summary>
        /// Routes by the fixed list alone, so acceptances added to isVerlag by the service still
        /// read the local table here.
        /// </summary>
        public static Blacklist GetBlacklistEntry(string cardNumber)
        {
            int[] verlagsAkz = new int[] { 
                    40104, 40110,  40200, 40201, 40202, 40990, 40991, 40992, 40993, 40994, 40995, 40996, 40997, 40998, 40999
                };

            if (!verlagsAkz.Any(IsSameAcceptance))
            {
                using (var ctx = new sc_dataEntities(GetConnString()))
                {
                    return ctx.Blacklist.Where(em => em.CardNumber == cardNumber).FirstOrDefault();
                }
            }
            else
            {
                try
                {
                    using (var ws = new ExtFileUploader().Create())
                    {
                        ws.Proxy = NavigationController.GetProxy();
                        ws.Timeout = 120000;
                        var entry = ws.GetBlackEntry(cardNumber);
                        
                      if (entry != null)
                      {
                          
                          Blacklist bl = new Blacklist();
                          bl.CardNumber = entry.CardNumber.ToString().PadLeft(8, '0');
                          bl.ClosedDate = entry.ClosedDate;
                          // ID is set to the card number, so one entry built here and one from
                          // GetBlacklist can carry different IDs for the same card.
                          bl.ID = (long)entry.CardNumber;
                          bl.Remark = entry.Remark;
                          bl.Verlag = entry.Verlag;
                          return bl;
                      }
                      else
                      {
                          return null;
                      }

                    }

                }
                catch
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Reloads the row by ID in a fresh context and does nothing if the row no longer exists.
        /// Gesendet and RepID are always overwritten. Betrag is copied only when the stored amount
        /// is zero, so a nonzero stored amount is kept.
        /// </summary>
        internal static void SaveStatusSent(Data data, bool sent)
        {
            using (var ctx = new sc_dataEntities(GetConnString()))
            {
                Data dbData = ctx.Data.Where(em => em.ID == data.ID).FirstOrDefault();

                if (dbData != null)
                {
                    dbData.Gesendet = sent;
                    dbData.RepID = data.RepID;
                    if (dbData.Betrag == 0) dbData.Betrag = data.Betrag;
                    ctx.SaveChanges();
                }
            }
        }

        /// <summary>
        /// Builds an Entity Framework connection string that points the SQLite provider at the
        /// offline folder joined with the database name, e.g. folder "D:\Offline" and name
        /// "data.db" give "D:\Offline\data.db".
        /// </summary>
        public static string GetConnString()
        {
            return String.Format("metadata=res://*/DatenModel.csdl|res://*/DatenModel.ssdl|res://*/DatenModel.msl;provider=System.Data.SQLite;provider connection string=data source={0};"
                , String.Format("{0}\\{1}",GetDefaultSpeicherOffline(), GetDatabaseName()));
        }
        /// <summary>
        /// Returns the stored ConnStringData value unchanged.
        /// </summary>
        public static string GetConnStringData()
        {
            return ConnStringData;
        }



        /// <summary>
        /// Reports whether a booking is already stored. Bookings before a fixed cutoff date match
        /// on Datum, Karte and TerminalCounter. From the cutoff on, AutomatID must match too, so
        /// the same counter on two machines counts as two distinct bookings. Datum is compared for
        /// exact equality.
        /// </summary>
        internal static bool IsDoppelt(Data booking)
        {
            DateTime startDate = new DateTime(2012, 11, 14);

            using (var ctx = new sc_dataEntities(GetConnString()))
            {
                if (booking.Datum < startDate)
                {
                    return ctx.Data.FirstOrDefault(em => em.Datum == booking.Datum && em.Karte == booking.Karte && em.TerminalCounter == booking.TerminalCounter) != null;
                }
                else
                {
                    return ctx.Data.FirstOrDefault(em => em.Datum == booking.Datum && em.Karte == booking.Karte && em.TerminalCounter == booking.TerminalCounter && em.AutomatID == booking.AutomatID) != null;
                }
            }
        }

    }
}
