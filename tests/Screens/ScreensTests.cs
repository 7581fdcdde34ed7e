using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using ApiLibrary;
using Buchungssoftware;
using Buchungssoftware.Database;
using Buchungssoftware.DataServices;
using Buchungssoftware.ViewModels;
using Data = Buchungssoftware.DataServices.Data;
using Kunden = Domain.MainModule.DatenEntities.Kunden;
using iTextSharp.text.pdf;
using SmartTerminal.Terminals;
using Xunit;
using static Tests.PelroRix.Service;
using static Tests.SmartTerminal.CherryXX44ProxyTests;

namespace Tests.Screens
{
    /// <summary>
    /// The client's screens where they run without WPF: the bonus booking of BonusModuleViewModel
    /// (the stand-in reader's card and the running service, PELRORIX_URL), the payout receipts and
    /// the partner choice from the multi-settings. NavigationController and the stand-in's card are
    /// shared, hence the collection.
    /// </summary>
    [Collection("Client registry")]
    public class ScreensTests
    {
        public ScreensTests()
        {
            Card.Inserted = true;
            Card.Pin = new byte[] { 0xFF, 0xFF, 0xFF };
            Card.Memory = Enumerable.Repeat((byte)0xFF, 256).ToArray();
            ServiceLink.ServiceLinkTests.UseService();
            NavigationController.IsProxyActive = false;
        }

        // A customer card in the stand-in's reader with its balance in cents (and the same control copy).
        static void PutCard(int cardNumber, int cents, int control = -1) =>
            PutCustomerCard(cardNumber.ToString(), cents.ToString().PadLeft(8, '0'), (control < 0 ? cents : control).ToString().PadLeft(8, '0'));

        // a new, empty folder for the receipts
        static void NewBelegeTarget() => Helper.BelegeTarget = Path.Combine(Path.GetTempPath(), "screens-belege-" + Guid.NewGuid().ToString("N")) + "/";

        static decimal CardValue() => new CherryXX44Proxy().ReadBonus(out _, out _, out _, out string _);

        static decimal ServiceValue(int card)
        {
            using (var ws = new ExtFileUploader().Create())
                return ws.GetBonus(card.ToString());
        }

        [Fact]
        public void BonusBooking_ReadCardPayOrNewValue_CardAndServiceShowTheNewValue()
        {
            NavigationController.Acceptance = AddPartner("Hafenkiosk", "HAF").ToString();
            int card = NewCard();
            PutCard(card, 1234);
            Insert("Data", new { Card = card, Bonus = 1234, DataType = "R", OrderID = 40001, RepID = Guid.NewGuid().ToString() });

            NewBelegeTarget();
            long before = Convert.ToInt64(Scalar("SELECT coalesce(max(\"BonID\"), 0) FROM \"Bons\""));

            var model = new BonusModuleViewModel();
            model.ReadCardExecute();
            Assert.Equal((card.ToString(), 12.34m, 12.34m, true, true), (model.KartenNummer, model.Kartenwert, model.Verfuegbar, model.IsCardPresent, model.ReadyToBook));

            model.Zahlbetrag = 2.34m;
            model.BookCommand.Execute(null);
            Assert.Equal((10.00m, 10.00m, 10.00m, false), (CardValue(), ServiceValue(card), model.NeuerKartenwert, model.ReadyToBook));
            // its receipt, numbered by the service, under Belege\
            var receipt = Assert.Single(Directory.GetFiles(Helper.BelegeTarget, card.ToString().PadLeft(8, '0') + "-*.pdf"));
            Assert.True(model.BelegID > before);
            var texts = Texts(receipt);
            Assert.Contains(model.BelegID.ToString().PadLeft(5, '0'), texts);
            Assert.Contains("EUR 2.34", texts);

            // a new card value instead of a payout; its receipt in another folder, as the Helper names a
            // card's receipts by the second and the first one's file is still open (PdfStamper.Close leaves it)
            NewBelegeTarget();
            model.ReadCardExecute();
            model.NeuerKartenwert = 4.00m;
            model.BookExecute();
            Assert.Equal((4.00m, 4.00m, 6.00m), (CardValue(), ServiceValue(card), model.Zahlbetrag));
        }

