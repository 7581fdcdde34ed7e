/*
 * Runs the card and blacklist jobs of the service against its database. Each test seeds rows with
 * Insert, calls a job by name with alternating parameter names and values, then checks the
 * returned text or items or the rows left behind. The constructor runs before every test and
 * clears the card range and partner 40641, so each test starts from the same rows. Tag keeps each
 * run's idents apart, and card 61410020 is cleared but never seeded, so it serves as the unknown
 * card.
 */
using System;
using System.Linq;
using Xunit;
using static Tests.PelroRix.Service;

namespace Tests.PelroRix
{
    /// <summary>Card and blacklist jobs of the running service, on partners 40641-40649 and cards 6141xxxx.</summary>
    [Collection("PelroRix")]
    public class CardTests
    {
        /// <summary>
        /// Range yields the 20 numbers 61410001 to 61410020, so every card used below is cleared by
        /// the constructor.
        /// </summary>
        private static readonly int[] Cards = Enumerable.Range(61410001, 20).ToArray();
        /// <summary>
        /// Guid format "N" gives 32 hex digits without dashes; "C" plus the first 8 makes a
        /// 9-character prefix, so idents left over from earlier runs cannot match.
        /// </summary>
        private static readonly string Tag = "C" + Guid.NewGuid().ToString("N").Substring(0, 8);

        public CardTests()
        {
            Clear("CardCustomer", "KartenNr", Cards);
            Clear("BlackList", "CardNumber", Cards);
            Clear("Data", "Card", Cards);
            Clear("ChangedCards", "CardNumberOld", Cards);
            // Clears mappings accepted at 40641 whatever their card, which keeps ImportCards down
            // to the single row its test seeds.
            Clear("CardCustomer", "Akzeptanz", 40641);
            Clear("Customer", "PartnerID", 40641);
        }

        /// <summary>
        /// Every mapping is accepted at 40641; only the owning partner and the ID vary, and ID is 0
        /// when a test does not care.
        /// </summary>
        private static void Card(int card, string ident, int id = 0, int partner = 40641) =>
            Insert("CardCustomer", new { KartenNr = card, Identifier = ident, Akzeptanz = 40641, PartnerID = partner, ID = id });

        private static void Customer(string ident, bool? noEinzug) =>
            Insert("Customer", new { PartnerID = 40641, Ident = ident, LastName = "Karte", NoEinzug = noEinzug });

        [Fact]
        public void CardListAndIdentComeFromTheCardMappings()
        {
            Card(61410001, Tag + "A", 1);
            Card(61410002, Tag + "A", 2);
            // Card 61410002 now has two mappings, ident A with ID 2 and ident B with ID 3, so the
            // list for A includes it while the ident lookup has to choose one.
            Card(61410002, Tag + "B", 3);
            Assert.Equal(new[] { "61410001", "61410002" }, Items("GetKartenList", "ident", Tag + "A", "acceptance", "40641").Select(e => e.Field("KartenNr")).OrderBy(x => x).ToArray());
            Assert.Equal(Tag + "B", Text("GetKarteKundeIdent", "cardNumber", 61410002, "acceptance", "40641"));
            Assert.Null(Text("GetKarteKundeIdent", "cardNumber", 61410020, "acceptance", "40641"));
        }

        [Fact]
        public void SaveKarteKundeInsertsOnceForATillAndUpdatesByPartnerOtherwise()
        {
            object Mapping(string ident, int id) => new { Akzeptanz = 40641, ID = id, IddAta = 0, Identifier = ident, KartenNr = 61410003, KartenTyp = "Kundenkarte", PartnerID = 40642 };
            Call("SaveKarteKunde", "k", Mapping(Tag + "A", 5), "acceptance", "40641");
            Call("SaveKarteKunde", "k", Mapping(Tag + "A", 6), "acceptance", "40641");
            // Two saves with acceptance 40641 leave a single row, so the second does not add a
            // duplicate.
            Assert.Equal(1L, Scalar("SELECT count(*) FROM \"CardCustomer\" WHERE \"KartenNr\" = 61410003"));
            Call("SaveKarteKunde", "k", Mapping(Tag + "B", 7), "acceptance", "27472000");
            Assert.Equal(Tag + "B", Scalar("SELECT \"Identifier\" FROM \"CardCustomer\" WHERE \"KartenNr\" = 61410003 AND \"ID\" = 7"));
            // The save with acceptance 27472000 rewrites the existing row to ID 7 and ident B
            // instead of adding one, so the count stays 1.
            Assert.Equal(1L, Scalar("SELECT count(*) FROM \"CardCustomer\" WHERE \"KartenNr\" = 61410003"));
        }

        [Fact]
        public void ImportCardsHandsOnThePartnersCardMappings()
        {
            Card(61410004, Tag + "I", 9);
            var cards = Items("ImportCards", "acceptance", "40641");
            var card = Assert.Single(cards);
            // The Card helper never writes KartenTyp, so the type checked here is filled in by the
            // job.
            Assert.Equal(new[] { "61410004", Tag + "I", "PelviVan Card", "40641" }, new[] { card.Field("KartenNr"), card.Field("Identifier"), card.Field("KartenTyp"), card.Field("Akzeptanz") });
        }

