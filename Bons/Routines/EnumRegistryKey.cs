/*
 * Declares the program's setting keys as one enum and attaches a text value to nearly every member
 * through DescriptionAttribute from System.ComponentModel; that text can be read back by
 * reflecting on the member's field. Every attached value is a string, whether it holds a 0/1 flag,
 * a count, an amount with a comma decimal separator, a color, a path or a line of text. No member
 * has an explicit number, so each member's underlying int is its position counted from 0.
 * OriginalOutdoor is the only member without an attribute.
 */
using System.ComponentModel;

namespace Bons.Routines
{
    /// <summary>
    /// Underlying type is int and numbers follow declaration order, for example BonFont 0,
    /// RechnerNummer 1 and Kurzbon 13. Inserting, removing or reordering a member renumbers every
    /// member after it. The Description text has no effect on these numbers.
    /// </summary>
    public enum EnumRegistryKey
    {
        /// <summary>
        /// Attribute arguments must be compile-time constants, so every value in this enum is a
        /// fixed literal and none can be computed.
        /// </summary>
        [Description("Courier New")]
        BonFont,
        [Description("1")]
        RechnerNummer,
        [Description("RJ-12")]
        SchnittstelleSchublade,
        [Description("COM2")]
        SchnittstelleSchloss,
        [Description("?")]
        Kassendatenbank,
        [Description("1")]
        KassenNr,
        [Description("")]
        Rechnername,// nur beim Servicerechner verwenden
        [Description("")]
        Server,
        [Description("")]
        Getraenke,
        [Description("1")]
        Shutdown,
        [Description("0")]
        AlternativeBoerse,
        [Description("0")]
        Blacklist,

        [Description("0")]
        Bondruck,
        [Description("0")]
        Kurzbon,
        /// <summary>
        /// The Farbe block holds 31 members with identical text in #AARRGGBB hex form. Because
        /// members are distinct even when their text repeats, any lookup must go by member and not
        /// by value.
        /// </summary>
        [Description("#FF3F3F46")]
        Farbe1,
        [Description("#FF3F3F46")]
        Farbe2,
        [Description("#FF3F3F46")]
        Farbe3,
        [Description("#FF3F3F46")]
        Farbe4,
        [Description("#FF3F3F46")]
        Farbe5,
        [Description("#FF3F3F46")]
        Farbe6,
        [Description("#FF3F3F46")]
        Farbe7,
        [Description("#FF3F3F46")]
        Farbe8,
        [Description("#FF3F3F46")]
        Farbe9,
        [Description("#FF3F3F46")]
        Farbe10,
        [Description("#FF3F3F46")]
        Farbe11,
        [Description("#FF3F3F46")]
        Farbe12,
        [Description("#FF3F3F46")]
        Farbe13,
        [Description("#FF3F3F46")]
        Farbe14,
        [Description("#FF3F3F46")]
        Farbe15,
        [Description("#FF3F3F46")]
        Farbe16,
        [Description("#FF3F3F46")]
        Farbe17,
        [Description("#FF3F3F46")]
        Farbe18,
        [Description("#FF3F3F46")]
        Farbe19,
        /// <summary>
        /// The digit in the name does not match the position. Farbe200 sits where Farbe20 would be
        /// and gets 33, Farbe21 through Farbe29 get 34 to 42, Farbe300 gets 43, and Farbe20 is
        /// declared last with 44.
        /// </summary>
        [Description("#FF3F3F46")]
        Farbe200,
        [Description("#FF3F3F46")]
        Farbe21,
        [Description("#FF3F3F46")]
        Farbe22,
        [Description("#FF3F3F46")]
        Farbe23,
        [Description("#FF3F3F46")]
        Farbe24,
        [Description("#FF3F3F46")]
        Farbe25,
        [Description("#FF3F3F46")]
        Farbe26,
        [Description("#FF3F3F46")]
        Farbe27,
        [Description("#FF3F3F46")]
        Farbe28,
        [Description("#FF3F3F46")]
        Farbe29,
        [Description("#FF3F3F46")]
        Farbe300,
        [Description("#FF3F3F46")]
        Farbe20,

