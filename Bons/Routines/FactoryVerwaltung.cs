/*
 * Supplies fixed, in-code data for receipt printing and booking: one article, a tax table, setup
 * values looked up by key, a font size, and a single booking record built from an article group.
 * No method here keeps state, reads storage or depends on call order. The article's Umsatzsteuer
 * of 4 matches the tax entry with ID 4 (19%) returned by GetTaxes. SaveBuchung turns its inputs
 * into a one-item list of Daten, while the two Save methods without a result leave their list
 * untouched.
 */
using System;
using System.Collections.Generic;


using System.Printing;
using System.Data.Metadata.Edm;
using System.Windows.Controls;
using System.Data.Objects;
using System.Runtime.CompilerServices;
using System.Windows.Xps;
using System.Windows;
using BaseClasses;
using Bons.Pdf;
using Bons.ViewModels;
using System.Windows.Documents;

namespace Bons.Routines
{
    public static class FactoryVerwaltung
    {
        #region Abteilungen
        /// <summary>
        /// The argument is not read, so every call returns a new one-element list holding article
        /// "10000" with price 0.00 and quantity 1.
        /// </summary>
        internal static List<Article> GetArticles(string[] p)
        {
            List<Article> articles = new List<Article>();
            articles.Add(
                new Article() { AddonArticle=false,AbbuchungUeber=string.Empty, AlternativText1=string.Empty, AlternativText2=string.Empty,ArtIDOnPage=1, ArtKey_1= "Aufbuchen Boulder Card", ArtKey_2=string.Empty,ArtNumber="10000",ArtPage=1,ArtPrice=0.00m,ArtShortKey_1="Aufbuchen Boulder Card",ArtShortKey_2=string.Empty,BeteiligteDaten=new List<Daten>(),BookingTime=DateTime.Now,Buchung=0.00m,Buchungspreis=0.00m,EAN_Code=string.Empty,IsActive=true,Menge=decimal.One,NachkommaStellen=2,NullPrice=false,OriginalArticleprice=0.00m,OriginalBuchung=0.00m,OriginalBuchungspreis=0.00m,Position=1,Umsatzsteuer=4,Zusatzinfos=string.Empty }
                );
            return articles;
        }

        /// <summary>
        /// Whatever number is passed, the result carries the same values as the entry from
        /// GetArticles, as a new instance whose BookingTime is the moment of the call.
        /// </summary>
        internal static Article GetArticle(string artNumber)
        {
            return new Article() { AddonArticle = false, AbbuchungUeber = string.Empty, AlternativText1 = string.Empty, AlternativText2 = string.Empty, ArtIDOnPage = 1, ArtKey_1 = "Aufbuchen Boulder Card", ArtKey_2 = string.Empty, ArtNumber = "10000", ArtPage = 1, ArtPrice = 0.00m, ArtShortKey_1 = "Aufbuchen Boulder Card", ArtShortKey_2 = string.Empty, BeteiligteDaten = new List<Daten>(), BookingTime = DateTime.Now, Buchung = 0.00m, Buchungspreis = 0.00m, EAN_Code = string.Empty, IsActive = true, Menge = decimal.One, NachkommaStellen = 2, NullPrice = false, OriginalArticleprice = 0.00m, OriginalBuchung = 0.00m, OriginalBuchungspreis = 0.00m, Position = 1, Umsatzsteuer = 4, Zusatzinfos = string.Empty };

        }

        /// <summary>
        /// An EnumRegistryKey argument binds to the more specific enum overload below, so this one
        /// is reached only by other argument types and answers "1" for all of them.
        /// </summary>
        internal static string GetRegistrySetup(object nullPreiseAnzeigen)
        {
            return "1";
        }

        /// <summary>
        /// Entries are listed in ID order 1, 4, 2, 5, not sorted, so a lookup must search by ID or
        /// SteuerNummer (equal in each entry) rather than index into the list.
        /// </summary>
        internal static List<Tax> GetTaxes()
        {
           return new List<Tax>() { 
                new Tax() { ID =  1, SteuerNummer = 1, Steuersatz = 7.00m, Steuertext = "7% MwSt" },
                new Tax() { ID = 4, SteuerNummer = 4, Steuersatz = 19.00m, Steuertext = "19% MwSt" },
                new Tax() { ID = 2, SteuerNummer = 2, Steuersatz = 8.00m, Steuertext = "8% MwSt" },
                new Tax() { ID = 5, SteuerNummer = 5, Steuersatz = 0.00m, Steuertext = "0% MwSt" }
            };
        }

        internal static double GetFontSize()
        {
            return 12.5;
        }

        /// <summary>
        /// The body is empty, so the passed list and its items are left as they were.
        /// </summary>
        internal static void SavePrintStatusAsync(List<Daten> beteiligteDaten)
        {
        }

        internal static void SavePosition(List<Daten> beteiligteDaten, BaseClasses.Verkaufsart art)
        {
        }

