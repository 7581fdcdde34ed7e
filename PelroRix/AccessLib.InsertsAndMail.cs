/*
 * Turns terminal and card messages into booking rows in the card-system database through a data
 * context, and sends notification mails about them. InsertDataBonusID parses a raw message string
 * into a bonus row. If a matching earlier terminal row exists, it updates that row instead of
 * inserting a new one. The two InsertDataG overloads build "R" rows from an incoming Data record.
 * The second overload can redirect the booking to order 40999, store a transfer with SaveDta and
 * mail it through SendEmail. The Send* mail helpers share one SMTP setup built from
 * GetSmtpCredentials, SmtpHost and SmtpPort, and they swallow exceptions raised when a send is
 * started.
 */
using System;
using System.Data;
using System.Linq;
using System.Data.Linq;
using System.Web;
using System.Web.Security;
using DataLibrary;
using Npgsql;

namespace PelroRix {
    public static partial class AccessLib {
        /// <summary>
        /// Parses dataReceived by fixed positions: chars 0–2 are a decimal partner number, chars
        /// 3–7 are hex sales in cents, and chars 8 onward are the card. Returns the ID of the new
        /// or matched row, or -1 when any step throws, including a malformed string. The optional
        /// pos is stored as CardPosition only when it is 0 or more.
        /// </summary>
        private static long InsertDataBonusID(string dataReceived, int sendID, int pos = -1) {
            try {
                var conn = GetConn();

                using (var db = new CardSystems(conn)) {
                    // Sales in cents are turned into currency units and multiplied by the
                    // partner's bonus factor, then rounded half away from zero. Example: "123" +
                    // "004E2" gives 0x4E2 = 1250, which is 12.50; a factor of 2 gives a Bonus of
                    // 25.
                    var bonus = Math.Round(Convert.ToInt32(dataReceived.Substring(3, 5), 16)/100.00M*
                                           GetBonusPercentage(int.Parse(dataReceived.Substring(0, 3)), dataReceived.Substring(8))
                        , 0, MidpointRounding.AwayFromZero);

                    // ID stays 0 until SubmitChanges assigns one. Card goes through
                    // GetNewestCardNumber, so the stored card can differ from the number in the
                    // message.
                    var entity1 = new DataLibrary.Data {
                                                           ID = 0,
                                                           BonusA =
                                                               GetBonusPercentage(int.Parse(dataReceived.Substring(0, 3)),
                                                                                  dataReceived.Substring(8)),
                                                           BillID = 0,
                                                           Bonus = Convert.ToInt32(bonus),
                                                           BillRelevant = true,
                                                           Card = GetNewestCardNumber(int.Parse(dataReceived.Substring(8))),
                                                           Created = DateTime.Now,
                                                           DataType = "A"
                                                       };
                    // Set by EvaluateSalesAlertStatus through its out parameter. It later decides
                    // whether EventUmsatzalarm fires, separately from the SalesAlert flag on the
                    // row.
                    var salesalert = false;

                    // Both branches derive OrderID as partner number + 40000, e.g. "123" gives
                    // 40123. A factor of exactly 0.01 also marks the row "A9".
                    if (entity1.BonusA != 0.01M)
                        entity1.OrderID = int.Parse(dataReceived.Substring(0, 3))+40000;
                    else {
                        entity1.OrderID = int.Parse(dataReceived.Substring(0, 3))+40000;
                        entity1.DataType = "A9";
                        entity1.BillRelevant = true;
                    }

                    // When any partner setting has FixBonus true, the computed bonus is replaced
                    // by the factor times 100, e.g. a BonusA of 0.5 gives a Bonus of 50.
                    var pset = GetPartnerSettings(entity1.OrderID, 0);
                    if (pset != null && pset.Count > 0) {
                        var fixbonus = pset.Any(em => em.FixBonus.HasValue && em.FixBonus.Value);
                        if (fixbonus)
                            entity1.Bonus = Convert.ToInt32(entity1.BonusA*100);
                    }

                    // A partner with no Partner row counts as inactive, so its rows are flagged
                    // NotCardRelevant.
                    entity1.NotCardRelevant = !IsPartnerActive(entity1.OrderID);
                    entity1.RepID = Guid.NewGuid().ToString();
                    entity1.Sales = Convert.ToInt32(dataReceived.Substring(3, 5), 16);
                    entity1.SentBy = sendID;
                    entity1.SentDate = DateTime.Now;
                    // New bonus rows start at sync status CommandPerform; a matched existing row is
                    // reset to 0 further down.
                    entity1.SyncStatus = (int)SyncTypes.CommandPerform;
                    if (pos > -1)
                        entity1.CardPosition = pos;
                    // Terminal is the three raw partner digits plus "KARTE". The duplicate query
                    // below compares Terminal from index 3 onward, so these suffixes must stay
                    // five characters long behind a three-character prefix.
                    entity1.Terminal = dataReceived.Substring(0, 3) + "KARTE";
                    // The card is padded to 8 digits before the first character is tested, so a
                    // 7-digit card such as 5000123 becomes "05000123" and does not take the
                    // 27472011 branch.
                    entity1.Acceptance = entity1.Card.ToString().PadLeft(8, '0').StartsWith("5") ? 27472011 : 27472000;
                    // Must run after OrderID, Sales, Card, SentBy, NotCardRelevant and SentDate
                    // are set, because it reads all of them.
                    entity1.SalesAlert = EvaluateSalesAlertStatus(entity1.OrderID, entity1.Sales, entity1.Card, entity1.SentBy,
                                                                  entity1.NotCardRelevant, entity1.SentDate.GetValueOrDefault(),
                                                                  out salesalert);

                    // Records who sent the row and when, in the terminal fields or the card fields
                    // depending on the Terminal suffix.
                    if (entity1.DataType != "S") {
                        if (entity1.Terminal.EndsWith("TERMI")) {
                            entity1.SentByTerminal = entity1.SentBy;
                            entity1.DateTerminal = DateTime.Now;
                        }
                        else if (entity1.Terminal.EndsWith("KARTE")) {
                            entity1.SentByCard = entity1.SentBy;
                            entity1.DateCard = DateTime.Now;
                        }
                    }

                    // Cards starting with "88" trigger a mail before anything is saved, so that
                    // mail goes out even if the insert later fails. Mail errors are ignored.
                    if (entity1.Card.ToString().StartsWith("88"))
                        try {
                            SendEmailWertkarte(entity1);
                        }
                        catch {}

                    // A raised sales alert is kept by switching the row to "A9". The flag on the
                    // row is then cleared, and only the local salesalert value carries the event
                    // forward.
                    if (entity1.SalesAlert) {
                        entity1.DataType = "A9";
                        entity1.SalesAlert = false;
                    }

                    // Looks for the oldest earlier "A" or "A9" row with the same card, sales and
                    // order whose terminal suffix is "TERMI". This is a terminal booking for the
                    // same sale, and when one is found it is updated instead of inserting a
                    // duplicate.
                    var data =
                        db.Data.Where(
                            em =>
                            em.Card == entity1.Card && em.Created.HasValue && em.SentDate.HasValue &&
                            (em.DataType == "A" || em.DataType == "A9") && em.Terminal.Substring(3) == "TERMI" &&
                            em.Sales == entity1.Sales && em.OrderID == entity1.OrderID).OrderBy(em => em.Created).
                            FirstOrDefault();

                    // No match, so the new row is inserted. If LastSynchroTest returns false the
                    // row is not queued, and the method returns the unchanged ID 0.
                    if (data == null) {
                        if (entity1.DataType == "A9") {
                            entity1.BillRelevant = true;
                        }

                        // The alert event fires here once, and the new row is marked Umsatzalarm.
                        if (salesalert) {
                            entity1.Umsatzalarm = true;
                            EventUmsatzalarm(entity1.OrderID, entity1.Sales, entity1.Card, entity1.SentBy, entity1.NotCardRelevant,
                                             entity1.SentDate.GetValueOrDefault());

                            salesalert = false;
                        }

                        if (LastSynchroTest(entity1))
                            db.Data.InsertOnSubmit(entity1);

                        // Submit failures are reported by mail rather than thrown, so the method
                        // still returns entity1.ID afterwards.
                        try {
                            db.SubmitChanges(ConflictMode.ContinueOnConflict);
                        }
                        catch (Exception ex) {
                            SendEmailStatus(entity1, ex.Message, ex.InnerException != null ? ex.InnerException.Message : string.Empty);
                        }

                        return entity1.ID;
                    }

                    // Matched row: it takes over the new sender, creation time and position, is
                    // reset to type "A" with SyncStatus 0, and is relabelled as verified.
                    data.SentBy = sendID;
                    if (pos > -1)
                        data.CardPosition = pos;
                    data.SyncStatus = 0;
                    data.Created = entity1.Created;
                    data.DataType = "A";
                    // This Acceptance test uses the unpadded card string, unlike the new-row path.
                    data.Acceptance = entity1.Card.ToString().StartsWith("5") ? 27472011 : 27472000;
                    // Rebuilds the three-digit partner prefix from OrderID, e.g. 40007 gives
                    // "007VERIF".
                    data.Terminal = ((entity1.OrderID - 40000).ToString().PadLeft(3, '0') + "VERIF");

                    if (entity1.DataType != "S") {
                        if (entity1.Terminal.EndsWith("TERMI")) {
                            data.SentByTerminal = entity1.SentBy;
                            data.DateTerminal = DateTime.Now;
                        }
                        else if (entity1.Terminal.EndsWith("KARTE")) {
                            data.SentByCard = entity1.SentBy;
                            data.DateCard = DateTime.Now;
                        }
                    }

                    try {
                        // For a matched row the alert event fires only if the row is not yet
                        // billed (BillID 0) and has not already been marked Umsatzalarm.
                        if (salesalert && data.BillID == 0 && data.Umsatzalarm != true) {
                            EventUmsatzalarm(entity1.OrderID, entity1.Sales, entity1.Card, entity1.SentBy, entity1.NotCardRelevant,
                                             entity1.SentDate.GetValueOrDefault());

                            salesalert = false;
                        }

                        db.SubmitChanges(ConflictMode.ContinueOnConflict);
                    }
                    catch (Exception ex) {
                        SendEmailStatus(data, ex.Message, ex.InnerException != null ? ex.InnerException.Message : string.Empty);
                    }

                    return data.ID;
                }
            }
            catch {
                return -1;
            }
        }

