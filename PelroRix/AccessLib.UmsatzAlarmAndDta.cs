/*
 * Builds and sends an alert e-mail about a card transaction, and writes fixed-width A, C and E
 * records of a bank-transfer exchange file into a caller's StringBuilder. The mail path looks up
 * partner names, picks subject and body by the cardRelevant flag and hands the message to the SMTP
 * client asynchronously. The three record writers append padded text to the same builder passed by
 * reference and return it. The A and C records carry the same ordering bank code and account, and
 * the E record writes whatever count and sums the caller passes in.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Mail;
using System.Net.Security;
using System.Text;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using DataLibrary;

#endregion

namespace PelroRix
{
    public static partial class AccessLib
    {
        private static void SendUmsatzAlarm(int id, int umsatz, int card, int? sentBy, bool? cardRelevant, DateTime dsDate)
        {
            // These two ids return before any mail object is built, so no alert is sent for them.
            if (id == 666 || id == 40666)
                return;

            MailAddress from = new MailAddress("info@cardservice.example");
            SmtpClient smtp = new SmtpClient(SmtpHost("mail.cardservice.example"));
            smtp.UseDefaultCredentials = false;
            smtp.Credentials = SmtpCredentials("service@cardservice.example");
            smtp.DeliveryMethod = SmtpDeliveryMethod.Network;
            smtp.Port = SmtpPort;
            smtp.Timeout = 240;

            MailAddress to = new MailAddress("info@cardservice.example");
            MailMessage msg = new MailMessage(from, to);
            MailAddress oscar = new MailAddress("audit@cardservice.example");
           // The audit address receives a blind copy of every alert.
           msg.Bcc.Add(oscar);

            msg.SubjectEncoding = Encoding.UTF8;
            // Only an explicit true selects the bonus subject; null and false both give the alert
            // subject. The card number is zero-padded to eight digits, e.g. 1234 becomes 00001234.
            if (cardRelevant == true)
                msg.Subject = "Nicht auszahlbarer Bonus " + card.ToString().PadLeft(8, '0');
            else
                msg.Subject = "Umsatzalarm " + card.ToString().PadLeft(8, '0');

            msg.BodyEncoding = Encoding.UTF8;

            // Ids below 40000 are shifted into the 40000 range before the name lookup, e.g. 123
            // becomes 40123, while 40123 stays unchanged.
            int partnerId = id < 40000 ? 40000 + id : id;
            string partnerName = GetPartnerName(partnerId.ToString());
            string partner = partnerId.ToString() + " - " + partnerName;

            // A null sentBy is shown and looked up as 0.
            string sentByName = GetPartnerName(sentBy.GetValueOrDefault(0).ToString());
            string partnerSentBy = sentBy.GetValueOrDefault(0).ToString() + " - " + sentByName;

            // Both bodies share the same fields. The client name depends on whether the unpadded
            // card number starts with 5. The amount is in cents and always shown positive, so
            // -12345 appears as EUR 123.45, with separators from the current culture.
            if (cardRelevant == true)
                msg.Body = string.Format(
                    "Nicht auszahlbar Karte: {0}\nDatum: {1:dd.MM.yyyy HH:mm:ss}\nMandant: {2}\nPartner: {3}\nBetrag: {4}\nGesendet von: {5}",
                    card, dsDate, (card.ToString().StartsWith("5") ? "LorraVo" : "PelviVan"),
                    partner, String.Format("EUR {0:#,##0.00}", Math.Abs((decimal)umsatz / 100)), partnerSentBy);
            else
                msg.Body = string.Format(
                    "Umsatzalarm Karte: {0}\nDatum: {1:dd.MM.yyyy HH:mm:ss}\nMandant: {2}\nPartner: {3}\nBetrag: {4}\nGesendet von: {5}",
                    card, dsDate, (card.ToString().StartsWith("5") ? "LorraVo" : "PelviVan"),
                    partner, String.Format("EUR {0:#,##0.00}", Math.Abs((decimal)umsatz / 100)), partnerSentBy);

            msg.IsBodyHtml = false;
            msg.Priority = MailPriority.Normal;

            // The card number is passed as user state so a SendCompleted handler can tell which
            // alert finished.
            string userState = card.ToString();
            try
            {
                // The catch only swallows exceptions thrown while starting the send; failures
                // during delivery are reported through the SendCompleted event, not here.
                smtp.SendAsync(msg, userState);
            }
            catch { }
        }

        /// <summary>
        /// Appends the A header record: length field, record type, procedure code GK, ordering bank
        /// code and name, execution date, account number and the euro flag, each padded to its
        /// fixed width. The builder is changed in place and also returned.
        /// </summary>
        private static StringBuilder WriteHeaderAGutschrift(ref StringBuilder sb, Data data)
        {
            sb.Append("0128");     //Datensatzlänge
            sb.Append("A");        // Satzart
            sb.Append("GK");      //Verfahren
            sb.Append("20050550".Trim().PadLeft(8, '0'));    //Auftraggerber BLZ
            sb.Append("00000000");            //fortlaufende Nummer logischer Stapeldatensatz
            sb.Append("BrilaLia".Trim().PadRight(27, ' ').ToUpper());  //Name Auftraggeber
            // Execution date as DDMMYY from today's local date, with the year reduced by 2000 to
            // two digits.
            sb.Append(
                DateTime.Now.Date.Day.ToString().PadLeft(2, '0') +
                DateTime.Now.Date.Month.ToString().PadLeft(2, '0') +
                (DateTime.Now.Date.Year - 2000).ToString().PadLeft(2, '0'));
            //Ausführungsdatum
            sb.Append("    ");                        //Leerzeichen
            sb.Append("1112784531".Trim().PadLeft(10, '0'));    //Auftraggeber Kontonr
            sb.Append("0000000000");      //Empfangsbank
            sb.Append("               ");    //n.verw.
            sb.Append("        ");
            sb.Append("                        ");
            sb.Append("1");            //EURO
            return sb;
        }

        /// <summary>
        /// Appends one C payment record for a single recipient, using firma as the purpose text and
        /// the card number for the posting text. blz, konto and wert are trimmed and zero-padded
        /// but never cut, so longer input widens the record.
        /// </summary>
        private static StringBuilder WriteHeaderCGutschrift(ref StringBuilder sb, string firma, string blz, string konto,
            string wert, string lieferscheinnr, Data data)
        {
            // ß is replaced before upper-casing because ToUpper leaves it unchanged. Umlauts are
            // replaced after it, so both ü and Ü end up as UE.
            firma = firma.Replace("ß", "ss").Replace("+", " ");
            firma = firma.ToUpper().Replace("Ü", "UE").Replace("Ö", "OE").Replace("Ä", "AE").Replace("Á", "A").Replace(
                "É", "E").Replace("È", "E").Replace("?", "SS").Replace("'", "").Replace("\"", "");

            // Text fields in this record hold at most 27 characters.
            if (firma.Length > 27)
            {
                firma = firma.Substring(0, 27);
            }

            // The prefix depends on whether the eight-digit padded card number starts with 5, so a
            // card like 512 (padded 00000512) takes the second prefix.
            string abbuchungstext = data.Karte.ToString().PadLeft(8, '0').StartsWith("5") ? 
                "FENROLIN " + data.Karte.ToString().PadLeft(8, '0') : "PELVIVAN CARD " + data.Karte.ToString().PadLeft(8, '0');
            // Lower-case umlauts are replaced before upper-casing; upper-case ones pass through
            // unchanged.
            abbuchungstext = abbuchungstext.Replace("*", "");
            abbuchungstext = abbuchungstext.Replace("ü", "ue");
            abbuchungstext = abbuchungstext.Replace("ö", "oe");
            abbuchungstext = abbuchungstext.Replace("ä", "ae");
            abbuchungstext = abbuchungstext.ToUpper();
            if (abbuchungstext.Length > 27)
            {
                abbuchungstext = abbuchungstext.Substring(0, 27);
            }

            string auftraggeberName = "AUSZAHLUNG";
            auftraggeberName = auftraggeberName.ToUpper();
            if (auftraggeberName.Length > 27)
            {
                auftraggeberName = auftraggeberName.Substring(0, 27);
            }

            sb.Append("0216");    // Datensatzlänge n4
            sb.Append("C");                // Satzart n1
            sb.Append("20050550".Trim().PadLeft(8, '0'));    // Empfangsbank n8
            sb.Append(blz.Trim().PadLeft(8, '0'));    // BLZ Empfänger n8

            sb.Append(konto.Trim().PadLeft(10, '0')); // Kontonummer Empfänger n10
            sb.Append("0000000000000");    // Betrag n 13
            sb.Append("51000"); // Textschlüssel Gutschrift n5
            sb.Append(" ");       // Kontobezeichnung des Auftraggebers cn1
            sb.Append("00000000000");    // KNR n 11

            sb.Append("20050550".Trim().PadLeft(8, '0'));    // BLZ des Auftraggebers n8
            sb.Append("1112784531".Trim().PadLeft(10, '0'));    // Kontonummer des Auftraggebers n10
            // wert is taken as a digit string and left-padded to eleven places, e.g. 1250 becomes
            // 00000001250.
            sb.Append(wert.Trim().PadLeft(11, '0'));    // Wert n
            sb.Append("   ");       // Info cn3

            sb.Append(firma.Trim().PadRight(27, ' ')); // ZWECK n
            sb.Append("        ");     // SPE cn
            sb.Append("BrilaLia".Trim().ToUpper().PadRight(27, ' '));  // Kontoinhaber cn1
            sb.Append(abbuchungstext.PadRight(27, ' '));   // Abbuchungstext cn2
            sb.Append("1");            //EURO

            // The trailing fields append two fixed two-digit codes, the 27-character AUSZAHLUNG
            // name and blank filler.
            sb.Append("  ");
            sb.Append("01");
            sb.Append("02");
            sb.Append(auftraggeberName.Trim().PadRight(27, ' '));
            sb.Append("  ");
            sb.Append("                           ");
            sb.Append("           ");
            return sb;
        }

        /// <summary>
        /// Appends the E trailer record with the record count and three sums exactly as passed in;
        /// nothing is totalled here.
        /// </summary>
        private static StringBuilder WriteHeaderE(ref StringBuilder sb, int anzahl, long summe, long summeKonto,
            long summeBankleit)
        {
            sb.Append("0128");     //Datensatzlänge
            sb.Append("E");        // Satzart

            sb.Append("     ");                        //n.verw.
            // Count and sums are left-padded with zeros to 7, 17, 17 and 13 digits, e.g. a count
            // of 3 becomes 0000003.
            sb.Append(anzahl.ToString().PadLeft(7, '0'));            //Anzahl Datensätze
            sb.Append("0000000000000");            // fortlau. Nr. des Dateiein.

            sb.Append(summeKonto.ToString().PadLeft(17, '0'));    //Kontoseite EUR
            sb.Append(summeBankleit.ToString().PadLeft(17, '0'));    //Bankleitseite EUR
            sb.Append(summe.ToString().PadLeft(13, '0'));    //Gesamtbetrag EUR

            sb.Append("                                                   ");    //n.verw.

            return sb;
        }
    }
}
