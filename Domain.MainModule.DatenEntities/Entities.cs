using System;

namespace Domain.MainModule.DatenEntities
{
    /// <summary>A booking on a card (table "Data"): amounts in cents, Neubetrag the balance after it.</summary>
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
        public string TerminalCounter { get; set; }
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
        public string Version { get; set; }
    }

    /// <summary>A customer of the partner (table "Kunden"), found by its Ident.</summary>
    public class Kunden
    {
        public long CustomerID { get; set; }
        public string LastName { get; set; }
        public string FirstName { get; set; }
        public string Street { get; set; }
        public string Plz { get; set; }
        public string City { get; set; }
        public string Telefon { get; set; }
        public string Email { get; set; }
        public string Bank { get; set; }
        public string Blz { get; set; }
        public string Konto { get; set; }
        public string CustomerCode { get; set; }
        public string Ident { get; set; }
        public long Akzeptanz { get; set; }
        public long NoEinzug { get; set; }
        public long ViertelEinzug { get; set; }
        public long HalbEinzug { get; set; }
        public long JahrEinzug { get; set; }
    }

    /// <summary>Which card belongs to which customer (Identifier = Kunden.Ident).</summary>
    public class KarteKunde
    {
        public long ID { get; set; }
        public string Identifier { get; set; }
        public long KartenNr { get; set; }
        public string KartenTyp { get; set; }
        public long Akzeptanz { get; set; }
    }

    /// <summary>A closed card; CardNumber is the 8-digit, zero-padded number.</summary>
    public class Blacklist
    {
        public long ID { get; set; }
        public string CardNumber { get; set; }
        public DateTime ClosedDate { get; set; }
        public string Remark { get; set; }
        public string Verlag { get; set; }
    }

    /// <summary>A printed receipt: Beleg the PDF's file name, Datum a text timestamp, amounts in cents.</summary>
    public class BelegeExtended
    {
        public long ID { get; set; }
        public string Beleg { get; set; }
        public long Nummer { get; set; }
        public long Wert { get; set; }
        public long Bar { get; set; }
        public long Ueberweisung { get; set; }
        public string Datum { get; set; }
    }

    /// <summary>A named value of the local store.</summary>
    public class DatabaseProperties
    {
        public long ID { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }
    }
}
