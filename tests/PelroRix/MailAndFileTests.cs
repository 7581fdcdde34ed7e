/*
 * Drives the running service's mail, transfer, upload and animation methods through SOAP calls and
 * checks what each leaves behind: messages in the SMTP sink folder, rows in the databases and
 * files under the site folder. Tag goes into every subject, name and file pattern a test looks
 * for, so leftovers of earlier runs do not match. Mail polls the sink folder and parses each
 * stored message into envelope recipients, decoded subject, plain-text body and octet-stream
 * attachment. WithClosedMailPort rewrites the site configuration for the length of one action and
 * restores it afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;
using static Tests.PelroRix.Service;

namespace Tests.PelroRix
{
    /// <summary>
    /// Mail, DTA and file jobs of the running service. The mail goes to the SMTP sink (stubs/smtpsink,
    /// its folder in SMTP_SINK_DIR); the site folder (Dtas/, TransientStorage/, animations/) is PELRORIX_SITE.
    /// Cards 6145xxxx, partners 40651-40659.
    /// </summary>
    [Collection("PelroRix")]
    public class MailAndFileTests
    {
        /// <summary>
        /// Static, so every test of a run shares one value: "M" plus eight uppercase hex digits of
        /// a new GUID.
        /// </summary>
        private static readonly string Tag = "M" + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpperInvariant();
        /// <summary>
        /// Read on each use; an unset variable fails the test with this message instead of building
        /// paths from null.
        /// </summary>
        private static string Site => Environment.GetEnvironmentVariable("PELRORIX_SITE") ?? throw new InvalidOperationException("PELRORIX_SITE is not set");

        /// <summary>
        /// xUnit builds a new instance for each test, so the bookings and transfers of both test
        /// cards are deleted before every test, in both databases (see Clear).
        /// </summary>
        public MailAndFileTests()
        {
            Clear("Data", "Card", 61450001, 61450002);
            Clear("DtaTransfers", "Card", 61450001, 61450002);
        }

        [Theory]
        [InlineData("SendEmailBestaetigungGvsh", "Bestellung ", "info@shop-north.example")]
        [InlineData("SendEmailBestaetigungGolfpaket", "Bestellung Golfpaket Ostsee ", "info@shop-baltic.example")]
        [InlineData("SendEmailBestaetigungBerlin", "Bestellung ", "info@shop-berlin.example")]
        public void ConfirmationMailGoesToTheBuyerWithTheOrderAndCopiesToTheShop(string method, string subjectStart, string shop)
        {
            // The remaining pairs become SOAP child elements in this order; the empty target2 and
            // target3 leave the buyer as the only given address.
            Call(method, "target1", "kaeufer@example.org", "target2", "", "target3", "", "body", "2 Karten für " + Tag, "subject", Tag + method);
            // Mail.Wait waits up to ten seconds and fails the test if no subject matches.
            var mail = Mail.Wait(m => m.Subject == subjectStart + Tag + method);
            Assert.Equal("2 Karten für " + Tag, mail.Body);
            // Order matters: the buyer first, then two fixed copies, then the shop of the chosen
            // method.
            Assert.Equal(new[] { "kaeufer@example.org", "owner@mailbox.example", "info@bonusservice.example", shop }, mail.Recipients);
        }

        [Fact]
        public void ConfirmationMailWithoutRecipientIsAFaultAndAnUnreachableMailHostIsSwallowed()
        {
            // A SOAP fault arrives as a WebException with a response, which Call turns into
            // InvalidOperationException carrying the fault text.
            Assert.Throws<InvalidOperationException>(() => Call("SendEmailBestaetigungBerlin", "target1", "", "body", "x", "subject", Tag + "E"));
            // With the mail port closed, the service must not fault: mail failures are expected to
            // be swallowed.
            WithClosedMailPort(() =>
            {
                Call("SendEmailBestaetigungGvsh", "target1", "kaeufer@example.org", "body", "x", "subject", Tag + "U");
                // The result is the text "false" when the DTA mail cannot be sent.
                Assert.Equal("false", Text("SendDtaAttachment", "name", "Ohne " + Tag, "cardNumber", "61450002", "wert", "100", "gutschrift", true,
                    "accountNumber", "12345", "bankNumber", "37040044", "auszahler", 40651));
                // the transfer order is stored all the same
                Assert.Equal("true", Text("SendAuszahlungDta", "data", new { Karte = 61450002L, Betrag = -100L, Auftrag = 12L, Terminal = "012DTAUS", Kostenart = "", RepID = Tag + "3" },
                    "k", new { LastName = "Ohne " + Tag, FirstName = "Max", Blz = "37040044", Konto = "12345" }));
                // The constructor cleared this card, so exactly one row proves the transfer was
                // stored despite the failed mail.
                Assert.Equal(1L, Scalar("SELECT count(*) FROM \"DtaTransfers\" WHERE \"Card\" = 61450002"));
            });
            // A 1.5 s poll with no match returns null: none of the three mails tried while the
            // port was closed reached the sink.
            Assert.Null(Mail.Find(m => m.Subject.Contains(Tag + "E") || m.Subject.Contains(Tag + "U") || m.Subject.Contains("Ohne " + Tag), 1500));
            // The failed DTA send leaves no file named after its payout in Dtas.
            Assert.Empty(Directory.GetFiles(Path.Combine(Site, "Dtas"), "Ohne " + Tag + "*"));
        }

        [Fact]
        public void SendDtaAttachmentMailsAndStoresTheDtausFile()
        {
            // The umlaut checks the uppercase transliteration in the C record below (Müller
            // becomes MUELLER).
            var name = "Müller " + Tag;
            Assert.Equal("true", Text("SendDtaAttachment", "name", name, "cardNumber", "61450001", "wert", "2550", "gutschrift", true,
                "accountNumber", "987654321", "bankNumber", "37040044", "auszahler", 40651));
            var mail = Mail.Wait(m => m.Subject == "SC-Cash " + name);
            Assert.Equal(new[] { "payouts@recipient.example" }, mail.Recipients);
            // The body uses bare "\n" line breaks.
            Assert.Contains("Auszuzahlende Karte: 61450001\nMandant: PelviVan\nPartner: 40651", mail.Body);
            // The amount is given in cents: 2550 becomes "EUR 25.50".
            Assert.Contains("BLZ: 37040044\nKonto: 987654321\n\nZu überweisender Betrag: EUR 25.50", mail.Body);
            // Exactly one stored file, named after the payee, with a suffix and a .DTA extension.
            var file = Assert.Single(Directory.GetFiles(Path.Combine(Site, "Dtas"), name + "-*.DTA"));
            var dta = File.ReadAllBytes(file);
            // The attachment must equal the stored file byte for byte.
            Assert.Equal(mail.Attachment, dta);

            // ISO-8859-1 maps each byte to one char, so the string length below equals the byte
            // count.
            var text = Encoding.GetEncoding("ISO-8859-1").GetString(dta);
            Assert.Equal(4 * 128, text.Length);
            // A is the first 128-char record, C spans the next two 128-char blocks and E is the
            // last one.
            string A = text.Substring(0, 128), C = text.Substring(128, 256), E = text.Substring(384);
            Assert.Equal("0128AGK20030000", A.Substring(0, 15));
            Assert.Equal("BRILALIA", A.Substring(23, 27).TrimEnd());
            Assert.Equal("1234567890", A.Substring(60, 10));
            Assert.Equal("0216C", C.Substring(0, 5));
            Assert.Equal("37040044" + "0987654321", C.Substring(13, 18));
            Assert.Equal("51000", C.Substring(44, 5));
            // 2550 cents, zero-padded to eleven digits.
            Assert.Equal("00000002550", C.Substring(79, 11));
            Assert.Equal("MUELLER " + Tag, C.Substring(93, 27).TrimEnd());
            // Offsets past 128 fall into the second block of the C record.
            Assert.Equal("PELVIVAN 61450001", C.Substring(128 + 27, 27).TrimEnd());
            Assert.Equal("02AUSZAHLUNG", C.Substring(128 + 59, 29).TrimEnd());
            Assert.Equal("0128E     0000001", E.Substring(0, 17));
            // With a single C record, the E fields repeat its account number, bank code and
            // amount, zero-padded to 17, 17 and 13 digits.
            Assert.Equal("00000000987654321" + "00000000037040044" + "0000000002550", E.Substring(30, 47));
        }

        [Fact]
        public void SendAuszahlungDtaStoresTheTransferAndMailsItOnlyForADtausPayout()
        {
            var customer = new { LastName = "Muster" + Tag, FirstName = "Max", Bank = "Testbank", Blz = "37040044", Konto = "987654321" };
            // Betrag is negative (-2550) and comes back positive as Sales 25.50 in the transfer
            // row below.
            Assert.Equal("true", Text("SendAuszahlungDta", "data", new { Karte = 61450001L, Betrag = -2550L, Auftrag = 12L, Terminal = "012DTAUS", Kostenart = "", RepID = Tag + "1" }, "k", customer));
            // The ID of the transfer row is needed later, because the order mail quotes it.
            var id = Scalar("SELECT \"ID\" FROM \"DtaTransfers\" WHERE \"Card\" = 61450001 AND \"Sales\" = 25.50 AND \"State\" = 'einmalig' AND \"AccountOwner\" = @p0 AND \"Blz\" = '37040044' AND \"AccountNumber\" = '987654321'", customer.LastName);
            Assert.NotNull(id);
            // The booking is written under OrderID 40999 and Terminal '999KARTE', sent by 40012,
            // the terminal prefix "012" plus 40000.
            Assert.Equal(1L, Scalar("SELECT count(*) FROM \"Data\" WHERE \"Card\" = 61450001 AND \"OrderID\" = 40999 AND \"Terminal\" = '999KARTE' AND \"Bonus\" = -2550 AND \"SentBy\" = 40012"));

            var order = Mail.Wait(m => m.Subject == "Auftrag zur Überweisung SC-Cash " + customer.LastName);
            Assert.Equal(new[] { "info@brilalia.example", "developer@brilalia.example" }, order.Recipients);
            Assert.Contains($"Partner: 40012\n\nTransfer-ID: {id}\nName1: {customer.LastName}\nName2: Max\nBank: Testbank", order.Body);
            Assert.Contains("Zu überweisender Betrag: EUR 25.50", order.Body);
            // The DTA mail's subject adds the first name to the last name.
            var dta = Mail.Wait(m => m.Subject == "SC-Cash " + customer.LastName + " Max");
            Assert.Contains("00000002550", Encoding.ASCII.GetString(dta.Attachment));

            // a payout by card, not by DTAUS, is booked without a transfer order or mail
            Assert.Equal("true", Text("SendAuszahlungDta", "data", new { Karte = 61450002L, Betrag = -100L, Auftrag = 12L, Terminal = "012KARTE", Kostenart = "", RepID = Tag + "2" }, "k", customer));
            // With a KARTE terminal the booking keeps OrderID 40012 and no transfer row appears.
            Assert.Equal(1L, Scalar("SELECT count(*) FROM \"Data\" WHERE \"Card\" = 61450002 AND \"OrderID\" = 40012 AND \"Terminal\" = '012KARTE'"));
            Assert.Equal(0L, Scalar("SELECT count(*) FROM \"DtaTransfers\" WHERE \"Card\" = 61450002"));
        }

        [Fact]
        public void UploadFileStoresTheBytesUnderTheAcceptanceAndTime()
        {
            var name = Tag + ".fdb";
            // The bytes travel base64-encoded; the acceptance becomes the file-name prefix.
            var first = Call("UploadFile", "f", Convert.ToBase64String(new byte[] { 1, 2, 3 }), "fileName", name, "acceptance", "40651");
            Assert.Equal("Datenbank erfolgreich an BrilaLia übertragen", first.Field("Message"));
            Call("UploadFile", "f", Convert.ToBase64String(new byte[] { 4, 5 }), "fileName", name, "acceptance", "40651");

            // the name carries the second: a second upload in the same second replaces the first
            var files = Directory.GetFiles(Path.Combine(Site, "TransientStorage/Storage/Eingang"), "40651-*." + name).OrderBy(f => f).ToList();
            // Each name is acceptance, a fixed-width timestamp to the second and the given name.
            Assert.All(files, f => Assert.Matches(@"/40651-\d{4}-\d\d-\d\d-\d\d-\d\d-\d\d\." + name + "$", f));
            // The fixed-width timestamps make lexical order chronological, so the last file holds
            // the second upload.
            Assert.Equal(new byte[] { 4, 5 }, File.ReadAllBytes(files.Last()));
            // Two files exist only when the uploads fell into different seconds; otherwise the
            // second replaced the first.
            if (files.Count == 2) Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(files[0]));
            Assert.InRange(files.Count, 1, 2);
            // the storage folder is opened to all afterwards
            var mode = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("stat", "-c %a \"" + files.Last() + "\"") { RedirectStandardOutput = true, UseShellExecute = false });
            // Reads the octal mode with GNU stat, so this check needs a Linux host.
            Assert.Equal("777", mode.StandardOutput.ReadToEnd().Trim());

            // A name with path segments is refused with a message rather than written outside the
            // folder.
            Assert.Equal("Upload Fehler: Ungültiger Dateiname", Call("UploadFile", "f", "AA==", "fileName", "/../../" + name, "acceptance", "40651").Field("Message"));
        }

        [Fact]
        public void GetAnimationReturnsThePartnersOwnElseTheSharedAnimation()
        {
            // Sets up a partner folder with its own animation and the shared one, and removes
            // 40652's folder so that partner starts without one.
            var root = Path.Combine(Site, "animations");
            Directory.CreateDirectory(Path.Combine(root, "40651"));
            File.WriteAllText(Path.Combine(root, "40651", "40651.xaml"), "<Own/>");
            Directory.CreateDirectory(Path.Combine(root, "allsccash"));
            File.WriteAllText(Path.Combine(root, "allsccash", "all.xaml"), "<All/>");
            if (Directory.Exists(Path.Combine(root, "40652"))) Directory.Delete(Path.Combine(root, "40652"), true);
            try
            {
                // The result is the file's content in base64.
                Assert.Equal("<Own/>", Encoding.UTF8.GetString(Convert.FromBase64String(Text("GetAnimation", "acceptance", 40651))));
                // a partner without a folder gets one, and the shared animation
                Assert.Equal("<All/>", Encoding.UTF8.GetString(Convert.FromBase64String(Text("GetAnimation", "acceptance", 40652))));
                Assert.True(Directory.Exists(Path.Combine(root, "40652")));
            }
            finally { File.Delete(Path.Combine(root, "allsccash", "all.xaml")); }
            // Once the shared file is gone, a partner whose folder holds no own animation gets a
            // nil result, which Call turns into null.
            Assert.Null(Text("GetAnimation", "acceptance", 40652));
        }

        /// <summary>Points the service's SmtpPort at a closed port while the action runs.</summary>
        private static void WithClosedMailPort(Action action)
        {
            // Only the SmtpPort value is replaced (port 9); the file is restored from the exact
            // original text.
            var config = Path.Combine(Site, "web.config");
            var original = File.ReadAllText(config);
            File.WriteAllText(config, Regex.Replace(original, "key=\"SmtpPort\" value=\"\\d+\"", "key=\"SmtpPort\" value=\"9\""));
            // The 1.5 s pauses give the running service time to see the changed file before the
            // action and the restored one afterwards; finally restores it even if the action
            // fails.
            try { Thread.Sleep(1500); action(); }
            finally { File.WriteAllText(config, original); Thread.Sleep(1500); }
        }
    }

    /// <summary>A message the SMTP sink wrote: envelope recipients, decoded subject, text body and attachment.</summary>
    internal class Mail
    {
        /// <summary>
        /// Recipients come from the sink's X-Envelope-To header, in the order they appear there.
        /// </summary>
        public string[] Recipients;
        public string Subject = "", Body = "";
        public byte[] Attachment;

        /// <summary>
        /// Folder of .eml files the SMTP sink writes.
        /// </summary>
        private static string Dir => Environment.GetEnvironmentVariable("SMTP_SINK_DIR") ?? throw new InvalidOperationException("SMTP_SINK_DIR is not set");

        /// <summary>The first message that matches, waiting up to ten seconds (the service sends some mail asynchronously).</summary>
        public static Mail Wait(Func<Mail, bool> match) => Find(match, 10000) ?? throw new Xunit.Sdk.XunitException("no such mail in " + Dir);

        /// <summary>
        /// Polls every 200 ms, re-reading and re-parsing every .eml file each round, and returns
        /// the first match in directory order. The folder is checked at least once even with zero
        /// milliseconds; null comes back once the deadline has passed.
        /// </summary>
        public static Mail Find(Func<Mail, bool> match, int milliseconds)
        {
            for (var end = DateTime.Now.AddMilliseconds(milliseconds); ; Thread.Sleep(200))
            {
                var found = Directory.GetFiles(Dir, "*.eml").Select(f => Parse(File.ReadAllText(f, Encoding.ASCII))).FirstOrDefault(match);
                if (found != null || DateTime.Now > end) return found;
            }
        }

        private static Mail Parse(string raw)
        {
            var mail = new Mail();
            // Headers come back already unfolded; see Split.
            var (headers, body) = Split(raw);
            mail.Recipients = Regex.Matches(Header(headers, "X-Envelope-To"), "<([^>]*)>").Cast<Match>().Select(m => m.Groups[1].Value).ToArray();
            // Adjacent encoded words are joined first by dropping the whitespace between "?=" and
            // "=?". Then each UTF-8 word is decoded, B as base64 and Q with "_" as space and "=XX"
            // as a hex byte: "=?utf-8?Q?Auftrag_zur_=C3=9Cberweisung?=" becomes "Auftrag zur
            // Überweisung".
            mail.Subject = Regex.Replace(Regex.Replace(Header(headers, "Subject"), @"\?=\s+=\?", "?==?"), @"=\?utf-8\?([QB])\?(.*?)\?=",
                m => Encoding.UTF8.GetString(m.Groups[1].Value == "B" ? Convert.FromBase64String(m.Groups[2].Value)
                    : Regex.Matches(m.Groups[2].Value.Replace('_', ' '), "=([0-9A-F]{2})|.").Cast<Match>()
                        .Select(c => c.Groups[1].Success ? Convert.ToByte(c.Groups[1].Value, 16) : (byte)c.Value[0]).ToArray()), RegexOptions.IgnoreCase);
            // An empty boundary means the message is not multipart.
            var boundary = Regex.Match(Header(headers, "Content-Type"), "boundary=\"?([^\";]+)").Groups[1].Value;
            // A single-part message is its own only part; otherwise the text before the first
            // boundary is skipped and each part is split into headers and body again.
            var parts = boundary.Length == 0 ? new[] { (headers, body) } : body.Split(new[] { "--" + boundary }, StringSplitOptions.None).Skip(1).Select(Split).ToArray();
            foreach (var (h, b) in parts)
            {
                // A part that is not base64 is taken as ASCII text bytes.
                var bytes = Header(h, "Content-Transfer-Encoding").Equals("base64", StringComparison.OrdinalIgnoreCase) ? Convert.FromBase64String(b.Trim()) : Encoding.ASCII.GetBytes(b);
                // A leading byte-order mark is removed from the text body; when several parts
                // match, the last one wins.
                if (Header(h, "Content-Type").StartsWith("text/plain")) mail.Body = Encoding.UTF8.GetString(bytes).TrimStart('\uFEFF');
                else if (Header(h, "Content-Type").StartsWith("application/octet-stream")) mail.Attachment = bytes;
            }
            return mail;
        }

        private static (string, string) Split(string text)
        {
            // The first blank line separates headers from body; without one, the whole text is
            // headers and the body is empty.
            var i = text.IndexOf("\r\n\r\n", StringComparison.Ordinal);
            // Continuation lines starting with a space or tab are joined to the header line before
            // them.
            return i < 0 ? (text, "") : (text.Substring(0, i).Replace("\r\n ", " ").Replace("\r\n\t", " "), text.Substring(i + 4));
        }

        /// <summary>
        /// Matches the first header line of that name, ignoring case; a missing header yields ""
        /// because a failed match has an empty group.
        /// </summary>
        private static string Header(string headers, string name) =>
            Regex.Match(headers, "^" + name + ":[ \t]*(.*)$", RegexOptions.Multiline | RegexOptions.IgnoreCase).Groups[1].Value.TrimEnd('\r');
    }
}