        /// <summary>
        /// This block mirrors the Farbe block with white as its text, and the numbering is shifted
        /// the same way. Schriftfarbe1 is 45, Schriftfarbe200 is 64, Schriftfarbe20 is 75 and
        /// Schriftfarbe30 is 76. The matching Farbe30 is declared much further down.
        /// </summary>
        [Description("#FFFFFFFF")]
        Schriftfarbe1,
        [Description("#FFFFFFFF")]
        Schriftfarbe2,
        [Description("#FFFFFFFF")]
        Schriftfarbe3,
        [Description("#FFFFFFFF")]
        Schriftfarbe4,
        [Description("#FFFFFFFF")]
        Schriftfarbe5,
        [Description("#FFFFFFFF")]
        Schriftfarbe6,
        [Description("#FFFFFFFF")]
        Schriftfarbe7,
        [Description("#FFFFFFFF")]
        Schriftfarbe8,
        [Description("#FFFFFFFF")]
        Schriftfarbe9,
        [Description("#FFFFFFFF")]
        Schriftfarbe10,
        [Description("#FFFFFFFF")]
        Schriftfarbe11,
        [Description("#FFFFFFFF")]
        Schriftfarbe12,
        [Description("#FFFFFFFF")]
        Schriftfarbe13,
        [Description("#FFFFFFFF")]
        Schriftfarbe14,
        [Description("#FFFFFFFF")]
        Schriftfarbe15,
        [Description("#FFFFFFFF")]
        Schriftfarbe16,
        [Description("#FFFFFFFF")]
        Schriftfarbe17,
        [Description("#FFFFFFFF")]
        Schriftfarbe18,
        [Description("#FFFFFFFF")]
        Schriftfarbe19,
        [Description("#FFFFFFFF")]
        Schriftfarbe200,
        [Description("#FFFFFFFF")]
        Schriftfarbe21,
        [Description("#FFFFFFFF")]
        Schriftfarbe22,
        [Description("#FFFFFFFF")]
        Schriftfarbe23,
        [Description("#FFFFFFFF")]
        Schriftfarbe24,
        [Description("#FFFFFFFF")]
        Schriftfarbe25,
        [Description("#FFFFFFFF")]
        Schriftfarbe26,
        [Description("#FFFFFFFF")]
        Schriftfarbe27,
        [Description("#FFFFFFFF")]
        Schriftfarbe28,
        [Description("#FFFFFFFF")]
        Schriftfarbe29,
        [Description("#FFFFFFFF")]
        Schriftfarbe300,
        [Description("#FFFFFFFF")]
        Schriftfarbe20,
        [Description("#FFFFFFFF")]
        Schriftfarbe30, // neue Farbe

        /// <summary>
        /// Flag entries like these store "0" or "1" as text, so a numeric or boolean test has to
        /// parse the string first. For example, int.Parse("1") gives 1.
        /// </summary>
        [Description("0")]
        Bedienerinfo,
        [Description("0")]
        Kurseingabe,
        [Description("0")]
        Tastaturleser,
        [Description("1")]
        Tische,
        [Description("0")]
        Tischverwaltung,
        /// <summary>
        /// Empty text means the attribute is present with a zero-length string. That is a different
        /// case from OriginalOutdoor, which has no attribute at all.
        /// </summary>
        [Description("")]
        Kopfzeile1,
        [Description("")]
        Kopfzeile2,
        [Description("")]
        Kopfzeile3,
        [Description("")]
        Kopfzeile4,
        [Description("")]
        Kopfzeile5,
        [Description("")]
        Kopfzeile6,
        [Description("")]
        Kopfzeile7,
        [Description("")]
        Kopfzeile8,
        [Description("")]
        Kopfzeile9,

        /// <summary>
        /// Footer lines run from 1 to 9 here. The per-payment footer groups further down have only
        /// five lines each, so a loop over both cannot share one upper bound.
        /// </summary>
        [Description("")]
        Fusszeile1,
        [Description("")]
        Fusszeile2,
        [Description("")]
        Fusszeile3,
        [Description("")]
        Fusszeile4,
        [Description("")]
        Fusszeile5,
        [Description("")]
        Fusszeile6,
        [Description("")]
        Fusszeile7,
        [Description("")]
        Fusszeile8,
        [Description("")]
        Fusszeile9,

        [Description("0")]
        Sichern,
        [Description("0")]
        Export,
        [Description("0")]
        WGUmsatz,
        [Description("0")]
        Datenbankreorganisation,

