/*
 * Writes incoming card records, terminal status records and payout transfers. ReformatDataTempExt
 * maps a DataTempExt onto a Data row; the versioned send method passes only status records of type
 * "S" on to HandleDataTypeS, which deletes older status rows for the order and inserts a fresh one
 * if none remains. SendFlash decodes a fixed-position hex string into a booking, computes its
 * bonus from the partner's rate, and either inserts a new row or updates an earlier card-sent row
 * for the same card, order and sales amount. Both database paths ask LastSynchroTest before
 * inserting and call SentDateByBookingDate after saving. SendDtaAttachment builds a DTAUS
 * transfer, mails it and saves a copy under ~/Dtas.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Net;
using System.Net.Mail;
using Solvodor.Plugin.EP;
using Solvodor.Plugin.EP.Germany;
using Npgsql;
using System.Web;
using System.Web.Hosting;
using System.Threading;
using System.Data.Linq;

namespace PelroRix
{
    public static partial class AccessLib
    {
        /// <summary>
        /// Only records that come out of the reformatting with type "S" are stored; every other
        /// type returns true without touching the database.
        /// </summary>
        public static bool SendPelvivanVersion20120703(DataLibrary.DataTempExt data)
        {
            DataLibrary.Data dataExt = ReformatDataTempExt(data);
            switch (dataExt.DataType)
            {
                case "S":
                    return HandleDataTypeS(dataExt);
                default:
                    return true;
            }
        }

        private static bool HandleDataTypeS(DataLibrary.Data d1)
        {
            var conn = GetConn();
            using (var lt = new DataLibrary.CardSystems(conn))
            {
                try
                {
                    // Status rows for the same order sent earlier than this one are removed.
                    var listDel = (from em in lt.Data
                                  where em.DataType == "S"
                                  && em.OrderID == d1.OrderID
                                  && em.SentDate < d1.SentDate
                                  select em).ToList();

                    if (listDel.Count > 0) lt.Data.DeleteAllOnSubmit(listDel);

                    // Rows queued for deletion still come back from the database until
                    // SubmitChanges runs, so Except removes them before checking whether a status
                    // row for the order remains.
                    if (!(from em in lt.Data
                          where em.DataType == "S"
                          && em.OrderID == d1.OrderID
                          select em).AsEnumerable().Except(listDel).Any())
                    {
                        // Inserted only when no status row for the order is left, that is, when
                        // every stored one was older.
                        var InstData = new DataLibrary.Data()
                        {
                            Deleted = false,
                            FirstName = string.Empty,
                            LastName = string.Empty,
                            Acceptance = 27472000,
                            BillID = 0,
                            Bonus = 0,
                            BonusA = 0,
                            BonusTotal = 0,
                            BillRelevant = false,
                            BookingDate = d1.SentDate,
                            Card = 88888888,
                            Created = DateTime.Now,
                            DataType = "S",
                            EndDate = string.Empty,
                            OrderID = 40000 + int.Parse(d1.Terminal.Substring(0, 3)),
                            RepID = Guid.NewGuid().ToString(),
                            Sales = 0,
                            SalesAlert = false,
                            SentBy = d1.SentBy,
                            SentDate = d1.SentDate,
                            SyncStatus = (int)SyncTypes.Block,
                            Terminal = d1.Terminal,
                            SentByTerminal = d1.SentBy,
                            DateTerminal = DateTime.Now,
                            TerminalID = string.Empty
                        };

                        // LastSynchroTest decides whether the new row is queued for insert.
                        if (LastSynchroTest(InstData))
                            lt.Data.InsertOnSubmit(InstData);
                    }

                    // Deletions and the insert are sent to the database together in this one call.
                    lt.SubmitChanges(System.Data.Linq.ConflictMode.ContinueOnConflict);
                    // Runs after the save so that it sees the rows just written.
                    SentDateByBookingDate();
                    return true;
                }
                catch
                {
                    // Any failure, including a parse error, returns false; changes not yet
                    // submitted are lost with the context.
                    return false;
                }
            }
        }

        internal static DataLibrary.Data ReformatDataTempExt(DataLibrary.DataTempExt data)
        {
            // Sets the caller's own object, so a null counter stays replaced by an empty string
            // after this call.
            if (data.TerminalCounter == null) data.TerminalCounter = string.Empty;

            var dataExt = new DataLibrary.Data()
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
                VerifyRepID = data.TerminalCounter.Length > 0 ? Convert.ToInt32(data.TerminalCounter, 16).ToString().PadLeft(4, '0') : string.Empty,
                Version = data.Version
            };
            
            // A terminal ending in SENDE marks the record as a status record of type "S", whatever
            // DataType it arrived with.
            if (data.Terminal.EndsWith("SENDE")) dataExt.DataType = "S";

            // A nine-character terminal starting with "0" loses that digit, and OrderID is rebuilt
            // from its first three digits: "0123TERMI" gives "123TERMI" and 40123. Both the input
            // object and the result are changed.
            if (data.Terminal.Length == 9)
            {
                if (data.Terminal.StartsWith("0"))
                {
                    data.Terminal = data.Terminal.Substring(1);
                    data.OrderID = int.Parse(data.Terminal.Substring(0, 3)) + 40000;
                    dataExt.Terminal = data.Terminal;
                    dataExt.OrderID = data.OrderID;
                }
            }

            return dataExt;
        }

        public static bool SendAuszahlungBonus(Data data, DataLibrary.Customer k)
        {
            var conn = GetConn();
            // All three send methods hand the record to InsertDataG on a new connection from
            // GetConn.
            return InsertDataG(data, k, conn);
        }

        public static bool SendAuszahlungBonus(Data data)
        {
            var conn = GetConn();
            return InsertDataG(data, conn);
        }

        public static bool SendData(Data data)
        {
            var conn = GetConn();
            return InsertDataG(data, conn);
        }

        public static long SendDataBonus(string dataReceived, int sendID)
        {
            // The third argument is passed to InsertDataBonusID as the fixed value -1.
            return InsertDataBonusID(dataReceived, sendID, -1);
        }

        public static bool SendDtaAttachment(
            string name,
            string cardNumber,
            string wert,
            bool gutschrift,
            string bankAccountNumber,
            string bankNumber,
            int auszahler)
        {
            var data = new BankTransactionRequest()
            {
                CreationDate = DateTime.Now,
                ExecutiveBankAccountHolder = "BRILALIA",
                ExecutiveBankAccountNumber =
                    long.Parse(
                    cardNumber.PadLeft(8, '0').StartsWith("5") ?
                    "1234567890"
                    :
                    "1234567890"
                    ),
                ExecutiveBankNumber =
                    int.Parse(cardNumber.PadLeft(8, '0').StartsWith("5") ?
                    "20030000"
                    :
                    "20030000"
                    ),
                TransactionType = gutschrift ? DTAUSTransactionType.CreditTransfer : DTAUSTransactionType.DebitItem
            };

            var trans = new BankTransactionItem()
                    {
                        AmountCents = int.Parse(wert),
                    };
            // The card number is padded to eight digits first, so "1234567" becomes "01234567" and
            // its first digit picks the reference prefix.
            var line = (cardNumber.PadLeft(8, '0').StartsWith("5") ? "FENROLIN " : "PELVIVAN ") + cardNumber.PadLeft(8, '0');
            trans.ReferenceLines.Add(line);
            trans.ReferenceLines.Add("AUSZAHLUNG");
            // The account holder name is cut to 27 characters.
            trans.TargetBankAccountHolder = name.Length > 27 ? name.Substring(0, 27) : name;
            // Non-numeric bank data throws here; this part is outside the try, so the exception
            // reaches the caller.
            trans.TargetBankAccountNumber = long.Parse(bankAccountNumber);
            trans.TargetBankNumber = int.Parse(bankNumber);
            data.Transactions.Add(trans);

            var str_human = DTAUSWriter.CreateHumanReadableDTA(data);
            // The DTAUS file content as bytes, written both into the mail attachment and into the
            // saved file.
            var str_dta = DTAUSWriter.WriteDTAUSFile(data);

            // Set up the message
            MailAddress from;

            from = new MailAddress("info@cardservice.example");

            // Host, credentials and port come from the SmtpHost, SmtpCredentials and SmtpPort
            // helpers of this class.
            SmtpClient smtpClient = new SmtpClient(SmtpHost("mail.cardservice.example"))
                                                      {
                                                          UseDefaultCredentials = false,
                                                          Credentials = SmtpCredentials("mailer@cardservice.example"),
                                                          DeliveryMethod = SmtpDeliveryMethod.Network,
                                                          Port = SmtpPort,
                                                          Timeout = 240
                                                      };
            
            MailAddress to;

            to = new MailAddress("payouts@recipient.example");

            var mm = new MailMessage(from, to);
            mm.SubjectEncoding = Encoding.UTF8;
            mm.Subject = "SC-Cash " + name;
            mm.BodyEncoding = Encoding.UTF8;

            using (MemoryStream ms = new MemoryStream())
            {
                var buffer = str_dta;
                ms.Write(buffer, 0, buffer.Length);
                // Rewinds the stream so the attachment is read from its first byte.
                ms.Seek(0, System.IO.SeekOrigin.Begin);

                // The attachment name combines the payee name with the current time to the second.
                var contype = new System.Net.Mime.ContentType() { MediaType = "application/octet-stream", Name = string.Format("{0}-{1:yyyy-MM-dd-HHmmss}.DTA", name, DateTime.Now) };
                var att = new Attachment(ms, contype);
                mm.Attachments.Add(att);

                // Stays empty, so the Transfer-ID line of the body has no value.
                string mailID = string.Empty;

                // The amount line divides the cents by 100 and drops the sign, so "-12345" shows
                // as EUR 123.45 with the current culture's separators. Here the unpadded card
                // number is tested for a leading 5.
                mm.Body =
                    string.Format(
                    "Auszuzahlende Karte: {0}\n"
                    + "Mandant: {1}\n"
                    + "Partner: {2}\n\n"
                    + "Transfer-ID: {3}\n"
                    + "Name: {4}\n"
                    + "Bank: {5}\n"
                    + "BLZ: {6}\n"
                    + "Konto: {7}\n\n"
                    + "Zu überweisender Betrag: {8}",
                    cardNumber,
                    cardNumber.StartsWith("5") ? "LorraVo" : "PelviVan",
                    auszahler,
                    mailID,
                    name,
                    string.Empty /*BankName*/,
                    bankNumber,
                    bankAccountNumber,
                    string.Format("EUR {0:#,##0.00}", Math.Abs(decimal.Parse(wert) / 100.00M))
                    );

                mm.IsBodyHtml = false;

                mm.Priority = System.Net.Mail.MailPriority.Normal;

                // Replaces the 240 set at construction; Timeout counts milliseconds.
                smtpClient.Timeout = 5000;

                try
                {
                    // The file is written only after the mail has gone out, so a failed send
                    // leaves no file.
                    smtpClient.Send(mm);
                    // Each character not allowed in file names becomes an underscore.
                    var fileName = string.Join("_", contype.Name.Split(Path.GetInvalidFileNameChars()));
                    // FileMode.Create overwrites a file of the same name.
                    using (var fs = new FileStream(HostingEnvironment.MapPath("~/Dtas/" + fileName), FileMode.Create, FileAccess.ReadWrite))
                    {
                        fs.Write(buffer, 0, buffer.Length);
                        fs.Flush();
                        fs.Close();
                    }
                }
                catch (Exception)
                {
                    // A failure in sending or in writing the file returns false, even if the mail
                    // was already sent.
                    return false;
                }
            }
            return true;
        }

        public static bool SendFlash(string flash, int sentBy)
        {
            // Fields are read at fixed offsets, so the input must be at least 100 characters long;
            // a shorter string throws here, outside the try.
            var acceptanceHex = flash.Substring(8, 16);
            var terminalID = flash.Substring(24, 16);
            var orderHex = flash.Substring(40, 8);
            var endDate = flash.Substring(48, 8);
            var cardHex = flash.Substring(56, 16);
            var datum = flash.Substring(72, 6);
            var uhrzeit = flash.Substring(78, 6);
            var auszahlung = flash.Substring(84, 8);
            var vorhanden = flash.Substring(92, 8);

            StringBuilder orderIdBuilder = new StringBuilder();

            // Each pair of hex digits becomes one character, so "3132" gives "12"; the same
            // decoding is used for the card, terminal and acceptance fields below.
            int i = 0; for (; i < 8; i += 2)
            {
                orderIdBuilder.Append(
                        (char)Convert.ToInt32(orderHex.Substring(i, 2), 16)
                        );
            }

            StringBuilder cardNumberBuilder = new StringBuilder();

            i = 0; for (; i < 16; i += 2)
            {
                cardNumberBuilder.Append(
                        (char)Convert.ToInt32(cardHex.Substring(i, 2), 16)
                        );
            }

            StringBuilder terminalIdBuilder = new StringBuilder();

            i = 0; for (; i < 16; i += 2)
            {
                terminalIdBuilder.Append(
                        (char)Convert.ToInt32(terminalID.Substring(i, 2), 16)
                        );
            }

            StringBuilder acceptanceBuilder = new StringBuilder();

            i = 0; for (; i < 16; i += 2)
            {
                acceptanceBuilder.Append(
                        (char)Convert.ToInt32(acceptanceHex.Substring(i, 2), 16)
                        );
            }

            try
            {
                var l = GetConn();
                using (var lt = new DataLibrary.CardSystems(l))
                {
                    // The amount field is read as cents and multiplied by the partner's rate, then
                    // rounded to whole units away from zero: 12345 and 3 give 123.45 × 3 = 370.35,
                    // so 370.
                    var bonus = Math.Round(((decimal)Convert.ToInt32(vorhanden) / 100.00M) * GetBonusPercentage(int.Parse(orderIdBuilder.ToString()), cardNumberBuilder.ToString()), 0, MidpointRounding.AwayFromZero);
                    var d = (new DataLibrary.Data()
                    {
                        ID = 0,
                        BonusA = GetBonusPercentage(int.Parse(orderIdBuilder.ToString()), cardNumberBuilder.ToString()),
                        BillID = 0,
                        Bonus = Convert.ToInt32(bonus),
                        BillRelevant = true,
                        Card = int.Parse(cardNumberBuilder.ToString()),
                        Created = DateTime.Now,
                        DataType = "A",
                    });

                    bool notify = false;

                    // A rate of exactly 0.01 turns the record into type A9; in both branches the
                    // order ID is the decoded number plus 40000.
                    if (d.BonusA != 0.01M)
                        d.OrderID = (int.Parse(orderIdBuilder.ToString()) + 40000);
                    else
                    {
                        d.DataType = "A9";
                        d.OrderID = (int.Parse(orderIdBuilder.ToString()) + 40000);
                        d.BillRelevant = true;
                    }

                    // If any setting of the partner has FixBonus set, the bonus is the rate times
                    // 100 instead, so 2.50 gives 250.
                    var partnerSettings = GetPartnerSettings(d.OrderID, 0);

                    if (partnerSettings != null && partnerSettings.Count > 0)
                    {
                        var fixBonus = partnerSettings.Any(em => em.FixBonus.HasValue && em.FixBonus.Value == true);

                        if (fixBonus)
                            d.Bonus = Convert.ToInt32(d.BonusA * 100);
                    }

                    // Bookings for inactive partners are flagged as not card relevant.
                    d.NotCardRelevant = !IsPartnerActive(d.OrderID);

                    d.RepID = Guid.NewGuid().ToString();

                    d.Sales = int.Parse(vorhanden);
                    d.SentBy = sentBy;
                    // datum is read as YYMMDD with 2000 added to the year and uhrzeit as HHMMSS;
                    // an impossible date throws and the method returns false.
                    d.SentDate =
                        new DateTime(
                            int.Parse(datum.Substring(0, 2)) + 2000,
                            int.Parse(datum.Substring(2, 2)),
                            int.Parse(datum.Substring(4, 2)),
                            int.Parse(uhrzeit.Substring(0, 2)),
                            int.Parse(uhrzeit.Substring(2, 2)),
                            int.Parse(uhrzeit.Substring(4, 2)));

                    // Drops the first character of the decoded order and appends TERMI, so "0123"
                    // gives "123TERMI"; this suffix decides which sender fields are filled below.
                    d.Terminal = orderIdBuilder.ToString().Substring(1) + "TERMI";

                    d.BonusTotal = int.Parse(auszahlung);

                    d.TerminalID = terminalIdBuilder.ToString();
                    d.EndDate = endDate;

                    d.SyncStatus = 1;
                    d.Acceptance = int.Parse(acceptanceBuilder.ToString());

                    // EvaluateSalesAlertStatus also reports through notify whether a sales alert
                    // event should be raised.
                    d.SalesAlert = EvaluateSalesAlertStatus(d.OrderID, d.Sales, d.Card, d.SentBy, d.NotCardRelevant, d.SentDate.GetValueOrDefault(), out notify);
                    // A sales alert turns the booking into type A9 and is not kept as a flag on
                    // the row.
                    if (d.SalesAlert)
                    {
                        d.DataType = "A9";
                        d.SalesAlert = false;
                    }

                    if (d.DataType != "S")
                    {
                        if (d.Terminal.EndsWith("TERMI"))
                        {
                            d.SentByTerminal = d.SentBy;
                            d.DateTerminal = DateTime.Now;
                        }
                        else if (d.Terminal.EndsWith("KARTE"))
                        {
                            d.SentByCard = d.SentBy;
                            d.DateCard = DateTime.Now;
                        }
                    }

                    //查找有沒有重複數據
                    var existsData = (from em in lt.Data
                                      where em.Card == d.Card
                                        && em.Created.HasValue
                                        && em.SentDate.HasValue
                                        && em.DataType == "A"
                                        && em.Terminal.Substring(3) == "KARTE"
                                        && em.Sales == d.Sales
                                        && em.OrderID == d.OrderID
                                      orderby em.Created
                                      select em).FirstOrDefault();

                    // The duplicate search looks for the earliest type "A" row with a timestamp on
                    // the same card, order and sales amount whose Terminal has KARTE from its
                    // fourth character on; with none found the booking is a new row.
                    if (existsData == null)
                    {
                        if (d.DataType == "A9")
                        {
                            d.BillRelevant = true;
                        }

                        // A pending alert is stored on the new row and raised at once.
                        if (notify)
                        {
                            d.Umsatzalarm = true;
                            EventUmsatzalarm(d.OrderID, d.Sales, d.Card, d.SentBy, d.NotCardRelevant, d.SentDate.GetValueOrDefault());
                            notify = false;
                        }

                        // LastSynchroTest decides whether the new row is queued for insert.
                        if (LastSynchroTest(d))
                            lt.Data.InsertOnSubmit(d);
                    }
                    else
                    {
                        if (existsData.DataType == "A9")
                        {
                            existsData.BillRelevant = true;
                        }

                        // An existing row takes over totals, timestamps and terminal data from
                        // this booking instead of a second row being written.
                        existsData.BonusTotal = d.BonusTotal;
                        existsData.Created = d.Created;
                        // The acceptance is reset by whether the card number starts with 5.
                        existsData.Acceptance = d.Card.ToString().StartsWith("5") ? 27472011 : 27472000;
                        // Order IDs starting with 4 lose 40000 and others lose 50000, padded to
                        // three digits with VERIF appended: 40123 gives "123VERIF".
                        existsData.Terminal = d.OrderID.ToString().StartsWith("4")
                            ? (d.OrderID - 40000).ToString().PadLeft(3, '0') + "VERIF"
                            : (d.OrderID - 50000).ToString().PadLeft(3, '0') + "VERIF";
                        existsData.TerminalID = d.TerminalID;
                        existsData.EndDate = d.EndDate;
                        // SyncStatus is reset to 0 on the updated row.
                        existsData.SyncStatus = 0;

                        if (d.DataType != "S")
                        {
                            if (d.Terminal.EndsWith("TERMI"))
                            {
                                existsData.SentByTerminal = d.SentBy;
                                existsData.DateTerminal = DateTime.Now;
                            }
                            else if (d.Terminal.EndsWith("KARTE"))
                            {
                                existsData.SentByCard = d.SentBy;
                                existsData.DateCard = DateTime.Now;
                            }
                        }

                        // For an existing row the alert is raised only while it is unbilled
                        // (BillID 0) and not already marked, and it is not marked here.
                        if (notify && existsData.BillID == 0 && existsData.Umsatzalarm != true)
                        {
                            EventUmsatzalarm(d.OrderID, d.Sales, d.Card, d.SentBy, d.NotCardRelevant, d.SentDate.GetValueOrDefault());
                            notify = false;
                        }
                    }
                    // The insert or the update is saved here in one call.
                    lt.SubmitChanges(ConflictMode.ContinueOnConflict);
                }

                // Runs after the context is disposed and only when the save succeeded.
                SentDateByBookingDate();
            }
            catch
            {
                // Any failure inside the try, including parse and save errors, returns false.
                return false;
            }
            return true;
        }
    }
}
