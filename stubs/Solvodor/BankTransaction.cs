// Stand-in for the outside Solvodor EP plug-in (not served anywhere): own code, only the members
// that PelroRix calls (AccessLib.SendData.cs SendDtaAttachment).
using System;
using System.Collections.Generic;
using Solvodor.Plugin.EP.Germany;

namespace Solvodor.Plugin.EP
{
    /// <summary>One DTAUS file: the ordering account and its transactions.</summary>
    public class BankTransactionRequest
    {
        public DateTime CreationDate { get; set; }
        public string ExecutiveBankAccountHolder { get; set; }
        public long ExecutiveBankAccountNumber { get; set; }
        public int ExecutiveBankNumber { get; set; }
        public DTAUSTransactionType TransactionType { get; set; }
        public List<BankTransactionItem> Transactions { get; } = new List<BankTransactionItem>();
    }

    /// <summary>One credit transfer or debit: target account, amount in cents, reference lines.</summary>
    public class BankTransactionItem
    {
        public long AmountCents { get; set; }
        public List<string> ReferenceLines { get; } = new List<string>();
        public string TargetBankAccountHolder { get; set; }
        public long TargetBankAccountNumber { get; set; }
        public int TargetBankNumber { get; set; }
    }
}