        [Description("1")]
        BonUhrzeit,
        [Description("1")]
        Rueckgeld,
        [Description("0")]
        Leistungsdruck,
        [Description("0")]
        Pfand,
        [Description("1")]
        ECKreditkarteExtern,
        /// <summary>
        /// Printer-numbered groups start at 2, and no member exists for index 1. Drucker and
        /// PrintName go up to 7, while the Richtung, Vorschub, Kuechendrucker and SuppressPrint
        /// groups stop at 6. Code that builds names from an index must stay within each group's own
        /// range.
        /// </summary>
        [Description("")]
        Drucker2,
        [Description("")]
        Drucker3,
        [Description("")]
        Drucker4,
        [Description("")]
        Drucker5,
        [Description("")]
        Drucker6,
        [Description("")]
        Drucker7,
        [Description("1")]
        GuthabenBestaetigung,
        [Description("1")]
        AnzahlBonsBar,
        [Description("1")]
        AnzahlBonsSystemcard,
        [Description("1")]
        AnzahlBonsRechnung,
        [Description("1")]
        AnzahlBonsEC,
        [Description("1")]
        AnzahlBonsAbschoepfung,
        [Description("1")]
        AnzahlBonsKartenrueckgabe,
        [Description("1")]
        AnzahlBonsHausgast,
        [Description("0")]
        Kassendisplay,
        [Description("0")]
        Kundendisplay,
        [Description("0")]
        Kartenart,
        [Description("")]
        VerwaltungPasswort,
        [Description("Extern")]
        Schloss,
        [Description("0")]
        OfflineKarte,
        [Description("0")]
        AufbuchenRechnung,
        [Description("0")]
        Rechnungen,
        [Description("")]
        Rechnungsdrucker,
        /// <summary>
        /// Numbers such as a margin of 15 and a table count of 100 are still text and must be
        /// parsed before use.
        /// </summary>
        [Description("15")]
        BonLeftMargin,
        [Description("100")]
        MaxTische,
        [Description("")]
        Bankeinzug,
        [Description("")]
        BLZ,
        [Description("")]
        Konto,
        [Description("")]
        Auftraggeber,
        [Description("0")]
        ArtNumberAlpha,
        [Description("0")]
        BonusPerKarteIsAllowed,
        [Description("0")]
        BonusPerKarte,
        [Description("0")]
        BonusPerKarte1,
        [Description("0")]
        BonusPerKarte2,
        [Description("0")]
        BonusPerKarte3,
        [Description("0")]
        BonusPerKarte4,
        [Description("0")]
        BonusPerKarte5,
        [Description("1")]
        BonusJaNein,
        [Description("0")]
        Warenkorb,
        [Description("0")]
        BarCodeScannerErfassung,
        [Description("15")]
        Layout1SchriftGroesse,
        [Description("15")]
        Layout2SchriftGroesse,
        /// <summary>
        /// The amount uses a comma as its decimal separator. It reads as one thousand only under a
        /// culture whose decimal separator is the comma. Under the invariant culture the comma is a
        /// group separator instead.
        /// </summary>
        [Description("1000,00")]
        ObergrenzeBoerse,
        /// <summary>
        /// Farbe30 stands apart from the main Farbe block, so its number comes from this position
        /// and not from its place in that sequence.
        /// </summary>
        [Description("#FF3F3F46")]
        Farbe30,
        [Description("0")]
        Kunden,
        [Description("0")]
        ChangedKundenUmsatzsteuer,
        [Description("")]
        BonusAkzeptanz1,
        [Description("")]
        BonusAkzeptanz2,
        [Description("")]
        BonusAkzeptanz3,
        [Description("")]
        BonusAkzeptanz4,
        [Description("")]
        BonusAkzeptanz5,
        [Description("")]
        AkzeptanzBez1,
        [Description("")]
        AkzeptanzBez2,
        [Description("")]
        AkzeptanzBez3,
        [Description("")]
        AkzeptanzBez4,
        [Description("")]
        AkzeptanzBez5,
        [Description("")]
        AuftragsNr1,
        [Description("")]
        AuftragsNr2,
        [Description("")]
        AuftragsNr3,
        [Description("")]
        AuftragsNr4,
        [Description("")]
        AuftragsNr5,
        [Description("")]
        EM4200Leser,
        [Description("0")]
        Bewirtungsbeleg,
        [Description("0")]
        NachZahlung,
        [Description("")]
        PrintName2,
        [Description("")]
        PrintName3,
        [Description("")]
        PrintName4,
        [Description("")]
        PrintName5,
        [Description("")]
        PrintName6,
        [Description("")]
        PrintName7,
        [Description("Terasse")]
        HandheldName2,
        [Description("Terasse")]
        HandheldName3,
        [Description("Terasse")]
        HandheldName4,
        [Description("Terasse")]
        HandheldName5,
        [Description("Terasse")]
        HandheldName6,
        [Description("ENDE")]
        StartEndChar,
        [Description("0")]
        ComHandshakeHardware,
        [Description("00:00")]
        AbschlussBis,
        [Description("00:00")]
        AbschlussVon,
        [Description("0")]
        Trinkgeld,
        [Description("0")]
        KopieBewirtungsbelegOptional,
        [Description("0")]
        TischuebersichtGrouped,
        [Description("0")]
        PrintRezeptur,
        [Description("0")]
        HandheldService,
        [Description("")]
        PdfPath,
        [Description("0")]
        NaechsterGangPrinter,
        [Description("")]
        PdfDrucker,
        /// <summary>
        /// Direction settings exist only for printers 2 to 6, even though Drucker7 is declared
        /// above.
        /// </summary>
        [Description("0")]
        Drucker2Richtung,
        [Description("0")]
        Drucker3Richtung,
        [Description("0")]
        Drucker4Richtung,
        [Description("0")]
        Drucker5Richtung,
        [Description("0")]
        Drucker6Richtung,
        [Description("0")]
        VorschubOben2,
        [Description("0")]
        VorschubUnten2,
        [Description("0")]
        VorschubOben3,
        [Description("0")]
        VorschubUnten3,
        [Description("0")]
        VorschubOben4,
        [Description("0")]
        VorschubUnten4,
        [Description("0")]
        VorschubOben5,
        [Description("0")]
        VorschubUnten5,
        [Description("0")]
        VorschubOben6,
        [Description("0")]
        VorschubUnten6,
        [Description("0")]
        VorschubObenRechnung,
        [Description("0")]
        VorschubUntenRechnung,
        [Description("0")]
        VorschubLinks2,
        [Description("0")]
        VorschubLinks3,
        [Description("0")]
        VorschubLinks4,
        [Description("0")]
        VorschubLinks5,
        [Description("0")]
        VorschubLinks6,
        [Description("0")]
        VorschubLinksRechnung,
        /// <summary>
        /// Each payment-specific footer group has exactly five members, numbered 1 to 5. The groups
        /// are Bar, EC, Visa, Amex, Maestro, MasterCard, Einzug and Ueber.
        /// </summary>
        [Description("")]
        FusszeileBar1,
        [Description("")]
        FusszeileBar2,
        [Description("")]
        FusszeileBar3,
        [Description("")]
        FusszeileBar4,
        [Description("")]
        FusszeileBar5,
        [Description("")]
        FusszeileEC1,
        [Description("")]
        FusszeileEC2,
        [Description("")]
        FusszeileEC3,
        [Description("")]
        FusszeileEC4,
        [Description("")]
        FusszeileEC5,
        [Description("")]
        FusszeileVisa1,
        [Description("")]
        FusszeileVisa2,
        [Description("")]
        FusszeileVisa3,
        [Description("")]
        FusszeileVisa4,
        [Description("")]
        FusszeileVisa5,
        [Description("")]
        FusszeileAmex1,
        [Description("")]
        FusszeileAmex2,
        [Description("")]
        FusszeileAmex3,
        [Description("")]
        FusszeileAmex4,
        [Description("")]
        FusszeileAmex5,
        [Description("")]
        FusszeileMaestro1,
        [Description("")]
        FusszeileMaestro2,
        [Description("")]
        FusszeileMaestro3,
        [Description("")]
        FusszeileMaestro4,
        [Description("")]
        FusszeileMaestro5,
        [Description("")]
        FusszeileMasterCard1,
        [Description("")]
        FusszeileMasterCard2,
        [Description("")]
        FusszeileMasterCard3,
        [Description("")]
        FusszeileMasterCard4,
        [Description("")]
        FusszeileMasterCard5,
        [Description("")]
        FusszeileEinzug1,
        [Description("")]
        FusszeileEinzug2,
        [Description("")]
        FusszeileEinzug3,
        [Description("")]
        FusszeileEinzug4,
        [Description("")]
        FusszeileEinzug5,
        [Description("")]
        FusszeileUeber1,
        [Description("")]
        FusszeileUeber2,
        [Description("")]
        FusszeileUeber3,
        [Description("")]
        FusszeileUeber4,
        [Description("")]
        FusszeileUeber5,
        [Description("#FF3F3F46")]
        Farbe100,
        [Description("#FF3F3F46")]
        Farbe500,
        [Description("#FF3F3F46")]
        Farbe600,
        [Description("#FF3F3F46")]
        Farbe700,
        [Description("#FF3F3F46")]
        Farbe400,
        [Description("#FFFFFFFF")]
        Schriftfarbe100,
        [Description("#FFFFFFFF")]
        Schriftfarbe400,
        [Description("#FFFFFFFF")]
        Schriftfarbe500,
        [Description("#FFFFFFFF")]
        Schriftfarbe600,
        [Description("#FFFFFFFF")]
        Schriftfarbe700,
        [Description("0")]
        Kuechendrucker2,
        [Description("0")]
        Kuechendrucker3,
        [Description("0")]
        Kuechendrucker4,
        [Description("0")]
        Kuechendrucker5,
        [Description("0")]
        Kuechendrucker6,
        [Description("0")]
        RechnungKuechendrucker,
        [Description("1")]
        BuchungsreihenfolgeBon,
        [Description("1")]
        BuchungsreihenfolgeRechnung,
        [Description("0")]
        WarengruppereihenfolgeBon,
        [Description("0")]
        WarengruppereihenfolgeRechnung,
        [Description("0")]
        ErloesgruppereihenfolgeBon,
        [Description("0")]
        ErloesgruppereihenfolgeRechnung,
        [Description("0")]
        ShowZwischenSumme,
        [Description("1")]
        MengenangabeVollZahl,
        [Description("1")]
        RechnungskopfJedeSeite,

