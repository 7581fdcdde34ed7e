/*
 * Runs CherryXX44Proxy against the static Card object, whose 256-byte Memory, 32 KiB I2CMemory,
 * Pin and Inserted flag the proxy reads and writes. The constructor resets that shared state
 * before each test. Put and PutCustomerCard then lay out the bytes a test needs, calls go through
 * ITerminalObject, and results are checked through the proxy's return values or by dumping
 * Card.Memory with Hex. Amounts are stored as decimal digits per byte, so the hex dump "00001234"
 * is 12.34.
 */
using System;
using System.IO;
using System.Linq;
using ApiLibrary;
using SmartTerminal;
using SmartTerminal.Terminals;
using Terminal.Tools;
using Xunit;

namespace Tests.SmartTerminal
{
    // One class: every test uses the stand-in's one card, so they run one after another; the
    // client's screens (Tests.Screens) read the same card, in this collection.
    [Collection("Client registry")]
    public class CherryXX44ProxyTests
    {
        public CherryXX44ProxyTests()
        {
            // Card is static and shared, so every field is reset: memory erased to 0xFF, I2C
            // memory zeroed, and the default PIN set to three 0xFF bytes, which the write tests
            // accept.
            Card.Inserted = true;
            Card.Pin = new byte[] { 0xFF, 0xFF, 0xFF };
            Card.Memory = Enumerable.Repeat((byte)0xFF, 256).ToArray();
            Card.I2CMemory = new byte[32 * 1024];
        }

        /// <summary>
        /// Writes the hex string two characters per byte, starting at address; an odd last
        /// character is ignored.
        /// </summary>
        static void Put(int address, string hex)
        {
            for (int i = 0; i < hex.Length / 2; i++)
                Card.Memory[address + i] = Convert.ToByte(hex.Substring(2 * i, 2), 16);
        }

        static string Hex(byte[] memory, int address, int length)
        {
            // BitConverter gives "0A-FF"; removing the dashes gives the same uppercase hex form
            // that Put takes.
            return BitConverter.ToString(memory, address, length).Replace("-", "");
        }

        internal static void PutCustomerCard(string cardNumber, string balance, string control)
        {
            // Lays out a customer card: issuer and number at 27, the first eight characters of
            // cardNumber as ASCII at 39, expiry at 47, category bytes at 51 and 65, balance at 90
            // and the PelviVan purse at 121.
            Put(8, "FFFF");
            Put(27, "303034393132333435363738"); // "004912345678"
            Put(39, Hex(cardNumber.Select(c => (byte)c).ToArray(), 0, 8));
            Put(47, "20991231");
            Put(51, "39");
            Put(65, "07");
            Put(90, balance);
            // The control copy of the balance is scattered over four single bytes (78, 56, 112,
            // 55), in that order, which ReadBonus compares with the balance at 90.
            Put(78, control.Substring(0, 2));
            Put(56, control.Substring(2, 2));
            Put(112, control.Substring(4, 2));
            Put(55, control.Substring(6, 2));
            Put(121, "005678");
        }

        [Fact]
        public void ReadBonus_ReadsBalanceAndCardData()
        {
            PutCustomerCard("12345678", "00001234", "00001234");
            ITerminalObject terminal = new CherryXX44Proxy();

            // "00001234" reads as 12.34: the bytes 12 and 34 are taken as decimal digits and
            // divided by 100. Expiry "20991231" comes back as "31 12 99".
            Assert.Equal(12.34m, terminal.ReadBonus(out string cardNumber, out string kategorie, out bool error, out string gueltigkeit));
            Assert.Equal(("12345678", "07", false, "31 12 99"), (cardNumber, kategorie, error, gueltigkeit));
            // The overload with the extra out parameter returns "" there when the card number is
            // valid.
            Assert.Equal(12.34m, terminal.ReadBonus(out _, out _, out _, out string falseNumber, out gueltigkeit));
            Assert.Equal(("", "31 12 99"), (falseNumber, gueltigkeit));
            // The PelviVan purse at 121 ("005678") reads as 56.78, and its category comes from
            // byte 51 instead of 65.
            Assert.Equal(56.78m, terminal.ReadBonusPelviVan(out cardNumber, out kategorie, out error));
            Assert.Equal("39", kategorie);
            Assert.Equal("00001234", terminal.ReadBonusData(90));
            Assert.True(terminal.GetCustomerIdentification("0049", "12345678"));
            // Both the "0049" prefix and the number at 27 must match; a change in either gives
            // false.
            Assert.False(terminal.GetCustomerIdentification("0041", "12345678"));
            Assert.False(terminal.GetCustomerIdentification("0049", "12345670"));
            Assert.True(terminal.IsKundenkarte());
            Assert.False(terminal.IsNotKundenkarte());
            Assert.True(terminal.IsCardConnected(cardNumber));
            // A read with matching copies leaves the balance bytes unchanged.
            Assert.Equal("00001234", Hex(Card.Memory, 90, 4));
        }