        /// <summary>
        /// Builds a type "R" row from d, using Betrag as Bonus and Auftrag + 40000 as both OrderID
        /// and SentBy. SyncStatus is -1 and Sales is 0. Returns true after a successful submit and
        /// false on any exception, so callers only learn whether it worked.
        /// </summary>
        private static bool InsertDataG(Data d, NpgsqlConnection conn) {
            try {
                using (var db = new CardSystems(conn)) {
                    // Acceptance uses the same rule as the bonus path: the card is padded to 8
                    // digits, then its first digit is tested for "5".
                    var entity1 = new DataLibrary.Data {
                                                           ID = 0,
                                                           BonusA = 0,
                                                           BillID = 0,
                                                           Bonus = (int)d.Betrag,
                                                           BillRelevant = true,
                                                           Card = GetNewestCardNumber((int)d.Karte),
                                                           Created = DateTime.Now,
                                                           DataType = "R",
                                                           OrderID = (int)d.Auftrag+40000,
                                                           RepID = d.RepID,
                                                           Sales = 0,
                                                           SentBy = (int)(40000 + d.Auftrag),
                                                           SentDate = DateTime.Now,
                                                           SyncStatus = -1,
                                                           Acceptance = d.Karte.ToString().PadLeft(8, '0').StartsWith("5") ? 27472011 : 27472000,
                                                       };


                    entity1.NotCardRelevant = !IsPartnerActive(entity1.OrderID);

                    // The terminal keeps "DTAUS" only when d.Terminal already ends with it;
                    // otherwise it becomes "KARTE". Auftrag is padded to three digits, e.g. 7
                    // gives "007KARTE".
                    if (!d.Terminal.EndsWith("DTAUS"))
                        entity1.Terminal = d.Auftrag.ToString().PadLeft(3, '0') + "KARTE";
                    else {
                        entity1.Terminal = d.Auftrag.ToString().PadLeft(3, '0') + "DTAUS";
                    }

                    // Marks negative "A" rows on the AUSZA terminals as deleted and hidden.
                    if (entity1.Terminal == "202AUSZA" || entity1.Terminal == "201AUSZA") {
                        if (entity1.DataType == "A") {
                            if (entity1.Bonus < 0) {
                                entity1.Deleted = true;
                                entity1.Hide = true;
                            }
                        }
                    }

                    if (entity1.DataType != "S") {
                        if (entity1.Terminal.EndsWith("TERMI")) {
                            entity1.SentByTerminal = entity1.SentBy;
                            entity1.DateTerminal = DateTime.Now;
                        }
                        else if (entity1.Terminal.EndsWith("KARTE")) {
                            entity1.SentByCard = entity1.SentBy;
                            entity1.DateCard = DateTime.Now;
                        }
                    }

                    // Appends a note when the card type mentions "Verrechnung". Trim removes the
                    // leading space when Remarks was empty before.
                    if (d.Kartentyp.Contains("Verrechnung")) {
                        entity1.Remarks += " Verrechnung mit Einkauf";
                        entity1.Remarks = entity1.Remarks.Trim();
                    }

                    if (LastSynchroTest(entity1))
                        db.Data.InsertOnSubmit(entity1);

                    db.SubmitChanges(ConflictMode.ContinueOnConflict);
                }

                return true;
            }
            catch {
                return false;
            }
        }