        [Fact]
        public void BonusBooking_Rules()
        {
            NavigationController.Acceptance = AddPartner("Strandbar", "STR").ToString();
            int card = NewCard();
            PutCard(card, 1000);
            Insert("Data", new { Card = card, Bonus = 1000, DataType = "R", OrderID = 40001, RepID = Guid.NewGuid().ToString() });
            var model = new BonusModuleViewModel();
            model.ReadCardExecute();

            NewBelegeTarget();

            // a payout above the card's value, or none, books nothing
            foreach (var betrag in new decimal?[] { 10.01m, 0m })
            {
                model.Zahlbetrag = betrag;
                model.BookExecute();
                Assert.Equal(("Der Betrag ist ungültig", 10.00m, 10.00m), (model.StatusMessage, CardValue(), ServiceValue(card)));
            }

            // a payout the service refuses (no kind of payout) books nothing and makes no receipt
            model.Zahlbetrag = 1m;
            model.BookingParameter = null;
            model.BookExecute();
            Assert.Equal(("Die Buchung wurde vom Server nicht angenommen", 10.00m, 10.00m, 0L, false), (model.StatusMessage, CardValue(), ServiceValue(card), model.BelegID, Directory.Exists(Helper.BelegeTarget)));
            model.BookingParameter = "Auszahlung";

            // a card number typed in: the service's value is booked there, the card is not touched
            var typed = new BonusModuleViewModel { KartenNummer = card.ToString() };
            typed.KeyUpExecute();
            Assert.Equal((10.00m, false, true), (typed.Kartenwert, typed.IsCardPresent, typed.ReadyToBook));
            typed.Zahlbetrag = 1.50m;
            typed.BookExecute();
            Assert.Equal((8.50m, 10.00m), (ServiceValue(card), CardValue()));

            // an eight-digit Akzeptanz (till) books on the card alone, its receipt numbered 1
            NavigationController.Acceptance = "12345678";
            NewBelegeTarget();
            model.ReadCardExecute();
            Assert.Equal(10.00m, model.Verfuegbar);
            model.Zahlbetrag = 3m;
            model.BookExecute();
            Assert.Equal((7.00m, 8.50m, 1L), (CardValue(), ServiceValue(card), model.BelegID));

            // balance and control copy differ: shown, not bookable
            PutCard(card, 700, 600);
            model.ReadCardExecute();
            Assert.Equal((6.00m, false, "Die Karte ist fehlerhaft"), (model.Kartenwert, model.ReadyToBook, model.StatusMessage));

            // the till reads the card's number, none without a card
            var kasse = new KasseViewModel();
            kasse.ReadCardExecute();
            Assert.Equal(card.ToString(), kasse.KartenNummer);
            Card.Inserted = false;
            kasse.ReadCardExecute();
            Assert.Equal("", kasse.KartenNummer);

            // no card in the reader
            model.ReadCardExecute();
            Assert.Equal((false, false, false), (model.IsCardPresent, NavigationController.IsCardInReader, model.ReadyToBook));

            // after ResetManager no card is read until the screen asks again (Cancel cleared)
            Card.Inserted = true;
            PutCard(card, 700);
            model.ResetManager();
            model.ReadCardExecute();
            Assert.Equal(("", 0m), (model.KartenNummer, model.Kartenwert));
            model.Cancel = false;
            model.ReadCardExecute();
            Assert.Equal(7.00m, model.Kartenwert);
        }

        [Fact]
        public void CardScreens_OpenWithTheCardInTheReader()
        {
            NavigationController.Acceptance = "12345678";
            NavigationController.IsCardInReader = false;
            int card = NewCard();
            PutCard(card, 500);

            // MainViewModel hands the reader's answer to the screen, which then reads the card
            var model = new BonusModuleViewModel();
            if (NavigationController.CheckCardInReader())
                model.ReadCardExecute();
            Assert.Equal((true, card.ToString(), 5.00m), (NavigationController.IsCardInReader, model.KartenNummer, model.Kartenwert));

            Card.Inserted = false;
            Assert.False(NavigationController.CheckCardInReader());
            Assert.False(NavigationController.IsCardInReader);
        }

        // The texts a flattened receipt shows: the strings its content streams draw.
        static string[] Texts(string file)
        {
            var reader = new PdfReader(file);
            var texts = Enumerable.Range(1, reader.XrefSize - 1).Select(reader.GetPdfObject).OfType<PrStream>()
                .SelectMany(s => Regex.Matches(Encoding.GetEncoding("iso-8859-1").GetString(PdfReader.GetStreamBytes(s)), @"\(((?:\\.|[^\\)])*)\)\s*Tj").Cast<Match>())
                .Select(m => m.Groups[1].Value).ToArray();
            reader.Close();
            return texts;
        }

