/*
 * Drives the running service's partner and settings jobs through the Service helpers: rows are
 * inserted into its tables, a named job is called, and its text or item list is compared. Every
 * test works on partner IDs 40611–40629 only, and the constructor deletes those rows from Partner,
 * PartnerSetting and MultiSetting before each test. Assertions use Contains or DoesNotContain
 * where other rows may share a table. The shared collection makes these tests run one at a time
 * against the same database.
 */
using System;
using System.Linq;
using Xunit;
using static Tests.PelroRix.Service;

namespace Tests.PelroRix
{
    /// <summary>Settings and partner jobs of the running service, on partners 40611-40629.</summary>
    [Collection("PelroRix")]
    public class SettingsAndPartnerTests
    {
        /// <summary>
        /// Range(40611, 19) gives 40611 through 40629 inclusive. 40629 is never given a setting by
        /// the multi-setting or bonus tests, so they use it as the unknown partner.
        /// </summary>
        private static readonly int[] Partners = Enumerable.Range(40611, 19).ToArray();

        public SettingsAndPartnerTests()
        {
            // Clearing runs before each test, since xUnit builds a new instance per test, so rows
            // from earlier runs or failed tests can't leak in.
            Clear("Partner", "PartnerID", Partners);
            Clear("PartnerSetting", "PartnerID", Partners);
            Clear("MultiSetting", "MainPartnerID", Partners);
        }

        /// <summary>
        /// ValidFrom is today minus daysAgo, so a negative value gives a setting that only becomes
        /// valid in the future. FixBonus stays null unless given.
        /// </summary>
        private static void Setting(int partner, decimal percentage, int daysAgo, string cardType = "A", bool? fixBonus = null) =>
            Insert("PartnerSetting", new { PartnerID = partner, CardType = cardType, PercentageA = percentage, ValidFrom = DateTime.Today.AddDays(-daysAgo), FixBonus = fixBonus });

        [Fact]
        public void MultiSettingsListTheSubPartnersByPositionWithTheirPercentage()
        {
            Insert("Partner", new { PartnerID = 40611, Display = "MAIN" });
            Insert("Partner", new { PartnerID = 40612, Display = "VORV", IsVorverkauf = true, VorverkaufPartner = 40613, DistributorCux = true });
            Insert("Partner", new { PartnerID = 40613, Display = "SUB" });
            Setting(40613, 3.5m, 10);
            Setting(40613, 2m, 20);
            // The sub-partners' positions are inserted in reverse order to check that output is
            // sorted by Position.
            Insert("MultiSetting", new { MainPartnerID = 40611, PartnerID = 40612, Position = 2 });
            Insert("MultiSetting", new { MainPartnerID = 40611, PartnerID = 40613, Position = 1, NotActive = true });

            // the partner without settings takes those of its Vorverkauf partner; the newest row counts
            Assert.Equal("[40613][SUB][3.50]#[40612][VORV][3.50]", Text("GetMultiSettings", "acceptance", "40611"));
            // The extended job lists only 40612 here, with a trailing flag.
            Assert.Equal("[40612][VORV][3.50][TRUE]", Text("GetMultiSettingsExtended", "acceptance", "40611"));
            // without multi settings the partner reports itself; an unknown partner gives nothing
            Assert.Equal("[40613][SUB][3.50][FALSE]", Text("GetMultiSettingsExtended", "acceptance", "40613"));
            // The job may return null or empty text for an unknown partner; ?? "" makes both
            // compare equal.
            Assert.Equal("", Text("GetMultiSettings", "acceptance", "40629") ?? "");
        }

        [Fact]
        public void CurrentBonusIsTheNewestValidPercentageAndTakesTheShortAcceptance()
        {
            Setting(40614, 2.25m, 30);
            Setting(40614, 4m, 1);
            // A setting valid only in five days must not count, so 4 (yesterday) wins over both
            // 2.25 and 9.
            Setting(40614, 9m, -5);
            // The job answers with a dot decimal separator, hence the invariant culture. "614" is
            // the short form and returns the same value as "40614".
            Assert.Equal(4m, decimal.Parse(Text("GetCurrentBonus", "acceptance", "614", "cardType", "A"), System.Globalization.CultureInfo.InvariantCulture));
            Assert.Equal(4m, decimal.Parse(Text("GetCurrentBonus", "acceptance", "40614", "cardType", "A"), System.Globalization.CultureInfo.InvariantCulture));
            Assert.Equal(0m, decimal.Parse(Text("GetCurrentBonus", "acceptance", "40629", "cardType", "A"), System.Globalization.CultureInfo.InvariantCulture));
        }

        [Fact]
        public void PartnerNameJoinsBothCompanyFields()
        {
            Insert("Partner", new { PartnerID = 40615, Company = "Bäckerei", Company1 = "Nord " });
            // The two company fields are joined with a space and the trailing space of "Nord " is
            // trimmed.
            Assert.Equal("Bäckerei Nord", Text("GetPartnerName", "acceptance", "40615"));
            Assert.Equal("", Text("GetPartnerName", "acceptance", "40629") ?? "");
        }

