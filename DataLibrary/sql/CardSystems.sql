-- Schema of the database CardSystems (also loaded into FenroLin): every table that DataLibrary maps,
-- with the types, NOT NULL columns, sequence defaults and primary keys its mapping attributes give.
-- Load into a fresh database: psql -v ON_ERROR_STOP=1 -d CardSystems -f DataLibrary/sql/CardSystems.sql

CREATE SCHEMA log;

CREATE SEQUENCE "Abrechnung_ID_seq";
CREATE SEQUENCE "Backup_ID_seq";
CREATE SEQUENCE "Bank_ID_seq";
CREATE SEQUENCE "Bank_ID_seq1";
CREATE SEQUENCE "BillAddress_ID_seq";
CREATE SEQUENCE "BillPartner_ID_seq";
CREATE SEQUENCE "Bons_ID_seq";
CREATE SEQUENCE "Bonuswechsel_ID_seq";
CREATE SEQUENCE "Branchen_ID_seq";
CREATE SEQUENCE "Card9992012_ID_seq";
CREATE SEQUENCE "CardCustomer_ID_Data_seq";
CREATE SEQUENCE "ChangedCards_ID_seq";
CREATE SEQUENCE "Configuration_ID_seq";
CREATE SEQUENCE "Contacts_ID_seq";
CREATE SEQUENCE "CurrentSettings_ID_seq";
CREATE SEQUENCE "Customer_CustomerID_seq";
CREATE SEQUENCE "DataExchange_ID_seq";
CREATE SEQUENCE "Data_ID_seq";
CREATE SEQUENCE "DeviceData_ID_seq";
CREATE SEQUENCE "DeviceNumber_ID_seq";
CREATE SEQUENCE "DeviceSetting_ID_seq";
CREATE SEQUENCE "Device_ID_seq";
CREATE SEQUENCE "DtaTransfers_ID_seq";
CREATE SEQUENCE "Email_ID_seq";
CREATE SEQUENCE "FootNotes_ID_seq";
CREATE SEQUENCE "Info_ID_seq";
CREATE SEQUENCE "Information_ID_seq";
CREATE SEQUENCE "Kunde_ID_seq";
CREATE SEQUENCE "Message_ID_seq";
CREATE SEQUENCE "MultiSetting_ID_seq";
CREATE SEQUENCE "PartnerAppoinment_ID_seq";
CREATE SEQUENCE "PartnerSetting_ID_seq";
CREATE SEQUENCE "Partner_ID_seq";
CREATE SEQUENCE "RgNumber_ID_seq";
CREATE SEQUENCE "Software_ID_seq";
CREATE SEQUENCE "Visit_ID_seq";
CREATE SEQUENCE log."Backup_Log_ID_seq";
CREATE SEQUENCE log."Data_Log_ID_seq";
CREATE SEQUENCE orders_seq;

CREATE TABLE log."Backup_Log" (
    "Block" text,
    "CardError" boolean NOT NULL,
    "CardNumber" integer NOT NULL,
    "DataError" boolean NOT NULL,
    "ID" bigint NOT NULL DEFAULT nextval('log."Backup_Log_ID_seq"'),
    operation character(1) NOT NULL,
    "PartnerID" integer NOT NULL,
    "Processed" boolean NOT NULL,
    "RepID" uuid NOT NULL,
    "SendDate" timestamp without time zone NOT NULL,
    "ServerDate" timestamp without time zone NOT NULL,
    stamp timestamp without time zone NOT NULL,
    "State" integer NOT NULL,
    userid text NOT NULL,
    PRIMARY KEY ("ID", stamp)
);