        [Fact]
        public void PayoutReceipts_FillTheTemplateFromTheBookingWithTheServicesNumber()
        {
            int partner = AddPartner("Fischhaus", "FIS");
            NavigationController.Acceptance = partner.ToString();
            NewBelegeTarget();
            if (Convert.ToInt64(Scalar("SELECT count(*) FROM \"Bons\"")) == 0)
                Insert("Bons", new { BonID = 100 });
            long before = Convert.ToInt64(Scalar("SELECT max(\"BonID\") FROM \"Bons\""));

            var nr = Helper.CreateBelegBonus(new Data { Karte = 31234567, Betrag = -1234, Namen = "Meier", Kartentyp = "Bar" }, out string file);
            Assert.True(nr > before);
            var texts = Texts(file);
            foreach (var text in new[] { "PelviVan Buchungsbeleg", "Auszahlung", partner.ToString(), "Fischhaus Nord", nr.ToString().PadLeft(5, '0'), "31234567", "EUR 12.34", "Meier", "X" })
                Assert.Contains(text, texts);

            // a FenroLin card (5...), set off against a purchase, with the customer's address
            var kunde = new Kunden { LastName = "Jansen", FirstName = "Frauke", Street = "Deichstr. 4", Plz = "25813", City = "" };
            Helper.CreateBelegBonusExt(new Data { Karte = 51234567, Betrag = 500, Namen = "Karte", Kartentyp = "Verrechnung" }, kunde, out file);
            texts = Texts(file);
            foreach (var text in new[] { "FenroLin Buchungsbeleg", "Verrechnung mit Einkauf", "51234567", "EUR 5.00", "Jansen", "Frauke", "Deichstr. 4", "25813" })
                Assert.Contains(text, texts);
            Assert.Equal("", kunde.City);
            // an identity-checked PelviVan payout in cash: the payment type (txtArt) says so too
            Helper.CreateBelegBonus(new Data { Karte = 31234568, Betrag = -200, Namen = "Karte", Kartentyp = "Bar" }, out file, ausweis: true);
            Assert.Equal(2, Texts(file).Count(t => t == "Auszahlung"));

            // the forms hold every field the receipts fill, the payment type (txtArt) on PelviVan's alone
            var all = new[] { "txtArt", "txtAusweis", "txtBar", "txtBeleg", "txtCardNumber", "txtCity", "txtDTAUS", "txtDatum", "txtKostenart", "txtName1", "txtName2",
                "txtPartner", "txtPartnerID", "txtStreet", "txtValue", "txtValueAfter", "txtValueBefore" };
            foreach (var (template, fields) in new[] { ("PelviVan", all), ("FenroLin", all.Skip(1).ToArray()) })
            {
                var form = new PdfReader(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Templates", template + "-Buchungsbeleg.pdf"));
                Assert.Equal(fields, form.AcroFields.Fields.Keys.Cast<string>().OrderBy(k => k, StringComparer.Ordinal).ToArray());
                form.Close();
            }
        }

        [Fact]
        public void MultiSettingDialog_PartnersFromTheServicesMultiSettings()
        {
            int main = AddPartner("Bäckerei", "BAE"), branch = AddPartner("Fischhaus", "FIS");
            Insert("MultiSetting", new { MainPartnerID = main, PartnerID = main, Position = 1 });
            Insert("MultiSetting", new { MainPartnerID = main, PartnerID = branch, Position = 2 });
            string[] splits;
            using (var ws = new ExtFileUploader().Create())
                splits = ws.GetMultiSettings(main.ToString()).Split('#');

            var settings = Enumerable.Range(0, 3).Select(i => Helper.Split(splits, i)).ToArray();
            Assert.Equal(new object[] { 1, main, "BAE", 2.50m, 2, branch, "FIS", 2.50m, null },
                new object[] { settings[0].ID, settings[0].PartnerID, settings[0].PartnerLabel, settings[0].Bonus, settings[1].ID, settings[1].PartnerID, settings[1].PartnerLabel, settings[1].Bonus, settings[2] });
            // entries without a partner number or without a bonus are not offered
            Assert.Null(Helper.Split(new[] { "[abc][X][2,50]" }, 0));
            Assert.Null(Helper.Split(new[] { "[12][X][0,00]" }, 0));
        }
    }
}
