/*
 * Exercises the client's registry settings, the connection string built from them, and the WLAN
 * card server up to its answers. The constructor and Dispose both run Clear, so each test starts
 * and ends with the four Setup values removed and sees Helper's defaults. NavigationController's
 * static Acceptance and CountryCode are set before the server or ProcessCard runs, because the
 * card checks read them. The Collection attribute puts the class into a named xUnit collection,
 * and classes in one collection do not run in parallel with each other.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using Buchungssoftware;
using Buchungssoftware.Database;
using Microsoft.Win32;
using Xunit;

namespace Tests.Client
{
    /// <summary>
    /// The client's settings (Mono's registry, kept under ~/.mono/registry) and the WLAN server's
    /// answers up to the local store. The store itself (Entity Framework over SQLite) does not run
    /// under Mono: its System.Data.Entity carries no schema resources.
    /// </summary>
    [Collection("Client registry")]
    public class ClientTests : IDisposable
    {
        const string SetupKey = "Software\\SC-Cash\\Setup";

        public ClientTests() => Clear();
        public void Dispose() => Clear();

        /// <summary>
        /// OpenSubKey gives null while the Setup key does not exist yet, and DeleteValue with false
        /// ignores a missing value, so Clear can run before and after every test without failing.
        /// </summary>
        static void Clear()
        {
            using (var key = Registry.CurrentUser.OpenSubKey(SetupKey, true))
                if (key != null)
                    foreach (var name in new[] { "Proxy", "WLAN-Port", "SpeicherOffline", "Datenbank" })
                        key.DeleteValue(name, false);
        }

        [Fact]
        public void GetOrCreateWritesTheDefaultOnlyWhenTheValueIsMissing()
        {
            // No Proxy value exists yet, so the default is written and returned; the plain getter
            // then finds that stored value instead of its own fallback "unset".
            Assert.Equal("False", Helper.GetOrCreateCurrentUserRegistryKey("Proxy", "False"));
            Assert.Equal("False", Helper.GetCurrentUserRegistryKey("Proxy", "unset"));

            Helper.SetCurrentUserRegistryKey("Proxy", "True");
            // Once a value is stored, the default is neither returned nor written.
            Assert.Equal("True", Helper.GetOrCreateCurrentUserRegistryKey("Proxy", "False"));
        }

        [Fact]
        public void LocalStoreIsTheSQLiteFileOfTheSettings()
        {
            Assert.Contains(@"data source=C:\Programme\BrilaLia\SC-Cash\sc_data.fdb;", Helper.GetConnString());

            Helper.SetCurrentUserRegistryKey("SpeicherOffline", "/tmp/sc");
            Helper.SetCurrentUserRegistryKey("Datenbank", "kasse.fdb");
            var conn = Helper.GetConnString();
            Assert.StartsWith("metadata=res://*/DatenModel.csdl|res://*/DatenModel.ssdl|res://*/DatenModel.msl;provider=System.Data.SQLite;", conn);
            // Folder and file name are joined with a backslash even on Unix, which is why the
            // expected source reads /tmp/sc\kasse.fdb.
            Assert.EndsWith(@"data source=/tmp/sc\kasse.fdb;", conn);
        }

        [Fact]
        public void WlanServerBooksNothingForAnotherPartnerOrCountry()
        {
            // Binding to port 0 lets the system pick an unused port; the listener is stopped again
            // so the WLAN server can bind that same port.
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            var port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            Helper.SetCurrentUserRegistryKey("WLAN-Port", port.ToString());
            NavigationController.Acceptance = "40200";
            NavigationController.CountryCode = "0049";

            NavigationController.StartWlan();
            try
            {
                using (var client = new TcpClient("127.0.0.1", port))
                using (var stream = client.GetStream())
                using (var reader = new StreamReader(stream))
                using (var writer = new StreamWriter(stream) { AutoFlush = true })
                {
                    writer.WriteLine("#000#0041402001234567812?x"); // Swiss card
                    // Each request line gets one reply line, and "0;0.00;0.00" is the reply the
                    // test expects when nothing is booked.
                    Assert.Equal("0;0.00;0.00", reader.ReadLine());
                    writer.WriteLine("0049999991234567812?x");      // other partner
                    // Here the country part matches, but the partner part 99999 is not the
                    // Acceptance 40200.
                    Assert.Equal("0;0.00;0.00", reader.ReadLine());
                }
            }
            finally
            {
                // Stopping in finally frees the port even when an assertion above fails.
                NavigationController.StopWlan();
            }
        }

        [Fact]
        public void ProcessCardNeedsACardNumberBeforeTheEndMark()
        {
            // ProcessCard is private and static, so it is reached by reflection; Invoke copies the
            // values its method gives its last two parameters back into the args array.
            var processCard = typeof(HelperWlan).GetMethod("ProcessCard", BindingFlags.NonPublic | BindingFlags.Static);
            NavigationController.Acceptance = "40200";
            NavigationController.CountryCode = "0049";

            // The characters in the card-number position are letters, so ProcessCard answers false
            // and leaves 0 in the second argument.
            var args = new object[] { "004940200abcdefgh1?x", null, null };
            Assert.False((bool)processCard.Invoke(null, args));
            Assert.Equal(0m, args[1]);

            // no end mark: Substring(0, -2) throws before any booking
            var ex = Assert.Throws<TargetInvocationException>(() => processCard.Invoke(null, new object[] { "00494020012345678", null, null }));
            // Invoke wraps an exception thrown inside the method in TargetInvocationException, so
            // the real exception is its InnerException.
            Assert.IsType<ArgumentOutOfRangeException>(ex.InnerException);
        }
    }
}
