namespace Bons.ViewModels
{
    /// <summary>
    /// Snapshot of a card's purses and bonus before and after one booking.
    /// </summary>
    public class CardState
    {
        /// <summary> Verfügbare Börse vor der Buchung 1</summary>
        public decimal BeforeBoerse1 { get; set; }
        
        /// <summary> Verfügbare Börse vor der Buchung 2</summary>
        public decimal BeforeBoerse2 { get; set; }

        /// <summary> Vorher Bonusguthaben</summary>
        public decimal BeforeBonus { get; set; }

        /// <summary> Nachher Verfügbares Börsenguthaben 1</summary>
        public decimal AfterBoerse1 { get; set; }
        
        /// <summary> Nachher Verfügbares Börsenguthaben 2</summary>
        public decimal AfterBoerse2 { get; set; }

        /// <summary> Nachher Bonusguthaben</summary>
        public decimal AfterBonus { get; set; }

        /// <summary> Gewaehrter Bonusbetrag </summary>
        public decimal AssignedBonus { get; set; }

        /// <summary> Buchungssumme </summary>
        public decimal Booking { get; set; }

        /// <summary> Artikelnummer </summary>
        public string ArticleNumber { get; set; }

        /// <summary> Menge </summary>
        public decimal Menge { get; set; }

        /// <summary> Splittung vorhanden </summary>
        public bool Splitted { get; set; }
    }
}