CREATE TABLE log."Data_Log" (
    "Acceptance" integer NOT NULL,
    "BillBorstel" integer,
    "BillCux" integer,
    "BillID" integer NOT NULL,
    "BillIdOperator" integer,
    "BillNez" integer,
    "BillSc" integer,
    "Bonus" integer NOT NULL,
    "BonusA" numeric(19,2) NOT NULL,
    "BonusTotal" integer,
    "BookingDate" timestamp without time zone,
    "Card" integer NOT NULL,
    "Created" timestamp without time zone,
    "DataType" character varying(2) NOT NULL,
    "EndDate" character varying(12),
    "ID" bigint NOT NULL DEFAULT nextval('log."Data_Log_ID_seq"'),
    "IsClosed" boolean,
    "OldCardNumber" integer,
    operation character(1) NOT NULL,
    "OrderID" integer NOT NULL,
    "Remarks" character varying(255),
    "RepID" character varying(36),
    "Sales" integer NOT NULL,
    "SalesAlert" boolean NOT NULL,
    "SentBy" integer,
    "SentDate" timestamp without time zone,
    stamp timestamp without time zone NOT NULL,
    "SyncStatus" integer NOT NULL,
    "Terminal" character varying(8),
    "TerminalID" character varying(255),
    userid text NOT NULL,
    "VerifyRepID" character varying(36),
    PRIMARY KEY ("ID", stamp)
);

CREATE TABLE log."PartnerView" (
    "Company" character varying(255),
    "LastName" character varying(255),
    "PartnerID" integer
);

CREATE TABLE public."Abrechnung" (
    "AbrechnungPartner" integer NOT NULL,
    "AbrechnungPartnerExt" character varying,
    "ID" integer NOT NULL DEFAULT nextval('"Abrechnung_ID_seq"'),
    "PartnerID" integer NOT NULL,
    "Standard" boolean NOT NULL,
    PRIMARY KEY ("ID")
);

CREATE TABLE public."Anzeige" (
    "FixValue" numeric(19,2),
    "ID" integer NOT NULL,
    "ImagePath" character varying(255),
    "Inhalt" text,
    "IsDirty" boolean,
    "Ort" character varying(255),
    "Parameter" character varying(2) NOT NULL,
    "PartnerID" integer NOT NULL,
    "Percentage" numeric(19,2),
    "Sortierbegriff" text,
    "Status" integer,
    PRIMARY KEY ("ID")
);

CREATE TABLE public."Backup" (
    "Block" text,
    "CardError" boolean NOT NULL,
    "CardNumber" integer NOT NULL,
    "DataError" boolean NOT NULL,
    "ID" bigint NOT NULL DEFAULT nextval('"Backup_ID_seq"'),
    "PartnerID" integer NOT NULL,
    "Processed" boolean NOT NULL,
    "RepID" uuid NOT NULL,
    "SendDate" timestamp without time zone NOT NULL,
    "ServerDate" timestamp without time zone NOT NULL,
    "State" integer NOT NULL,
    PRIMARY KEY ("ID")
);

CREATE TABLE public."Bank" (
    "AccountNumber" character varying(255),
    "AccountOwner" character varying(255),
    "BankCodeNumber" character varying(255),
    "CardType" character varying(255),
    "CheckNumber" character varying(6),
    "CreditCardNumber" character varying(255),
    "CreditCardType" character varying(255),
    "ID" integer NOT NULL DEFAULT nextval('"Bank_ID_seq"'),
    "Institute" character varying(255),
    "IsCreditCard" boolean NOT NULL,
    "PartnerID" integer NOT NULL,
    "ValidTill" character varying(6),
    PRIMARY KEY ("ID")
);

CREATE TABLE public."Bank_New" (
    "AccountNumber" character varying(255),
    "AccountOwner" character varying(255),
    "BankCodeNumber" character varying(255),
    "CardType" character varying(255),
    "CheckNumber" character varying(6),
    "CreditCardNumber" character varying(255),
    "CreditCardType" character varying(255),
    "ID" integer NOT NULL DEFAULT nextval('"Bank_ID_seq1"'),
    "Institute" character varying(255),
    "IsCreditCard" boolean NOT NULL,
    "PartnerID" integer NOT NULL,
    "ValidTill" character varying(6),
    PRIMARY KEY ("PartnerID")
);

