namespace Solvodor.Plugin.EP.Germany
{
    /// <summary>
    /// Unknown is zero, so a field left at its default reads as not set.
    /// </summary>
    public enum DTAUSTransactionType
    {
        /// <summary>
        /// unknown / not set
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// direct debit
        /// </summary>
        DirectDebit = 1,

        /// <summary>
        /// bank transfer
        /// </summary>
        BankTransfer = 2,

        /// <summary>
        /// credit transfer (Gutschrift, the same as BankTransfer)
        /// </summary>
        CreditTransfer = BankTransfer,

        /// <summary>
        /// debit item (Lastschrift, the same as DirectDebit)
        /// </summary>
        DebitItem = DirectDebit,
    }
}
