using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Buchungssoftware.Helpers;
using Domain.MainModule.DatenEntities;
using Domain.MainModule.UserEntities;
using Microsoft.Win32;

namespace Buchungssoftware.Database
{
    /// <summary>The settings in the registry, and the local customer, card and user stores.</summary>
    public partial class Helper
    {
        const string RegistryPath = "HKEY_CURRENT_USER\\Software\\SC-Cash\\Setup";

        /// <summary>Cache of IsVerlag.</summary>
        static int[] isVerlag;

        #region Registry

        /// <summary>The setting key under HKCU\Software\SC-Cash\Setup, or defaultValue when it is not there (nothing is written).</summary>
        public static object GetCurrentUserRegistryKey(string key, string defaultValue)
        {
            return Registry.GetValue(RegistryPath, key, defaultValue) ?? defaultValue;
        }

        public static void SetCurrentUserRegistryKey(string key, string value)
        {
            Registry.SetValue(RegistryPath, key, value ?? string.Empty);
        }

        /// <summary>The folder of the local stores and receipts (setting "SpeicherOffline").</summary>
        public static string GetDefaultSpeicherOffline()
        {
            return GetCurrentUserRegistryKey("SpeicherOffline", @"C:\Programme\BrilaLia\SC-Cash").ToString();
        }

        /// <summary>The file name of the local data store in that folder (setting "Datenbank").</summary>
        public static string GetDatabaseName()
        {
            return GetCurrentUserRegistryKey("Datenbank", "sc_data.fdb").ToString();
        }

        #endregion

        #region Kunden und Karten

        static long CurrentAcceptance => long.Parse(NavigationController.Acceptance);

        /// <summary>The cards assigned to the customer with this Ident.</summary>
        public static ObservableCollection<KarteKunde> GetKartenliste(string ident)
        {
            using (var ctx = new sc_dataEntities(GetConnString()))
            {
                return new ObservableCollection<KarteKunde>(ctx.KarteKunde.Where(em => em.Identifier == ident).OrderBy(em => em.KartenNr).ToList());
            }
        }

        /// <summary>
        /// The partner's customers a card can be given to: all but currentKunde and those that
        /// already hold currentCard (empty for none).
        /// </summary>
        public static List<Kunden> GetKundenList(Kunden currentKunde, string currentCard)
        {
            var acceptance = CurrentAcceptance;
            using (var ctx = new sc_dataEntities(GetConnString()))
            {
                var kunden = ctx.Kunden.Where(em => em.Akzeptanz == acceptance).ToList();
                if (currentKunde != null)
                    kunden = kunden.Where(em => em.Ident != currentKunde.Ident).ToList();
                long card;
                if (long.TryParse(currentCard, out card))
                {
                    var holders = ctx.KarteKunde.Where(em => em.KartenNr == card && em.Akzeptanz == acceptance).Select(em => em.Identifier).ToList();
                    kunden = kunden.Where(em => !holders.Contains(em.Ident)).ToList();
                }
                return kunden;
            }
        }

        /// <summary>The customer with this Ident, or null.</summary>
        public static Kunden KundenByIdent(string ident)
        {
            using (var ctx = new sc_dataEntities(GetConnString()))
            {
                return ctx.Kunden.FirstOrDefault(em => em.Ident == ident);
            }
        }

        /// <summary>
        /// The partner's assignment of this card, its card type set to kartenTyp and saved; null
        /// when the card belongs to no customer yet.
        /// </summary>
        public static KarteKunde SaveKarteKunde(long kartenNr, string kartenTyp)
        {
            var acceptance = CurrentAcceptance;
            using (var ctx = new sc_dataEntities(GetConnString()))
            {
                var karteKunde = ctx.KarteKunde.FirstOrDefault(em => em.KartenNr == kartenNr && em.Akzeptanz == acceptance);
                if (karteKunde != null && karteKunde.KartenTyp != kartenTyp)
                {
                    karteKunde.KartenTyp = kartenTyp;
                    ctx.SaveChanges();
                }
                return karteKunde;
            }
        }