CREATE TABLE public."BillAddress" (
    "BankAnr" character varying(255),
    "BillOrderNumber1" character varying,
    "BillOrderNumber2" character varying,
    "BillOrderNumber3" character varying,
    "City" character varying(255),
    "Company" character varying(255),
    "Email" character varying(255),
    "Fax" character varying(255),
    "ID" integer NOT NULL DEFAULT nextval('"BillAddress_ID_seq"'),
    "LastName" character varying(255),
    "PartnerID" integer NOT NULL,
    "PostalCode" integer,
    "Street" character varying(255),
    "Telephone" character varying(255),
    PRIMARY KEY ("ID")
);

CREATE TABLE public."BillPartner" (
    "Created" timestamp without time zone NOT NULL,
    "ID" integer NOT NULL DEFAULT nextval('"BillPartner_ID_seq"'),
    "OrderID" integer NOT NULL,
    "SubBillPartnerID" integer NOT NULL,
    PRIMARY KEY ("ID")
);

CREATE TABLE public."BlackList" (
    "CardNumber" integer NOT NULL,
    "ClosedDate" date NOT NULL,
    "IsDta" boolean NOT NULL,
    "IsSingleDta" boolean NOT NULL,
    "Remark" character varying(255),
    "Verlag" character varying(255),
    PRIMARY KEY ("CardNumber")
);

CREATE TABLE public."Bons" (
    "BonDate" timestamp without time zone NOT NULL,
    "BonID" integer,
    "CardNumber" integer NOT NULL,
    "ID" integer NOT NULL DEFAULT nextval('"Bons_ID_seq"'),
    "Publisher" character varying(255),
    "ReferenceNumber" character varying(36),
    PRIMARY KEY ("ID")
);

CREATE TABLE public."Bonuswechsel" (
    "Bonus" numeric(19,2) NOT NULL,
    "ID" integer NOT NULL DEFAULT nextval('"Bonuswechsel_ID_seq"'),
    "Jahr" integer NOT NULL,
    "PartnerID" integer NOT NULL,
    PRIMARY KEY ("ID")
);

CREATE TABLE public."Branchen" (
    "Branche" character varying(255) NOT NULL,
    "ID" integer NOT NULL DEFAULT nextval('"Branchen_ID_seq"'),
    PRIMARY KEY ("ID")
);

CREATE TABLE public."Card9992012" (
    "ID" integer NOT NULL DEFAULT nextval('"Card9992012_ID_seq"'),
    PRIMARY KEY ("ID")
);

CREATE TABLE public."CardCustomer" (
    "Akzeptanz" integer NOT NULL,
    "ID" integer NOT NULL,
    "ID_Data" integer NOT NULL DEFAULT nextval('"CardCustomer_ID_Data_seq"'),
    "Identifier" character varying(255) NOT NULL,
    "KartenNr" integer NOT NULL,
    "KartenTyp" character varying(255) NOT NULL,
    "PartnerID" integer,
    PRIMARY KEY ("ID_Data")
);

CREATE TABLE public."ChangedCards" (
    "CardNumberNew" integer NOT NULL,
    "CardNumberOld" integer NOT NULL,
    "ChangedDate" date,
    "ID" integer NOT NULL DEFAULT nextval('"ChangedCards_ID_seq"'),
    "Reason" character varying(255),
    PRIMARY KEY ("ID")
);

CREATE TABLE public."Configuration" (
    "BmpOne" character varying(255),
    "ID" integer NOT NULL DEFAULT nextval('"Configuration_ID_seq"'),
    "PartnerID" integer NOT NULL,
    "PartnerName" character varying,
    "PartnerOne" character varying(255),
    "PercentOne" numeric(19,2) NOT NULL,
    PRIMARY KEY ("ID")
);

CREATE TABLE public."Contact" (
    "Contact" character varying(255),
    "ID" integer NOT NULL DEFAULT nextval('"Contacts_ID_seq"'),
    "PartnerID" integer NOT NULL,
    PRIMARY KEY ("ID")
);

