namespace PelroRix.Interfaces
{
    /// <summary>
    /// Überprüft Kartenwert
    /// </summary>
    public interface IVerifyCard
    {
        /// <summary>
        /// Gibt den Wert der Karte zurück.
        /// </summary>
        decimal GetValue();

        /// <summary>
        /// Überprüft die Daten einer Karte.
        /// </summary>
        bool Verify();

        /// <summary>
        /// Speichert die Kundendaten mit den neuen Karteninfos.
        /// </summary>
        void Save();
    }
}
