/*
 * Holds one record as a plain set of settable properties with no logic; System is imported only
 * for DateTime.
 */
using System;

namespace PelroRix
{
    public class DataResponse
    {
        public long ID { get; set; }
        public string SA { get; set; }
        /// <summary>
        /// An unset Datum holds DateTime.MinValue, not null, because DateTime is a value type.
        /// </summary>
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
        /// <summary>
        /// Unlike the other long fields, AutomatID is nullable, so a missing value stays null
        /// instead of becoming zero.
        /// </summary>
        public long? AutomatID { get; set; }
        public string Kartentyp { get; set; }
    }
}