CREATE TABLE public."CurrentSettings" (
    "Active" boolean NOT NULL,
    "FixBonus" boolean NOT NULL,
    "ID" integer NOT NULL DEFAULT nextval('"CurrentSettings_ID_seq"'),
    "PartnerID" integer NOT NULL,
    "PercentageA" numeric(19,2) NOT NULL,
    "SalesAlert" numeric(19,2),
    PRIMARY KEY ("ID")
);

CREATE TABLE public."Customer" (
    "Akzeptanz" integer NOT NULL,
    "Bank" character varying NOT NULL,
    "Blz" character varying NOT NULL,
    "City" character varying NOT NULL,
    "CustomerCode" character varying NOT NULL,
    "CustomerID" integer,
    "Email" character varying NOT NULL,
    "FirstName" character varying NOT NULL,
    "Gesendet" boolean NOT NULL,
    "HalbEinzug" boolean,
    "ID" integer NOT NULL DEFAULT nextval('"Customer_CustomerID_seq"'),
    "Ident" character varying NOT NULL,
    "JahrEinzug" boolean,
    "Konto" character varying NOT NULL,
    "LastChangeBank" timestamp without time zone,
    "LastName" character varying NOT NULL,
    "NoEinzug" boolean,
    "PartnerID" integer NOT NULL,
    "Plz" character varying NOT NULL,
    "Sonstiges" character varying(255),
    "Street" character varying NOT NULL,
    "Telefon" character varying NOT NULL,
    "ViertelEinzug" boolean,
    PRIMARY KEY ("ID")
);

CREATE TABLE public."CustomerExchange" (
    "Akzeptanz" integer NOT NULL,
    "Bank" character varying NOT NULL,
    "Blz" character varying NOT NULL,
    "City" character varying NOT NULL,
    "CustomerCode" character varying NOT NULL,
    "CustomerID" integer NOT NULL DEFAULT nextval('"Customer_CustomerID_seq"'),
    "Email" character varying NOT NULL,
    "FirstName" character varying NOT NULL,
    "Gesendet" boolean NOT NULL,
    "Ident" character varying NOT NULL,
    "Konto" character varying NOT NULL,
    "LastName" character varying NOT NULL,
    "Plz" character varying NOT NULL,
    "Street" character varying NOT NULL,
    "Telefon" character varying NOT NULL,
    PRIMARY KEY ("CustomerID")
);

CREATE TABLE public."Data" (
    "Acceptance" integer NOT NULL,
    "BillBorstel" integer,
    "BillCux" integer,
    "BillID" integer NOT NULL,
    "BillIdOperator" integer,
    "BillNez" integer,
    "BillPath" character varying(255),
    "BillRelevant" boolean,
    "BillSc" integer,
    "Bonus" integer NOT NULL,
    "BonusA" numeric(19,2) NOT NULL,
    "BonusTotal" integer,
    "BookingDate" timestamp without time zone,
    "Card" integer NOT NULL,
    "CardPosition" integer,
    "Created" timestamp without time zone,
    "DataType" character varying(2) NOT NULL,
    "DateCard" timestamp without time zone,
    "DateTerminal" timestamp without time zone,
    "Deleted" boolean,
    "EndDate" character varying(12),
    "FirstName" character varying(255),
    "Hide" boolean,
    "ID" bigint NOT NULL DEFAULT nextval('"Data_ID_seq"'),
    "IsClosed" boolean,
    "KundenNr" character varying(255),
    "LastName" character varying(255),
    "NotCardRelevant" boolean,
    "OldCard" character varying(255),
    "OldCardNumber" integer,
    "OrderID" integer NOT NULL,
    "Remarks" character varying(255),
    "RepID" character varying(36),
    "Sales" integer NOT NULL,
    "SalesAlert" boolean NOT NULL,
    "SentBy" integer,
    "SentByCard" integer,
    "SentByTerminal" integer,
    "SentDate" timestamp without time zone,
    "Source" integer,
    "SyncStatus" integer NOT NULL,
    "TempNotCardRelevant" boolean,
    "Terminal" character varying(8),
    "TerminalID" character varying(255),
    "TransferDate" timestamp without time zone,
    "TransferSentBy" integer,
    "Umsatzalarm" boolean,
    "VerifyRepID" character varying(36),
    "Version" character varying(255),
    "Vorkasse" character varying(5),
    PRIMARY KEY ("ID")
);

