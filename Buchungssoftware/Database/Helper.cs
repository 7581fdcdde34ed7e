/*
 * Static helpers for bonus bookings: they parse bracketed partner bonus entries, fetch receipt
 * numbers and bonus percentages from a remote service, read and store receipt rows through the
 * sc_dataEntities context, and fill PDF receipt templates. The three CreateBelegBonus methods
 * follow one path: ensure BelegeTarget exists, pick a template from the zero-padded card number,
 * take the next receipt number, stamp and flatten the form fields into a timestamped PDF, call
 * ResetSalesAlert for the card, then add a BelegeExtended row and return the receipt number. Every
 * remote call uses a fresh ExtFileUploader service with the proxy from NavigationController and a
 * 30-second timeout. GetBonusPercent caches per order in the caller's dictionary and copies the
 * latest value to the user registry.
 */
using Buchungssoftware.DataServices;
using Buchungssoftware.Helpers;
using Buchungssoftware.ViewModels;
using Domain.MainModule.DatenEntities;
using Domain.MainModule.Settings;
using iTextSharp.text.pdf;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows;
using System.Windows.Controls;

namespace Buchungssoftware.Database
{
    public partial class Helper
    {

        /// <summary>
        /// Reads entry number (zero-based) from splits in the form [partnerId][label][amount] into
        /// a MultiSetting whose ID is the one-based position. Returns null when the index is past
        /// the end, the entry is null, or the partner id or bonus is not positive. Entries that do
        /// not follow the bracket layout make Substring or decimal.Parse throw instead of returning
        /// null.
        /// </summary>
        public static MultiSetting Split(string[] splits, int number)
        {
            MultiSetting result = new MultiSetting();
            // The check allows number up to Length - 1, so a negative number is not caught here
            // and makes the indexer throw.
            if (splits.Length - 1 >= number)
            {
                if (splits[number] != null)
                {
                    string entry = splits[number];
                    result.ID = number + 1;
                    // For "[12][Shop][1,50]", Substring(1) finds the first "]" at index 2, so last
                    // = 5 skips "[12][" and points at the "S" of "Shop".
                    var last = entry.Substring(1).IndexOf("]") + 3;
                    var rest = entry.Substring(last);
                    // amountStart is relative to rest: in "Shop][1,50]" the "[" is at 5, so
                    // amountStart = 6, the first amount character.
                    var amountStart = rest.IndexOf("[") + 1;
                    // The label runs from last up to the next "]", which gives "Shop" in the
                    // example.
                    result.PartnerLabel = entry.Substring(last, entry.Substring(last).IndexOf("]"));
                    rest = rest.Substring(amountStart);
                    // LastIndexOf cuts off the closing bracket. Every comma and dot is then
                    // removed and the digits are divided by 100, so "1,50" becomes 150 / 100 =
                    // 1.50 and "1.234,00" becomes 123400 / 100 = 1234.00.
                    result.Bonus = decimal.Parse(rest.Substring(0, rest.LastIndexOf("]")).Replace(",", "").Replace(".", "")) / 100m;
                    // The partner id is the text between the leading bracket and the first closing
                    // bracket. If it is not an integer, TryParse leaves partnerId at 0 and the
                    // entry is rejected.
                    string partnerIdText = entry.Substring(1, entry.Substring(1).IndexOf("]"));
                    int partnerId = 0;

                    int.TryParse(partnerIdText, out partnerId);
                    // PartnerID is assigned only when both checks pass. A zero or negative bonus
                    // rejects the entry in the same way as an unusable partner id.
                    if (partnerId > 0 && result.Bonus > 0)
                    {
                        result.PartnerID = partnerId;
                        return result;
                    }
                }
            }
            return null;
        }



        /// <summary>
        /// Fetches the next receipt number from the remote service, but only when
        /// NavigationController.Acceptance is exactly five characters long. Any other length
        /// returns 1 without a network call. Exceptions from the service call propagate to the
        /// caller.
        /// </summary>
        public static long GetNextBelegNr()
        {
            if (NavigationController.Acceptance.Length == 5)
            {
                // TestInternet is set before the connection is attempted, so it is already true if
                // the call below fails.
                NavigationController.TestInternet = true;
                using (var service = new ExtFileUploader().Create())
                {
                    service.Proxy = NavigationController.GetProxy();
                    // The timeout is given in milliseconds, here 30 seconds.
                    service.Timeout = 30000;
                    return service.GetNextBelegNr();
                }
            }
            else
            {
                return 1;
            }
        }