        /// <summary>
        /// Like the two-argument overload, but it can redirect the booking to order 40999 and
        /// afterwards mail the transfer details for customer k. It also changes d itself: Terminal
        /// and Auftrag, which the caller sees and SendEmail reads.
        /// </summary>
        private static bool InsertDataG(Data d, Customer k, NpgsqlConnection conn) {
            try {
                using (var db = new CardSystems(conn)) {
                    var redirected = false;

                    // SentBy is fixed here from the original Auftrag, so it keeps the real partner
                    // (e.g. 40007) even after a redirect.
                    var entity1 = new DataLibrary.Data {
                                                           ID = 0,
                                                           BonusA = 0,
                                                           BillID = 0,
                                                           Bonus = (int)d.Betrag,
                                                           BillRelevant = true,
                                                           Card = GetNewestCardNumber((int)d.Karte),
                                                           Created = DateTime.Now,
                                                           DataType = "R",
                                                           OrderID = (int)(d.Auftrag) + 40000,
                                                           RepID = d.RepID,
                                                           Sales = 0,
                                                           SentBy = (int)(40000 + d.Auftrag),
                                                           SentDate = DateTime.Now,
                                                           SyncStatus = -1,
                                                           Acceptance = d.Karte.ToString().PadLeft(8, '0').StartsWith("5") ? 27472011 : 27472000,
                                                       };

                    entity1.NotCardRelevant = !IsPartnerActive(entity1.OrderID);

                    // A DTAUS terminal on the incoming record alone is enough to redirect.
                    if (!d.Terminal.EndsWith("DTAUS"))
                        entity1.Terminal = d.Auftrag.ToString().PadLeft(3, '0') + "KARTE";
                    else {
                        entity1.Terminal = d.Auftrag.ToString().PadLeft(3, '0') + "DTAUS";
                        redirected = true;
                    }

                    // Cost type "DT" also redirects, and it sets d.Auftrag to 40999. SaveDta
                    // inside SendEmail then receives 40999 as the partner.
                    if (d.Kostenart == "DT") {
                        d.Terminal = d.Auftrag.ToString().PadLeft(3, '0') + "DTAUS";
                        d.Auftrag = 40999;
                        redirected = true;
                    }

                    // A redirect overrides the terminal built above. Redirected rows always end up
                    // as "999KARTE" with order 40999, so their card-sender fields are filled in
                    // below.
                    if (redirected) {
                        entity1.Terminal = "999KARTE";
                        entity1.OrderID = 40999;
                    }

                    if (entity1.Terminal == "202AUSZA" || entity1.Terminal == "201AUSZA") {
                        if (entity1.DataType == "A") {
                            if (entity1.Bonus < 0) {
                                entity1.Deleted = true;
                                entity1.Hide = true;
                            }
                        }
                    }

                    if (entity1.DataType != "S") {
                        if (entity1.Terminal.EndsWith("TERMI")) {
                            entity1.SentByTerminal = entity1.SentBy;
                            entity1.DateTerminal = DateTime.Now;
                        }
                        else if (entity1.Terminal.EndsWith("KARTE")) {
                            entity1.SentByCard = entity1.SentBy;
                            entity1.DateCard = DateTime.Now;
                        }
                    }

                    if (LastSynchroTest(entity1))
                        db.Data.InsertOnSubmit(entity1);

                    db.SubmitChanges(ConflictMode.ContinueOnConflict);

                    // The mail is sent only after SubmitChanges returns without throwing; a failed
                    // submit returns false and sends no mail. The default of 40999 applies only if
                    // SentBy is null.
                    if (redirected)
                        SendEmail(d, k, entity1.SentBy.GetValueOrDefault(40999));
                }

                return true;
            }
            catch {
                return false;
            }
        }