        [Fact]
        public void ReadBonus_ControlBytesDiffer_GivesTheSmallerCopyAndAnError()
        {
            PutCustomerCard("12345678", "00001234", "00001200");
            ITerminalObject terminal = new CherryXX44Proxy();
            // Balance 12.34 against control 12.00: the smaller value is returned and error is set.
            Assert.Equal(12.00m, terminal.ReadBonus(out _, out _, out bool error, out string _));
            Assert.True(error);

            // Raising the first control byte makes the control copy the larger one, so the balance
            // 12.34 is now the smaller copy returned, still with error.
            Put(78, "0A");
            Assert.Equal(12.34m, terminal.ReadBonus(out _, out _, out error, out string _));
            Assert.True(error);
        }

        [Fact]
        public void ReadBonus_HexBalance_IsReadAsDecimalBytesAndWrittenBackToPurse2()
        {
            PutCustomerCard("12345678", "00000A0B", "00000A0B");
            ITerminalObject terminal = new CherryXX44Proxy();

            // Bytes 0x0A and 0x0B are read as their values 10 and 11, giving "1011", which is
            // 10.11.
            Assert.Equal(10.11m, terminal.ReadBonus(out _, out _, out bool error, out string _));
            Assert.False(error);
            // The read writes the amount back in decimal-digit form, so the next read gets 10.11
            // without the conversion.
            Assert.Equal("00001011", Hex(Card.Memory, 90, 4));
            Assert.Equal(10.11m, terminal.ReadBonus(out _, out _, out error, out string _));
            Assert.False(error);
        }

        [Fact]
        public void WriteBoerse_WrittenPursesAreReadBack()
        {
            PutCustomerCard("12345678", "00001234", "00001234");
            ITerminalObject terminal = new CherryXX44Proxy();

            // 4711 cents written to purse 2 reads back as 47.11.
            Assert.True(terminal.WriteBoerse(2, 4711));
            Assert.Equal(47.11m, terminal.ReadBonus(out _, out _, out bool error, out string _));
            Assert.False(error);
            Assert.True(terminal.WriteBoersePelviVan(250));
            Assert.Equal(2.50m, terminal.ReadBonusPelviVan(out _, out _, out _));
            // an empty PelviVan purse (all FF) reads as zero
            Put(121, "FFFFFF");
            Assert.Equal(0m, terminal.ReadBonusPelviVan(out _, out _, out _));

            // Cards numbered 88... keep their PelviVan value in purse 1.
            Put(39, "3838");
            Assert.True(terminal.WriteBoerse(1, 99));
            Assert.Equal(0.99m, terminal.ReadBonusPelviVan(out _, out _, out _));
            Assert.Equal("00000099", Hex(Card.Memory, 60, 4));
        }

        [Fact]
        public void Write_NeedsOneOfTheTwoPins()
        {
            PutCustomerCard("12345678", "00001234", "00001234");
            Card.Pin = new byte[] { 0x01, 0x02, 0x03 };
            ITerminalObject terminal = new CherryXX44Proxy();

            // With the card's PIN not one of the two the proxy knows, writes return false and
            // leave the purse bytes unchanged.
            Assert.False(terminal.WriteBoersePelviVan(250));
            Assert.False(terminal.ResetSperrung("12345678"));
            Assert.Equal("005678", Hex(Card.Memory, 121, 3));

            // The second accepted PIN; the same write now succeeds.
            Card.Pin = new byte[] { 0x30, 0x24, 0x61 };
            Assert.True(terminal.WriteBoersePelviVan(250));
            Assert.Equal("000250", Hex(Card.Memory, 121, 3));
        }