        /// <summary>
        /// Returns the p receipt rows with the highest IDs, newest ID first. ToList runs the query
        /// before the context is disposed, so the returned entities are already loaded.
        /// </summary>
        internal static List<Domain.MainModule.DatenEntities.BelegeExtended> GetBelege(int p)
        {
            using (var ctx = new sc_dataEntities(GetConnString()))
            {
                return ctx.BelegeExtended.OrderByDescending(em => em.ID).Take(p).ToList();
            }
        }

        /// <summary>
        /// Returns the receipt row with the given ID, or null if none matches. The context is
        /// disposed before the caller uses the result.
        /// </summary>
        internal static Domain.MainModule.DatenEntities.BelegeExtended GetBeleg(long belegID)
        {
            using (var ctx = new sc_dataEntities(GetConnString()))
            {
                return ctx.BelegeExtended.Where(em => em.ID == belegID).FirstOrDefault();
            }
        }

        /// <summary>
        /// Writes a PDF receipt for the booking in d, records it in BelegeExtended and returns the
        /// receipt number. Amounts come from d.Betrag in cents, and the printed name comes from
        /// d.Namen only. With ausweis set, the PelviVan template also gets a payment-type line
        /// chosen by bar.
        /// </summary>
        public static long CreateBelegBonus(Buchungssoftware.DataServices.Data d, out string newFile, bool ausweis = false, string name1 = "", string name2 = "", string city = "", string street = "", string ausweisNr = "", bool bar = true)
        {
            // The directory has to exist before the FileStream below creates the output file in
            // it.
            if (!Directory.Exists(Helper.BelegeTarget))
            {
                Directory.CreateDirectory(Helper.BelegeTarget);
            }
            // Cards whose eight-digit, zero-padded number starts with "5" use the FenroLin template;
            // all others use PelviVan. The same choice is made again in each branch below.
            string source = System.AppDomain.CurrentDomain.BaseDirectory + "\\Templates\\FenroLin-Buchungsbeleg.pdf";
            // Example: card 51234567 pads to "51234567" and keeps FenroLin, while card 5123 pads
            // to "00005123" and switches to PelviVan.
            if (!d.Karte.ToString().PadLeft(8, '0').StartsWith("5")) source = System.AppDomain.CurrentDomain.BaseDirectory + "\\Templates\\PelviVan-Buchungsbeleg.pdf";
            // The path is built by plain concatenation, so BelegeTarget has to end with a
            // separator. Card 1234 yields "00001234-" followed by the timestamp and ".pdf".
            newFile = String.Format("{0}{1}-{2:yyyy-MM-dd_HH-mm-ss}.pdf", Helper.BelegeTarget, d.Karte.ToString().PadLeft(8, '0'), DateTime.Now);
            // logFile is the same name without the directory, and it is what the database row
            // stores. Two receipts for one card within the same second get the same name, and
            // FileMode.Create overwrites the earlier file.
            string logFile = String.Format("{0}-{1:yyyy-MM-dd_HH-mm-ss}.pdf", d.Karte.ToString().PadLeft(8, '0'), DateTime.Now);

            // The number is fetched before any file is written, so it is set even if the PDF step
            // then throws.
            var belegNr = GetNextBelegNr();

            if (!ausweis)
            {
                source = System.AppDomain.CurrentDomain.BaseDirectory + "\\Templates\\FenroLin-Buchungsbeleg.pdf";
                if (!d.Karte.ToString().PadLeft(8, '0').StartsWith("5")) source = System.AppDomain.CurrentDomain.BaseDirectory + "\\Templates\\PelviVan-Buchungsbeleg.pdf";
                PdfReader pdfReader = new PdfReader(source);

                // The stamper writes through this FileStream, and the output is complete only once
                // Close is called.
                PdfStamper pdfStamper = new PdfStamper(pdfReader, new FileStream(newFile, FileMode.Create));
                AcroFields fields = pdfStamper.AcroFields;
                using (var service = new ExtFileUploader().Create())
                {
                    service.Proxy = NavigationController.GetProxy();
                    service.Timeout = 30000;

                    // The field reads "Auszahlung" unless Kartentyp contains "Verrechnung". A null
                    // or blank Kartentyp also gives "Auszahlung".
                    fields.SetField("txtKostenart", string.IsNullOrWhiteSpace(d.Kartentyp) || !d.Kartentyp.Contains("Verrechnung") ? "Auszahlung" : "Verrechnung mit Einkauf");
                    fields.SetField("txtPartnerID", NavigationController.Acceptance);
                    // GetPartnerName is a remote call made for each receipt, and exceptions from
                    // it propagate to the caller.
                    fields.SetField("txtPartner", service.GetPartnerName(NavigationController.Acceptance));
                    // The receipt number is left-padded to five digits, so 42 prints as "00042".
                    // Numbers above 99999 keep all their digits.
                    fields.SetField("txtBeleg", belegNr.ToString().PadLeft(5, '0'));
                    fields.SetField("txtCardNumber", d.Karte.ToString().PadLeft(8, '0'));
                    fields.SetField("txtDatum", String.Format("{0:dd.MM.yyyy HH:mm}", DateTime.Now));
                    // d.Betrag is treated as cents: -1250 becomes 12.50 and prints as "EUR 12.50"
                    // with the current culture's separators. All three value fields show this same
                    // amount.
                    fields.SetField("txtValueBefore", String.Format("EUR {0:#,##0.00}", Math.Abs((decimal)d.Betrag / 100)));
                    fields.SetField("txtValue", String.Format("EUR {0:#,##0.00}", Math.Abs((decimal)d.Betrag / 100)));
                    fields.SetField("txtValueAfter", String.Format("EUR {0:#,##0.00}", Math.Abs((decimal)d.Betrag / 100)));
                    fields.SetField("txtName1", d.Namen);
                    fields.SetField("txtName2", String.Empty);
                    fields.SetField("txtStreet", String.Empty);
                    fields.SetField("txtCity", String.Empty);
                    // txtBar is marked in both branches whatever bar says. bar only affects txtArt
                    // and the database column.
                    fields.SetField("txtBar", "X");


                    // Flattening turns the filled fields into static page content when Close
                    // writes the file.
                    pdfStamper.FormFlattening = true;
                    pdfStamper.Close();
                    // Here the PDF is closed before ResetSalesAlert runs. In the ausweis branch
                    // the order is reversed.
                    service.ResetSalesAlert(d.Karte.ToString().PadLeft(8, '0'));
                }
            }
            else
            {
                source = System.AppDomain.CurrentDomain.BaseDirectory + "\\Templates\\FenroLin-Buchungsbeleg.pdf";
                if (!d.Karte.ToString().PadLeft(8, '0').StartsWith("5")) source = System.AppDomain.CurrentDomain.BaseDirectory + "\\Templates\\PelviVan-Buchungsbeleg.pdf";
                PdfReader pdfReader = new PdfReader(source);

                PdfStamper pdfStamper = new PdfStamper(pdfReader, new FileStream(newFile, FileMode.Create));
                AcroFields fields = pdfStamper.AcroFields;
                using (var service = new ExtFileUploader().Create())
                {
                    service.Proxy = NavigationController.GetProxy();
                    service.Timeout = 30000;
                    fields.SetField("txtKostenart", string.IsNullOrWhiteSpace(d.Kartentyp) ||  !d.Kartentyp.Contains("Verrechnung") ? "Auszahlung" : "Verrechnung mit Einkauf");
                    fields.SetField("txtPartnerID", NavigationController.Acceptance);
                    fields.SetField("txtPartner", service.GetPartnerName(NavigationController.Acceptance));
                    fields.SetField("txtBeleg", belegNr.ToString().PadLeft(5, '0'));
                    fields.SetField("txtCardNumber", d.Karte.ToString().PadLeft(8, '0'));
                    fields.SetField("txtDatum", String.Format("{0:dd.MM.yyyy HH:mm}", DateTime.Now));
                    fields.SetField("txtValueBefore", String.Format("EUR {0:#,##0.00}", Math.Abs((decimal)d.Betrag / 100)));
                    fields.SetField("txtValue", String.Format("EUR {0:#,##0.00}", Math.Abs((decimal)d.Betrag / 100)));
                    fields.SetField("txtValueAfter", String.Format("EUR {0:#,##0.00}", Math.Abs((decimal)d.Betrag / 100)));
                    fields.SetField("txtName1", d.Namen);
                    fields.SetField("txtName2", String.Empty);
                    fields.SetField("txtStreet", String.Empty);
                    fields.SetField("txtCity", String.Empty);
                    // The payment-type text is set only on the PelviVan template. Here bar = true
                    // selects the "Auszahlung" resource and false selects "Überweisung1", matching
                    // the Bar and Ueberweisung columns written below.
                    if (!d.Karte.ToString().PadLeft(8, '0').StartsWith("5"))
                    {
                        if (bar)
                        {
                            fields.SetField("txtArt", ResourceHelper.GetString("Auszahlung"));

                        }
                        else
                        {
                            fields.SetField("txtArt", ResourceHelper.GetString("Überweisung1"));
                        }
                    }
                    fields.SetField("txtBar", "X");
                    pdfStamper.FormFlattening = true;
                    service.ResetSalesAlert(d.Karte.ToString().PadLeft(8, '0'));

                }
                // Close runs only after the service block has finished, including ResetSalesAlert,
                // so the file is written only if that call returns.
                pdfStamper.Close();


            }
            // The database write is best-effort. Any exception is swallowed, the PDF stays on disk
            // and belegNr is still returned.
            try
            {
                using (var ctx = new sc_dataEntities(Helper.GetConnString()))
                {
                    // Wert stores the absolute amount in cents, not divided by 100 as on the PDF.
                    // Beleg holds only the file name.
                    var bl = new BelegeExtended()
                    {
                        Beleg = logFile,
                        ID = -1,
                        Nummer = belegNr,
                        Wert = Math.Abs(d.Betrag)

                    };
                    // The same absolute amount goes into exactly one of Bar or Ueberweisung,
                    // chosen by bar.
                    if (bar)
                    {
                        bl.Bar = Math.Abs(d.Betrag);
                    }
                    else
                    {
                        bl.Ueberweisung = Math.Abs(d.Betrag);
                    }
                    // Datum is stored as a sortable text timestamp, not as a DateTime value.
                    bl.Datum = String.Format("{0:yyyy-MM-dd HH:mm:ss}", DateTime.Now);
                    ctx.BelegeExtended.AddObject(bl);
                    ctx.SaveChanges();
                }
            }
            catch (Exception)
            {
            }
            return belegNr;
        }