        [Description("")]
        Postgres, //  Ist überhaupt kein eintrag in der Registry, sondern interner eintrag für den schalter im Z-Support und wird mit dem einlesen der xml bestimmt
        
        [Description("")]
        EigeneEmail,
        [Description("")]
        Absendername,
        [Description("")]
        Antwortadresse,

        [Description("0")]
        Kartenrueckgabe,
        [Description("")]
        DatevEmail,
        [Description("")]
        DatevDatei,
        [Description("0")]
        EventsAnzeigen,
        /// <summary>
        /// Discount steps are given as text: 10, 20, 25, 30 and 50, in ascending order. MaxRabatt
        /// below holds 100, which is above all five steps.
        /// </summary>
        [Description("10")]
        Rabatt1,
        [Description("20")]
        Rabatt2,
        [Description("25")]
        Rabatt3,
        [Description("30")]
        Rabatt4,
        [Description("50")]
        Rabatt5,
        [Description("1")]
        PauschaleNullEins,
        [Description("0")]
        NullPreiseAnzeigen,
        [Description("100")]
        MaxRabatt,
        [Description("1")]
        NullWerteAufAbschluesse,

        [Description("")]
        BonSchriftgroesse,

        /// <summary>
        /// These entries use color names instead of the # hex form used by the Farbe blocks.
        /// Whatever converts these strings to colors must accept both forms.
        /// </summary>
        [Description("LimeGreen")]
        FarbeMessagePositive,
        [Description("Red")]
        FarbeMessageNegative,
        [Description("0")]
        NullArticleGroup,
        [Description("1")]
        ShowSinglePriceOnBons,