        [Fact]
        public void NoCard_IsNotConnectedReadsZeroAndWritesFail()
        {
            PutCustomerCard("12345678", "00001234", "00001234");
            // The memory still holds a valid card, so reading zero below comes from the Inserted
            // flag alone.
            Card.Inserted = false;
            ITerminalObject terminal = new CherryXX44Proxy();

            Assert.False(terminal.IsCardConnected(""));
            Assert.Equal(0m, terminal.ReadBonus(out string cardNumber, out _, out bool error, out string gueltigkeit));
            // With no card, the number is eight spaces, the expiry is "00 00 00" and error stays
            // false.
            Assert.Equal(("        ", false, "00 00 00"), (cardNumber, error, gueltigkeit));
            Assert.False(terminal.WriteBoersePelviVan(250));
            Assert.Equal("005678", Hex(Card.Memory, 121, 3));
        }

        [Theory]
        [InlineData(false, 0, "020203")]
        [InlineData(true, 1, "020204")]
        [InlineData(true, 3, "FFFFFF")]
        public void WriteInitKarte_DatumAndKundenkarte_InitialiseTheCard(bool isTuerleser, int seconds, string bytes77)
        {
            ITerminalObject terminal = new CherryXX44Proxy();

            // Starts from the erased memory the constructor set up, with no customer card laid
            // out.
            terminal.WriteInitKarte(false, "3", "0012", "0049", "12345678", "10", "5", "20", "30", "40", isTuerleser, seconds);
            Assert.Equal("4950", Hex(Card.Memory, 8, 2));
            Assert.Equal("03FFFFFF" + bytes77, Hex(Card.Memory, 73, 7));
            Assert.Equal("303034393132333435363738", Hex(Card.Memory, 80, 12));
            // The 17 bytes from address 100 hold the init values written by WriteInitKarte.
            Assert.Equal("00000368FF001001002000300040001230", Hex(Card.Memory, 100, 17));
            // A freshly initialised card is not yet a customer card.
            Assert.True(terminal.IsNotKundenkarte());
            Assert.EndsWith("IP00", terminal.ReadBlockBytes(1));

            terminal.WriteDatumKarte(new DateTime(2024, 1, 3), "08:15");
            Assert.Equal("5544", Hex(Card.Memory, 51, 2));
            // The date and time are stored as decimal digits per byte at 55, following the marker
            // at 51.
            Assert.Equal("240103020815", Hex(Card.Memory, 55, 6));

            terminal.WriteKundenkarte("0049", "12345678");
            Assert.True(terminal.IsKundenkarte());
            Assert.Equal("2099123139", Hex(Card.Memory, 47, 5));
            // Byte 136 gets today's date as yyyyMMdd digits, so this assertion depends on the
            // clock at run time.
            Assert.Equal(DateTime.Now.ToString("yyyyMMdd"), Hex(Card.Memory, 136, 4));
            // A new customer card reads a balance of 0 without error.
            Assert.Equal(0m, terminal.ReadBonus(out _, out _, out bool error, out string _));
            Assert.False(error);
        }

        [Fact]
        public void WriteBlockBlacklistAndResets_SetTheirBytes()
        {
            Put(27, "303034393132333435363738");
            ITerminalObject terminal = new CherryXX44Proxy();

            // Block 2 writes the date at 47, and block 1 writes the value 7 at byte 65.
            Assert.True(terminal.WriteBlock(2, 5, new DateTime(2026, 12, 31)));
            Assert.True(terminal.WriteBlock(1, 7, new DateTime(2030, 1, 1)));
            Assert.Equal("20261231", terminal.ReadBonusData(47));
            Assert.Equal("07", terminal.ReadByte(65));

            // The list has a 4-byte header at 51, and then each number follows as 8 ASCII bytes
            // plus a 0x2A terminator, 9 bytes per entry, from address 55.
            Assert.True(terminal.WriteBlacklist(3, new[] { "12345678", "87654321" }, 1));
            Assert.Equal("4C31FF31" + "31323334353637382A" + "38373635343332312A", terminal.ReadBytes(51, 22));
            // An empty list with argument 2 only rewrites the header.
            Assert.True(terminal.WriteBlacklist(3, new string[0], 2));
            Assert.Equal("4C32FF31", terminal.ReadBonusData(51));
            // 23 entries reach past the 256 bytes: the write of the last one fails.
            Assert.False(terminal.WriteBlacklist(3, Enumerable.Repeat("11111111", 23), 1));
            // The last entry that fit is still in place after the failed write.
            Assert.Equal("31313131313131312A", terminal.ReadBytes(244, 9));

            Put(51, "39");
            Assert.Equal("KK00004912345678KK00", terminal.ReadBlock(1));
            Assert.Equal("0000000000000000", terminal.ReadBlock(2));
            Assert.Equal("004912345678KK00", terminal.ReadBlockBytes(1));

            Put(54, "4C");
            // WriteLastEntry is refused while byte 54 holds 4C. ResetSperrung sets that byte to
            // 31, and after that the write is allowed.
            Assert.False(terminal.WriteLastEntry());
            Assert.True(terminal.ResetSperrung("12345678"));
            Assert.Equal("31", terminal.ReadByte(54));
            Assert.True(terminal.WriteLastEntry());
            // The written last entry begins with FF but isn't all FF; ResetLastEntry then erases
            // all four bytes.
            Assert.StartsWith("FF", terminal.ReadBonusData(54));
            Assert.NotEqual("FFFFFFFF", terminal.ReadBonusData(54));
            terminal.ResetLastEntry();
            Assert.Equal("FFFFFFFF", terminal.ReadBonusData(54));

            terminal.SetDGV(12);
            // 12 is stored as decimal digits, "0012", at 128.
            Assert.Equal("0012", terminal.ReadBytes(128, 2));
            Put(80, "000000");
            terminal.ResetPosition80();
            Assert.Equal("FFFFFF", terminal.ReadBytes(80, 3));
        }