        /// <summary>
        /// Follows the same flow as CreateBelegBonus, but takes the name and address from customer
        /// k when one is given: last name (falling back to d.Namen), first name, street, and "Plz
        /// City". Without k, the ausweis branch prints name1, name2, street and city when name1 is
        /// not blank. Otherwise only d.Namen is printed.
        /// </summary>
        public static long CreateBelegBonusExt(Buchungssoftware.DataServices.Data d, Kunden k, out string newFile, bool ausweis = false, string name1 = "", string name2 = "", string city = "", string street = "", string ausweisNr = "", bool bar = true)
        {
            if (!Directory.Exists(Helper.BelegeTarget))
            {
                Directory.CreateDirectory(Helper.BelegeTarget);
            }
            string source = System.AppDomain.CurrentDomain.BaseDirectory + "\\Templates\\FenroLin-Buchungsbeleg.pdf";
            if (!d.Karte.ToString().PadLeft(8, '0').StartsWith("5")) source = System.AppDomain.CurrentDomain.BaseDirectory + "\\Templates\\PelviVan-Buchungsbeleg.pdf";
            newFile = String.Format("{0}{1}-{2:yyyy-MM-dd_HH-mm-ss}.pdf", Helper.BelegeTarget, d.Karte.ToString().PadLeft(8, '0'), DateTime.Now);
            string logFile = String.Format("{0}-{1:yyyy-MM-dd_HH-mm-ss}.pdf", d.Karte.ToString().PadLeft(8, '0'), DateTime.Now);

            var belegNr = GetNextBelegNr();

            if (!ausweis)
            {
                source = System.AppDomain.CurrentDomain.BaseDirectory + "\\Templates\\FenroLin-Buchungsbeleg.pdf";
                if (!d.Karte.ToString().PadLeft(8, '0').StartsWith("5")) source = System.AppDomain.CurrentDomain.BaseDirectory + "\\Templates\\PelviVan-Buchungsbeleg.pdf";
                PdfReader pdfReader = new PdfReader(source);

                PdfStamper pdfStamper = new PdfStamper(pdfReader, new FileStream(newFile, FileMode.Create));
                AcroFields fields = pdfStamper.AcroFields;
                using (var service = new ExtFileUploader().Create())
                {
                    service.Proxy = NavigationController.GetProxy();
                    service.Timeout = 30000;
                    fields.SetField("txtKostenart", string.IsNullOrWhiteSpace(d.Kartentyp) || !d.Kartentyp.Contains("Verrechnung") ? "Auszahlung" : "Verrechnung mit Einkauf");
                    fields.SetField("txtPartnerID", NavigationController.Acceptance);
                    fields.SetField("txtPartner", service.GetPartnerName(NavigationController.Acceptance));
                    fields.SetField("txtBeleg", belegNr.ToString().PadLeft(5, '0'));
                    fields.SetField("txtCardNumber", d.Karte.ToString().PadLeft(8, '0'));
                    fields.SetField("txtDatum", String.Format("{0:dd.MM.yyyy HH:mm}", DateTime.Now));
                    fields.SetField("txtValueBefore", String.Format("EUR {0:#,##0.00}", Math.Abs((decimal)d.Betrag / 100)));
                    fields.SetField("txtValue", String.Format("EUR {0:#,##0.00}", Math.Abs((decimal)d.Betrag / 100)));
                    fields.SetField("txtValueAfter", String.Format("EUR {0:#,##0.00}", Math.Abs((decimal)d.Betrag / 100)));
                    if (k == null)
                    {
                        fields.SetField("txtName1", d.Namen);
                        fields.SetField("txtName2", string.Empty);
                        fields.SetField("txtStreet", string.Empty);
                        fields.SetField("txtCity", string.Empty);
                    }
                    else
                    {
                        // A blank last name falls back to the booking's d.Namen, but the first
                        // name and street fall back to empty text.
                        fields.SetField("txtName1", String.IsNullOrWhiteSpace(k.LastName) ? d.Namen : k.LastName);
                        fields.SetField("txtName2", String.IsNullOrWhiteSpace(k.FirstName) ? string.Empty : k.FirstName);
                        fields.SetField("txtStreet", String.IsNullOrWhiteSpace(k.Street) ? string.Empty : k.Street);
                        // Blank Plz and City are written back onto k as empty strings, so the
                        // caller's object is changed. Example: a blank Plz with City "Bonn" gives
                        // " Bonn", which is trimmed to "Bonn".
                        if (string.IsNullOrWhiteSpace(k.Plz))
                        {
                            k.Plz = string.Empty;
                        }
                        if (String.IsNullOrWhiteSpace(k.City))
                        {
                            k.City = string.Empty;
                        }
                        fields.SetField("txtCity", (k.Plz + " " + k.City).Trim());
                    }
                    fields.SetField("txtBar", "X");
                    pdfStamper.FormFlattening = true;
                    pdfStamper.Close();
                    service.ResetSalesAlert(d.Karte.ToString().PadLeft(8, '0'));
                }
            }
            else
            {
                source = System.AppDomain.CurrentDomain.BaseDirectory + "\\Templates\\FenroLin-Buchungsbeleg.pdf";
                if (!d.Karte.ToString().PadLeft(8, '0').StartsWith("5")) source = System.AppDomain.CurrentDomain.BaseDirectory + "\\Templates\\PelviVan-Buchungsbeleg.pdf";
                PdfReader pdfReader = new PdfReader(source);

                PdfStamper pdfStamper = new PdfStamper(pdfReader, new FileStream(newFile, FileMode.Create));
                AcroFields fields = pdfStamper.AcroFields;
                using (var service = new ExtFileUploader().Create())
                {
                    service.Proxy = NavigationController.GetProxy();
                    service.Timeout = 30000;
                    fields.SetField("txtKostenart", string.IsNullOrWhiteSpace(d.Kartentyp) || !d.Kartentyp.Contains("Verrechnung") ? "Auszahlung" : "Verrechnung mit Einkauf");
                    fields.SetField("txtPartnerID", NavigationController.Acceptance);
                    fields.SetField("txtPartner", service.GetPartnerName(NavigationController.Acceptance));
                    fields.SetField("txtBeleg", belegNr.ToString().PadLeft(5, '0'));
                    fields.SetField("txtCardNumber", d.Karte.ToString().PadLeft(8, '0'));
                    fields.SetField("txtDatum", String.Format("{0:dd.MM.yyyy HH:mm}", DateTime.Now));
                    fields.SetField("txtValueBefore", String.Format("EUR {0:#,##0.00}", Math.Abs((decimal)d.Betrag / 100)));
                    fields.SetField("txtValue", String.Format("EUR {0:#,##0.00}", Math.Abs((decimal)d.Betrag / 100)));
                    fields.SetField("txtValueAfter", String.Format("EUR {0:#,##0.00}", Math.Abs((decimal)d.Betrag / 100)));
                    if (k == null)
                    {
                        // name1 alone decides this block: when it is blank, name2, street and city
                        // are ignored even if they are filled.
                        if (string.IsNullOrWhiteSpace(name1))
                        {
                            fields.SetField("txtName1", d.Namen);
                            fields.SetField("txtName2", string.Empty);
                            fields.SetField("txtStreet", string.Empty);
                            fields.SetField("txtCity", string.Empty);
                        }
                        else
                        {
                            fields.SetField("txtName1", String.IsNullOrWhiteSpace(name1) ? string.Empty : name1);
                            fields.SetField("txtName2", String.IsNullOrWhiteSpace(name2) ? string.Empty : name2);
                            fields.SetField("txtStreet", String.IsNullOrWhiteSpace(street) ? string.Empty : street);
                            // city is only trimmed, so a null argument throws here; its default is
                            // an empty string.
                            fields.SetField("txtCity", city.Trim());
                        }
                    }
                    else
                    {
                        fields.SetField("txtName1", String.IsNullOrWhiteSpace(k.LastName) ? d.Namen : k.LastName);
                        fields.SetField("txtName2", String.IsNullOrWhiteSpace(k.FirstName) ? string.Empty : k.FirstName);
                        fields.SetField("txtStreet", String.IsNullOrWhiteSpace(k.Street) ? string.Empty : k.Street);
                        if (string.IsNullOrWhiteSpace(k.Plz))
                        {
                            k.Plz = string.Empty;
                        }
                        if (String.IsNullOrWhiteSpace(k.City))
                        {
                            k.City = string.Empty;
                        }
                        fields.SetField("txtCity", (k.Plz + " " + k.City).Trim());
                    }
                    
                    // As in CreateBelegBonus, txtArt is written only for PelviVan cards, meaning
                    // those whose padded number does not start with "5".
                    if (!d.Karte.ToString().PadLeft(8, '0').StartsWith("5"))
                    {
                        if (bar)
                        {
                            fields.SetField("txtArt", ResourceHelper.GetString("Auszahlung"));

                        }
                        else
                        {
                            fields.SetField("txtArt", ResourceHelper.GetString("Überweisung1"));
                        }
                    }

                    fields.SetField("txtBar", "X");
                    pdfStamper.FormFlattening = true;
                    service.ResetSalesAlert(d.Karte.ToString().PadLeft(8, '0'));

                }
                pdfStamper.Close();
            }
            try
            {
                using (var ctx = new sc_dataEntities(Helper.GetConnString()))
                {
                    var bl = new BelegeExtended()
                    {
                        Beleg = logFile,
                        ID = -1,
                        Nummer = belegNr,
                        Wert = Math.Abs(d.Betrag)

                    };
                    if (bar)
                    {
                        bl.Bar = Math.Abs(d.Betrag);
                    }
                    else
                    {
                        bl.Ueberweisung = Math.Abs(d.Betrag);
                    }
                    bl.Datum = String.Format("{0:yyyy-MM-dd HH:mm:ss}", DateTime.Now);
                    ctx.BelegeExtended.AddObject(bl);
                    ctx.SaveChanges();
                }
            }
            catch (Exception)
            {
            }
            return belegNr;
        }

