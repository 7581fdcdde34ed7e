namespace ModelFactories.SQLite.Models
{
    #region Usings
    
    #endregion Usings

    /// <summary>
    /// One booked article line of a sale, carrying both unit price and line total, plus the
    /// original booking values kept next to the current ones.
    /// </summary>
    public class BuchungArtikel : IBuchungArtikel
    {
        /// <summary>
        /// Kept outside the property region and separate from OriginalBuchungspreis; nothing here
        /// derives one from the other, so both must be set by the caller.
        /// </summary>
        public decimal OriginalArticleprice { get; set; }
        #region Öffentliche Eigenschaften

        /// <summary>
        /// Artikelnummer
        /// </summary>
        public string ArtikelNummer { get; set; }

        /// <summary>
        /// Artikeleinzelpreis
        /// </summary>
        public decimal Preis { get; set; }

        /// <summary>
        /// Summe (mehrere Artikel Preis x Summe)
        /// </summary>
        public decimal SummePreis { get; set; }

        /// <summary>
        /// Kartennummer
        /// </summary>
        public string Karte { get; set; }

        /// <summary>
        /// Menge
        /// </summary>
        public decimal Menge { get; set; }

        /// <summary>
        /// Satzart
        /// </summary>
        public int? Satzart { get; set; }

        /// <summary>
        /// Zahlungsmittel
        /// </summary>
        public int? ZahlMittel { get; set; }

        /// <summary>
        /// Tischnummer
        /// </summary>
        public int? Tischnummer { get; set; }

        /// <summary>
        /// Artikelbezeichnung 1
        /// </summary>
        public string Bezeichnung1 { get; set; }

        /// <summary>
        /// Artikelbezeichnung 2
        /// </summary>
        public string Bezeichnung2 { get; set; }

        /// <summary>
        /// Buchung
        /// </summary>
        public decimal? Buchung { get; set; }

        /// <summary>
        /// BonInfo
        /// </summary>
        public string BonInfo { get; set; }

        /// <summary>
        /// Umsatzsteuer
        /// </summary>
        public int Umsatzsteuer { get; set; }

        /// <summary>
        /// Teilzahlung
        /// </summary>
        public bool Teilzahlung { get; set; }

        /// <summary>
        /// OriginalBuchung
        /// </summary>
        public decimal OriginalBuchung { get; set; }

        /// <summary>
        /// OriginalBuchungspreis
        /// </summary>
        public decimal OriginalBuchungspreis { get; set; }

        #endregion Öffentliche Eigenschaften
    }
}