        [Fact]
        public void WriteDatenkarte_ThenReadDatenkarte_DumpsThePagesUpToTheLength()
        {
            ITerminalObject terminal = new CherryXX44Proxy();
            Assert.True(terminal.WriteDatenkarte(1, "0049", "12345678", "12345678"));
            // The header at the start of the I2C memory holds a 4-byte marker, a 2-byte length
            // field and further bytes; the card ID goes to 27.
            Assert.Equal("64617461" + "0000" + "0030" + "00", Hex(Card.I2CMemory, 0, 9));
            Assert.Equal("303034393132333435363738", Hex(Card.I2CMemory, 27, 12));
            // Everything from 47 up to 32704 is erased to FF, which is why the records copied to
            // 300 stand alone.
            Assert.True(Card.I2CMemory.Skip(47).Take(32704 - 47).All(b => b == 0xFF));

            // two records on the second page; the length field now covers two pages
            string record = string.Concat(Enumerable.Repeat("31", 13)) + "45" + string.Concat(Enumerable.Repeat("32", 12)) + "2A";
            byte[] records = Enumerable.Range(0, 54).Select(i => Convert.ToByte((record + record).Substring(2 * i, 2), 16)).ToArray();
            records.CopyTo(Card.I2CMemory, 300);
            // Setting both length bytes to 1 makes the read cover two pages.
            Card.I2CMemory[6] = 0x01;
            Card.I2CMemory[7] = 0x01;

            // The exception is recorded rather than thrown, so the dump check below runs either
            // way.
            Exception e = Record.Exception(() => terminal.ReadDatenkarte());
            // Under Mono ProcessData, which pumps the WPF Dispatcher and may show a MessageBox,
            // can't be compiled: the dump in OUTPUT.txt is as far as the job runs here.
            if (e != null)
                Assert.Contains("PresentationFramework", e.Message);
            else
                Assert.Equal(new[] { record }, terminal.Elemente());
            // The job writes OUTPUT.txt beside the binaries; it must hold the first 512 bytes (two
            // pages) as hex.
            string dump = File.ReadAllText(AppDomain.CurrentDomain.BaseDirectory + "\\OUTPUT.txt");
            Assert.Equal(Hex(Card.I2CMemory, 0, 512), dump);
        }

        [Fact]
        public void ConvertBytesAndToFormatted_FormatEachByte()
        {
            var convert = new ConvertBytes();
            // A 0x00 byte is shown as a space in both ASCII variants.
            Assert.Equal("A B", convert.ConvertToASC(new byte[] { 0x41, 0x00, 0x42 }));
            Assert.Equal("A B", convert.ConvertToASCii(new byte[] { 0x41, 0x00, 0x42 }));
            // Each byte is written in decimal with at least two digits: 5 becomes "05", 42 stays
            // "42" and 200 stays "200".
            Assert.Equal("0542200", convert.ConvertToDEC(new byte[] { 5, 42, 200 }));
            Assert.Equal("0AFF", convert.ConvertToHEX(new byte[] { 0x0A, 0xFF }));
            Assert.Equal("A1 B2", "A1B2".ToFormatted(0, null));
            // ToFormatted splits the text into pairs separated by spaces, and an odd last
            // character stands alone.
            Assert.Equal("A1 B2 C", "A1B2C".ToFormatted(0, null));
        }
    }
}
