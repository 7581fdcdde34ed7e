namespace CyreTec.DataCard
{
    using System.Text.RegularExpressions;

    /// <summary>
    /// The data card's header: it starts with the hex of "data", which the terminal writes at byte 0.
    /// </summary>
    public class DataHeader : Regex {
        public DataHeader()
            : base("^64617461", RegexOptions.Compiled) {
        }
    }
}