CREATE TABLE public."DataExchange" (
    "Akzeptanz" integer NOT NULL,
    "Auftrag" integer NOT NULL,
    "AutomatID" integer NOT NULL,
    "Betrag" integer NOT NULL,
    "Datum" timestamp without time zone NOT NULL,
    "Gesendet" boolean NOT NULL,
    "ID" bigint NOT NULL DEFAULT nextval('"DataExchange_ID_seq"'),
    "Ident" character varying(36) NOT NULL,
    "Karte" integer NOT NULL,
    "Kartentyp" character varying(255),
    "Kostenart" character varying(5) NOT NULL,
    "Namen" character varying(255) NOT NULL,
    "Neubetrag" integer NOT NULL,
    "RepID" character varying(255) NOT NULL,
    "RgNr" integer NOT NULL,
    "SA" character varying(5) NOT NULL,
    "Teminal" character varying(8) NOT NULL,
    "UserID" integer NOT NULL,
    "UserName" character varying(255) NOT NULL,
    PRIMARY KEY ("ID")
);

CREATE TABLE public."Device" (
    "ID" integer NOT NULL DEFAULT nextval('"Device_ID_seq"'),
    PRIMARY KEY ("ID")
);

CREATE TABLE public."DeviceData" (
    "Acceptance" integer NOT NULL,
    "ConfigureDate" timestamp without time zone,
    "DeviceID" character varying(255),
    "EndDate" character varying(255),
    "ID" integer NOT NULL DEFAULT nextval('"DeviceData_ID_seq"'),
    "Initialized" timestamp without time zone NOT NULL,
    "IsClosed" boolean NOT NULL,
    "PartnerID" integer NOT NULL,
    "Percentage" numeric(19,2) NOT NULL,
    "Remark" character varying(255),
    "SerialNumber" character varying(255),
    PRIMARY KEY ("ID")
);

CREATE TABLE public."DeviceNumber" (
    "ID" integer NOT NULL DEFAULT nextval('"DeviceNumber_ID_seq"'),
    PRIMARY KEY ("ID")
);

CREATE TABLE public."DeviceSetting" (
    "ID" integer NOT NULL DEFAULT nextval('"DeviceSetting_ID_seq"'),
    PRIMARY KEY ("ID")
);

CREATE TABLE public."DtaTransfers" (
    "AccountNumber" character varying(255),
    "AccountOwner" character varying(255),
    "Blz" character varying(255),
    "Card" integer NOT NULL,
    "CreditInstitute" character varying(255),
    "Email" character varying(255),
    "FirstName" character varying(255),
    "ID" integer NOT NULL DEFAULT nextval('"DtaTransfers_ID_seq"'),
    "LastName" character varying(255),
    "Sales" numeric(19,2) NOT NULL,
    "State" character varying(255),
    PRIMARY KEY ("ID")
);

CREATE TABLE public."Email" (
    "ID" integer NOT NULL DEFAULT nextval('"Email_ID_seq"'),
    PRIMARY KEY ("ID")
);

CREATE TABLE public."Email_new" (
    "EmailAddress" character varying(255),
    "ID" integer NOT NULL DEFAULT nextval('"Email_ID_seq"'),
    "PartnerID" integer NOT NULL,
    "Standard" boolean NOT NULL
);

CREATE TABLE public."FootNotes" (
    "FootNote" character varying(255),
    "ID" integer NOT NULL DEFAULT nextval('"FootNotes_ID_seq"'),
    PRIMARY KEY ("ID")
);

CREATE TABLE public."Info" (
    "ID" integer NOT NULL DEFAULT nextval('"Info_ID_seq"'),
    "Information" text,
    "PartnerID" integer NOT NULL,
    PRIMARY KEY ("PartnerID")
);