        /// <summary>
        /// Looks up the partner whose PartnerID equals the order ID. Returns false when no such
        /// partner exists; the context is disposed in every case.
        /// </summary>
        private static bool IsPartnerActive(int orderID) {
            var conn = GetConn();

            var db = new CardSystems(conn);

            try {
                var p = db.Partner.FirstOrDefault(em => em.PartnerID == orderID);
                if (p != null)
                    return p.Active;
            }
            finally {
                db.Dispose();
            }

            return false;
        }

        /// <summary>
        /// A sender that is the order's own partner is never counted. Otherwise the result is true
        /// only if the sending partner has IsVorverkauf set and a MultiSetting row for orderID as
        /// main partner also has IsVorverkauf.
        /// </summary>
        private static bool IsPartnerVorverkauf(int sentid, int orderID) {
            if (sentid == orderID)
                return false;

            var conn = GetConn();

            var db = new CardSystems(conn);

            try {
                // Projecting to the nullable flag makes FirstOrDefault return null when no partner
                // matches, which the HasValue test catches.
                var v = db.Partner.Where(em => em.PartnerID == sentid && em.IsVorverkauf.HasValue && em.IsVorverkauf.Value).Select(em => em.IsVorverkauf).FirstOrDefault();

                if (v.HasValue) {
                    var ms = db.MultiSetting.FirstOrDefault(em => em.MainPartnerID == orderID && em.IsVorverkauf);

                    return ms != null;
                }
            }
            finally {
                db.Dispose();
            }

            return false;
        }

