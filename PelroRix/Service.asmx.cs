/*
 * Exposes the SOAP (ASMX) service through which client installations reach the bonus card system:
 * nearly every web method hands its arguments straight to the static AccessLib class and returns
 * its result unchanged, so persistence and business rules live there rather than here. UploadFile
 * is the main exception: it writes the posted bytes into the TransientStorage incoming folder
 * under a name built from the caller's acceptance value and the time, then runs chmod on the
 * updates storage folder. The three SendEmailBestaetigung methods build and send plain-text UTF-8
 * order confirmations over SMTP, with host, credentials and port supplied by AccessLib. ListData
 * and ExtListData are the row shapes returned by the list and statistics methods. The methods
 * share no instance state, so clients may call them in any order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Web;
using System.Web.Hosting;
using System.Web.Services;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Diagnostics;
using System.Net.Mail;
using System.Net;
using System.Security.Principal;
using System.Threading;
using System.Xml.XPath;
using System.Xml.Xsl;
using DataLibrary;
using PelroRix.Interfaces;
using PelroRix.Models;

namespace PelroRix
{
    /// <summary>
    /// Zusammenfassungsbeschreibung für FileUploader
    /// </summary>
    [WebService(Namespace = "http://www.bonusservice.example/aboservice/", Name="SC-Cash-Services", Description = "SC-Cash service for SC-Cash clients")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [ToolboxItem(false)]
    public class FileUploader : WebService
    {

        /// <summary>
        /// Because the service declares WS-I Basic Profile 1.1 conformance, each web method needs a
        /// unique name; that is why AccessLib overloads appear here under distinct names such as
        /// GetBlockCardByPartnerAndDate or GetMinusBySource.
        /// </summary>
        [WebMethod]
        public String GetMultiSettings(String acceptance)
        {
            return AccessLib.GetMultiSettings(acceptance);
        }

        [WebMethod]
        public String GetMultiSettingsExtended(String acceptance)
        {
            return AccessLib.GetMultiSettingsExtended(acceptance);
        }

        [WebMethod]
        public bool Umbuchen(int oldCardNumber, int newCardNumber, int oldWert, int newWert, int orderId)
        {
            return AccessLib.Umbuchen(oldCardNumber, newCardNumber, oldWert, newWert, orderId);
        }

        [WebMethod]
        public bool SendDtaAttachment(string name, string cardNumber, string wert, bool gutschrift, string accountNumber, string bankNumber, int auszahler)
        {
            return AccessLib.SendDtaAttachment(name, cardNumber, wert, gutschrift, accountNumber, bankNumber, auszahler);
        }

        [WebMethod]
        public List<Data> GetDataSelection(string selection)
        {
            return AccessLib.GetDataSelection(selection);
        }

        /// <summary>
        /// Clients bind to the exposed name GetDataSyncro, so it has to stay as it is even though
        /// the AccessLib method it forwards to is spelled GetDataSynchro.
        /// </summary>
        [WebMethod]
        public List<Data> GetDataSyncro(DateTime von, DateTime bis, int partnerID)
        {
            return AccessLib.GetDataSynchro(von, bis, partnerID);
        }

        [WebMethod]
        public void SendS(string acceptance)
        {
            AccessLib.SendS(acceptance);
        }


        /// <summary>
        /// The file arrives as base64 text in the SOAP body and is decoded into f before this
        /// method runs, so the whole upload is held in memory.
        /// </summary>
        [WebMethod]
        public Response UploadFile(byte[] f, string fileName, string acceptance)
        {
            // One Response is filled on both the success and the failure path, so callers always
            // get a message and three empty, non-null insert arrays rather than a SOAP fault for
            // errors thrown inside the try.
            Response r = new Response();
            try
            {
                
                // MapPath turns the app-relative folder into a physical path and GetFullPath
                // normalises it, so the prefix test below compares two canonical strings.
                string folder = Path.GetFullPath(HostingEnvironment.MapPath("~/TransientStorage/Storage/Eingang/"));
                // Ending the folder with a separator makes the prefix test exact: without it a
                // resolved path in a sibling folder whose name merely starts with Eingang, such as
                // EingangAlt, would also pass.
                if (!folder.EndsWith(Path.DirectorySeparatorChar.ToString()))
                    folder += Path.DirectorySeparatorChar;
                // The stored name is the acceptance value, a hyphen, the local time as
                // yyyy-MM-dd-HH-mm-ss, a dot and then fileName, so fileName acts as the extension;
                // two uploads with the same acceptance and fileName within one second resolve to
                // the same path, and FileMode.Create below overwrites the first.
                string path = Path.GetFullPath(folder +
                  String.Format("{0}-{1:yyyy-MM-dd-HH-mm-ss}.{2}", acceptance, DateTime.Now, fileName));
                // Both acceptance and fileName come from the caller and may contain separators or
                // '..'; acceptance '../a' gives .../Eingang/../a-<time>.<fileName>, which
                // GetFullPath resolves into the Storage folder, so this ordinal check fails and
                // the catch below turns the exception into an 'Upload Fehler' message.
                if (!path.StartsWith(folder, StringComparison.Ordinal))
                    throw new UnauthorizedAccessException("Ungültiger Dateiname");
                // WriteTo copies the whole buffer into the file in one call; FileMode.Create
                // creates the file or truncates an existing one, and an empty array yields an
                // empty file.
                MemoryStream m = new MemoryStream(f);
                FileStream fileStream = new FileStream(path, FileMode.Create, FileAccess.ReadWrite);
                m.WriteTo(fileStream);
                m.Close();
                fileStream.Close();
                fileStream.Dispose();

                SendEmail(acceptance);

                r.DataInserts = new DataResponse[0];
                r.CardCustomersInserts = new CardCustomerResponse[0];
                r.CustomersInserts = new CustomerResponse[0];
                
                r.Message = "Datenbank erfolgreich an BrilaLia übertragen";


                // Runs chmod recursively on the folder AccessLib.Folder returns for the
                // UpdatesStorageFolder key, passing a default path, and waits for it to exit, so
                // the request blocks until chmod finishes. If the process cannot be started, the
                // exception lands in the catch below and the reply reports an upload error
                // although the file was already written.
                Process chmodProcess = new Process();
                chmodProcess.EnableRaisingEvents = false;
                chmodProcess.StartInfo.FileName = "chmod";
                chmodProcess.StartInfo.Arguments = "-R 777 " + AccessLib.Folder("UpdatesStorageFolder", "/home/office/updates/Storage");

                chmodProcess.Start();
                chmodProcess.WaitForExit();


                return r;
            }
            catch (Exception ex)
            {
                // Only the exception message reaches the caller; the arrays are reset to empty so
                // the reply has the same shape as a success.
                r.Message = "Upload Fehler: " + ex.Message;
                r.DataInserts = new DataResponse[0];
                r.CardCustomersInserts = new CardCustomerResponse[0];
                r.CustomersInserts = new CustomerResponse[0];
                return r;
            }

            
        }

        [WebMethod]
        public DataResponse[] ImportData(string acceptance)
        {

            return AccessLib.GetDataInserts(acceptance);

        }

        [WebMethod]
        public List<CardCustomer> GetKartenList(string ident, string acceptance)
        {
            return AccessLib.GetKartenList(ident, acceptance);
        }

        [WebMethod]
        public List<Customer> GetCustomerList(string acceptance)
        {
            return AccessLib.GetCustomerList(acceptance);
        }

        [WebMethod]
        public Data[] ImportDataExchange(string acceptance)
        {

            return AccessLib.GetDataExchangeInserts(acceptance);

        }

        [WebMethod]
        public CustomerResponse[] ImportCustomer(string acceptance)
        {

            return AccessLib.GetCustomersInserts(acceptance);

        }

        [WebMethod]
        public CardCustomerResponse[] ImportCards(string acceptance)
        {

            return AccessLib.GetCardCustomerInserts(acceptance);

        }

        [WebMethod]
        public decimal GetCurrentBonus(string acceptance, string cardType)
        {
            return AccessLib.GetCurrentBonus(acceptance, cardType);
        }

        [WebMethod]
        public string GetPartnerName(string acceptance)
        {
            return AccessLib.GetPartnerName(acceptance);
        }

        [WebMethod]
        public void SaveKunde(Customer k, string acceptance)
        {
            AccessLib.SaveKunde(k, acceptance);
        }

        [WebMethod]
        public void DeleteKunde(Customer k, string acceptance)
        {
            AccessLib.DeleteKunde(k, acceptance);
        }

        [WebMethod]
        public void SaveKarteKunde(CardCustomer k, string acceptance)
        {
            AccessLib.SaveKarteKunde(k, acceptance);
        }

        [WebMethod]
        public string GetKarteKundeIdent(int cardNumber, string acceptance)
        {
            return AccessLib.GetKarteIdent(cardNumber, acceptance);
        }

        /// <summary>
        /// Unlike GetKundeByCardNumber, no acceptance value is passed, so the lookup rests on the
        /// ident alone.
        /// </summary>
        [WebMethod]
        public Customer GetKundeByIdent(string ident)
        {
            return AccessLib.GetKundeByIdent(ident);
        }

        [WebMethod]
        public Customer GetKundeByCardNumber(int cardNumber, string acceptance)
        {
            return AccessLib.GetKundeByCardNumber(cardNumber, acceptance);
        }

        [WebMethod]
        public int[] GetEinloeser()
        {
            return AccessLib.GetEinloeser();
        }

        [WebMethod]
        public List<Customer> GetKundenList(string acceptance)
        {                
                // The second argument is always the fixed string "1" on this path; clients have no
                // way to choose it.
                return AccessLib.GetKundenList(acceptance, "1");
        }

        [WebMethod]
        public List<Customer> GetKundenListPerCard(int cardNumber)
        {
            // Only the card number is passed here, with no acceptance value to narrow the result.
            return AccessLib.GetKundenListPerCard(cardNumber);
        }

        [WebMethod]
        public void DeleteKarteKunde(CardCustomer k, string acceptance)
        {
            AccessLib.DeleteKarteKunde(k, acceptance);
        }

        [WebMethod]
        public void DeleteData(string card, string acceptance)
        {
            AccessLib.DeleteData(card, acceptance);
        }

        [WebMethod]
        public void UpdateData(string card, string acceptance)
        {
            AccessLib.UpdateData(card, acceptance);
        }

        [WebMethod]
        public string SetDataBlock(string data, int cardNumber, int partnerID, bool cardError, bool dataError, DateTime date, bool completed, int state)
        {
            return AccessLib.SetDataBlock(data, cardNumber, partnerID, cardError, dataError, date, completed, state);
        }

        [WebMethod]
        public bool ProcessDataBlock(string data, int cardNumber, int partnerID)
        {
            // Whatever AccessLib.ProcessDataBlock yields, this method returns true once the call
            // returns; an exception reaches the client as a SOAP fault rather than as false.
            AccessLib.ProcessDataBlock(data, cardNumber, partnerID);
            return true;
        }

        /// <summary>
        /// This method and the two below forward to three AccessLib.GetDataBlock overloads, chosen
        /// by partner and card, by partner, card and date, or by repID.
        /// </summary>
        [WebMethod]
        public string GetBlockCardByPartner(int partnerID, int cardNumber)
        {
            return AccessLib.GetDataBlock(partnerID, cardNumber);
        }

        [WebMethod]
        public string GetBlockCardByPartnerAndDate(int partnerID, int cardNumber, DateTime date)
        {
            return AccessLib.GetDataBlock(partnerID, cardNumber, date);
        }

        [WebMethod]
        public string GetDataBlock(string repID)
        {
            return AccessLib.GetDataBlock(repID);
        }

        [WebMethod]
        public int GetBonusValue(string repID, string cardNumber)
        {
            return AccessLib.GetBonusValue(repID, cardNumber);
        }

        private void SendEmail(string acceptance)
        {
        }

        // Confirmation EMail for GVSH Purchase
        [WebMethod]
        public void SendEmailBestaetigungGvsh(string target1, string target2, string target3, string body, string subject)
        {

            // The sender is fixed, while the SMTP host and credentials are whatever
            // AccessLib.SmtpHost and AccessLib.SmtpCredentials return for the literals passed, and
            // the port is read from AccessLib.SmtpPort.
            MailAddress fromAddress = new MailAddress("info@bonusservice.example");
            SmtpClient client = new SmtpClient(AccessLib.SmtpHost("mail.bonusservice.example"));
            client.UseDefaultCredentials = false;
            client.Credentials = AccessLib.SmtpCredentials("pelvivan@bonusservice.example");
            client.DeliveryMethod = SmtpDeliveryMethod.Network;

            client.Port = AccessLib.SmtpPort;
            // SmtpClient.Timeout is in milliseconds; this value is replaced by 5000 before Send,
            // so the send waits up to five seconds.
            client.Timeout = 240;


            // MailAddress throws for a null, empty or malformed target1, and since the catch below
            // handles only SmtpException, such input reaches the client as a SOAP fault.
            MailAddress toAddress = new MailAddress(target1);

            MailMessage Mail = new MailMessage(fromAddress, toAddress);
            Mail.SubjectEncoding = System.Text.Encoding.UTF8;
            // The caller's subject gets the prefix 'Bestellung ', so subject 'Nr. 17' becomes
            // 'Bestellung Nr. 17'; UTF-8 subject encoding keeps umlauts intact.
            Mail.Subject = "Bestellung " + subject;

            // Three fixed blind-copy recipients are added, the third differing between the three
            // confirmation methods; the To recipient does not see them.
            MailAddress bccAddress = new MailAddress("owner@mailbox.example");
            Mail.Bcc.Add(bccAddress);
            bccAddress = new MailAddress("info@bonusservice.example");
            Mail.Bcc.Add(bccAddress);
            bccAddress = new MailAddress("info@shop-north.example");
            Mail.Bcc.Add(bccAddress);


            

            Mail.BodyEncoding = System.Text.Encoding.UTF8;
            // The body is sent as plain UTF-8 text, so any HTML markup in it shows up literally.
            Mail.Body = body;
            Mail.IsBodyHtml = false;
            Mail.Priority = MailPriority.Normal;




            client.Timeout = 5000;
            // An SMTP failure, a timeout included, is caught and dropped, so the method returns
            // normally whether or not the mail went out, and callers cannot tell from the reply.
            try
            {
                client.Send(Mail);
            }
            catch (SmtpException smtpEx)
            {
            }

        }

        // Confirmation EMail for Golfpaket Ostsee Purchase
        [WebMethod]
        public void SendEmailBestaetigungGolfpaket(string target1, string target2, string target3, string body, string subject)
        {

            // Same construction as SendEmailBestaetigungGvsh, differing only in the subject prefix
            // 'Bestellung Golfpaket Ostsee ' and the third blind-copy recipient, so a change to
            // the SMTP setup has to be made in all three methods.
            MailAddress fromAddress = new MailAddress("info@bonusservice.example");
            SmtpClient client = new SmtpClient(AccessLib.SmtpHost("mail.bonusservice.example"));
            client.UseDefaultCredentials = false;
            client.Credentials = AccessLib.SmtpCredentials("pelvivan@bonusservice.example");
            client.DeliveryMethod = SmtpDeliveryMethod.Network;

            client.Port = AccessLib.SmtpPort;
            client.Timeout = 240;


            MailAddress toAddress = new MailAddress(target1);


            MailMessage Mail = new MailMessage(fromAddress, toAddress);
            Mail.SubjectEncoding = System.Text.Encoding.UTF8;
            Mail.Subject = "Bestellung Golfpaket Ostsee " + subject;

            MailAddress bccAddress = new MailAddress("owner@mailbox.example");
            Mail.Bcc.Add(bccAddress);
            bccAddress = new MailAddress("info@bonusservice.example");
            Mail.Bcc.Add(bccAddress);
            bccAddress = new MailAddress("info@shop-baltic.example");
            Mail.Bcc.Add(bccAddress);

            Mail.BodyEncoding = System.Text.Encoding.UTF8;
            Mail.Body = body;
            Mail.IsBodyHtml = false;
            Mail.Priority = MailPriority.Normal;




            client.Timeout = 5000;
            try
            {
                client.Send(Mail);
            }
            catch (SmtpException smtpEx)
            {
            }

        }

        // Confirmation EMail for Berlin Purchase
        [WebMethod]
        public void SendEmailBestaetigungBerlin(string target1, string target2, string target3, string body, string subject)
        {

            // Identical to SendEmailBestaetigungGvsh, including the 'Bestellung ' subject prefix,
            // apart from the third blind-copy recipient.
            MailAddress fromAddress = new MailAddress("info@bonusservice.example");
            SmtpClient client = new SmtpClient(AccessLib.SmtpHost("mail.bonusservice.example"));
            client.UseDefaultCredentials = false;
            client.Credentials = AccessLib.SmtpCredentials("pelvivan@bonusservice.example");
            client.DeliveryMethod = SmtpDeliveryMethod.Network;

            client.Port = AccessLib.SmtpPort;
            client.Timeout = 240;


            MailAddress toAddress = new MailAddress(target1);


            MailMessage Mail = new MailMessage(fromAddress, toAddress);
            Mail.SubjectEncoding = System.Text.Encoding.UTF8;
            Mail.Subject = "Bestellung " + subject;

            MailAddress bccAddress = new MailAddress("owner@mailbox.example");
            Mail.Bcc.Add(bccAddress);
            bccAddress = new MailAddress("info@bonusservice.example");
            Mail.Bcc.Add(bccAddress);
            bccAddress = new MailAddress("info@shop-berlin.example");
            Mail.Bcc.Add(bccAddress);

            Mail.BodyEncoding = System.Text.Encoding.UTF8;
            Mail.Body = body;
            Mail.IsBodyHtml = false;
            Mail.Priority = MailPriority.Normal;

            client.Timeout = 5000;
            try
            {
                client.Send(Mail);
            }
            catch (SmtpException smtpEx)
            {
            }

        }

        private string GetMandant(string acceptance)
        {
            return string.Empty;
        }

        [WebMethod]
        public bool ErrorData(long id)
        {
            return AccessLib.ErrorData(id);
        }
        
        [WebMethod]
        public long SendDataBonus(string dataReceived, int sendID)
        {
            return AccessLib.SendDataBonus(dataReceived, sendID);
            
        }

        [WebMethod]
        public decimal GetMinus(string cardNumber, decimal bo)
        {
            // Passes null as the third argument where GetMinusBySource passes the caller's
            // acceptance number; both reach the same AccessLib.GetMinus.
            return AccessLib.GetMinus(cardNumber, bo, null);            
        }

        [WebMethod]
        public decimal GetMinusBySource(string cardNumber, decimal bo, int acceptance)
        {
            return AccessLib.GetMinus(cardNumber, bo, acceptance);
        }

        [WebMethod]
        public bool TestDataBonus(string dataReceived, int sendID, long dataID)
        {
            return AccessLib.TestDataBonus(dataReceived, sendID, dataID);
        }

        [WebMethod]
        public int GetNextBelegNr()
        {
            return AccessLib.GetNextBelegNr();
        }

        [WebMethod]
        public List<Data> ReceiveData(int acceptance)
        {
            return AccessLib.ReceiveData(acceptance);
        }

        [WebMethod]
        public decimal GetBonus(string cardNumber)
        {
            // A null card number short-circuits to 0.00 without calling AccessLib; an empty string
            // is not caught here and is forwarded.
            if (cardNumber != null)
                return AccessLib.GetBonus(cardNumber);
            else
                return 0.00m;
        }

        [WebMethod]
        public decimal GetBonusPercentage(int orderID, string cardNumber)
        {
            return AccessLib.GetBonusPercentage(orderID, cardNumber);
        }

        [WebMethod]
        public bool ShowSalesAlert(string acceptance, decimal verfuegbar, string cardNumber)
        {
            return AccessLib.ShowSalesAlert(acceptance, verfuegbar, cardNumber);
        }

        [WebMethod]
        public bool ResetSalesAlert(string cardNumber)
        {
            return AccessLib.ResetSalesAlert(cardNumber);
        }

        [WebMethod]
        public bool SendFlash(string flash, int sentby)
        {
            return AccessLib.SendFlash(flash, sentby);
        }

        [WebMethod]
        public bool SendFlashExt(string flash, int sentby, string repID)
        {
            return AccessLib.SendFlashExt(flash, sentby, repID);
        }

        [WebMethod]
        public int[] GetFixBoni()
        {
            return AccessLib.GetFixBoni();
        }

        [WebMethod]
        public bool IsPartner(string partnerID, string cardNumber)
        {
            return AccessLib.IsPartner(partnerID, cardNumber);
        }

        [WebMethod]
        public List<Data> GetData(string cardNumber)
        {
            return AccessLib.GetData(cardNumber);
        }

        [WebMethod]
        public bool IsClosed(string cardNumber)
        {
            return AccessLib.IsClosed(cardNumber);
        }

        [WebMethod]
        public bool IsPelviVan(int partnerId)
        {
            return AccessLib.IsPelviVan(partnerId);
        }

        [WebMethod]
        public string CloseCardNumber(int cardNumber, string acceptance, string reason, string closedBy)
        {
            return AccessLib.CloseCardNumber(cardNumber, acceptance, reason, closedBy);
        }

        [WebMethod]
        public string GetSoftwareVersion(string acceptance)
        {
            return AccessLib.GetSoftwareVersion(acceptance);
        }

        [WebMethod]
        public byte[] GetAnimation(int acceptance)
        {
            // The returned byte array travels to the client as base64 text in the SOAP response.
            return AccessLib.GetAnimation(acceptance);
        }

        [WebMethod]
        public List<Partner> GetAboPartnerListe()
        {
            return AccessLib.GetAboPartnerListe();
        }

        [WebMethod]
        public List<ListData> GetListeData(int partnerID)
        {
            return AccessLib.GetListeData(partnerID);
        }

        [WebMethod]
        public List<ExtListData> GetExtListeData(int partnerID)
        {
            return AccessLib.GetExtListeData(partnerID);
        }
        
        [WebMethod]
        public List<ExtListData> GetVerlagData(int partnerID, string year)
        {
            return AccessLib.GetVerlagData(partnerID, year);
        }

        [WebMethod]
        public ExtListData GetVerlagDataMonth(int partnerID, int year, int month)
        {
            return AccessLib.GetVerlagData(partnerID, year, month);
        }

        [WebMethod]
        public ListData[] GetListeDataTest(int partnerID)
        {
            return AccessLib.GetListeDataTest(partnerID);
        }

        [WebMethod]
        public int GetAnzahlBoni(int cardNumber)
        {
            return AccessLib.GetAnzahlBoni(cardNumber);
        }

        [WebMethod]
        public decimal Auszahlbar(int cardNumber)
        {
            return AccessLib.Auszahlbar(cardNumber);
        }

        [WebMethod]
        public decimal SaldoBisDato(int cardNumber, DateTime bis)
        {
            return AccessLib.SaldoBisDato(cardNumber, bis);
        }

        [WebMethod]
        public BlackList GetBlackEntry(string cardNumber)
        {
            return AccessLib.GetBlackEntry(cardNumber);
        }

        [WebMethod]
        public string GetBlackListEntry(int cardNumber)
        {
            return AccessLib.GetBlackListEntry(cardNumber);
        }

        [WebMethod]
        public List<BlackList> GetBlackList()
        {
            return AccessLib.GetBlackList();
        }

        [WebMethod]
        public bool ResetBlackListEntry(int cardNumber)
        {
            return AccessLib.ResetBlackListEntry(cardNumber);
        }

        [WebMethod]
        public void ProcessData(Data[] datas)
        {
            // Each record goes through AccessLib.SendData in array order and the per-record
            // results are discarded. A null array throws before anything is sent; if one record
            // throws, those before it have already been sent and the rest are skipped.
            foreach (Data data in datas)
            {
                AccessLib.SendData(data);        
            }
        }

        [WebMethod]
        public bool SendPelvivanExt(DataTempExt d)
        {
            return AccessLib.SendPelvivanExt(d);
        }

        [WebMethod]
        public bool SendPelvivan(DataTemp d)
        {
            return AccessLib.SendPelvivan(d);
        }

        [WebMethod]
        public bool SendData(Data data)
        {
            // Single-record form of ProcessData that, unlike the loop, returns AccessLib's result
            // to the client.
            return AccessLib.SendData(data);
        }

        [WebMethod]
        public bool SendAuszahlungBonus(Data data)
        {
            return AccessLib.SendAuszahlungBonus(data);
        }

        [WebMethod]
        public bool SendAuszahlungDta(Data data, Customer k)
        {
            // There is no AccessLib method of the same name: this calls the SendAuszahlungBonus
            // overload that also takes the customer.
            return AccessLib.SendAuszahlungBonus(data, k);
        }

        

        [WebMethod]
        public bool SendPelvivanExtWithSource(DataTempExt d, int source)
        {
            // Forwards to the SendPelvivanExt overload that takes a source number; the distinct
            // exposed name keeps web method names unique.
            return AccessLib.SendPelvivanExt(d, source);
        }

    }

    /// <summary>
    /// Per-month statistics row returned by GetListeData and GetListeDataTest; public get/set
    /// properties and the implicit parameterless constructor are what the XML serializer behind the
    /// web methods needs to write and read it.
    /// </summary>
    public class ListData
    {
        public int ID { get; set; }
        public int Monat { get; set; }
        public decimal Umsatz { get; set; }
        public decimal Bonus { get; set; }
        public int Menge { get; set; }
        public int Kunden { get; set; }
        public int NeuKunden { get; set; }
        public decimal Durchschnitt { get; set; }
        public decimal UmsatzNeukunden { get; set; }
        public decimal Steigerung { get; set; }        
    }

    /// <summary>
    /// Carries the same fields as ListData plus Logo and is returned by GetExtListeData and both
    /// GetVerlagData methods; it is a separate class rather than a subclass, so a field change in
    /// ListData has to be repeated here.
    /// </summary>
    public class ExtListData
    {
        public int ID { get; set; }
        public int Monat { get; set; }
        public decimal Umsatz { get; set; }
        public decimal Bonus { get; set; }
        public int Menge { get; set; }
        public int Kunden { get; set; }
        public int NeuKunden { get; set; }
        public decimal Durchschnitt { get; set; }
        public decimal UmsatzNeukunden { get; set; }
        public decimal Steigerung { get; set; }
        public decimal Logo { get; set; }
    }

    
}
