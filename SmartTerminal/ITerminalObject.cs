namespace SmartTerminal
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Collections.ObjectModel;

    /// <summary>
    /// defines a new smart terminal
    /// </summary>
    public interface ITerminalObject
    {
        /// <summary>
        /// returns an observabel colection to display latest logs (if required)
        /// </summary>
        ObservableCollection<string> Elemente();
        /// <summary>
        /// Writes Country Code and acceptance into KundenKarte
        /// </summary>
        /// <param name="cc">Country Code</param>
        /// <param name="acceptance">Acceptance</param>
        void WriteKundenkarte(string cc, string acceptance);
        #region Properties
        /// <summary>
        /// Reader Number
        /// </summary>
        string Leser { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Liest die Datenkarte aus. 
        /// [0]
	    /// [1]    DGVNR
        /// [2]    CC
        /// [3]    ACCEPTANCE
        /// [4]    BETRAG 1
        /// [5]    MIN
        /// [6]    BETRAG 2
        /// [7]    BETRAG 3
	    /// [8]    BETRAG 4
        /// [9]    IsTÜRLESER?
        /// [10]   LADEZEIT
        /// </summary>
        List<string> ReadDatenkarte();

        /// <summary>
        /// The amount is returned while failure is reported through the error out flag, so check
        /// that flag before using the amount or the other outputs.
        /// </summary>
        decimal ReadBonusPelviVan(out string cardNumber, out string kategorie, out bool error);
        /// <summary>
        /// reads bonus from card and return its value and saldo
        /// </summary>
        /// <param name="cardNumber"></param>
        /// <param name="kategorie"></param>
        /// <param name="error"></param>
        decimal ReadBonus(out string cardNumber, out string kategorie, out bool error, out string falseNumber, out string gueltigkeit);

        /// <summary>
        /// reads bonus from card and return its value and saldo
        /// </summary>
        /// <param name="cardNumber"></param>
        /// <param name="kategorie"></param>
        /// <param name="error"></param>
        decimal ReadBonus(out string cardNumber, out string kategorie, out bool error, out string gueltigkeit);
        /// <summary>
        /// Writes Boerse of the selected Module
        /// </summary>
        /// <param name="boerse">the module in which to be written</param>
        /// <param name="boerseValue">no of course</param>
        /// <returns>true on success, false otherwise</returns>
        bool WriteBoerse(int boerse, int boerseValue);
        
        /// <summary>
	    /// changes the current dgv to the specified value
	    /// </summary>
	    /// <param name="dgv"></param>
	    void SetDGV(int dgv);
        
        /// <summary>
        /// Determines wether the current card is KundenKarte or not
        /// </summary>
        /// <returns>true when the card is KundenKarte, false otherwise</returns>
        bool IsKundenkarte();
        
        /// <summary>
        /// Reads a block in the KundenKarte
        /// </summary>
        /// <param name="block">block number</param>
        /// <returns>the content of whick block</returns>
        string ReadBlock(int block);

        /// <summary>
        /// Takes the same block number as ReadBlock, and both return the block as a string.
        /// </summary>
        string ReadBlockBytes(int block);
        /// <summary>
        /// resets the KundenKarte
        /// </summary>
        void ResetPosition80();
        
        /// <summary>
        /// Writes Kategorie and GÜltigkeit
        /// </summary>
        /// <param name="block">block to be written in KundenKarte</param>
        /// <param name="kategorie">Kategorie to be written into KundenKarte</param>
        /// <param name="gueltigkeit">Gueltigkeit to be written into KundenKarte</param>
        /// <returns>true for success, false otherwise</returns>
        bool WriteBlock(int block, int kategorie, DateTime gueltigkeit);

        /// <summary>
        /// writes datum karte 
        /// </summary>
        /// <param name="date"></param>
        /// <param name="zeit"></param>
        void WriteDatumKarte(DateTime date, string zeit);
        /// <summary>
        /// writes the datenkarte
        /// </summary>
        /// <param name="datenSpeicher">SDSpeicher</param>
        /// <param name="leserNr">Lesernummer</param>
        /// <param name="dgvnr">DGVNr</param>
        /// <param name="cc">CC</param>
        /// <param name="acc">ACC</param>
        /// <param name="firstBetrag">Betrag one</param>
        /// <param name="min">Minimum Betrag</param>
        /// <param name="secondBetrag">Betrag Two</param>
        /// <param name="thirdBetrag">Betrag Three</param>
        /// <param name="fourthBetrag">Betrag Four</param>
        /// <param name="isTuerleser">Is this card Türleser?</param>
        /// <param name="seconds">LADEZEIT: value in seconds</param>
        void WriteInitKarte(bool datenSpeicher, string leserNr, string dgvnr, string cc, string acc, string firstBetrag, string min, string secondBetrag, string thirdBetrag, string fourthBetrag, bool isTuerleser, decimal seconds);
        
        /// <summary>
        /// Writes the Datenkarte
        /// </summary>
        /// <param name="block">it'd probably be (168, 180, 192) or so</param>
        /// <param name="cc">Country Code</param>
        /// <param name="acceptance">Acceptance</param>
        /// <param name="cardNumber">CardNumber to be written in datenkarte</param>
        bool WriteDatenkarte(int block, string cc, string acceptance, string cardNumber);
        /// <summary>
        /// Unlike WriteBoerse, it takes no module number, only the new value.
        /// </summary>
        bool WriteBoersePelviVan(int newVal);
        /// <summary>
        /// reads the Bonus information from card between index and index + 11
        /// </summary>
        /// <param name="index"></param>
        String ReadBonusData(int index);

        /// <summary>
        /// Single-index counterpart to ReadBytes(index, count).
        /// </summary>
        string ReadByte(int index);
        /// <summary>
        /// Takes only an index, like Write00, and returns nothing, so the caller gets no success
        /// signal.
        /// </summary>
        void WriteFF(int index);

        /// <summary>
        /// Returns a number of bytes from a specified index
        /// </summary>
        /// <param name="index">where it'll start reading from</param>
        /// <param name="count">Number of bytes to be read</param>
        string ReadBytes(int index, int count);

        /// <summary>
        /// Writes number of bytes at specified index position. This method is used extensively for testing purposes only.
        /// Use with extra care
        /// </summary>
        /// <param name="index">Index to start writing</param>
        /// <param name="bytes">Number of bytes to be written</param>
        bool TestWrite(int index, int bytes);

        /// <summary>
        /// Whether the currecnt card isn't KundenKarte
        /// </summary>
        bool IsNotKundenkarte();

        /// <summary>
        /// identifies the customer by country code and acceptance
        /// </summary>
        /// <param name="countryCode">Country Code</param>
        /// <param name="acceptance">Acceptance</param>
        bool GetCustomerIdentification(string countryCode, string acceptance);

        /// <summary>
        /// writes anything into accounts data --> Blacklist
        /// </summary>
        /// <param name="kategorie">Kategorie of the Card which is Expiring</param>
        /// <param name="take">The values that need to be written. Maximum 20 bytes for the passing.</param>
        /// <param name="lfd">LfD</param>
        bool WriteBlacklist(int kategorie, IEnumerable<string> take, int lfd);


        /// <summary>
        /// resets the card sperrung
        /// </summary>
        /// <param name="cardNumber">number of the card to be reseted</param>
        /// <returns>true on success, false otherwise</returns>
        bool ResetSperrung(string cardNumber);

        /// <summary>
        /// used to write 00 instead of 15174 in the specified index
        /// </summary>
        /// <param name="index"></param>
        void Write00(int index);

        /// <summary>
        /// writes last received coins.
        /// </summary>
        /// <returns>true when its written, false otherwise</returns>
        bool WriteLastEntry();

        /// <summary>
        /// Counterpart of WriteLastEntry, but it returns nothing where WriteLastEntry returns a
        /// bool.
        /// </summary>
        void ResetLastEntry();

        /// <summary>
        /// checks whether the card has bonus or not
        /// </summary>
        bool HasAccess();

        /// <summary>
        /// to deactivate gueltikeit remove btn, the value is located in I3, address is 179
        /// </summary>
        /// <param name="HasAccess"></param>
        bool WriteHasAccess(bool HasAccess);


        /// <summary>
        /// Determines whether the specified card is connected
        /// </summary>
        /// <param name="card">the card to be checked</param>
        /// <returns>true when connected</returns>
        bool IsCardConnected(string card);

        #endregion
    }
}