        /// <summary>
        /// Stores a single transfer row (State "einmalig") with the customer's bank data and the
        /// amount. Returns the ID the database assigned on submit. Unlike the insert methods, it
        /// lets exceptions reach the caller.
        /// </summary>
        private static long SaveDta(long karte, long partnerID, string lastName, string firstName, string bank, string blz, string konto, decimal sales) {
            var conn = GetConn();

            using (var db = new CardSystems(conn)) {
                var data =
                    new DtaTransfers {
                                         AccountNumber = konto,
                                         AccountOwner = lastName,
                                         Blz = blz,
                                         Card = (int)karte,
                                         CreditInstitute = bank,
                                         Email = string.Empty,
                                         FirstName = firstName,
                                         LastName = lastName,
                                         Sales = sales,
                                         State = "einmalig"
                                     };

                db.DtaTransfers.InsertOnSubmit(data);

                db.SubmitChanges(ConflictMode.ContinueOnConflict);

                return data.ID;
            }
        }

        /// <summary>
        /// Forwards to InsertDataBonusID with an explicit card position.
        /// </summary>
        private static long SendDataBonus(string dataReceived, int sendID, int pos) {
            return InsertDataBonusID(dataReceived, sendID, pos);
        }

        /// <summary>
        /// Forwards to an InsertDataBonusID overload that takes currentBonus as its first argument.
        /// </summary>
        private static long SendDataBonus(string dataReceived, int sendID, int pos, int currentBonus) {
            return InsertDataBonusID(currentBonus, dataReceived, sendID, pos);
        }

