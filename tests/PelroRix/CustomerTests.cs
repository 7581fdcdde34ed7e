/*
 * Runs the customer jobs of the service: tests seed Partner, Customer, CardCustomer, Backup,
 * BlackList and CustomerExchange rows, call a job by name and check the items or the rows it
 * leaves. The constructor clears partners 40631 to 40639 and cards 61310001 to 61310009 before
 * each test, and Tag keeps each run's idents apart. Whether a partner has a Partner row with
 * IsChargeAgainst decides several of the list results.
 */
using System;
using System.Linq;
using Xunit;
using static Tests.PelroRix.Service;

namespace Tests.PelroRix
{
    /// <summary>Customer jobs of the running service, on partners 40631-40639 and cards 6131xxxx.</summary>
    [Collection("PelroRix")]
    public class CustomerTests
    {
        private static readonly int[] Partners = Enumerable.Range(40631, 9).ToArray();
        private static readonly string Tag = "T" + Guid.NewGuid().ToString("N").Substring(0, 8);

        public CustomerTests()
        {
            Clear("Partner", "PartnerID", Partners);
            Clear("Customer", "PartnerID", Partners);
            Clear("CustomerExchange", "Akzeptanz", Partners);
            Clear("Backup", "PartnerID", Partners);
            Clear("CardCustomer", "KartenNr", Enumerable.Range(61310001, 9).ToArray());
            Clear("BlackList", "CardNumber", Enumerable.Range(61310001, 9).ToArray());
        }

        /// <summary>
        /// The ident is Tag plus the last name, so a last name may be used once per test; it is
        /// returned for mapping cards.
        /// </summary>
        private static string Customer(int partner, string lastName, string firstName = "")
        {
            var ident = Tag + lastName;
            Insert("Customer", new { PartnerID = partner, Ident = ident, LastName = lastName, FirstName = firstName });
            return ident;
        }

        private static void Card(int card, string ident, int id = 0) =>
            Insert("CardCustomer", new { KartenNr = card, Identifier = ident, Akzeptanz = 40631, PartnerID = 40631, ID = id });

        /// <summary>
        /// Keeps the element order, so Assert.Equal on the result also checks the order the job
        /// returns.
        /// </summary>
        private static string[] LastNames(System.Collections.Generic.IEnumerable<System.Xml.Linq.XElement> list) => list.Select(e => e.Field("LastName")).ToArray();

        [Fact]
        public void CustomerListIsThePartnersOwnForAChargeAgainstPartnerAndAllForTheHeadOffice()
        {
            Insert("Partner", new { PartnerID = 40631, IsChargeAgainst = true });
            Insert("Partner", new { PartnerID = 40632 });
            Customer(40631, "Abel");
            Customer(40631, "Zander");
            Customer(40632, "Other");
            // Only the two customers of 40631 come back, Zander before Abel; the customer of 40632
            // is left out.
            Assert.Equal(new[] { "Zander", "Abel" }, LastNames(Items("GetCustomerList", "acceptance", "40631")));
            // 40632 has a Partner row without IsChargeAgainst and gets nothing, as does the
            // non-numeric acceptance x.
            Assert.Empty(Items("GetCustomerList", "acceptance", "40632"));
            Assert.Empty(Items("GetCustomerList", "acceptance", "x"));
            // Acceptance 40104 lists customers of other partners too, here the one of 40632.
            Assert.Contains("Other", LastNames(Items("GetCustomerList", "acceptance", "40104")));
        }

        [Fact]
        public void KundenListIsTheCustomerOfTheCardOfTheLatestBackupWithinTenMinutes()
        {
            Insert("Partner", new { PartnerID = 40633, IsChargeAgainst = true });
            var ident = Customer(40633, "Backup");
            Card(61310001, ident);
            // A backup 30 minutes old is not picked up, while the one 2 minutes old below is.
            Insert("Backup", new { PartnerID = 40633, CardNumber = 61310001, ServerDate = DateTime.Now.AddMinutes(-30), RepID = Guid.NewGuid() });
            Assert.Empty(Items("GetKundenList", "acceptance", "40633"));
            Insert("Backup", new { PartnerID = 40633, CardNumber = 61310001, ServerDate = DateTime.Now.AddMinutes(-2), RepID = Guid.NewGuid() });
            Assert.Equal(new[] { "Backup" }, LastNames(Items("GetKundenList", "acceptance", "40633")));
            // a partner that is not charge-against gets nothing
            Insert("Backup", new { PartnerID = 40634, CardNumber = 61310001, ServerDate = DateTime.Now, RepID = Guid.NewGuid() });
            Assert.Empty(Items("GetKundenList", "acceptance", "40634"));
        }