        [Fact]
        public void EinloeserAreTheActiveChargeAgainstPartners()
        {
            Insert("Partner", new { PartnerID = 40616, IsChargeAgainst = true });
            // Same flag but inactive; the job must drop it.
            Insert("Partner", new { PartnerID = 40617, IsChargeAgainst = true, Active = false });
            Insert("Partner", new { PartnerID = 40618 });
            var ids = Items("GetEinloeser").Select(e => int.Parse(e.Value)).ToList();
            Assert.Contains(40616, ids);
            Assert.DoesNotContain(40617, ids);
            Assert.DoesNotContain(40618, ids);
        }

        [Fact]
        public void FixBoniAreThePartnersWithAFixBonusSetting()
        {
            // Two fix-bonus rows for one partner: Assert.Single below requires it to appear
            // exactly once.
            Setting(40619, 1m, 5, fixBonus: true);
            Setting(40619, 1m, 6, fixBonus: true);
            Setting(40620, 1m, 5, fixBonus: false);
            // FixBonus left null must count the same as false.
            Setting(40621, 1m, 5);
            var ids = Items("GetFixBoni").Select(e => int.Parse(e.Value)).ToList();
            Assert.Single(ids, 40619);
            Assert.DoesNotContain(40620, ids);
            Assert.DoesNotContain(40621, ids);
        }

        [Fact]
        public void IsPartnerNeedsAnActivePartnerOfTheCardsDistributor()
        {
            Insert("Partner", new { PartnerID = 40622, DistributorCux = true });
            Insert("Partner", new { PartnerID = 40623, DistributorNez = true });
            Insert("Partner", new { PartnerID = 40624, DistributorCux = true, DistributorNez = true, Active = false });
            // Local helper: the job returns the text "True" or "False", which bool.Parse turns
            // into a bool.
            bool IsPartner(int p, string card) => bool.Parse(Text("IsPartner", "partnerID", p.ToString(), "cardNumber", card));
            Assert.True(IsPartner(40622, "71000001"));
            // The card's leading digits pick which distributor flag is checked: a "51…" card
            // against a Cux-only partner is refused.
            Assert.False(IsPartner(40622, "51000001"));
            Assert.True(IsPartner(40623, "51000001"));
            Assert.False(IsPartner(40623, "1000001"));
            // Both flags are set but the partner is inactive, so every card is refused.
            Assert.False(IsPartner(40624, "71000001"));
            Assert.False(IsPartner(40629, "71000001"));
        }

        [Fact]
        public void IsPelviVanMeansDistributorCux()
        {
            Insert("Partner", new { PartnerID = 40625, DistributorCux = true });
            Insert("Partner", new { PartnerID = 40626, DistributorNez = true });
            Assert.True(bool.Parse(Text("IsPelviVan", "partnerId", 40625)));
            Assert.False(bool.Parse(Text("IsPelviVan", "partnerId", 40626)));
            Assert.False(bool.Parse(Text("IsPelviVan", "partnerId", 40629)));
        }

        [Fact]
        public void SoftwareVersionIsTheNewestRowExceptForTheOldTills()
        {
            // A random suffix makes the inserted version unique, and UpdateDate = now makes it the
            // newest row.
            var version = "Version " + Guid.NewGuid().ToString("N").Substring(0, 8);
            Insert("Software", new { Version = version, UpdateDate = DateTime.Now });
            Assert.Equal(version, Text("GetSoftwareVersion", "acceptance", "40611"));
            // Acceptance 40104 always gets this fixed text, whatever the table holds.
            Assert.Equal("  Version 2011.4", Text("GetSoftwareVersion", "acceptance", "40104"));
        }

        [Fact]
        public void AboPartnerListHoldsActiveDistributorPartnersNotClosed()
        {
            Insert("Partner", new { PartnerID = 40627, DistributorNez = true, Company = "Offen" });
            Insert("Partner", new { PartnerID = 40628, DistributorCux = true, ClosedDate = DateTime.Today });
            Insert("Partner", new { PartnerID = 40629, DistributorCux = true, Active = false });
            // 40618 has no distributor flag; this test inserts it again because the constructor
            // clears it after the Einloeser test.
            Insert("Partner", new { PartnerID = 40618 });
            var list = Items("GetAboPartnerListe");
            var ids = list.Select(e => int.Parse(e.Field("PartnerID"))).ToList();
            Assert.Equal("Offen", list.Single(e => e.Field("PartnerID") == "40627").Field("Company"));
            Assert.DoesNotContain(40628, ids);
            Assert.DoesNotContain(40629, ids);
            Assert.DoesNotContain(40618, ids);
            // The list must come back in ascending partner order.
            Assert.Equal(ids.OrderBy(i => i), ids);
        }

        [Fact]
        public void NextBelegNrCountsUp()
        {
            // The job counts up from existing Bons rows, so an empty table is seeded with BonID
            // 100 first.
            if (Convert.ToInt64(Scalar("SELECT count(*) FROM \"Bons\"")) == 0)
                Insert("Bons", new { BonID = 100 });
            var first = int.Parse(Text("GetNextBelegNr"));
            Assert.Equal(first + 1, int.Parse(Text("GetNextBelegNr")));

            // terminals asking at the same time each get a number of their own
            var numbers = Enumerable.Range(0, 16).AsParallel().WithDegreeOfParallelism(16).Select(_ => int.Parse(Text("GetNextBelegNr"))).ToList();
            Assert.Equal(Enumerable.Range(first + 2, 16), numbers.OrderBy(n => n));
        }
    }
}
