/*
 * Runs the card-reader library against a native csremote library. Its exported hooks set the
 * reader status, report the port the session is logged in on (0 after logout) and write bytes
 * straight into card 0 and card 1. Calls that may open a Windows Forms dialog go through Confirm,
 * which clicks the dialog away as a user would. The static constructor performs the process's
 * first Login once; the login test sets the private ShowLogin field back to false to see the port
 * dialog again.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Xunit;
using ConvertBytes = global::Fenneto.ConvertBytes;
using Reader = global::Fenneto.Fenneto;
using Schnittstelle = global::Fenneto.Schnittstelle;

namespace Tests.Fenneto
{
    /// <summary>
    /// Runs the reader library against the csremote stand-in (stubs/csremote); needs DISPLAY for its dialogs.
    /// </summary>
    public class FennetoTests
    {
        [DllImport("csremote.dll")] static extern void csremote_set_status(byte value);
        [DllImport("csremote.dll")] static extern int csremote_port();
        [DllImport("csremote.dll")] static extern int csremote_poke(int card, int pos, int len, byte[] data);

        static FennetoTests()
        {
            // The port dialog of the process's first Login, confirmed with OK.
            Confirm(() => Reader.Login(1, 38400, "Erfolgreich eingeloggt"));
            // Logging out again leaves the session closed before the first test runs.
            Reader.Logout(1);
        }

        /// <summary>
        /// Runs call on this thread; a dialog it opens on this thread is confirmed the way a user
        /// would: the radio button named check is clicked, then the dialog's OK button.
        /// Returns the type of the dialog confirmed, or null.
        /// </summary>
        static Type Confirm(Action call, string check = null)
        {
            // Stays null when call finishes without a qualifying dialog being shown.
            Type seen = null;
            // A Windows Forms timer raises Tick only while this thread pumps messages, as a modal
            // dialog's message loop does, so the handler runs while the dialog opened by call is
            // up.
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form form in Application.OpenForms)
                        if (!form.InvokeRequired && form.Visible && form.AcceptButton != null)
                        {
                            // The timer is stopped before clicking, so one dialog is confirmed
                            // only once.
                            timer.Stop();
                            seen = form.GetType();
                            // The radio button is looked up by control name among the form's
                            // direct children; a name that is not found yields null, and the click
                            // then throws.
                            if (check != null)
                                ((RadioButton)form.Controls[check]).PerformClick();
                            ((Button)form.AcceptButton).PerformClick();
                            return;
                        }
                };
                timer.Start();
                call();
            }
            return seen;
        }

        /// <summary>
        /// Each value is cut to a byte, so a char such as 'H' becomes its code 0x48.
        /// </summary>
        static byte[] Bytes(params int[] values) => Array.ConvertAll(values, v => (byte)v);

        [Fact]
        public void Login_ShowsThePortDialogOnTheFirstCall_AndLogsInOnThePickedPort()
        {
            // Resetting the private flag makes the next Login behave like the first one of the
            // process again.
            typeof(Reader).GetField("ShowLogin", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, false);
            int ret = -1;
            // The dialog's COM2 choice wins over the port 1 passed in, so csremote_port reports 2.
            Assert.Equal(typeof(Schnittstelle), Confirm(() => ret = Reader.Login(1, 38400, "Erfolgreich eingeloggt"), "rdCOM2"));
            Assert.Equal(0, ret);
            Assert.Equal(2, csremote_port());

            // Later calls show no dialog and log in on the port they are given.
            Assert.Null(Confirm(() => ret = Reader.Login(3, 38400, "Erfolgreich eingeloggt")));
            Assert.Equal(0, ret);
            Assert.Equal(3, csremote_port());

            Assert.Equal(0, Reader.Logout(1));
            Assert.Equal(0, csremote_port());
        }

        [Theory]
        [InlineData(1, 0)]
        [InlineData(8, 0)]
        [InlineData(18, 1)]
        public void ExistCard_IsZeroOnlyForStatusOneOrEight(byte status, int expected)
        {
            csremote_set_status(status);
            // Statuses 1 and 8 give 0; any other status, such as 18, gives 1.
            Assert.Equal(expected, Reader.ExistCard());
        }

        [Theory]
        [InlineData(0x92, 0)]
        [InlineData(0xA2, 0)]
        [InlineData(0x12, 1)]
        public void TestI2CCard_IsZeroOnlyForFirstByte92OrA2(int first, int expected)
        {
            csremote_poke(0, 0, 1, Bytes(first));
            Assert.Equal(expected, Reader.TestI2CCard());
        }

        [Fact]
        public void Read_ReturnsTheCardBytesInTheTargetFormat()
        {
            // Card 0 gets 'H', 0, 'i' at bytes 10 to 12; card 1 gets 5 and 200 at byte 30000, far
            // beyond 256 bytes.
            csremote_poke(0, 10, 3, Bytes('H', 0, 'i'));
            csremote_poke(1, 30000, 2, Bytes(5, 200));
            // HEX writes two upper-case digits per byte: 48, 00, 69.
            Assert.Equal("480069", Reader.Read(10, 3, 0, Reader.Target.HEX));
            // ASC shows the zero byte as a space.
            Assert.Equal("H i", Reader.Read(10, 3, 0, Reader.Target.ASC));
            // DEC writes three digits per byte: 005, then 200.
            Assert.Equal("05200", Reader.Read(30000, 2, 1, Reader.Target.DEC));
        }

        [Fact]
        public void Read_PastTheCardEnd_ConfirmsTheErrorAndReturnsNull()
        {
            string result = "";
            // Bytes 250 to 259 run past the 256 bytes of card 0; the error dialog is confirmed,
            // null comes back and the session ends up logged out.
            Assert.NotNull(Confirm(() => result = Reader.Read(250, 10, 0, Reader.Target.HEX)));
            Assert.Null(result);
            Assert.Equal(0, csremote_port());
        }

        [Fact]
        public void Dump256_AndDump32K_ReadTheWholeCard_AndLogOut()
        {
            csremote_poke(0, 255, 1, Bytes(0xAB));
            csremote_poke(1, 5 * 1024, 2, Bytes(0x12, 0x34));
            csremote_poke(1, 32 * 1024 - 1, 1, Bytes(0xCD));

            string dump = Reader.Dump256(Reader.Target.HEX).ToString();
            // 256 bytes at two hex digits each give 512 characters, the last two being byte 255.
            Assert.Equal(512, dump.Length);
            Assert.EndsWith("AB", dump);
            Assert.Equal(0, csremote_port());

            dump = Reader.Dump32K(Reader.Target.HEX).ToString();
            // 32 × 1024 bytes give 65536 hex digits, and byte 5 × 1024 starts at character 10240.
            Assert.Equal(65536, dump.Length);
            Assert.Equal("1234", dump.Substring(2 * 5 * 1024, 4));
            Assert.EndsWith("CD", dump);
            Assert.Equal(0, csremote_port());
        }

        [Fact]
        public void WriteX_AndWriteX_Date_WriteBytesThatReadBack()
        {
            Assert.Equal(0, Reader.WriteX(0, 100, 4, Encoding.ASCII.GetBytes("CARD"), Reader.Target.HEX));
            // WriteX left the session open, which WriteX_Date needs.
            Assert.Equal(0, Reader.WriteX_Date(1, 2000, 3, Bytes(0x13, 0x12, 0x26), Reader.Target.HEX));
            // The bytes written by both calls read back: CARD on card 0, and the three date bytes
            // on card 1.
            Assert.Equal("CARD", Reader.Read(100, 4, 0, Reader.Target.ASC));
            Assert.Equal("131226", Reader.Read(2000, 3, 1, Reader.Target.HEX));
        }

        [Fact]
        public void RebuildValToBCD_SplitsEachNumberIntoItsNibbles()
        {
            // 18 is 0x12 and 52 is 0x34, giving 1234; 171 is 0xAB, whose nibbles 10 and 11 are
            // written as 1011. A double space leaves an empty item that fails to parse.
            Assert.Equal("1234", Reader.RebuildValToBCD("18 52"));
            Assert.Equal("1011", Reader.RebuildValToBCD("171"));
            Assert.Throws<FormatException>(() => Reader.RebuildValToBCD("18  52"));
        }

        [Fact]
        public void ConvertBytes_WritesHexDecAndAsc()
        {
            var conv = new ConvertBytes();
            Assert.Equal("0AFF", conv.ConvertToHEX(Bytes(0x0A, 0xFF)));
            // Three decimal digits per byte: 005, 042, 200.
            Assert.Equal("0542200", conv.ConvertToDEC(Bytes(5, 42, 200)));
            Assert.Equal("H i", conv.ConvertToASC(Bytes('H', 0, 'i')));
        }
    }
}
