/*
 * Checks that DataMatches finds the same records as a plain regular expression, and that
 * MultiSetting's factory sets its three values.
 */
using System.Linq;
using System.Text.RegularExpressions;
using CyreTec.DataCard;
using Domain.MainModule.Settings;
using Xunit;

namespace Tests.Libraries
{
    public class DataCardAndSettingsTests
    {
        /// <summary>
        /// Both records have the searched shape: 26 word characters, two digits, 24 word
        /// characters, then 2A.
        /// </summary>
        const string Record1 = "ABCDEFGHIJKLMNOPQRSTUVWXYZ12abcdefghijklmnopqrstuvwx2A";
        static readonly string Record2 = new string('C', 26) + "45" + new string('7', 24) + "2A";

        [Fact]
        public void DataMatches_FindsTheSameRecordsAsAPlainRegex()
        {
            string dump = "FFFF " + Record1 + " FF-FF " + Record2 + " FFFF";
            var expected = Regex.Matches(dump, @"\w{26}\d{2}\w{24}2A").Cast<Match>().Select(m => m.Value).ToArray();
            var found = new DataMatches().Matches(dump).Cast<Match>().Select(m => m.Value).ToArray();

            Assert.Equal(2, expected.Length);
            Assert.Equal(expected, found);
            // The same 54 characters ending in FF instead of 2A match nothing.
            Assert.Empty(new DataMatches().Matches(Record1.Substring(0, 52) + "FF"));
        }

        [Fact]
        public void CreateMultiSetting_SetsIdBonusAndPosition()
        {
            var setting = MultiSetting.CreateMultiSetting(7, 2.5m, 3);
            Assert.Equal(7, setting.ID);
            Assert.Equal(2.5m, setting.Bonus);
            Assert.Equal(3, setting.Position);
        }
    }
}
