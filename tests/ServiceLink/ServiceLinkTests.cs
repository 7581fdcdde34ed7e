/*
 * Integration tests that call a live service through the client's proxy and check what comes back.
 * Each test sets up its rows with the imported helpers AddPartner, Insert and NewCard. It then
 * gets a proxy from Client, which first writes the service address into the running program's
 * config file and only then has ExtFileUploader create the proxy. The calls and assertions come
 * after that. Every proxy is disposed by its using block.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using Buchungssoftware.DataServices;
using Xunit;
using static Tests.PelroRix.Service;

namespace Tests.ServiceLink
{
    /// <summary>
    /// The client's proxy, created by ExtFileUploader as the client's helpers create it, against the
    /// running service (PELRORIX_URL) and its database (PGHOST/PGPORT/PGUSER, CardSystems).
    /// </summary>
    // The config file holding ServiceUrl is shared with Tests.Screens, in this collection.
    [Collection("Client registry")]
    public class ServiceLinkTests
    {
        // The client's settings: the appSetting ServiceUrl of the running program's config file.
        internal static void UseService(string url = null)
        {
            // Opens the test host's own config file rather than a separate file, so the proxy
            // created next reads the same settings.
            var config = ConfigurationManager.OpenMappedExeConfiguration(
                new ExeConfigurationFileMap { ExeConfigFilename = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile }, ConfigurationUserLevel.None);
            // Removing the key before adding it leaves exactly one ServiceUrl entry, whatever the
            // file held before.
            config.AppSettings.Settings.Remove("ServiceUrl");
            // Without an explicit url the address comes from PELRORIX_URL, so most tests use the
            // running service and only the failure test points somewhere else.
            config.AppSettings.Settings.Add("ServiceUrl", url ?? Environment.GetEnvironmentVariable("PELRORIX_URL"));
            // Writes the change to disk. This must happen before ExtFileUploader creates the proxy
            // in Client.
            config.Save(ConfigurationSaveMode.Modified);
        }

        static Buchungssoftware.DataServices.PelroRix Client(string url = null)
        {
            UseService(url);
            var ws = new ExtFileUploader().Create();
            // 60000 ms is 60 seconds, the same limit the async test waits for its completed event.
            ws.Timeout = 60000;
            return ws;
        }

        [Fact]
        public void PartnerNameAndMultiSettings()
        {
            int main = AddPartner("Bäckerei", "BAE");
            int branch = AddPartner("Fischhaus", "FIS");
            // Two MultiSetting rows under the same main partner: the main partner itself at
            // Position 1 and the branch at Position 2.
            Insert("MultiSetting", new { MainPartnerID = main, PartnerID = main, Position = 1 });
            Insert("MultiSetting", new { MainPartnerID = main, PartnerID = branch, Position = 2 });

            using (var ws = Client())
            {
                Assert.Equal("Bäckerei Nord", ws.GetPartnerName(main.ToString()));
                // Each entry has the form [id][code][2.50], and entries are joined by "#". The
                // main partner's entry comes first, as its Position is 1.
                Assert.Equal(string.Format("[{0}][BAE][2.50]#[{1}][FIS][2.50]", main, branch), ws.GetMultiSettings(main.ToString()));
                // A partner without multi settings reports itself.
                Assert.Equal(string.Format("[{0}][FIS][2.50]", branch), ws.GetMultiSettings(branch.ToString()));
            }
        }

        [Fact]
        public void SaveCustomerAndCard_ThenFindThem()
        {
            int card = NewCard();
            // The "N" format gives 32 hex digits without hyphens, so every run saves a customer
            // under a new ident.
            string ident = Guid.NewGuid().ToString("N");
            using (var ws = Client())
            {
                var kunde = new Customer { Ident = ident, FirstName = "Jörg", LastName = "Meier", Street = "Hafenweg 1", Plz = "25813", City = "Husum", Telefon = "04841 1234", Email = "meier@mail.example",
                    CustomerCode = "K1", Bank = "Nord-Ostsee Sparkasse", Konto = "1234567", Blz = "21750000", NoEinzug = true, LastChangeBank = new DateTime(2012, 5, 1) };
                ws.SaveKunde(kunde, "40123");
                ws.SaveKarteKunde(new CardCustomer { KartenNr = card, Identifier = ident, KartenTyp = "A", Akzeptanz = 40123, PartnerID = 40123 }, "40123");

                // Reads the customer back by card number. This works only because SaveKarteKunde
                // linked the card to the ident.
                Customer customer = ws.GetKundeByCardNumber(card, "40123");
                // HalbEinzug was never set on the saved customer, so it is expected to come back
                // as null.
                Assert.Equal(new object[] { ident, "Jörg", "Meier", "Husum", "1234567", 40123, true, (bool?)null, new DateTime(2012, 5, 1) },
                    new object[] { customer.Ident, customer.FirstName, customer.LastName, customer.City, customer.Konto, customer.PartnerID, customer.NoEinzug, customer.HalbEinzug, customer.LastChangeBank });
                CardCustomer saved = Assert.Single(ws.GetKartenList(ident, "40123"));
                Assert.Equal(new object[] { card, "A", 40123 }, new object[] { saved.KartenNr, saved.KartenTyp, saved.PartnerID });
                // A card number with no saved customer makes the lookup return null rather than
                // throw.
                Assert.Null(ws.GetKundeByCardNumber(card + 1, "40123"));
            }
        }

        [Fact]
        public void SendBooking_ThenReadTheBalance()
        {
            int partnerID = AddPartner("Hafenkiosk", "HAF");
            int card = NewCard();
            // The booking is dated one day back, so it falls before the DateTime.Now used for the
            // balance query.
            DateTime sent = DateTime.Now.AddDays(-1);
            using (var ws = Client())
            {
                Assert.True(ws.SendPelvivan(new DataTemp { Acceptance = partnerID, OrderID = partnerID, Card = card, Bonus = 250, DataType = "A", Terminal = "123KARTE", TerminalID = "T1", RepID = Guid.NewGuid().ToString(), SentBy = 1, SentDate = sent, Created = sent, EndDate = "" }));

                // The bonus of 250 cents reads back as a balance of 2.50.
                Assert.Equal(2.50m, ws.SaldoBisDato(card, DateTime.Now));
                // The sales follow from the partner's rate: 250 cents bonus at 2.5 % is 100.00 sold.
                Data booking = Assert.Single(ws.GetData(card.ToString()));
                Assert.Equal(new object[] { 250L, 10000L, (long)card, "A" }, new object[] { booking.Betrag, booking.Neubetrag, booking.Karte, booking.SA });
            }
        }

        [Fact]
        public void CloseCard_ThenItIsOnTheBlacklist()
        {
            int card = NewCard();
            using (var ws = Client())
            {
                Assert.Equal("Karte erfolgreich gesperrt", ws.CloseCardNumber(card, "40123", "Karte verloren", "Kasse 1 [40123]"));

                // Single throws if the blacklist lists the card zero times or more than once.
                BlackList entry = ws.GetBlackList().Single(em => em.CardNumber == card);
                // Only the date part of ClosedDate is compared, since the service sets the time of
                // closing.
                Assert.Equal(new object[] { "Karte verloren", "Kasse 1 [40123]", DateTime.Today }, new object[] { entry.Remark, entry.Verlag, entry.ClosedDate.Date });
            }
        }

        [Fact]
        public async Task AsyncCall_DeliversItsResultThroughTheCompletedEvent()
        {
            int partnerID = AddPartner("Strandbar", "STR");
            // RunContinuationsAsynchronously stops the code after the await from running inline on
            // the thread that raises the event.
            var done = new TaskCompletionSource<GetPartnerNameCompletedEventArgs>(TaskCreationOptions.RunContinuationsAsynchronously);
            using (var ws = Client())
            {
                ws.GetPartnerNameCompleted += (sender, e) => done.TrySetResult(e);
                ws.GetPartnerNameAsync(partnerID.ToString(), "state");
                // The 60-second delay makes a missing event fail this assertion instead of hanging
                // the test.
                Assert.Same(done.Task, await Task.WhenAny(done.Task, Task.Delay(60000)));
                GetPartnerNameCompletedEventArgs args = await done.Task;
                Assert.Equal(new object[] { null, "state", "Strandbar Nord" }, new object[] { args.Error, args.UserState, args.Result });
            }
        }

        [Fact]
        public void ServiceNotRunning_GivesTheWebExceptionTheCallersCatch()
        {
            // Binding to port 0 lets the system choose a free port. Stopping the listener right
            // away leaves nothing listening there.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            using (var ws = Client("http://127.0.0.1:" + port + "/Service.asmx"))
            {
                // Shows that the url passed to Client reaches the proxy through the config file.
                Assert.Equal("http://127.0.0.1:" + port + "/Service.asmx", ws.Url);
                // With nothing listening on the port, the connection is refused, and the proxy
                // reports this as a WebException.
                Assert.Throws<WebException>(() => ws.GetPartnerName("40123"));
            }
        }
    }
}