        [Fact]
        public void UmbuchenMovesTheBookingsAndBlocksTheOldCard()
        {
            Insert("Data", new { Card = 61410005, OrderID = 40641, Bonus = 250, RepID = Tag + "U1" });
            Card(61410005, Tag + "U");
            Assert.True(bool.Parse(Text("Umbuchen", "oldCardNumber", 61410005, "newCardNumber", 61410006, "oldWert", 250, "newWert", 0, "orderId", 40641)));
            Assert.Equal("61410005", Scalar("SELECT \"OldCard\" FROM \"Data\" WHERE \"RepID\" = @p0 AND \"Card\" = 61410006", Tag + "U1"));
            // Besides moving the booking, the job adds a row of DataType U on the new card, found
            // here by its terminal.
            Assert.Equal("641UMBUC", Scalar("SELECT \"Terminal\" FROM \"Data\" WHERE \"Card\" = 61410006 AND \"DataType\" = 'U'"));
            // The old card is blacklisted with a remark naming the new card, its mapping is kept
            // but retyped, and the new card gets the same ident.
            Assert.Equal("Umbuchung auf Karte 61410006", Text("GetBlackListEntry", "cardNumber", 61410005));
            Assert.Equal(Tag + "U", Text("GetKarteKundeIdent", "cardNumber", 61410006, "acceptance", "40641"));
            Assert.Equal("PelviVan - inaktiv", Scalar("SELECT \"KartenTyp\" FROM \"CardCustomer\" WHERE \"KartenNr\" = 61410005"));
            Assert.Equal(61410006, Convert.ToInt32(Scalar("SELECT \"CardNumberNew\" FROM \"ChangedCards\" WHERE \"CardNumberOld\" = 61410005")));
        }

        [Fact]
        public void CloseCardNumberBlocksTheCardAndItsBookingsOnce()
        {
            Insert("Data", new { Card = 61410007, OrderID = 40641, Bonus = 100, RepID = Tag + "Z1" });
            // The reason given here is what GetBlackListEntry returns afterwards, and the card's
            // booking gets IsClosed set.
            Assert.Equal("Karte erfolgreich gesperrt", Text("CloseCardNumber", "cardNumber", 61410007, "acceptance", "40641", "reason", "defekt", "closedBy", "SC-40641"));
            Assert.Equal(true, Scalar("SELECT \"IsClosed\" FROM \"Data\" WHERE \"RepID\" = @p0", Tag + "Z1"));
            Assert.Equal("defekt", Text("GetBlackListEntry", "cardNumber", 61410007));
            // A second close of the same card returns the already-blocked message instead of the
            // success text.
            Assert.Equal("Die Karte ist schon gesperrt", Text("CloseCardNumber", "cardNumber", 61410007, "acceptance", "40641", "reason", "x", "closedBy", "y"));
        }

        [Fact]
        public void IsClosedForABlockedCardOrACustomerWithDirectDebit()
        {
            // The job takes the card number as a string and answers in text, hence ToString and
            // bool.Parse.
            bool IsClosed(int card) => bool.Parse(Text("IsClosed", "cardNumber", card.ToString()));
            Insert("BlackList", new { CardNumber = 61410008, Remark = "verloren" });
            Card(61410009, Tag + "D", 1);
            Customer(Tag + "D", null);
            Card(61410010, Tag + "N", 1);
            Customer(Tag + "N", true);
            // Four cases: a blacklisted card, a customer with NoEinzug null, one with NoEinzug
            // true, and a card with no rows; only the first two count as closed.
            Assert.True(IsClosed(61410008));
            Assert.True(IsClosed(61410009));
            Assert.False(IsClosed(61410010));
            Assert.False(IsClosed(61410020));
        }

        [Fact]
        public void BlackEntryIsTheRemarkOrAPendingTransferForACustomerCard()
        {
            Insert("BlackList", new { CardNumber = 61410011, Remark = "gestohlen", Verlag = "SC-1" });
            Card(61410012, Tag + "E", 1);
            Customer(Tag + "E", false);
            Assert.Equal("gestohlen", Call("GetBlackEntry", "cardNumber", "61410011").Field("Remark"));
            // Card 61410012 has no blacklist row, yet its customer's NoEinzug false makes the job
            // report a pending-transfer entry with IsDta true.
            var pending = Call("GetBlackEntry", "cardNumber", "61410012");
            Assert.Equal(new[] { "zur Überweisung vorgemerkt", "true" }, new[] { pending.Field("Remark"), pending.Field("IsDta") });
            Assert.Null(Call("GetBlackEntry", "cardNumber", "61410020"));
            Assert.Equal("", Text("GetBlackListEntry", "cardNumber", 61410020) ?? "");
        }

        [Fact]
        public void BlackListLeavesOutTheDonationEntries()
        {
            Insert("BlackList", new { CardNumber = 61410013, Remark = "gesperrt" });
            Insert("BlackList", new { CardNumber = 61410014, Remark = "Spendenaktion 2020" });
            // An entry without a remark is still listed, while the donation remark is left out.
            Insert("BlackList", new { CardNumber = 61410016 });
            var cards = Items("GetBlackList").Select(e => e.Field("CardNumber")).ToList();
            Assert.Contains("61410013", cards);
            Assert.Contains("61410016", cards);
            Assert.DoesNotContain("61410014", cards);
        }

        [Fact]
        public void ResetBlackListEntryUnblocksTheCardAndItsBookings()
        {
            Insert("Data", new { Card = 61410015, OrderID = 40641, Bonus = 100, RepID = Tag + "R1", IsClosed = true });
            Insert("BlackList", new { CardNumber = 61410015, Remark = "gesperrt" });
            Assert.True(bool.Parse(Text("ResetBlackListEntry", "cardNumber", 61410015)));
            Assert.False(bool.Parse(Text("IsClosed", "cardNumber", "61410015")));
            Assert.Equal(false, Scalar("SELECT \"IsClosed\" FROM \"Data\" WHERE \"RepID\" = @p0", Tag + "R1"));
        }
    }
}
