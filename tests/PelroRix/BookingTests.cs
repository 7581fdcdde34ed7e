/*
 * Tests the booking, bonus, payout and report methods of the running service end to end. Each test
 * seeds rows with Insert or Booking and calls service methods by name through the shared Service
 * helpers: Text for a single answer, Items for a list of elements read with Field, and Call for
 * one element or none. It then checks the answers and the stored Data rows with plain SQL. xUnit
 * builds a new instance per test, so the constructor first deletes the listed cards' and partners'
 * rows from eight tables and then seeds the partners and their percentages.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using Xunit;
using static Tests.PelroRix.Service;

namespace Tests.PelroRix
{
    /// <summary>
    /// Booking, bonus and report jobs of the running service, on partners 40771-40779 (40771 and
    /// 40773 active with 3 %, 40772 inactive, 40779 unknown) and cards 6177xxxx / 5177xxxx.
    /// </summary>
    [Collection("PelroRix")]
    public class BookingTests
    {
        /// <summary>
        /// C1 to C4, with C5 and C6 below, are cards in the 6177 range. K1 is a 5177 card with its
        /// own percentage at 40771, and W1 is a card starting with 88.
        /// </summary>
        private const int C1 = 61770001, C2 = 61770002, C3 = 61770003, C4 = 61770004, K1 = 51770001, W1 = 88770001;
        /// <summary>
        /// Every card the tests use: 61770001 to 61770020, which also covers 61770019, used as a
        /// card without rows, plus K1 and W1.
        /// </summary>
        private static readonly int[] Cards = Enumerable.Range(61770001, 20).Concat(new[] { K1, W1 }).ToArray();
        private static readonly int[] Partners = Enumerable.Range(40771, 9).ToArray();
        private static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        /// <summary>
        /// Clearing before seeding means leftovers of a failed earlier run cannot change counts or
        /// sums.
        /// </summary>
        public BookingTests()
        {
            Clear("Data", "Card", Cards);
            Clear("Backup", "CardNumber", Cards);
            Clear("BlackList", "CardNumber", Cards);
            Clear("CardCustomer", "KartenNr", Cards);
            Clear("Customer", "PartnerID", Partners);
            Clear("DataExchange", "Akzeptanz", Partners);
            Clear("Partner", "PartnerID", Partners);
            Clear("PartnerSetting", "PartnerID", Partners);
            Insert("Partner", new { PartnerID = 40771, SalesAlert = 1000m });
            Insert("Partner", new { PartnerID = 40773, SalesAlert = 1000m });
            Insert("Partner", new { PartnerID = 40772, Active = false, SalesAlert = 1000m });
            // 40771 and 40773 get 3 % for all cards; 40771 also gets 5 % for card type K, which
            // GetBonusPercentage later reads for K1.
            foreach (var p in new[] { 40771, 40773 })
                Insert("PartnerSetting", new { PartnerID = p, PercentageA = 3m, ValidFrom = DateTime.Today.AddDays(-10), ValidTill = new DateTime(DateTime.Today.Year, 1, 15), Logo = 10m, PackageRent = 5m });
            Insert("PartnerSetting", new { PartnerID = 40771, CardType = "K", PercentageA = 5m, ValidFrom = DateTime.Today.AddDays(-10), ValidTill = DateTime.Today });
        }

        /// <summary>
        /// OrderID and SentBy are both the partner, every row gets a fresh RepID, and Deleted and
        /// NotCardRelevant stay null unless given.
        /// </summary>
        private static void Booking(int card, int bonus, string type, DateTime sent, int sales = 0, int partner = 40771, string terminal = "771TERMI", bool? deleted = null, bool? notCardRelevant = null, bool salesAlert = false, int sync = 0) =>
            Insert("Data", new { Card = card, Bonus = bonus, DataType = type, SentDate = sent, Sales = sales, OrderID = partner, SentBy = partner, Terminal = terminal, Deleted = deleted, NotCardRelevant = notCardRelevant, SalesAlert = salesAlert, SyncStatus = sync, RepID = Guid.NewGuid().ToString() });

        /// <summary>
        /// Parses with the invariant culture, so an answer such as 6.00 reads the same on any
        /// machine.
        /// </summary>
        private static decimal Dec(string method, params object[] args) => decimal.Parse(Text(method, args), Inv);
        private static long Count(string where, params object[] args) => (long)Scalar("SELECT count(*) FROM \"Data\" WHERE " + where, args);
        /// <summary>The given columns of the Data rows that match, ':'-joined per row, rows '|'-joined by ID.</summary>
        private static string Rows(string columns, string where, params object[] args) =>
            (string)Scalar($"SELECT string_agg(concat_ws(':', {string.Join(", ", System.Text.RegularExpressions.Regex.Split(columns, ",(?![^(]*\\))").Select(c => c.Contains("(") ? c : $"coalesce(\"{c}\"::text, '')"))}), '|' ORDER BY \"ID\") FROM \"Data\" WHERE {where}", args);
        /// <summary>
        /// Each character becomes two upper-case hex digits of its code, so "0771" becomes
        /// 30373731.
        /// </summary>
        private static string Hex(string ascii) => string.Concat(ascii.Select(c => ((int)c).ToString("X2")));

        /// <summary>A card's 136-byte block: copy number 01, then 32 entries of partner suffix and hex sales.</summary>
        private static string Block(params string[] entries) => "01" + new string('0', 14) + string.Concat(Enumerable.Range(0, 32).Select(i => i < entries.Length ? entries[i] : "FFFFFFFF"));

        [Fact]
        public void BookingsAreListedByCardBySelectionAndByPeriod()
        {
            var day = DateTime.Today;
            // Within three days C1 gets a purchase, a payout, a K booking and a deleted purchase;
            // C2 gets one purchase 20 days ago.
            Booking(C1, 150, "A", day.AddDays(-2), 5000);
            Booking(C1, -100, "R", day.AddDays(-1), terminal: "771KARTE");
            Booking(C1, 40, "K", day.AddDays(-3));
            Booking(C1, 999, "A", day.AddDays(-1), deleted: true);
            Booking(C2, 60, "A", day.AddDays(-20), 2000);

            var list = Items("GetData", "cardNumber", C1.ToString());
            // Only the payout and the purchase are listed, newest first. The K booking and the
            // deleted row are left out, and both terminals show only the partner suffix 771.
            Assert.Equal(new[] { "R:-100:771", "A:150:771" }, list.Select(e => e.Field("SA") + ":" + e.Field("Betrag") + ":" + e.Field("Terminal")).ToArray());
            Assert.Equal("PelviVan", list[0].Field("Kartentyp"));
            // A card without rows gives an empty list.
            Assert.Empty(Items("GetData", "cardNumber", "61770019"));

            // the client's own SQL, rewritten to the table's columns; its terminal number selects by the partner suffix
            var sel = Items("GetDataSelection", "selection", $"select * from data where karte = {C1} and terminal = '00000771' order by datum");
            // Ordered by date, oldest first: K three days ago, A two days ago, R yesterday. The
            // deleted purchase does not appear.
            Assert.Equal(new[] { "K", "A", "R" }, sel.Select(e => e.Field("SA")).ToArray());
            // A query on an unknown table gives an empty list rather than an error.
            Assert.Empty(Items("GetDataSelection", "selection", "select * from nowhere"));

            // one partner's bookings of whole days, without payouts (R)
            var sync = Items("GetDataSyncro", "von", day.AddDays(-3), "bis", day.AddDays(-1), "partnerID", 40771);
            // Of C1's rows from three days ago to yesterday, only the purchase and the K booking
            // remain; C2 lies outside the period.
            Assert.Equal(new[] { "A:61770001", "K:61770001" }, sync.Select(e => e.Field("SA") + ":" + e.Field("Karte")).OrderBy(x => x).ToArray());
            // The unknown partner 40779 has no rows.
            Assert.Empty(Items("GetDataSyncro", "von", day.AddDays(-3), "bis", day, "partnerID", 40779));
        }

        [Fact]
        public void CardBlocksAreStoredBookedOnceAndConfirmedOrWithdrawn()
        {
            // 0x1388 = 50.00 at partner 40771 (3 %: bonus 150); 0x7D0 = 20.00 at the inactive 40772; the entry at key 136 is never sent
            var block = Block("77101388", "FFFFFFFF", "77100999", "772007D0");
            // The answer is the RepID under which the block is stored.
            var rep = Text("SetDataBlock", "data", block, "cardNumber", C1, "partnerID", 40771, "cardError", false, "dataError", false, "date", DateTime.Now, "completed", true, "state", 1);
            // A 16-character header plus 32 entries of 8 make 272 hex characters, which come back
            // as 136 two-character pairs joined by spaces.
            Assert.Equal(string.Join(" ", Enumerable.Range(0, 136).Select(i => block.Substring(i * 2, 2))), Text("GetDataBlock", "repID", rep));
            // An unknown RepID may answer empty or null; the ?? accepts both.
            Assert.Equal("", Text("GetDataBlock", "repID", Guid.NewGuid().ToString()) ?? "");
            Assert.Equal("", Text("GetBlockCardByPartner", "partnerID", 40771, "cardNumber", C1) ?? "");
            Assert.Equal("", Text("GetBlockCardByPartnerAndDate", "partnerID", 40771, "cardNumber", C1, "date", DateTime.Now) ?? "");
            // Two rows come out. 3 % of 5000 gives bonus 150 for 40771, while the inactive 40772
            // gets bonus 0 and NotCardRelevant; both wait with SyncStatus -3. CardPosition is 128
            // + 4 × entry index, so the first entry is 128 and the fourth 140.
            Assert.Equal("150:5000:40771:771KARTE:A:false:-3:128|0:2000:40772:772KARTE:A:true:-3:140",
                Rows("Bonus,Sales,OrderID,Terminal,DataType,NotCardRelevant,SyncStatus,CardPosition", "\"Card\" = @p0", C1));

            // the same block again is booked no second time; a temporary block (state 0) is only archived
            Text("SetDataBlock", "data", block, "cardNumber", C1, "partnerID", 40771, "cardError", false, "dataError", false, "date", DateTime.Now, "completed", true, "state", 1);
            // State 0 marks this block as temporary.
            Text("SetDataBlock", "data", Block("77100500"), "cardNumber", C2, "partnerID", 40771, "cardError", false, "dataError", false, "date", DateTime.Now, "completed", true, "state", 0);
            // C1 still has only the two rows of the first send.
            Assert.Equal(2L, Count("\"Card\" = @p0", C1));
            Assert.Equal(0L, Count("\"Card\" = @p0", C2));
            // Both sends of C1 and the temporary block of C2 are archived, giving three Backup
            // rows.
            Assert.Equal(3L, (long)Scalar("SELECT count(*) FROM \"Backup\" WHERE \"CardNumber\" = ANY(@p0)", new[] { C1, C2 }));

            // a card blacklisted as defective books nothing
            Insert("BlackList", new { CardNumber = C3, Remark = "Karte defekt" });
            // The call answers true even though the blacklisted card gets no row.
            Assert.True(bool.Parse(Text("ProcessDataBlock", "data", block, "cardNumber", C3, "partnerID", 40771)));
            Assert.Equal(0L, Count("\"Card\" = @p0", C3));

            // the second entry (key 132) is not sent for value cards (88...)
            Text("ProcessDataBlock", "data", Block("FFFFFFFF", "77100500"), "cardNumber", W1, "partnerID", 40772);
            // The same block for a 6177 card at 40772 is booked once, while W1 gets nothing.
            Text("ProcessDataBlock", "data", Block("FFFFFFFF", "77100500"), "cardNumber", C5, "partnerID", 40772);
            Assert.Equal(0L, Count("\"Card\" = @p0", W1));
            Assert.Equal(1L, Count("\"Card\" = @p0", C5));

            // an unprocessed copy of the same block, older than five seconds, is answered with its RepID and not booked again
            var old = Guid.NewGuid();
            // A copy made a minute ago, stored in the space-separated form that GetDataBlock
            // returns.
            Insert("Backup", new { CardNumber = C6, PartnerID = 40771, RepID = old, Block = string.Join(" ", Enumerable.Range(0, 136).Select(i => block.Substring(i * 2, 2))), ServerDate = DateTime.Now.AddMinutes(-1) });
            // The stored copy's RepID comes back instead of a new one.
            Assert.Equal(old.ToString(), Text("SetDataBlock", "data", block, "cardNumber", C6, "partnerID", 40771, "cardError", false, "dataError", false, "date", DateTime.Now, "completed", true, "state", 1));
            Assert.Equal(0L, Count("\"Card\" = @p0", C6));

            // the bookings wait for the partner's confirmation until UpdateData; DeleteData withdraws them
            Assert.Equal(new[] { "150", "0" }, Items("ReceiveData", "acceptance", 40771).Select(e => e.Field("Betrag")).OrderByDescending(x => x.Length).ToArray());
            Assert.Empty(Items("ReceiveData", "acceptance", 40779));
            // After the confirmation, both C1 rows are at SyncStatus 0.
            Call("UpdateData", "card", C1.ToString(), "acceptance", "40771");
            Assert.Equal(2L, Count("\"Card\" = @p0 AND \"SyncStatus\" = 0", C1));
            // A new booking for C4 waits with SyncStatus -3 until DeleteData removes it.
            Assert.True(bool.Parse(Text("ProcessDataBlock", "data", Block("77100500"), "cardNumber", C4, "partnerID", 40771)));
            Assert.Equal(1L, Count("\"Card\" = @p0 AND \"SyncStatus\" = -3", C4));
            Call("DeleteData", "card", C4.ToString(), "acceptance", "40771");
            Assert.Equal(0L, Count("\"Card\" = @p0", C4));
            // Nothing of 40771 is left waiting.
            Assert.Empty(Items("ReceiveData", "acceptance", 40771));

            // TestDataBonus confirms a stored booking by card, bonus, sales and partner
            var id = (long)Scalar("SELECT \"ID\" FROM \"Data\" WHERE \"Card\" = @p0 AND \"OrderID\" = 40771", C1);
            // dataReceived is the block entry followed by the card number. An amount of 1389
            // differs by one from the stored sales, and the unknown ID -1 finds no row, so both of
            // those give false.
            Assert.True(bool.Parse(Text("TestDataBonus", "dataReceived", "77101388" + C1, "sendID", 40771, "dataID", id)));
            Assert.False(bool.Parse(Text("TestDataBonus", "dataReceived", "77101389" + C1, "sendID", 40771, "dataID", id)));
            Assert.False(bool.Parse(Text("TestDataBonus", "dataReceived", "77101388" + C1, "sendID", 40771, "dataID", -1)));
        }

        [Fact]
        public void ExchangeRowsAndPayoutsAreHandedOnOnce()
        {
            // One unsent exchange row of partner 40774; its terminal column is spelled Teminal,
            // but the answer carries it as Terminal.
            Insert("DataExchange", new { Akzeptanz = 40774, Auftrag = 771, AutomatID = 0, Betrag = 250, Datum = DateTime.Today, Gesendet = false, Ident = "x1", Karte = C1, Kostenart = "B", Namen = "", Neubetrag = 0, RepID = "r1", RgNr = 0, SA = "A", Teminal = "771TERMI", UserID = 0, UserName = "" });
            var ex = Assert.Single(Items("ImportDataExchange", "acceptance", "40774"));
            Assert.Equal(new[] { "250", C1.ToString(), "771TERMI" }, new[] { ex.Field("Betrag"), ex.Field("Karte"), ex.Field("Terminal") });
            // A second import returns nothing, so each row is handed on only once.
            Assert.Empty(Items("ImportDataExchange", "acceptance", "40774"));

            // A payout record with a negative amount; Auftrag 771 is the partner suffix the
            // booking is filed under.
            object Payout(int card, int betrag, string kartentyp = "PelviVan") => new { ID = 0L, SA = "R", Datum = DateTime.Now, Karte = (long)card, Betrag = (long)betrag, Namen = "", Kostenart = "B", Terminal = "771KARTE", Ident = "", Gesendet = false, RgNr = 0L, UserID = 0L, UserName = "", Neubetrag = 0L, Auftrag = 771L, Akzeptanz = 27472000L, RepID = Guid.NewGuid().ToString(), Kartentyp = kartentyp };
            Assert.True(bool.Parse(Text("SendData", "data", Payout(C1, -300))));
            // ProcessData takes the record wrapped in a Data member.
            Call("ProcessData", "datas", new { Data = Payout(C2, -100) });
            // The payout is booked on C1 as an R row of 40771 with SyncStatus -1.
            Assert.Equal("-300:R:40771:771KARTE:-1", Rows("Bonus,DataType,OrderID,Terminal,SyncStatus", "\"Card\" = @p0", C1));
            Assert.Equal(1L, Count("\"Card\" = @p0 AND \"DataType\" = 'R'", C2));
        }

        [Fact]
        public void ShopBookingsDeriveTheBonusAndPairTerminalWithCard()
        {
            // Each entry is sent five seconds ago unless a time is given, and gets a fresh RepID.
            object Temp(int card, string terminal, int bonus, int sales, string counter = "", DateTime? sent = null) => new { Acceptance = 27472000, BillID = 0, Bonus = bonus, BonusA = 0m, Card = card, DataType = "A", EndDate = "", OrderID = 40771, RepID = Guid.NewGuid().ToString(), Sales = sales, SalesAlert = false, SentBy = 40771, SentDate = sent ?? DateTime.Now.AddSeconds(-5), SyncStatus = 0, Terminal = terminal, TerminalID = "T1", TerminalCounter = counter, Version = "1" };
            // One row is expected per card; a second row would add a part after a | separator.
            string Row(int card) => Rows("Bonus,Sales,Terminal,VerifyRepID,Source", "\"Card\" = @p0", card);

            // a card entry takes its bonus from the sales (3 %), a K card from its own setting (5 %); the terminal's entry then verifies it
            Assert.True(bool.Parse(Text("SendPelvivan", "d", Temp(C1, "771KARTE", 0, 5000))));
            Assert.True(bool.Parse(Text("SendPelvivan", "d", Temp(K1, "771KARTE", 0, 5000))));
            Assert.True(bool.Parse(Text("SendPelvivan", "d", Temp(C1, "771TERMI", 0, 5000))));
            // 3 % of 5000 gives 150. The terminal's later entry for the same card turns the
            // terminal into 771VERIF instead of adding a row.
            Assert.Equal("150:5000:771VERIF::", Row(C1));
            // K1 gets 5 % of 5000, which is 250, and keeps 771KARTE because no terminal entry
            // follows.
            Assert.Equal("250:5000:771KARTE::", Row(K1));

            // a terminal entry works the sales back from the bonus and keeps its counter; the card entry then verifies it
            Assert.True(bool.Parse(Text("SendPelvivanExt", "d", Temp(C2, "0771TERMI", 300, 0, "00FF"))));
            Assert.True(bool.Parse(Text("SendPelvivanExt", "d", Temp(C2, "771KARTE", 0, 10000))));
            // Bonus 300 at 3 % gives sales 10000, and the counter 00FF is stored as 0255.
            Assert.Equal("300:10000:771VERIF:0255:", Row(C2));

            // the end-of-day record (S) of a terminal is kept on the card 88888888
            Exec("DELETE FROM \"Data\" WHERE \"Card\" = 88888888 AND \"OrderID\" = 40771", "CardSystems");
            Assert.True(bool.Parse(Text("SendPelvivanExt", "d", new { Acceptance = 27472000, Card = 0, DataType = "S", OrderID = 40771, RepID = Guid.NewGuid().ToString(), SentBy = 40771, SentDate = DateTime.Now, Terminal = "771SENDE", TerminalCounter = "", Version = "2" })));
            // Card 0 was sent, yet the row sits on 88888888 with bonus 0, SyncStatus -1 and
            // version 2.
            Assert.Equal("S:0:-1:2", Rows("DataType,Bonus,SyncStatus,Version", "\"Card\" = 88888888 AND \"OrderID\" = 40771"));
            // a SENDE terminal's record is an end-of-day record whatever type it is sent with
            Assert.True(bool.Parse(Text("SendPelvivanExt", "d", Temp(C5, "771SENDE", 0, 5000))));
            Assert.True(bool.Parse(Text("SendPelvivanExtWithSource", "d", Temp(C5, "771SENDE", 0, 5000), "source", 2)));
            // Neither send left a row on C5.
            Assert.Equal(0L, Count("\"Card\" = @p0", C5));

            // a till booking keeps its source and is not booked twice
            var sent = DateTime.Now.Date.AddHours(9);
            Assert.True(bool.Parse(Text("SendPelvivanExtWithSource", "d", Temp(C3, "771KASSE", 120, 4000, sent: sent), "source", 2)));
            Assert.True(bool.Parse(Text("SendPelvivanExtWithSource", "d", Temp(C3, "771KASSE", 120, 4000, sent: sent), "source", 2)));
            // The second, identical till booking added no row, and Source holds 2.
            Assert.Equal("120:4000:771KASSE::2", Row(C3));

            // a card's bonus entry (50.00 at 771) is booked as waiting for confirmation and its ID returned
            var id = long.Parse(Text("SendDataBonus", "dataReceived", "77101388" + C4, "sendID", 40771));
            Assert.Equal("150:5000:771KARTE:-3", Rows("Bonus,Sales,Terminal,SyncStatus", "\"ID\" = @p0", id));

            // a value card at a partner without a sales limit raises the sales alarm and the value card mail; no mail server answers, the booking stands
            Insert("Partner", new { PartnerID = 40774 });
            Assert.True(long.Parse(Text("SendDataBonus", "dataReceived", "77401388" + W1, "sendID", 40771)) > 0);
            // The W1 booking holds bonus 0, type A9 and the sales alarm.
            Assert.Equal("0:5000:A9:true", Rows("Bonus,Sales,DataType,Umsatzalarm", "\"Card\" = @p0", W1));

            // a payout books an R row, a set-off against a purchase says so
            object Payout(string kartentyp) => new { ID = 0L, SA = "R", Datum = DateTime.Now, Karte = (long)C4, Betrag = -100L, Namen = "", Kostenart = "B", Terminal = "771KARTE", Ident = "", Gesendet = false, RgNr = 0L, UserID = 0L, UserName = "", Neubetrag = 0L, Auftrag = 771L, Akzeptanz = 27472000L, RepID = Guid.NewGuid().ToString(), Kartentyp = kartentyp };
            Assert.True(bool.Parse(Text("SendAuszahlungBonus", "data", Payout("PelviVan Verrechnung"))));
            // A payout whose card type mentions Verrechnung is stored with this remark.
            Assert.Equal("Verrechnung mit Einkauf", (string)Scalar("SELECT \"Remarks\" FROM \"Data\" WHERE \"Card\" = @p0 AND \"DataType\" = 'R'", C4));
        }

        [Fact]
        public void FlashRecordsFromTheTerminalAreBookedOnce()
        {
            // SendFlash: acceptance, terminal ID, partner suffix, end date, card, date, time, payout total, sales (40.00)
            var flash = "00000000" + Hex("27472000") + Hex("TERM0001") + Hex("0771") + "20301231" + Hex(C5.ToString()) + "250110" + "093000" + "00000700" + "00004000";
            // The record is 100 characters. It holds 8 zeros; acceptance, terminal ID and card as
            // hex text of 16 each; the suffix as hex text of 8; an end date of 8; date and time of
            // 6 each; and two 8-digit amounts.
            Assert.True(bool.Parse(Text("SendFlash", "flash", flash, "sentby", 40771)));
            // Bonus 120 is 3 % of 4000. The 700 payout total lands in BonusTotal, the terminal
            // becomes 771TERMI, and the date and time fields make up SentDate.
            Assert.Equal("120:4000:771TERMI:TERM0001:700:2025-01-10 09:30:00", Rows("Bonus,Sales,Terminal,TerminalID,BonusTotal,to_char(\"SentDate\", 'YYYY-MM-DD HH24:MI:SS')", "\"Card\" = @p0", C5));
            // A record of the same length whose last character is not a digit is rejected.
            Assert.False(bool.Parse(Text("SendFlash", "flash", flash.Substring(0, 99) + "X", "sentby", 40771)));

            // SendFlashExt: counter, acceptance, terminal ID, partner suffix, end date, card, booking date and time, bonus total, sales (60.00)
            var ext = "00" + "00FF" + "00" + Hex("27472000") + Hex("TERM0002") + Hex("0771") + "20301231" + Hex(C6.ToString()) + "250111" + "101500" + "00000180" + "00006000";
            var rep = Guid.NewGuid().ToString();
            Assert.True(bool.Parse(Text("SendFlashExt", "flash", ext, "sentBy", 40771, "repID", rep)));
            Assert.True(bool.Parse(Text("SendFlashExt", "flash", ext, "sentBy", 40771, "repID", Guid.NewGuid().ToString())));
            // The second send with another RepID added no row. 180 comes from the bonus field and
            // is also 3 % of 6000; the counter 00FF reads 0255, and the date and time fields fill
            // BookingDate.
            Assert.Equal("180:6000:771TERMI:0255:2025-01-11 10:15:00", Rows("Bonus,Sales,Terminal,VerifyRepID,to_char(\"BookingDate\", 'YYYY-MM-DD HH24:MI:SS')", "\"Card\" = @p0", C6));

            // GetBonusValue finds the booking by its RepID or its terminal counter
            Assert.Equal(180, int.Parse(Text("GetBonusValue", "repID", rep, "cardNumber", C6.ToString())));
            // The counter as stored, 0255, finds the booking just as the RepID does.
            Assert.Equal(180, int.Parse(Text("GetBonusValue", "repID", "0255", "cardNumber", C6.ToString())));
            // A card without that booking gives 0.
            Assert.Equal(0, int.Parse(Text("GetBonusValue", "repID", rep, "cardNumber", "61770019")));
        }

        private const int C5 = 61770005, C6 = 61770006;

        [Fact]
        public void BonusAndBalanceFollowTheBookingsOfTheCard()
        {
            var day = DateTime.Today;
            // C1 gets a purchase of 500, a loading of 300, a payout of -200, a K booking, a
            // deleted purchase and a purchase not relevant for the card.
            Booking(C1, 500, "A", day.AddDays(-3), 16667);
            Booking(C1, 300, "1", day.AddDays(-2));
            Booking(C1, -200, "R", day.AddDays(-1));
            Booking(C1, 999, "K", day.AddDays(-1));
            Booking(C1, 700, "A", day.AddDays(-1), deleted: true);
            Booking(C1, 400, "A", day.AddDays(-1), notCardRelevant: true);

            // 500 + 300 - 200 = 600 cents, which is 6.00; the K, deleted and not-relevant rows do
            // not count.
            Assert.Equal(6.00m, Dec("GetBonus", "cardNumber", C1.ToString()));
            Assert.Equal(6.00m, Dec("Auszahlbar", "cardNumber", C1));
            // Up to 1.5 days ago, only the rows of three and two days ago count: 500 + 300 = 800
            // cents, which is 8.00.
            Assert.Equal(8.00m, Dec("SaldoBisDato", "cardNumber", C1, "bis", day.AddDays(-1.5)));
            Assert.Equal(2, int.Parse(Text("GetAnzahlBoni", "cardNumber", C1)));
            // A card without rows has nothing payable.
            Assert.Equal(0m, Dec("Auszahlbar", "cardNumber", 61770019));

            // a payout is seen by the next call
            Assert.True(bool.Parse(Text("SendAuszahlungBonus", "data", new { ID = 0L, SA = "R", Datum = DateTime.Now, Karte = (long)C1, Betrag = -150L, Namen = "", Kostenart = "B", Terminal = "771KARTE", Ident = "", Gesendet = false, RgNr = 0L, UserID = 0L, UserName = "", Neubetrag = 0L, Auftrag = 771L, Akzeptanz = 27472000L, RepID = Guid.NewGuid().ToString(), Kartentyp = "PelviVan" })));
            // 6.00 minus the 1.50 payout.
            Assert.Equal(4.50m, Dec("Auszahlbar", "cardNumber", C1));
            Assert.Equal(4.50m, Dec("SaldoBisDato", "cardNumber", C1, "bis", DateTime.Now.AddMinutes(1)));

            // the percentage of the card's type, by short or full partner number; none for an unknown partner
            Assert.Equal(3m, Dec("GetBonusPercentage", "orderID", 771, "cardNumber", C1.ToString()));
            Assert.Equal(5m, Dec("GetBonusPercentage", "orderID", 40771, "cardNumber", K1.ToString()));
            // 40773 has no K setting, so K1 gets its 3 %.
            Assert.Equal(3m, Dec("GetBonusPercentage", "orderID", 773, "cardNumber", K1.ToString()));
            // 779 has no settings at all.
            Assert.Equal(0m, Dec("GetBonusPercentage", "orderID", 779, "cardNumber", C1.ToString()));
        }

        [Fact]
        public void MinusBooksTheLoadingsOntoTheCardAndSalesAlertsReset()
        {
            var day = DateTime.Today;
            Booking(C2, 300, "1", day.AddDays(-3));
            Booking(C2, 200, "2", day.AddDays(-2));
            Booking(C2, -100, "1", day.AddDays(-1));
            Booking(C2, 50, "K", day.AddDays(-1));
            // 300 + 200 - 100 = 400 cents, which is 4.00; the K booking stays out.
            Assert.Equal(4.00m, Dec("GetMinusBySource", "cardNumber", C2.ToString(), "bo", 0m, "acceptance", 40771));
            // The three loadings now carry an E after their type and 40771 in SentByCard.
            Assert.Equal("300:1E:40771|200:2E:40771|-100:1E:40771", Rows("Bonus,DataType,SentByCard", "\"Card\" = @p0 AND \"DataType\" <> 'K'", C2));
            // Nothing is left to book.
            Assert.Equal(0m, Dec("GetMinus", "cardNumber", C2.ToString(), "bo", 0m));

            // a loading below zero that the card's credit cannot carry stays open
            Booking(C3, 100, "1", day.AddDays(-2));
            Booking(C3, -500, "1", day.AddDays(-1));
            // 100 - 500 = -400 cents, which is -4.00; the credit is marked 1E, while the loading
            // below zero keeps type 1.
            Assert.Equal(-4.00m, Dec("GetMinus", "cardNumber", C3.ToString(), "bo", 1m));
            Assert.Equal("100:1E|-500:1", Rows("Bonus,DataType", "\"Card\" = @p0", C3));

            // a DTAKONTO credit counts once: it cannot carry a newer loading below zero
            Booking(C5, -150, "1", day.AddDays(-2));
            Booking(C5, 100, "A", day.AddDays(-1), terminal: "DTAKONTO");
            // The result is not checked here; only the state of the rows afterwards is.
            Dec("GetMinus", "cardNumber", C5.ToString(), "bo", 0m);
            // The DTAKONTO credit now reads GEBKONTO, and the loading stays type 1.
            Assert.Equal("-150:1:771TERMI|100:A:GEBKONTO", Rows("Bonus,DataType,Terminal", "\"Card\" = @p0", C5));

            Booking(C4, 100, "A", day.AddDays(-1), salesAlert: true);
            Booking(C4, 100, "A", day.AddDays(-1), salesAlert: true, deleted: true);
            // One of the two flagged rows is deleted.
            Assert.True(bool.Parse(Text("ShowSalesAlert", "acceptance", "40771", "verfuegbar", 1m, "cardNumber", C4.ToString())));
            Assert.True(bool.Parse(Text("ResetSalesAlert", "cardNumber", C4.ToString())));
            Assert.False(bool.Parse(Text("ShowSalesAlert", "acceptance", "40771", "verfuegbar", 1m, "cardNumber", C4.ToString())));
            // Count does not skip deleted rows, and one of the two rows still has the flag set
            // afterwards.
            Assert.Equal(1L, Count("\"Card\" = @p0 AND \"SalesAlert\"", C4));
        }

        [Fact]
        public void ReportsSumThePartnersMonthsAndCountNewCustomers()
        {
            var year = DateTime.Today.Year;
            // All bookings are at 40773. C1 buys 100.00 in January and 50.00 in February; C2 loads
            // 20.00 in February and bought 10.00 last December. There is also a February payout
            // and a deleted purchase.
            Booking(C1, 300, "A", new DateTime(year, 1, 31, 12, 0, 0), 10000, 40773);
            Booking(C1, 150, "A", new DateTime(year, 2, 10), 5000, 40773);
            Booking(C2, 60, "1", new DateTime(year, 2, 12), 2000, 40773);
            Booking(C2, 30, "A", new DateTime(year - 1, 12, 1), 1000, 40773);
            Booking(C2, -50, "R", new DateTime(year, 2, 12), 0, 40773);
            Booking(C3, 90, "A", new DateTime(year, 2, 12), 3000, 40773, deleted: true);

            // ID Monat Umsatz Bonus Menge Kunden NeuKunden Durchschnitt UmsatzNeukunden Steigerung
            string Line(System.Xml.Linq.XElement e) => string.Join(" ", new[] { "ID", "Monat", "Umsatz", "Bonus", "Menge", "Kunden", "NeuKunden", "Durchschnitt", "UmsatzNeukunden", "Steigerung" }.Select(n => decimal.Parse(e.Field(n), Inv).ToString("0.##", Inv)));
            // January: sales 100, bonus 3, one booking by one new customer, average 100. February:
            // sales 50 + 20 = 70 and bonus 1.50 + 0.60 = 2.1, with the payout not subtracted.
            // February also has two customers, neither new since both booked earlier, and an
            // average of 70 / 2 = 35.
            var expected = new[] { "1 1 100 3 1 1 1 100 100 100", "2 2 70 2.1 2 2 0 35 0 0" };
            Assert.Equal(expected, Items("GetListeData", "partnerID", 40773).Select(Line).ToArray());
            // The test list and the extended list give the same month lines.
            Assert.Equal(expected, Items("GetListeDataTest", "partnerID", 40773).Select(Line).ToArray());
            var ext = Items("GetExtListeData", "partnerID", 40773);
            Assert.Equal(expected, ext.Select(Line).ToArray());
            Assert.All(ext, e => Assert.Equal(16.42m, decimal.Parse(e.Field("Logo"), Inv)));
            // An unknown partner gets no months.
            Assert.Empty(Items("GetListeData", "partnerID", 40779));

            // the publisher's view: every month of the year, with the logo and package fees (10.00 and 5.00 gross)
            var verlag = Items("GetVerlagData", "partnerID", 40773, "year", year.ToString());
            // One element per month of the year, even for months without bookings.
            Assert.Equal(12, verlag.Count);
            Assert.Equal(expected, verlag.Take(2).Select(Line).ToArray());
            // March has no bookings, so all its values are zero.
            Assert.Equal("3 3 0 0 0 0 0 0 0 0", Line(verlag[2]));
            Assert.All(verlag, e => Assert.Equal(17.85m, decimal.Parse(e.Field("Logo"), Inv)));
            Assert.Equal("2 2 70 2.1 2 2 0 35 0 0", Line(Call("GetVerlagDataMonth", "partnerID", 40773, "year", year, "month", 2)));
            // Last December: sales 10, bonus 0.3, one new customer.
            Assert.Equal("12 12 10 0.3 1 1 1 10 10 100", Line(Call("GetVerlagDataMonth", "partnerID", 40773, "year", year - 1, "month", 12)));

            // a month whose bookings carry no sales shows no rise
            Booking(C4, 40, "1", new DateTime(year, 1, 20), 0, 40771);
            // Sales 0 with bonus 0.40 gives a rise of 0, and 40771 has just this one month.
            Assert.Equal("1 1 0 0.4 1 1 1 0 0 0", Line(Assert.Single(Items("GetListeData", "partnerID", 40771))));
            Assert.Equal("1 1 0 0.4 1 1 1 0 0 0", Line(Assert.Single(Items("GetExtListeData", "partnerID", 40771))));
        }

        [Fact]
        public void DeletedCustomersAndCardLinksAreGone()
        {
            // A fresh identifier per run, so rows of earlier runs cannot match.
            var ident = "B" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Insert("Customer", new { PartnerID = 40771, Ident = ident, LastName = "Weg" });
            // The same customer also goes into the second database, from which DeleteKunde must
            // remove it too.
            Insert("Customer", new { PartnerID = 40771, Ident = ident, LastName = "Weg" }, "FenroLin");
            Insert("Customer", new { PartnerID = 40771, Ident = ident + "X", LastName = "Bleibt" });
            Insert("CardCustomer", new { KartenNr = C1, Identifier = ident, Akzeptanz = 40771, PartnerID = 40771 });
            Insert("CardCustomer", new { KartenNr = C1, Identifier = ident + "X", Akzeptanz = 40771, PartnerID = 40771 });

            Call("DeleteKarteKunde", "k", new { Akzeptanz = 40771, ID = 0, IddAta = 0, Identifier = ident, KartenNr = C1, KartenTyp = "PelviVan Card", PartnerID = 40771 }, "acceptance", "40771");
            // Only the other customer's card link remains.
            Assert.Equal(new[] { ident + "X" }, Items("GetKartenList", "ident", ident + "X", "acceptance", "40771").Concat(Items("GetKartenList", "ident", ident, "acceptance", "40771")).Select(e => e.Field("Identifier")).ToArray());

            Call("DeleteKunde", "k", new { Ident = ident, LastName = "Weg", Akzeptanz = 0, PartnerID = 40771 }, "acceptance", "40771");
            // The deleted customer is gone from both databases, while the other one stays.
            Assert.Null(Call("GetKundeByIdent", "ident", ident));
            Assert.Equal(0L, (long)Exec("SELECT count(*) FROM \"Customer\" WHERE \"Ident\" = @p0", "FenroLin", ident));
            Assert.Equal("Bleibt", Call("GetKundeByIdent", "ident", ident + "X").Field("LastName"));
        }
    }
}