        /// <summary>
        /// Keys are compared by enum name; a key without its own case gets the default held in
        /// its Description.
        /// </summary>
        public static string GetRegistrySetup(EnumRegistryKey reg)
        {
            // An enum value with no defined name gives its number from ToString, matches no case
            // and so takes the Description default.
            switch (reg.ToString())
            {
              
                    case "BonLeftMargin":
                    return "15";
                case "Kopfzeile1":
                    return "Kletterhalle Musterstadt e.K.";
               case "Kopfzeile2":
                    return "Musterstraße 1";
                case "Kopfzeile3":
                    return "12345 Musterstadt";
                case "Kopfzeile4":
                    return "Tel. 01234 - 56 78 90";
                case "Kopfzeile5":
                    return "www.kletterhalle-musterstadt.example";
                case "Kopfzeile6":
                    return string.Empty;
                case "Kopfzeile7":
                    return string.Empty;
                case "Kopfzeile8":
                    return string.Empty;
                case "Kopfzeile9":
                    return string.Empty;
                // All nine footer lines answer an empty string; the order of these labels does not
                // matter.
                case "Fusszeile1":
                case "Fusszeile9":
                case "Fusszeile2":
                case "Fusszeile3":
                case "Fusszeile4":
                case "Fusszeile5":
                case "Fusszeile6":
                case "Fusszeile7":
                case "Fusszeile8": 
                    return string.Empty;
                case "AbschlussVon":
                    return "00:00";
                case "MengenangabeVollZahl":
                    return "1";
                // Both spellings need their own label because string cases compare with case
                // sensitivity.
                case "KurzBon":
                case "Kurzbon":
                case "BonFont":
                    return "0";
                // Every other key yields its default from the Description, never null.
                default:
                    return reg.GetDescription();
           }
        }

        /// <summary>
        /// Builds one Daten record from grp (number, names, price, Buchung), the card number and
        /// the payment strings, and hands it back in a one-element list; nothing is written
        /// anywhere here.
        /// </summary>
        public static List<Daten> SaveBuchung(string gegeben, string wechselgeld, string bonussumme, ModelFactories.SQLite.Models.BuchungArtikel grp, decimal oldGuthaben, string rechnerNummer, string cardNumber, int sa, bool storno, List<Buchung> buchungen, decimal old_guthabenBezahltAnteil, decimal old_guthabenBonusAnteil, decimal new_guthabenBezahltAnteil, decimal new_guthabenBonusAnteil)
        {
            Daten item = new Daten()
            {
                ArtNumber = grp.ArtikelNummer,
                TischNummer = 0,
                KorbNummer = 0,
                Menge = 1m,
                Event = 0,
                Buchung = grp.Buchung,
                OriginalBuchung = grp.Buchung,
                KundenNr = new int?(0),
                AlterBonus =0.00m,
                AltesGuthaben = 0.00m,
                ArtName1 = grp.Bezeichnung1,
                ArtName2 = grp.Bezeichnung2,
                Bediener = 99,
                Betrag = grp.Preis,
                BonNumber = 0L,
                BonSumme = grp.Preis,
                CardNumber = cardNumber,
                DatumZeit = DateTime.Now,
                Export = false,
                GewaehrterBonus = 0.00m,
                Hausgast = false,
                IsEventNull = false,
                Name = string.Empty,
                NeuerBonus = 0.00m,
                NeuesGuthaben = 0.00m,
                OriginalBetrag = grp.Preis,
                RechnerNummer = "KASSE1",
                Rechnung = false,
                Satzart = 0,
                Steuerwert = 0.19m,
                Status = "W",
                Teilzahlung = false,

                VerfuegbarBoerse = 0.00m,
                
                ErstelltAm=DateTime.Now,
                OriginalArticleprice =grp.Preis,

                TStoreID = 0
            };
            // DatumZeit was set to DateTime.Now just above, so this holds and Abschlussdatum
            // becomes that day at midnight, e.g. 14:32 on a day gives 00:00 of the same day.
            if (item.DatumZeit.HasValue)
                item.Abschlussdatum = item.DatumZeit.Value.Date;
                
            item.Rechnung = false;
            item.Hausgast = false;
            item.Bezeichnung = string.Empty;
            item.IsEventNull = false;
            // int.Parse throws for a card number that is not digits or exceeds the int range; the
            // empty catch then keeps Buchung as grp.Buchung and NeuesGuthaben at 0.
            try
            {
                // Only a card number that parses to a positive int moves the booking onto the card
                // balance.
                if (!string.IsNullOrWhiteSpace(item.CardNumber) && int.Parse(item.CardNumber) > 0)
                {
                    // The sign of grp.Buchung picks the sign while the amount comes from the
                    // price: Buchung -5 with Preis 20 gives -20, Buchung 3 gives 20, and Buchung 0
                    // takes the else branch and gives +20.
                    if (item.Buchung < 0m)
                        item.Buchung = decimal.MinusOne * System.Math.Abs(grp.Preis);
                    else
                        item.Buchung = grp.Preis;
                    // AltesGuthaben is 0.00 from the initializer, so the new balance equals the
                    // signed booking, e.g. -20.
                    item.NeuesGuthaben = item.AltesGuthaben + item.Buchung;
                    item.GewaehrterBonus = 0.00m;
                }
            }
            catch
            {
            }
            item.Bonart = string.Empty;
            item.Gegeben = gegeben;
            item.Wechselgeld = wechselgeld;
            // Parsing uses the current culture, so "12,50" reads as 12.50 under a German culture;
            // non-numeric text throws here, outside the try, and a blank string gives 0.00.
            item.Bonus = string.IsNullOrWhiteSpace(bonussumme)?0.00m:decimal.Parse(bonussumme);
            item.BonPosition = 1;
            // The single record is position 1 of the receipt.
            return new List<Daten> { item };
        }
        #endregion
    }
}
