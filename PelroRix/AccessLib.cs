/*
 * Reads and changes card data through a CardSystems context; each method opens its own context on
 * a connection from GetConn and disposes it before returning. The card queries sum or count a
 * card's Data rows, always skipping rows flagged deleted, hidden or not card relevant, where an
 * unset flag counts as false. Blocking a card adds a BlackList row and marks its Data rows closed
 * in one SubmitChanges call. Other helpers read the block list, delete records, list partners,
 * load animation files from disk and copy members between objects by reflection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using DataLibrary;
using Customer = DataLibrary.Customer;
using Data = DataLibrary.Data;

namespace PelroRix
{
    public static partial class AccessLib
    {
        /// <summary>
        /// Sums Bonus over the matching rows and divides by 100. The cast to decimal comes before
        /// the division, so cents are kept: bonuses 150 and 275 give 425/100 = 4.25. Any exception,
        /// including one from the query, returns 0.00.
        /// </summary>
        public static decimal Auszahlbar(int cardNumber)
        {
            var dc = GetConn();
            using (var db = new DataLibrary.CardSystems(dc))
            {
                try
                {
                    return (decimal) db.Data.Where(em =>
                        em.Card == cardNumber && (em.DataType == "A1" || em.DataType == "1E" || em.DataType == "1" ||
                                                  em.DataType == "R" || em.DataType == "A") &&
                        ((em.Deleted.HasValue == false || em.Deleted.Value == false) &&
                         (em.Hide.HasValue == false || em.Hide == false)) &&
                        ((em.NotCardRelevant.HasValue == false || em.NotCardRelevant == false)))
                        .Select(em => em.Bonus).Sum()/100;
                }
                catch (Exception)
                {
                    return 0.00m;
                }
            }
        }

        public static string CloseCardNumber(int cardNumber, string acceptance, string reason, string closedBy)
        {
            var dc = GetConn();
            // IsClosed is given the number padded to eight digits, so card 1234 is checked as
            // "00001234".
            var isClosed = IsClosed(cardNumber.ToString().PadLeft(8, '0'));
            if (isClosed) return "Die Karte ist schon gesperrt";

            using (var db = new DataLibrary.CardSystems((dc)))
            {
                // The insert is only queued here. It is written together with the IsClosed flags
                // by the SubmitChanges call below.
                var entry = new BlackList
                    {
                        CardNumber = cardNumber,
                        ClosedDate = DateTime.Now,
                        IsDta = false,
                        IsSingleDta = false,
                        Remark = reason,
                        Verlag = closedBy
                    };
                db.BlackList.InsertOnSubmit(entry);

                try
                {
                    var dbEntries = db.Data.Where(em => em.Card == cardNumber).Select(em => em);
                    foreach (var dbEntry in dbEntries)
                    {
                        dbEntry.IsClosed = true;
                    }
                    // ContinueOnConflict makes the context try every pending change before
                    // reporting conflicts. If this throws, the exception message is returned in
                    // place of the success text.
                    db.SubmitChanges(System.Data.Linq.ConflictMode.ContinueOnConflict);

                    return "Karte erfolgreich gesperrt";
                }
                catch (Exception ex2)
                {
                    return ex2.Message;
                }
            }
        }

        public static void CopyObjectData(object source, object target, string excludedProperties, System.Reflection.BindingFlags memberAccess)
        {
            string[] excluded = null;
            if (!string.IsNullOrEmpty(excludedProperties))
            {
                // Empty entries are dropped, so "Id,,Name" excludes only Id and Name. Whenever
                // excludedProperties is non-empty, excluded is non-null, which the check in the
                // loop depends on.
                excluded = excludedProperties.Split(new[] {','}, StringSplitOptions.RemoveEmptyEntries);
            }

            var tp = target.GetType();
            // Members come from the target type. Each one is matched by name on the source, and
            // target members with no source match are left unchanged.
            var members = tp.GetMembers(memberAccess);

            foreach (var member in members)
            {
                var name = member.Name;
                if (!string.IsNullOrEmpty(excludedProperties) && excluded.Contains(name)) continue;
                if (member.MemberType == System.Reflection.MemberTypes.Field)
                {   // handle fields
                    // The field lookup on the source uses GetField's default binding flags, not
                    // memberAccess.
                    var fi = source.GetType().GetField(name);
                    if (fi == null) continue;
                    var value = fi.GetValue(source);
                    ((System.Reflection.FieldInfo)member).SetValue(target, value);

                }
                else if (member.MemberType == System.Reflection.MemberTypes.Property)
                {
                    var targetPi = member as System.Reflection.PropertyInfo;
                    var sourcePi = source.GetType().GetProperty(name, memberAccess);
                    if (sourcePi == null) continue;

                    if (targetPi.CanWrite && sourcePi.CanRead)
                    {
                        var targetObj = targetPi.GetValue(target, null);
                        var sourceObj = sourcePi.GetValue(source, null);
                        // A null source value is skipped, so the target keeps its current value.
                        if (sourceObj == null) continue;

                        // Arrays on both sides go to CopyArray. Every other property goes to
                        // CopySingleData.
                        if (sourcePi.PropertyType.IsArray && targetPi.PropertyType.IsArray && sourceObj != null)
                        {
                            CopyArray(source, target, memberAccess, targetPi, sourcePi, sourceObj);
                        }
                        else  // should work on all non-enumerable properties
                        {
                            CopySingleData(source, target, memberAccess, targetPi, sourcePi, targetObj, sourceObj);
                        }
                    }
                }
            }
        }

        public static void DeleteData(string card, string acceptance)
        {
            var dc = GetConn();
            using (var db = new DataLibrary.CardSystems(dc))
            {
                // Both numbers are parsed before the try block, so non-numeric input throws to the
                // caller instead of being swallowed.
                var acc = int.Parse(acceptance);
                var cardNumber = int.Parse(card);
                // Only rows sent in the last eight seconds are deleted. They must also have status
                // CommandPerform and match this card and this sender.
                var sentAfter = DateTime.Now.AddSeconds(-8);
                try
                {
                    var entries = db.Data.Where(
                        em =>
                        em.SentDate.Value >= sentAfter && em.SyncStatus == (int)SyncTypes.CommandPerform && em.Card == cardNumber &&
                        em.SentBy == acc &&
                        ((em.Deleted.HasValue == false || em.Deleted.Value == false) &&
                         (em.Hide.HasValue == false || em.Hide == false))).Select(em => em);
                    foreach (var entry in entries)
                    {
                        db.Data.DeleteOnSubmit(entry);
                    }
                    db.SubmitChanges(System.Data.Linq.ConflictMode.ContinueOnConflict);
                }
                catch
                {
                }
            }
        }

        public static void DeleteKarteKunde(CardCustomer cardCustomer, string acceptance)
        {
            using (var db = new DataLibrary.CardSystems(GetConn()))
            {
                // ToList loads the matching rows first, then DeleteAllOnSubmit queues them all.
                // Every row with this card number and identifier is removed.
                db.CardCustomer.DeleteAllOnSubmit(db.CardCustomer.Where(em => em.KartenNr == cardCustomer.KartenNr && em.Identifier == cardCustomer.Identifier).ToList());
                db.SubmitChanges(System.Data.Linq.ConflictMode.ContinueOnConflict);
            }
        }

        public static void DeleteKunde(Customer customer, string acceptance)
        {
            // Both connections are created before the loop. The same delete then runs first on the
            // GetConn database and then on the "FenroLin" connection string via Npgsql. An
            // exception on the first stops the loop, so the second is not touched.
            foreach (var conn in new[] { GetConn(), new Npgsql.NpgsqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["FenroLin"].ConnectionString) })
                using (var db = new DataLibrary.CardSystems(conn))
                {
                    db.Customer.DeleteAllOnSubmit(db.Customer.Where(em => em.Ident == customer.Ident).ToList());
                    db.SubmitChanges(System.Data.Linq.ConflictMode.ContinueOnConflict);
                }
        }

        public static bool ErrorData(long id)
        {
            return false;
        }

        public static List<Partner> GetAboPartnerListe()
        {
            var dc = GetConn();
            using (var db = new DataLibrary.CardSystems(dc))
            {
                // The cutoff is tomorrow at midnight. A partner whose ClosedDate is today or
                // earlier is left out, while one closed tomorrow or later, or never closed, is
                // kept.
                var dt = DateTime.Now.Date.AddDays(1);
                var res =
                    db.Partner.Where(em =>em.PartnerID != 40200 && em.PartnerID < 40990 && em.Active && (em.DistributorCux || em.DistributorNez) &&
                                     (em.ClosedDate.HasValue == false || em.ClosedDate.Value >= dt)).OrderBy(em => em.PartnerID).ToList();
                return res.ToList();
            }
        }

        public static byte[] GetAnimation(int acceptance)
        {
            // Folder supplies the animation root, with the given path as its default.
            var animations = Folder("AnimationsFolder", @"/home/office/animations");
            if (System.IO.Directory.Exists(animations + @"/" + acceptance))
            {
                // For acceptance 42 this reads <root>/42/42.xaml. If the folder exists but the
                // file does not, control falls through to the shared file.
                if (System.IO.File.Exists(animations + @"/" + acceptance + @"/" + acceptance + ".xaml")) return System.IO.File.ReadAllBytes(animations + @"/" + acceptance + @"/" + acceptance + ".xaml");
            }
            else
            {
                try
                {
                    System.IO.Directory.CreateDirectory(animations + @"/" + acceptance);
                }
                catch(Exception ex)
                {
                    // Only the message is rethrown. The original exception type and stack trace
                    // are lost.
                    throw new Exception(ex.Message);
                }
            }
            
            // The shared allsccash/all.xaml is the fallback for every acceptance. If it is also
            // missing, the method returns null.
            if (System.IO.Directory.Exists(animations + @"/allsccash"))
            {
                if (System.IO.File.Exists(animations + @"/allsccash/all.xaml")) return System.IO.File.ReadAllBytes(animations + @"/allsccash/all.xaml");
            }

            return null;
        }

        public static int GetAnzahlBoni(int cardNumber)
        {
            var dc = GetConn();
            using (var db = new DataLibrary.CardSystems(dc))
            {
                try
                {
                    // Uses the same exclusion flags as Auszahlbar but a shorter list of data
                    // types; "R" is not counted. Errors give 0.
                    return
                        db.Data.Count(
                            em =>
                            em.Card == cardNumber && (em.DataType == "A" || em.DataType == "1" || em.DataType == "1E" || em.DataType == "A1") &&
                            ((em.Deleted.HasValue == false || em.Deleted.Value == false) &&
                             (em.Hide.HasValue == false || em.Hide == false)) &&
                            ((em.NotCardRelevant.HasValue == false || em.NotCardRelevant == false)));
                }
                catch
                {
                    return 0;
                }
            }
        }

        public static BlackList GetBlackEntry(string cardNumber)
        {
            var dc = GetConn();
            // The string form is still needed later, because the first digit picks the acceptance
            // used for the customer lookup.
            var card = int.Parse(cardNumber);
            using (var db = new DataLibrary.CardSystems((dc)))
            {
                var res = db.BlackList.FirstOrDefault(em => em.CardNumber == card);
                // A stored entry is returned only if its remark is non-empty and does not contain
                // the transfer-pending text, compared in upper case. Any other stored entry falls
                // through to the customer check.
                if (res != null && !string.IsNullOrEmpty(res.Remark) &&
                    !res.Remark.ToUpper().Contains("ÜBERWEISUNG VORGEMERKT")) return res;
                var cust = GetKundeByCardNumber(card, cardNumber.StartsWith("5") ? "27472011" : "27472000");
                if (cust == null) return null;
                // When there is a customer and NoEinzug is not true, an unsaved entry dated now
                // with IsDta set is built and returned.
                if (cust.NoEinzug.GetValueOrDefault(false)) return null;
                return new BlackList
                    {
                        CardNumber = card, ClosedDate = DateTime.Now, IsDta = true, IsSingleDta = false, Remark = "zur Überweisung vorgemerkt", Verlag = ""
                    };
            }
        }

        public static List<BlackList> GetBlackList()
        {
            var dc = GetConn();
            var proList = new List<BlackList>();
            using (var db = new DataLibrary.CardSystems(dc))
                proList = db.BlackList.OrderBy(em => em.CardNumber).Select(em => em).ToList();
            // Filtering runs in memory after loading. Null remarks count as empty and are kept,
            // and entries whose remark contains "spendenaktion" in any case are dropped.
            var list = proList.Where(em => (em.Remark ?? string.Empty).ToLower().Contains("spendenaktion") == false);
            var result = new List<BlackList>();
            foreach (var entry in list)
            {
                result.Add(entry);
            }
            return result;
        }

        public static string GetBlackListEntry(int cardNumber)
        {
            var dc = GetConn();
            using (var db = new DataLibrary.CardSystems((dc)))
            {
                // Takes the remark of the newest entry by ClosedDate. Returns an empty string when
                // the card has no entry or that remark is null.
                var res = db.BlackList.Where(em => em.CardNumber == cardNumber).OrderByDescending(em => em.ClosedDate).Select(
                    em => em.Remark).FirstOrDefault();
                return res ?? string.Empty;
            }
        }
    }
}