        [Description("1")]
        SecondMonitor,
        [Description("")]
        Sk50Printer,
        [Description("")]
        Sk50Header,
        [Description("monatlich")]
        DatevTournus,
        [Description("0")]
        NotBonAutomatic,
        [Description("1")]
        KopieText,
        /// <summary>
        /// Each Datev part is kept as one semicolon-separated string with an empty part in between.
        /// The attribute stores each string whole, and any splitting into fields happens only where
        /// the string is read.
        /// </summary>
        [Description("DTVF;300;21;Buchungsstapel;5;2,01504E+16;;RE;pri;;130503;196;20150101;6;")]
        DatevTeil1,
        [Description("")]
        DatevTeil2,
        [Description("bo;1;0;10;EUR;;0;;206443;;;;;;;;;;;;;;;;;;;;;;;;;;;;;;;;;;;;;;;;;;;;;;;;;;;;;;;;;;;;;;;;;;;;;;;;;;;;;;;;;;;;;")]
        DatevTeil3,
        [Description("0")]
        Outdoor,
        [Description("0")]
        HausverkaufAktiv,

        /// <summary>
        /// Account pairs are not always declared in Konto-then-Gegenkonto order.
        /// AMEXumsatzGegenkonto comes before AMEXumsatzKonto, and TrinkgeldumsatzGegenkonto is
        /// declared last, away from its partner. Pairs must therefore be matched by name and not by
        /// position.
        /// </summary>
        [Description("")]
        TagesumsatzKonto,
        [Description("")]
        TagesumsatzGegenkonto,
        [Description("")]
        VISAumsatzKonto,
        [Description("")]
        VISAumsatzGegenkonto,
        [Description("")]
        ECumsatzKonto,
        [Description("")]
        ECumsatzGegenkonto,
        [Description("")]
        MasterCardumsatzKonto,
        [Description("")]
        MasterCardumsatzGegenkonto,
        [Description("")]
        RechnungumsatzKonto,
        [Description("")]
        RechnungumsatzGegenkonto,
        [Description("")]
        TrinkgeldumsatzKonto,
        [Description("")]
        AMEXumsatzGegenkonto,
        [Description("")]
        AMEXumsatzKonto,
        [Description("")]
        MaestroumsatzKonto,
        [Description("")]
        MaestroumsatzGegenkonto,
        [Description("")]
        TrinkgeldumsatzGegenkonto,

