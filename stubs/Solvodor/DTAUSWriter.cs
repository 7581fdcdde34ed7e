// Stand-in for the outside Solvodor EP plug-in (not served anywhere): own code writing DTAUS
// files (A record, one C record per transaction, E record; 128-byte record sections).
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using Solvodor.Plugin.EP.Germany;

namespace Solvodor.Plugin.EP
{
    public static class DTAUSWriter
    {
        /// <summary>Writes the DTAUS file: A, C..., E, each record padded to 128-byte sections.</summary>
        public static byte[] WriteDTAUSFile(BankTransactionRequest request)
        {
            var debit = request.TransactionType == DTAUSTransactionType.DebitItem;
            var sb = new StringBuilder();
            var date = request.CreationDate.ToString("ddMMyy", CultureInfo.InvariantCulture);
            // A: file header
            sb.Append("0128A").Append(debit ? "LK" : "GK").Append(Num(request.ExecutiveBankNumber, 8)).Append("00000000")
              .Append(Text(request.ExecutiveBankAccountHolder, 27)).Append(date).Append(' ', 4)
              .Append(Num(request.ExecutiveBankAccountNumber, 10)).Append(Num(0, 10)).Append(' ', 15)
              .Append(' ', 8).Append(' ', 24).Append('1');
            long sumAmount = 0, sumAccounts = 0, sumBanks = 0;
            foreach (var t in request.Transactions)
            {
                var amount = Math.Abs(t.AmountCents);
                sumAmount += amount;
                sumAccounts += t.TargetBankAccountNumber;
                sumBanks += t.TargetBankNumber;
                var lines = t.ReferenceLines.Where(l => !string.IsNullOrEmpty(l)).ToList();
                var extensions = lines.Skip(1).Take(13).ToList();
                var c = new StringBuilder();
                c.Append(Num(187 + 29 * extensions.Count, 4)).Append('C').Append(Num(request.ExecutiveBankNumber, 8))
                 .Append(Num(t.TargetBankNumber, 8)).Append(Num(t.TargetBankAccountNumber, 10)).Append(Num(0, 13))
                 .Append(debit ? "05000" : "51000").Append(' ').Append(Num(0, 11))
                 .Append(Num(request.ExecutiveBankNumber, 8)).Append(Num(request.ExecutiveBankAccountNumber, 10))
                 .Append(Num(amount, 11)).Append(' ', 3).Append(Text(t.TargetBankAccountHolder, 27)).Append(' ', 8)
                 .Append(Text(request.ExecutiveBankAccountHolder, 27)).Append(Text(lines.FirstOrDefault(), 27))
                 .Append('1').Append(' ', 2).Append(Num(extensions.Count, 2));
                foreach (var e in extensions)
                    c.Append("02").Append(Text(e, 27));
                c.Append(' ', (128 - c.Length % 128) % 128);
                sb.Append(c);
            }
            // E: file trailer with the control sums
            sb.Append("0128E").Append(' ', 5).Append(Num(request.Transactions.Count, 7)).Append(Num(0, 13))
              .Append(Num(sumAccounts, 17)).Append(Num(sumBanks, 17)).Append(Num(sumAmount, 13)).Append(' ', 51);
            return Encoding.GetEncoding("ISO-8859-1").GetBytes(sb.ToString());
        }

        /// <summary>The accompanying note (Begleitzettel) with the control sums of the file.</summary>
        public static string CreateHumanReadableDTA(BankTransactionRequest request)
        {
            var inv = CultureInfo.InvariantCulture;
            var sb = new StringBuilder();
            sb.AppendLine("Begleitzettel DTAUS " + (request.TransactionType == DTAUSTransactionType.DebitItem ? "Lastschriften" : "Gutschriften"));
            sb.AppendLine("Erstellt: " + request.CreationDate.ToString("dd.MM.yyyy", inv));
            sb.AppendLine("Auftraggeber: " + request.ExecutiveBankAccountHolder);
            sb.AppendLine("BLZ: " + request.ExecutiveBankNumber + "  Konto: " + request.ExecutiveBankAccountNumber);
            foreach (var t in request.Transactions)
                sb.AppendLine(string.Format(inv, "{0,-27} {1,8} {2,10} {3,12:0.00} {4}", t.TargetBankAccountHolder, t.TargetBankNumber,
                    t.TargetBankAccountNumber, Math.Abs(t.AmountCents) / 100m, string.Join(" / ", t.ReferenceLines)));
            sb.AppendLine("Anzahl: " + request.Transactions.Count);
            sb.AppendLine(string.Format(inv, "Summe EUR: {0:0.00}", request.Transactions.Sum(t => Math.Abs(t.AmountCents)) / 100m));
            sb.AppendLine("Summe Kontonummern: " + request.Transactions.Sum(t => t.TargetBankAccountNumber));
            sb.AppendLine("Summe Bankleitzahlen: " + request.Transactions.Sum(t => (long)t.TargetBankNumber));
            return sb.ToString();
        }

        private static string Num(long value, int width)
        {
            var s = value.ToString(CultureInfo.InvariantCulture).PadLeft(width, '0');
            return s.Substring(s.Length - width);
        }

        // DTAUS text fields: upper case, umlauts spelled out, only the allowed characters, fixed width.
        private static string Text(string value, int width)
        {
            var s = (value ?? string.Empty).ToUpperInvariant().Replace("Ä", "AE").Replace("Ö", "OE").Replace("Ü", "UE").Replace("ß", "SS");
            s = new string(s.Select(ch => char.IsLetterOrDigit(ch) && ch < 128 || " .,&-+*%/$".IndexOf(ch) >= 0 ? ch : ' ').ToArray());
            return s.Length > width ? s.Substring(0, width) : s.PadRight(width);
        }
    }
}