        /// <summary>
        /// The user name is fixed. The password comes from the "SmtpPassword" app setting, so a
        /// missing setting yields a null password.
        /// </summary>
        private static System.Net.NetworkCredential GetSmtpCredentials() {
            return new System.Net.NetworkCredential("pelvivan@brilalia.example",
                System.Web.Configuration.WebConfigurationManager.AppSettings["SmtpPassword"]);
        }

        /// <summary>
        /// Mails a payout request for card data.Karte. SaveDta runs while the body is being built,
        /// so the transfer row is stored before the send and its ID appears in the mail. The
        /// message goes to one fixed recipient with a blind copy to a second.
        /// </summary>
        private static void SendEmail(Data data, Customer k, int sentBy) {
            var fromAddress = new System.Net.Mail.MailAddress("info@brilalia.example");

            var smtpClient = new System.Net.Mail.SmtpClient {
                                                                UseDefaultCredentials = false,
                                                                Credentials = GetSmtpCredentials(),
                                                                DeliveryMethod = System.Net.Mail.SmtpDeliveryMethod.Network,
                                                                Host = SmtpHost("mail.brilalia.example"),
                                                                Port = SmtpPort,
                                                                Timeout = 240
                                                            };

            var toAddress = new System.Net.Mail.MailAddress("info@brilalia.example");
            var message = new System.Net.Mail.MailMessage(fromAddress, toAddress);
            var bcc = new System.Net.Mail.MailAddress("developer@brilalia.example");
            message.Bcc.Add(bcc);

            message.SubjectEncoding = System.Text.Encoding.UTF8;
            // Senders 40900 through 40999 inclusive get the shorter subject. Example: a redirected
            // booking from Auftrag 7 has sentBy 40007 and gets the longer one.
            if (sentBy < 40900 || sentBy > 40999)
                message.Subject = "Auftrag zur Überweisung SC-Cash " + k.LastName;
            else {
                message.Subject = "Überweisung SC-Cash " + k.LastName;
            }

            message.BodyEncoding = System.Text.Encoding.UTF8;

            // Betrag is in cents, so -2550 is stored as 25.50. Partner numbers below 40000 get
            // 40000 added.
            var lastTransferID = SaveDta(data.Karte, data.Auftrag < 40000 ? 40000 + data.Auftrag : data.Auftrag,
                                         k.LastName, k.FirstName, k.Bank, k.Blz, k.Konto, Math.Abs(data.Betrag/100.00M));

            // The amount line uses the pattern #,##0.00 with the current culture's separators,
            // e.g. 1234.5 prints as 1,234.50 under an English culture. The client label depends on
            // whether the card starts with "5".
            message.Body = string.Format(
                "Auszuzahlende Karte: {0}\n" +
                "Mandant: {1}\n" +
                "Partner: {2}\n\n" +
                "Transfer-ID: {3}\n" +
                "Name1: {4}\n" +
                "Name2: {5}\n" +
                "Bank: {6}\n" +
                "BLZ: {7}\n" +
                "Konto: {8}\n\n" +
                "Zu überweisender Betrag: {9}",
                data.Karte,
                data.Karte.ToString().StartsWith("5") ? "LorraVo" : "PelviVan",
                sentBy < 40000 ? 40000 + sentBy : sentBy,
                lastTransferID,
                k.LastName,
                k.FirstName,
                k.Bank,
                k.Blz,
                k.Konto,
                string.Format("EUR {0:#,##0.00}", Math.Abs(data.Betrag/100.00M))
                );

            message.IsBodyHtml = false;
            message.Priority = System.Net.Mail.MailPriority.Normal;

            // The token is handed back to SendAsync's completion event to identify the card.
            string token = data.Karte.ToString();

            // SendAsync returns before delivery, so only errors raised while starting the send are
            // caught here. The attachment step in finally runs even when that start fails.
            try {
                smtpClient.SendAsync(message, token);
            }
            catch {}
            finally {
                try {
                    // The attachment receives the absolute Betrag undivided (in cents) and the
                    // card padded to 8 digits. If it fails, the error is mailed instead of thrown.
                    SendDtaAttachment(k.LastName + " " + k.FirstName, data.Karte.ToString().PadLeft(8, '0'), Math.Abs(data.Betrag).ToString(), true, k.Konto, k.Blz, sentBy);
                }
                catch (Exception ex) {
                    SendEmailError(Convert.ToInt32(data.Karte), ex.Message, ex.InnerException);
                }
            }
        }