        [Description("Standort")]
        Standort,
        [Description("")]
        Masterdatabase, // xml-Pfad

        [Description("0")]
        Sk50Service,
        
        [Description("1")]
        AutomatischRechnung,
        /// <summary>
        /// As with ObergrenzeBoerse, this amount and PinkKarte further down use a comma as the
        /// decimal separator. Parsing them is therefore culture-dependent.
        /// </summary>
        [Description("178,50")]
        AutomatischRechnungswert,
        [Description("")]
        TagesabschlussPrinter,
        [Description("0")]
        ArticleSearch,
        [Description("1")]
        ShowUmsatz,
        /// <summary>
        /// Here the text color is a color name and the background color is another color name,
        /// unlike the hex values in the numbered color blocks.
        /// </summary>
        [Description("Black")]
        Schriftfarbe1000,
        [Description("Red")]
        Farbe1000,
        [Description("0")]
        KassenbuchTaeglich,
        [Description("1")]
        KassenbuchMonat,

        [Description("8400")]
        Gegenkonto, // UmsatzgegenKonto, wird für alle "NURE"-Belege benutzt

        [Description("0")]
        SecondMonitorVollbild,
        [Description("0")]
        SecondMonitorKartenguthaben,
        [Description("18")]
        SecondMonitorFont,
        [Description("1")]
        SecondMonitorName,
        [Description("1")]
        SecondMonitorAnzeigeHeader,
        [Description("26")]
        SecondMonitorFont1,
        [Description("White")]
        Farbe2Gegeben,
        [Description("White")]
        Farbe2Rueckgabe,
        [Description("White")]
        Farbe2Summe,

        [Description("0")]
        ExportWarenwirtschaft,
        /// <summary>
        /// In this regular C# string the doubled backslash escapes a single one, so the stored text
        /// is C:\Datenbank.
        /// </summary>
        [Description("C:\\Datenbank")]
        ExportWarenwirtschaftPath,
        [Description("0")]
        StandardFocus,
        [Description("0")]
        AlternativSecond,
        [Description("0")]
        SecondAbbruch,
        [Description("20,00")]
        PinkKarte,
        [Description("Pink-Karte")]
        PinkKarteName,

        /// <summary>
        /// Without an attribute, a request for this member's DescriptionAttribute returns null
        /// instead of a string. Any code that reads the attached text must handle that case for
        /// this member.
        /// </summary>
        OriginalOutdoor,

        [Description("0")]
        FixAusserHaus,
        [Description("0")]
        AnzahlBonsin2Bon,

        /// <summary>
        /// The sequence is stored as one string of five comma-separated decimal numbers. Splitting
        /// on commas yields five entries that still need parsing one by one.
        /// </summary>
        [Description("27,112,48,55,121")]
        SchubladenSequenz,

        [Description("0")]
        Zeiterfassung,
        [Description("0")]
        RueckgeldSekunden,
        [Description("1")]
        DefaultPreisEingabe,
        [Description("")]
        Logo,

        [Description("0")]
        RechnungRueckgeldWindow,
        [Description("1")]
        AnzahlLieferscheine,
        [Description("")]
        AddressHeader,

        /// <summary>
        /// The suppress flags cover printers 2 to 6. The comma after the last member is legal in C#
        /// and does not add a member.
        /// </summary>
        [Description("0")]
        SuppressPrint2,
        [Description("0")]
        SuppressPrint3,
        [Description("0")]
        SuppressPrint4,
        [Description("0")]
        SuppressPrint5,
        [Description("0")]
        SuppressPrint6,

    }
}