CREATE TABLE public."Information" (
    "ID" integer NOT NULL DEFAULT nextval('"Information_ID_seq"'),
    "Info" text,
    "PartnerID" integer NOT NULL,
    PRIMARY KEY ("ID")
);

CREATE TABLE public."Kunde" (
    "Bank" character varying(255),
    "Blz" character varying(255),
    "Email" character varying(255),
    "Homepage" character varying(255),
    "ID" integer NOT NULL DEFAULT nextval('"Kunde_ID_seq"'),
    "Konto" character varying(255),
    "KundenNr" character varying(255),
    "Kurzone" character varying(255),
    "MainPartnerID" integer NOT NULL,
    "Name1" character varying(255),
    "Name2" character varying(255),
    "Ort" character varying(255),
    "Strasse" character varying(255),
    "Telefax" character varying(255),
    "Telefon" character varying(255),
    PRIMARY KEY ("ID")
);

CREATE TABLE public."Message" (
    "BodyText" text,
    "ID" integer NOT NULL DEFAULT nextval('"Message_ID_seq"'),
    "SubjectText" character varying(255),
    PRIMARY KEY ("ID")
);

CREATE TABLE public."MultiSetting" (
    "ID" integer NOT NULL DEFAULT nextval('"MultiSetting_ID_seq"'),
    "Partner" character varying,
    "DeviceID" character varying,
    "Position" integer NOT NULL,
    "Bonus" numeric(19,2) NOT NULL,
    "Geraet" integer,
    "Sendedatum" timestamp without time zone,
    "PartnerID" integer,
    "PartnerLabel" character varying,
    "NotActive" boolean,
    "MainPartnerID" integer NOT NULL,
    "IsVorverkauf" boolean NOT NULL,
    PRIMARY KEY ("ID")
);

CREATE TABLE public."Partner" (
    "Active" boolean NOT NULL,
    "Adm" character varying(255),
    "AttachedRow" character varying(255),
    "BelegBooking" boolean,
    "BillDeliveredBy" integer NOT NULL,
    "BillToBeSentByEmail" boolean NOT NULL,
    "Branche" character varying(255),
    "City" character varying(255),
    "ClosedDate" date,
    "Company" character varying(255),
    "Company1" character varying(255),
    "Display" character varying(255),
    "DistributorCux" boolean NOT NULL,
    "DistributorNez" boolean NOT NULL,
    "Edv" character varying(255),
    "Email" character varying(255),
    "Fax" character varying(40),
    "FirstName" character varying(255),
    "Homepage" character varying(255),
    "ID" integer NOT NULL DEFAULT nextval('"Partner_ID_seq"'),
    "Installation" timestamp without time zone,
    "IsChargeAgainst" boolean NOT NULL,
    "IsMainEntry" boolean NOT NULL,
    "IsVorverkauf" boolean,
    "FenroLinOnline" boolean,
    "LastName" character varying(255),
    "LastVisit" timestamp without time zone,
    "MainEntry" character varying(255),
    "MainID" integer,
    "MainPartnerID" integer,
    "MainPartnerID1" integer,
    "MainPartnerID2" integer,
    "MainPartnerID3" integer,
    "MainPartnerID4" integer,
    "MainPartnerID5" integer,
    "MainPartnerID6" integer,
    "MainPartnerID7" integer,
    "MainPartnerID8" integer,
    "MainPartnerID9" integer,
    "NewDataEnabled" boolean,
    "NewDataEnabledDate" date,
    "NumberOfDevices" integer,
    "OrderDate" date NOT NULL,
    "PartnerID" integer NOT NULL,
    "PostalCode" integer,
    "PublishedInCux" integer NOT NULL,
    "PublishedInNez" integer NOT NULL,
    "Remarks" text,
    "Rev" character varying(255),
    "SalesAlert" numeric(19,2),
    "RendaroDisplay" character varying(255),
    "Standort" integer,
    "Street" character varying(255),
    "TelephonePart1" character varying(40),
    "TelephonePart2" character varying(40),
    "TourNumber" integer,
    "VorverkaufPartner" integer,
    PRIMARY KEY ("ID")
);