        /// <summary>
        /// Mails a transfer error for a card to the second fixed recipient. The body holds the
        /// card, the text and the inner exception message; es may be null.
        /// </summary>
        private static void SendEmailError(int cardNumber, string toString, Exception es) {
            var fromAddress = new System.Net.Mail.MailAddress("info@brilalia.example");

            var smtpClient = new System.Net.Mail.SmtpClient {
                                                                UseDefaultCredentials = false,
                                                                Credentials = GetSmtpCredentials(),
                                                                DeliveryMethod = System.Net.Mail.SmtpDeliveryMethod.Network,
                                                                Host = SmtpHost("mail.brilalia.example"),
                                                                Port = SmtpPort,
                                                                Timeout = 240
                                                            };

            var toAddress = new System.Net.Mail.MailAddress("developer@brilalia.example");
            var message = new System.Net.Mail.MailMessage(fromAddress, toAddress);

            message.SubjectEncoding = System.Text.Encoding.UTF8;
            message.Subject = "Dta-Fehler";
            message.BodyEncoding = System.Text.Encoding.UTF8;

            message.Body = string.Format("{0} --- {1}\n\n{2}", cardNumber, toString, es != null ? es.Message : string.Empty);

            message.IsBodyHtml = false;
            message.Priority = System.Net.Mail.MailPriority.Normal;

            // The token carries the send time and the error text for the completion handler.
            var token = string.Format("{0:HH:mm:ss}\n\n{1}\n\n{2}", DateTime.Now, toString, es != null ? es.Message : string.Empty);

            try {
                 smtpClient.SendAsync(message, token);
            }
            catch {
            }
        }

        /// <summary>
        /// Reports a failed submit of booking. The body lists the card, type, bonus and order ID,
        /// followed by the exception message and the inner message, one per line.
        /// </summary>
        private static void SendEmailStatus(DataLibrary.Data booking, string message, string innerMessage) {
            var fromAddress = new System.Net.Mail.MailAddress("info@brilalia.example");

            var smtpClient = new System.Net.Mail.SmtpClient {
                                                                UseDefaultCredentials = false,
                                                                Credentials = GetSmtpCredentials(),
                                                                DeliveryMethod = System.Net.Mail.SmtpDeliveryMethod.Network,
                                                                Host = SmtpHost("mail.brilalia.example"),
                                                                Port = SmtpPort,
                                                                Timeout = 240
                                                            };

            var toAddress = new System.Net.Mail.MailAddress("developer@brilalia.example");
            var messages = new System.Net.Mail.MailMessage(fromAddress, toAddress);

            messages.SubjectEncoding = System.Text.Encoding.UTF8;
            messages.Subject = "PelviVan Speicherfehler";
            messages.BodyEncoding = System.Text.Encoding.UTF8;

            messages.Body =
                string.Format("{0}\n{1}\n{2}\n{3}\n\n{4}\n\n{5}", booking.Card, booking.DataType, booking.Bonus, booking.OrderID, message, innerMessage);

            messages.IsBodyHtml = false;
            messages.Priority = System.Net.Mail.MailPriority.Normal;

            var token = booking.Card.ToString();

            try {
                smtpClient.SendAsync(messages, token);
            }
            catch {
            }
        }