        /// <summary>Gives the card to the customer karteKunde.Identifier (a card has one customer per partner).</summary>
        public static void KarteToKunde(KarteKunde karteKunde)
        {
            using (var ctx = new sc_dataEntities(GetConnString()))
            {
                var existing = ctx.KarteKunde.FirstOrDefault(em => em.KartenNr == karteKunde.KartenNr && em.Akzeptanz == karteKunde.Akzeptanz);
                if (existing == null)
                {
                    ctx.KarteKunde.AddObject(new KarteKunde
                    {
                        Identifier = karteKunde.Identifier,
                        KartenNr = karteKunde.KartenNr,
                        KartenTyp = karteKunde.KartenTyp,
                        Akzeptanz = karteKunde.Akzeptanz
                    });
                }
                else
                {
                    existing.Identifier = karteKunde.Identifier;
                    existing.KartenTyp = karteKunde.KartenTyp;
                }
                ctx.SaveChanges();
            }
        }

        /// <summary>Adds the customer (CustomerID -1) or updates it; returns it as stored.</summary>
        public static Kunden SaveKunden(Kunden kunde)
        {
            using (var ctx = new sc_dataEntities(GetConnString()))
            {
                var stored = kunde.CustomerID == -1 ? null : ctx.Kunden.FirstOrDefault(em => em.CustomerID == kunde.CustomerID);
                if (stored == null)
                {
                    ctx.Kunden.AddObject(kunde);
                    stored = kunde;
                }
                else
                {
                    ctx.Kunden.ApplyCurrentValues(kunde);
                }
                ctx.SaveChanges();
                return stored;
            }
        }

        /// <summary>"FirstName LastName" of the card's customer, or the text "UNBEKANNT".</summary>
        public static string GetName(long kartenNr)
        {
            using (var ctx = new sc_dataEntities(GetConnString()))
            {
                var ident = ctx.KarteKunde.Where(em => em.KartenNr == kartenNr).Select(em => em.Identifier).FirstOrDefault();
                var kunde = ident == null ? null : ctx.Kunden.FirstOrDefault(em => em.Ident == ident);
                return kunde == null ? ResourceHelper.GetString("UNBEKANNT") : string.Format("{0} {1}", kunde.FirstName, kunde.LastName).Trim();
            }
        }

        #endregion

        #region Benutzer

        public static List<User> GetUsers()
        {
            using (var ctx = new sc_userEntities(ConnString))
            {
                return ctx.Users.OrderBy(em => em.UserID).ToList();
            }
        }

        /// <summary>The user with this ID, or null.</summary>
        public static User GetUser(int userID)
        {
            using (var ctx = new sc_userEntities(ConnString))
            {
                return ctx.Users.FirstOrDefault(em => em.UserID == userID);
            }
        }

        /// <summary>
        /// Stores the user's name, password and state under its UserID, adding it when the ID is
        /// new; a new user without an ID (0) gets the next one below the administrators' 9998.
        /// </summary>
        public static void SaveChangedUser(User user)
        {
            using (var ctx = new sc_userEntities(ConnString))
            {
                if (user.UserID == 0)
                    user.UserID = (ctx.Users.Where(em => em.UserID < 9998).Select(em => (int?)em.UserID).Max() ?? 0) + 1;
                var stored = ctx.Users.FirstOrDefault(em => em.UserID == user.UserID);
                if (stored == null)
                    ctx.Users.AddObject(new User { UserID = user.UserID, UserName = user.UserName, Password = user.Password, Active = user.Active });
                else
                    ctx.Users.ApplyCurrentValues(user);
                ctx.SaveChanges();
            }
            user.MarkAsUnchanged();
        }

        /// <summary>The administrator (UserID 9999) gets this password.</summary>
        public static void SetAdminPassword(string password)
        {
            var admin = GetUser(9999) ?? new User { UserID = 9999, UserName = "Admin", Active = true };
            admin.Password = password;
            SaveChangedUser(admin);
        }

        #endregion
    }
}