        /// <summary>
        /// Receipt variant driven by the view model. The cost type, the before and after values and
        /// the payment column come from model.BookingParameter, Kartenwert and NeuerKartenwert
        /// instead of d.Kartentyp and bar. Both ausweis branches fill the same fields, including
        /// the ID number in txtAusweis. They differ only in whether Close runs before or after
        /// ResetSalesAlert, and failures of that call are ignored here.
        /// </summary>
        public static long CreateBelegBonusAusweis(Buchungssoftware.DataServices.Data d, BonusModuleViewModel model, out string newFile, bool ausweis = false, string name1 = "", string name2 = "", string city = "", string street = "", string ausweisNr = "", bool bar = true)
        {
            if (!Directory.Exists(Helper.BelegeTarget))
            {
                Directory.CreateDirectory(Helper.BelegeTarget);
            }
            string source = System.AppDomain.CurrentDomain.BaseDirectory + "\\Templates\\FenroLin-Buchungsbeleg.pdf";
            if (!d.Karte.ToString().PadLeft(8, '0').StartsWith("5")) source = System.AppDomain.CurrentDomain.BaseDirectory + "\\Templates\\PelviVan-Buchungsbeleg.pdf";
            newFile = String.Format("{0}{1}-{2:yyyy-MM-dd_HH-mm-ss}.pdf", Helper.BelegeTarget, d.Karte.ToString().PadLeft(8, '0'), DateTime.Now);
            string logFile = String.Format("{0}-{1:yyyy-MM-dd_HH-mm-ss}.pdf", d.Karte.ToString().PadLeft(8, '0'), DateTime.Now);

            var belegNr = GetNextBelegNr();

            if (!ausweis)
            {
                source = System.AppDomain.CurrentDomain.BaseDirectory + "\\Templates\\FenroLin-Buchungsbeleg.pdf";
                if (!d.Karte.ToString().PadLeft(8, '0').StartsWith("5")) source = System.AppDomain.CurrentDomain.BaseDirectory + "\\Templates\\PelviVan-Buchungsbeleg.pdf";
                // The message only informs the user. Execution continues, and the PdfReader below
                // still opens source.
                if (!File.Exists(source))
                {
                    NavigationController.ShowMessageBox("Die Datei " + source + "\nkonnte nicht gefunden werden", "", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                }
                PdfReader pdfReader = new PdfReader(source);

                PdfStamper pdfStamper = new PdfStamper(pdfReader, new FileStream(newFile, FileMode.Create));
                AcroFields fields = pdfStamper.AcroFields;
                using (var service = new ExtFileUploader().Create())
                {
                    service.Proxy = NavigationController.GetProxy();
                    service.Timeout = 30000;
                    // When BookingParameter contains the "Überweisung1" resource text, its first
                    // 11 characters are dropped and the rest is trimmed; a shorter string makes
                    // Substring throw. Otherwise BookingParameter is printed unchanged.
                    fields.SetField("txtKostenart", model.BookingParameter.Contains(ResourceHelper.GetString("Überweisung1")) ? model.BookingParameter.Substring(11).Trim() : model.BookingParameter);
                    fields.SetField("txtPartnerID", NavigationController.Acceptance);
                    fields.SetField("txtPartner", service.GetPartnerName(NavigationController.Acceptance));
                    fields.SetField("txtBeleg", belegNr.ToString().PadLeft(5, '0'));
                    fields.SetField("txtCardNumber", d.Karte.ToString().PadLeft(8, '0'));
                    fields.SetField("txtDatum", String.Format("{0:dd.MM.yyyy HH:mm}", DateTime.Now));
                    // Kartenwert is used directly as a euro amount, unlike d.Betrag, which is
                    // divided by 100 for txtValue.
                    fields.SetField("txtValueBefore", String.Format("EUR {0:#,##0.00}", Math.Abs(model.Kartenwert)));
                    fields.SetField("txtValue", String.Format("EUR {0:#,##0.00}", Math.Abs((decimal)d.Betrag / 100)));
                    // Prints the new card value NeuerKartenwert as an absolute amount, like the
                    // value before.
                    fields.SetField("txtValueAfter", String.Format("EUR {0:#,##0.00}", Math.Abs(model.NeuerKartenwert)));
                    fields.SetField("txtName1", d.Namen);
                    fields.SetField("txtName2", String.IsNullOrWhiteSpace(name2) ? string.Empty : name2);
                    fields.SetField("txtStreet", street);
                    fields.SetField("txtCity", city);
                    fields.SetField("txtAusweis", String.IsNullOrWhiteSpace(ausweisNr) ? string.Empty : ausweisNr);
                    // A transfer marks txtDTAUS and anything else marks txtBar. The same test
                    // picks the database column below.
                    if (model.BookingParameter.Contains(ResourceHelper.GetString("Überweisung1")))
                        fields.SetField("txtDTAUS", "X");
                    else
                        fields.SetField("txtBar", "X");
                    pdfStamper.FormFlattening = true;
                    pdfStamper.Close();
                    // Both catch blocks discard the error, so a failed ResetSalesAlert still lets
                    // the receipt be recorded and its number returned.
                    try
                    {
                        service.ResetSalesAlert(d.Karte.ToString().PadLeft(8, '0'));
                    }
                    catch (WebException)
                    {
                    }
                    catch (Exception)
                    {
                    }

                }
            }
            else
            {
                source = System.AppDomain.CurrentDomain.BaseDirectory + "\\Templates\\FenroLin-Buchungsbeleg.pdf";
                if (!d.Karte.ToString().PadLeft(8, '0').StartsWith("5")) source = System.AppDomain.CurrentDomain.BaseDirectory + "\\Templates\\PelviVan-Buchungsbeleg.pdf";

                if (!File.Exists(source))
                {
                    NavigationController.ShowMessageBox("Die Datei " + source + "\nkonnte nicht gefunden werden", "", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                }
                PdfReader pdfReader = new PdfReader(source);

                PdfStamper pdfStamper = new PdfStamper(pdfReader, new FileStream(newFile, FileMode.Create));
                AcroFields fields = pdfStamper.AcroFields;
                using (var service = new ExtFileUploader().Create())
                {
                    service.Proxy = NavigationController.GetProxy();
                    service.Timeout = 30000;
                    fields.SetField("txtKostenart", model.BookingParameter.Contains(ResourceHelper.GetString("Überweisung1")) ? model.BookingParameter.Substring(11).Trim() : model.BookingParameter);
                    fields.SetField("txtPartnerID", NavigationController.Acceptance);
                    fields.SetField("txtPartner", service.GetPartnerName(NavigationController.Acceptance));
                    fields.SetField("txtBeleg", belegNr.ToString().PadLeft(5, '0'));
                    fields.SetField("txtCardNumber", d.Karte.ToString().PadLeft(8, '0'));
                    fields.SetField("txtDatum", String.Format("{0:dd.MM.yyyy HH:mm}", DateTime.Now));
                    fields.SetField("txtValueBefore", String.Format("EUR {0:#,##0.00}", Math.Abs(model.Kartenwert)));
                    fields.SetField("txtValue", String.Format("EUR {0:#,##0.00}", Math.Abs((decimal)d.Betrag / 100)));
                    fields.SetField("txtValueAfter", String.Format("EUR {0:#,##0.00}", Math.Abs(model.NeuerKartenwert)));
                    fields.SetField("txtName1", d.Namen);
                    fields.SetField("txtName2", String.IsNullOrWhiteSpace(name2) ? string.Empty : name2);
                    fields.SetField("txtStreet", street);
                    fields.SetField("txtCity", city);
                    fields.SetField("txtAusweis", String.IsNullOrWhiteSpace(ausweisNr) ? string.Empty : ausweisNr);
                    if (!model.BookingParameter.Contains(ResourceHelper.GetString("Überweisung1")))
                        fields.SetField("txtBar", "X");
                    else
                        fields.SetField("txtDTAUS", "X");
                    pdfStamper.FormFlattening = true;
                    try
                    {
                        service.ResetSalesAlert(d.Karte.ToString().PadLeft(8, '0'));
                    }
                    catch (WebException)
                    {
                    }
                    catch (Exception)
                    {
                    }
                }
                pdfStamper.Close();
            }
            try
            {
                using (var ctx = new sc_dataEntities(Helper.GetConnString()))
                {
                    var bl = new BelegeExtended()
                    {
                        Beleg = logFile,
                        ID = -1,
                        Nummer = belegNr,
                        Wert = Math.Abs(d.Betrag)

                    };
                    // The column is chosen from BookingParameter, not from the bar argument.
                    if (!model.BookingParameter.Contains(ResourceHelper.GetString("Überweisung1")))
                        bl.Bar = Math.Abs(d.Betrag);
                    else
                        bl.Ueberweisung = Math.Abs(d.Betrag);

                    bl.Datum = String.Format("{0:yyyy-MM-dd HH:mm:ss}", DateTime.Now);
                    ctx.BelegeExtended.AddObject(bl);
                    ctx.SaveChanges();
                }
            }
            catch (Exception)
            {
            }
            return belegNr;
        }

        /// <summary>
        /// Builds a new, unsaved Kunden from currentCustomer's contact, bank and direct-debit
        /// fields. It gets an empty CustomerCode, CustomerID -1 and a fresh GUID as Ident.
        /// </summary>
        public static Kunden CopyCustomer(Kunden currentCustomer, Kunden comeFromCustomer)
        {
            return new Kunden()
            {
                Akzeptanz = currentCustomer.Akzeptanz,
                Bank = currentCustomer.Bank,
                Blz = currentCustomer.Blz,
                City = currentCustomer.City,
                CustomerCode = string.Empty,
                CustomerID = -1,
                Email = currentCustomer.Email,
                FirstName = currentCustomer.FirstName,
                Ident = Guid.NewGuid().ToString(),
                Konto = currentCustomer.Konto,
                LastName = currentCustomer.LastName,
                Plz = currentCustomer.Plz,
                Street = currentCustomer.Street,
                Telefon = currentCustomer.Telefon,
                NoEinzug = currentCustomer.NoEinzug,
                ViertelEinzug = currentCustomer.ViertelEinzug,
                HalbEinzug = currentCustomer.HalbEinzug,
                JahrEinzug = currentCustomer.JahrEinzug
            };
        }

        /// <summary>
        /// Returns the bonus percentage for order auftrag, asking the remote service only when
        /// currentBonus has no entry, or a zero entry, for it. The fetched value is stored in
        /// currentBonus, so later calls with the same dictionary reuse it. It is also written to
        /// the current user's registry under "Bonus". A service connection is opened on every call,
        /// even when the value is cached.
        /// </summary>
        public static decimal GetBonusPercent(int auftrag, Dictionary<int, decimal> currentBonus, string cardNumber)
        {
            // A dictionary created here is local, so the caller never sees the cached value, and a
            // null argument means every call queries the service.
            if (currentBonus == null) currentBonus = new Dictionary<int, decimal>();
            using (var service = new ExtFileUploader().Create())
            {
                service.Proxy = NavigationController.GetProxy();
                service.Timeout = 30000;

                // A cached 0.00 counts as missing, so a zero percentage is requested again on each
                // call.
                if (!currentBonus.ContainsKey(auftrag) || currentBonus[auftrag] == 0.00m)
                {
                    if (currentBonus.ContainsKey(auftrag))
                        currentBonus[auftrag] = service.GetBonusPercentage(Int32.Parse(auftrag.ToString().Substring(2)), cardNumber);
                    else
                        currentBonus.Add(auftrag, service.GetBonusPercentage(Int32.Parse(auftrag.ToString().Substring(2)), cardNumber));
                    // "G" keeps all significant digits, and NumberFormatInfo.CurrentInfo uses the
                    // current culture's decimal separator, so 2.5 is stored as "2,5" under a
                    // German culture.
                    SetCurrentUserRegistryKey("Bonus", currentBonus[auftrag].ToString("G", NumberFormatInfo.CurrentInfo));
                }
                return currentBonus[auftrag];
            }
        }
    }
}