        /// <summary>
        /// Backup variant of the status mail. Unlike SendEmailError, it reads es.Message without a
        /// null check, so callers must pass an exception.
        /// </summary>
        private static void SendEmailStatus(int cardNumber, string toString, Exception es) {
            var fromAddress = new System.Net.Mail.MailAddress("info@brilalia.example");

            var smtpClient = new System.Net.Mail.SmtpClient {
                                                                UseDefaultCredentials = false,
                                                                Credentials = GetSmtpCredentials(),
                                                                DeliveryMethod = System.Net.Mail.SmtpDeliveryMethod.Network,
                                                                Host = SmtpHost("mail.brilalia.example"),
                                                                Port = SmtpPort,
                                                                Timeout = 240
                                                            };

            var toAddress = new System.Net.Mail.MailAddress("developer@brilalia.example");
            var message = new System.Net.Mail.MailMessage(fromAddress, toAddress);

            message.SubjectEncoding = System.Text.Encoding.UTF8;
            message.Subject = "PelviVan Backup Speicherfehler";
            message.BodyEncoding = System.Text.Encoding.UTF8;

            message.Body = string.Format("{0} --- {1}", cardNumber, toString);

            message.IsBodyHtml = false;
            message.Priority = System.Net.Mail.MailPriority.Normal;

            var token = string.Format("{0:HH:mm:ss}\n\n{1}\n\n{2}", DateTime.Now, toString, es.Message);

            try {
                smtpClient.SendAsync(message, token);
            }
            catch {
            }
        }

        /// <summary>
        /// Announces a booking on a card starting with "88". The amount is the absolute Bonus
        /// converted from cents, e.g. 2500 prints as EUR 25.00. The partner line is left empty.
        /// </summary>
        private static void SendEmailWertkarte(DataLibrary.Data data) {
            var fromAddress = new System.Net.Mail.MailAddress("info@brilalia.example");

            var smtpClient = new System.Net.Mail.SmtpClient {
                                                                UseDefaultCredentials = false,
                                                                Credentials = GetSmtpCredentials(),
                                                                DeliveryMethod = System.Net.Mail.SmtpDeliveryMethod.Network,
                                                                Host = SmtpHost("mail.brilalia.example"),
                                                                Port = SmtpPort,
                                                                Timeout = 240
                                                            };

            var toAddress = new System.Net.Mail.MailAddress("info@brilalia.example");

            var message = new System.Net.Mail.MailMessage(fromAddress, toAddress);
            var bcc = new System.Net.Mail.MailAddress("developer@brilalia.example");
            message.Bcc.Add(bcc);

            message.SubjectEncoding = System.Text.Encoding.UTF8;


            message.Subject = "SC-Cash Wertkarte " + data.Card;

            message.BodyEncoding = System.Text.Encoding.UTF8;

            message.Body = string.Format(
                "Karte: {0}\n" +
                "Mandant: {1}\n" +
                "Partner: \n" +
                "Betrag: {2}",
                data.Card,
                "PelviVan",
                string.Format("EUR {0:#,##0.00}", Math.Abs(data.Bonus/100.00M))
                );

            message.IsBodyHtml = false;
            message.Priority = System.Net.Mail.MailPriority.Normal;

            var token = data.Card.ToString();

            try {
                smtpClient.SendAsync(message, token);
            }
            catch {
            }
        }
    }
}
