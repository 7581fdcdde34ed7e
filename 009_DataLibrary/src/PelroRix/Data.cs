using System;

namespace PelroRix
{
    /// <summary>
    /// One booking as the service hands it to and takes it from its clients (the SOAP shape of
    /// DataResponse). Betrag and Neubetrag are in cents.
    /// </summary>
    public class Data
    {
        public long ID { get; set; }
        public string SA { get; set; }
        public DateTime Datum { get; set; }
        public long Karte { get; set; }
        public long Betrag { get; set; }
        public string Namen { get; set; }
        public string Kostenart { get; set; }
        public string Terminal { get; set; }
        public string Ident { get; set; }
        public bool Gesendet { get; set; }
        public long RgNr { get; set; }
        public long UserID { get; set; }
        public string UserName { get; set; }
        public long Neubetrag { get; set; }
        public long Auftrag { get; set; }
        public long Akzeptanz { get; set; }
        public string RepID { get; set; }
        public long? AutomatID { get; set; }
        public string Kartentyp { get; set; }
    }

    /// <summary>Values of Data.SyncStatus.</summary>
    public enum SyncTypes
    {
        CommandPerform = -3,
        Block = -1,
        Card = 0
    }

    /// <summary>Values of Backup.State for a block as the client sent it.</summary>
    public enum BackupTypes
    {
        ClientData
    }

    /// <summary>Holds the booking that SendFlashExt builds.</summary>
    public class ep
    {
        public DataLibrary.Data data;
    }
}