CREATE TABLE public."PartnerAppointment" (
    "April" boolean NOT NULL,
    "August" boolean NOT NULL,
    "December" boolean NOT NULL,
    "February" boolean NOT NULL,
    "HalfYear" boolean NOT NULL,
    "ID" integer NOT NULL DEFAULT nextval('"PartnerAppoinment_ID_seq"'),
    "January" boolean NOT NULL,
    "July" boolean NOT NULL,
    "June" boolean NOT NULL,
    "March" boolean NOT NULL,
    "May" boolean NOT NULL,
    "Monthly" boolean NOT NULL,
    "November" boolean NOT NULL,
    "October" boolean NOT NULL,
    "PartnerID" integer NOT NULL,
    "Quarterly" boolean NOT NULL,
    "September" boolean NOT NULL,
    "TerminalReading" character varying(255),
    "Yearly" boolean NOT NULL,
    PRIMARY KEY ("ID")
);

CREATE TABLE public."PartnerSetting" (
    "Active" boolean,
    "AnnounceNumber" character varying(255),
    "CardType" character varying(2) NOT NULL,
    "FixBonus" boolean,
    "ID" integer NOT NULL DEFAULT nextval('"PartnerSetting_ID_seq"'),
    "Logo" numeric(19,2) NOT NULL,
    "MustPickedUp" boolean NOT NULL,
    "PackageRent" numeric(19,2) NOT NULL,
    "PartnerID" integer NOT NULL,
    "PercentageA" numeric(19,2) NOT NULL,
    "PercentageB" numeric(19,2) NOT NULL,
    "PercentageC" numeric(19,2) NOT NULL,
    "PickUpRent" numeric(19,2) NOT NULL,
    "SubID" integer NOT NULL,
    "Supplement" numeric(19,2) NOT NULL,
    "ValidFrom" date,
    "ValidFromTime" time without time zone,
    "ValidTill" date,
    PRIMARY KEY ("ID")
);

CREATE TABLE public."Partner_Plz" (
    "PartnerID" integer,
    "PostalCode" integer
);

CREATE TABLE public."Partnerwahl" (
    "Card" integer,
    "OrderID" integer
);

CREATE TABLE public."RgNumber" (
    "ID" integer NOT NULL DEFAULT nextval('"RgNumber_ID_seq"'),
    "RgNr" integer NOT NULL,
    PRIMARY KEY ("ID")
);

CREATE TABLE public."Software" (
    "ID" integer NOT NULL DEFAULT nextval('"Software_ID_seq"'),
    "PartnerID" character varying(8),
    "UpdateDate" timestamp without time zone,
    "Version" character varying(255),
    PRIMARY KEY ("ID")
);

CREATE TABLE public."Visit" (
    "ID" integer NOT NULL DEFAULT nextval('"Visit_ID_seq"'),
    "PartnerID" integer NOT NULL,
    "VisitDate" timestamp without time zone,
    PRIMARY KEY ("ID")
);

CREATE TABLE public."Vormerkung" (
    "CardNumber" integer NOT NULL,
    "Date" timestamp without time zone,
    "Message" character varying(255),
    "Vorgemerkt" boolean NOT NULL,
    PRIMARY KEY ("CardNumber")
);

CREATE TABLE public.anchor (
    "ReceivedAnchor" timestamp without time zone,
    "SentAnchor" timestamp without time zone,
    "TableName" character varying(100) NOT NULL,
    PRIMARY KEY ("TableName")
);

CREATE TABLE public.guid (
    guid uuid
);

CREATE TABLE public.orders (
    order_id bigint NOT NULL DEFAULT nextval('orders_seq'),
    order_date timestamp without time zone,
    create_timestamp timestamp without time zone,
    update_timestamp timestamp without time zone,
    update_originator_id integer
);

CREATE TABLE public.orders_tombstone (
    order_id bigint,
    create_timestamp timestamp without time zone,
    update_timestamp timestamp without time zone,
    deletion_date timestamp without time zone,
    update_originator_id integer
);