        [Fact]
        public void CustomersByCardFollowTheNewestMappingByRowOrByID()
        {
            var old = Customer(40631, "Alt");
            var neu = Customer(40631, "Neu");
            // The older row gets the higher ID and the newer row the lower, so the two lookups
            // below pick different customers.
            Card(61310002, old, 2);
            Card(61310002, neu, 1);
            // the list takes the newest row, the single customer the highest ID
            Assert.Equal(new[] { "Neu" }, LastNames(Items("GetKundenListPerCard", "cardNumber", 61310002)));
            Assert.Equal("Alt", Call("GetKundeByCardNumber", "cardNumber", 61310002, "acceptance", "40631").Field("LastName"));
            // 61310009 has no mapping: the list is empty and the single lookup is null.
            Assert.Empty(Items("GetKundenListPerCard", "cardNumber", 61310009));
            Assert.Null(Call("GetKundeByCardNumber", "cardNumber", 61310009, "acceptance", "40631"));
        }

        [Fact]
        public void KundeByIdentFindsTheCustomerOrNothing()
        {
            var ident = Customer(40631, "Ident", "Ida");
            Assert.Equal("Ida", Call("GetKundeByIdent", "ident", ident).Field("FirstName"));
            Assert.Null(Call("GetKundeByIdent", "ident", Tag + "unknown"));
        }

        [Fact]
        public void SaveKundeWritesBothDatabasesAndLiftsThePendingTransfer()
        {
            var ident = Tag + "Save";
            // PartnerID is 0 in the payload, yet both databases hold 40635 after the first save.
            var kunde = new { Ident = ident, LastName = "Speicher", FirstName = "Sina", Akzeptanz = 40635, Bank = "Bank", Blz = "20030000", City = "Kiel", CustomerCode = "", Email = "", Konto = "123", Plz = "24103", Street = "Weg 1", Telefon = "", Gesendet = false, NoEinzug = false, PartnerID = 0 };
            Call("SaveKunde", "k", kunde, "acceptance", "40635");
            foreach (var db in new[] { "CardSystems", "FenroLin" })
                Assert.Equal(40635, Convert.ToInt32(Exec("SELECT \"PartnerID\" FROM \"Customer\" WHERE \"Ident\" = @p0", db, ident)));

            Card(61310003, ident);
            Insert("BlackList", new { CardNumber = 61310003, Remark = "zur Überweisung vorgemerkt" });
            // Anonymous types are read-only, so the changed customer is a new object copying every
            // member but LastName.
            Call("SaveKunde", "k", new { kunde.Ident, LastName = "Neuname", kunde.FirstName, kunde.Akzeptanz, kunde.Bank, kunde.Blz, kunde.City, kunde.CustomerCode, kunde.Email, kunde.Konto, kunde.Plz, kunde.Street, kunde.Telefon, kunde.Gesendet, kunde.NoEinzug, kunde.PartnerID }, "acceptance", "40636");
            Assert.Equal("Neuname", Exec("SELECT \"LastName\" FROM \"Customer\" WHERE \"Ident\" = @p0", "FenroLin", ident));
            // The payload still says Akzeptanz 40635 but acceptance is 40636, and the row now
            // carries 40636, so the acceptance argument sets PartnerID.
            Assert.Equal(1L, Scalar("SELECT count(*) FROM \"Customer\" WHERE \"Ident\" = @p0 AND \"PartnerID\" = 40636", ident));
            // The pending-transfer blacklist row on the customer's card is removed by the save.
            Assert.Equal(0L, Scalar("SELECT count(*) FROM \"BlackList\" WHERE \"CardNumber\" = 61310003"));
        }

        [Fact]
        public void ImportCustomerHandsOnEachUnsentExchangeRowOnce()
        {
            Insert("CustomerExchange", new { Akzeptanz = 40637, Ident = Tag + "X1", LastName = "Tausch", Konto = "42" });
            // This row is already marked Gesendet and must not be handed on.
            Insert("CustomerExchange", new { Akzeptanz = 40637, Ident = Tag + "X2", LastName = "Alt", Gesendet = true });
            var first = Items("ImportCustomer", "acceptance", "40637");
            Assert.Equal(new[] { "Tausch" }, LastNames(first));
            // The handed-on row gets CustomerID -1 and keeps Konto and Akzeptanz from the exchange
            // row.
            Assert.Equal(new[] { "-1", "42", "40637" }, new[] { first[0].Field("CustomerID"), first[0].Field("Konto"), first[0].Field("Akzeptanz") });
            // A second import returns nothing, so each row is handed on only once.
            Assert.Empty(Items("ImportCustomer", "acceptance", "40637"));
        }
    }
}
