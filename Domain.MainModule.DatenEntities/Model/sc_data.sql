-- Schema of the local store (a SQLite file, see Helper.GetConnString), as DatenModel.ssdl maps it.
CREATE TABLE IF NOT EXISTS "Data" (
  "ID" integer PRIMARY KEY AUTOINCREMENT,
  "SA" nvarchar,
  "Datum" datetime NOT NULL,
  "Karte" integer NOT NULL,
  "Betrag" integer NOT NULL,
  "Namen" nvarchar,
  "Kostenart" nvarchar,
  "Terminal" nvarchar,
  "TerminalCounter" nvarchar,
  "Ident" nvarchar,
  "Gesendet" bit NOT NULL,
  "RgNr" integer NOT NULL,
  "UserID" integer NOT NULL,
  "UserName" nvarchar,
  "Neubetrag" integer NOT NULL,
  "Auftrag" integer NOT NULL,
  "Akzeptanz" integer NOT NULL,
  "RepID" nvarchar,
  "AutomatID" integer,
  "Kartentyp" nvarchar,
  "Version" nvarchar
);
CREATE TABLE IF NOT EXISTS "Kunden" (
  "CustomerID" integer PRIMARY KEY AUTOINCREMENT,
  "LastName" nvarchar,
  "FirstName" nvarchar,
  "Street" nvarchar,
  "Plz" nvarchar,
  "City" nvarchar,
  "Telefon" nvarchar,
  "Email" nvarchar,
  "Bank" nvarchar,
  "Blz" nvarchar,
  "Konto" nvarchar,
  "CustomerCode" nvarchar,
  "Ident" nvarchar,
  "Akzeptanz" integer NOT NULL,
  "NoEinzug" integer NOT NULL,
  "ViertelEinzug" integer NOT NULL,
  "HalbEinzug" integer NOT NULL,
  "JahrEinzug" integer NOT NULL
);
CREATE TABLE IF NOT EXISTS "KarteKunde" (
  "ID" integer PRIMARY KEY AUTOINCREMENT,
  "Identifier" nvarchar,
  "KartenNr" integer NOT NULL,
  "KartenTyp" nvarchar,
  "Akzeptanz" integer NOT NULL
);
CREATE TABLE IF NOT EXISTS "Blacklist" (
  "ID" integer PRIMARY KEY AUTOINCREMENT,
  "CardNumber" nvarchar,
  "ClosedDate" datetime NOT NULL,
  "Remark" nvarchar,
  "Verlag" nvarchar
);
CREATE TABLE IF NOT EXISTS "BelegeExtended" (
  "ID" integer PRIMARY KEY AUTOINCREMENT,
  "Beleg" nvarchar,
  "Nummer" integer NOT NULL,
  "Wert" integer NOT NULL,
  "Bar" integer NOT NULL,
  "Ueberweisung" integer NOT NULL,
  "Datum" nvarchar
);
CREATE TABLE IF NOT EXISTS "DatabaseProperties" (
  "ID" integer PRIMARY KEY AUTOINCREMENT,
  "Name" nvarchar,
  "Value" nvarchar
);
