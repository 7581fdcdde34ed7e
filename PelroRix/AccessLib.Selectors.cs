/*
 * Selector helpers for AccessLib: two read an integer field from a Data record, and five identical
 * predicates test a PartnerSetting's nullable FixBonus flag.
 */
namespace PelroRix
{
    public static partial class AccessLib
    {
        private static int SelectCard(DataLibrary.Data em) => em.Card;
        private static int SelectSales(DataLibrary.Data em) => em.Sales;

        /// <summary>
        /// A null FixBonus counts as false, so only an explicit true passes; the next four apply
        /// the same test.
        /// </summary>
        private static bool IsFixBonus1(DataLibrary.PartnerSetting em) => em.FixBonus.HasValue && em.FixBonus.Value;
        private static bool IsFixBonus2(DataLibrary.PartnerSetting em) => em.FixBonus.HasValue && em.FixBonus.Value;
        private static bool IsFixBonus3(DataLibrary.PartnerSetting em) => em.FixBonus.HasValue && em.FixBonus.Value;
        private static bool IsFixBonus4(DataLibrary.PartnerSetting em) => em.FixBonus.HasValue && em.FixBonus.Value;
        private static bool IsFixBonus5(DataLibrary.PartnerSetting em) => em.FixBonus.HasValue && em.FixBonus.Value;
    }
}
