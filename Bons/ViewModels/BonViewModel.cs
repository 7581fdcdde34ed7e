using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Printing;
using System.Runtime.Serialization;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Media;
using System.Xml.Serialization;
using BaseClasses;
using Bons.EnumHelpers;
using Bons.Pdf;
using Bons.Routines;
using Bons.Views;
using DataLibrary;
using Grid = System.Windows.Controls.Grid;
using RowDefinition = System.Windows.Controls.RowDefinition;
using TextBlock = System.Windows.Controls.TextBlock;

namespace Bons.ViewModels
{
    [Serializable]
    [XmlInclude(typeof(MatrixTransform))]
    public class BonViewModel : ViewModelBase, ISerializable
    {
        private string _company;
        private string _street;
        private string _city;

        private string _fusszeile1;
        private string _fusszeile2;
        private string _fusszeile3;
        private string _fusszeile4;
        private string _fusszeile5;
        private string _fusszeile6;
        private string _fusszeile7;
        private string _fusszeile8;
        private string _fusszeile9;

        private string _kopfzeile4;
        private string _kopfzeile5;
        private string _kopfzeile6;
        private string _kopfzeile7;
        private string _kopfzeile8;
        private string _kopfzeile9;

        private List<Daten> _ergebnis;
        private string _wechselgeld;

        private Verkaufsart _art = Verkaufsart.Barverkauf;
        public int Counter { get; set; }
        
        [XmlElement(typeof(Daten))]
        public List<Daten> Ergebnis
        {
            get { return _ergebnis; }
            set
            {
                _ergebnis = value;
                OnPropertyChanged("Ergebnis");
            }
        }

        public string OldBonnummer { get; set; }

        [XmlIgnore]
        public BonView View { get; set; }

        public string Fusszeile4
        {
            get { return _fusszeile4; }
            set
            {
                _fusszeile4 = value;
                OnPropertyChanged("Fusszeile4");
            }
        }

        public string Fusszeile5
        {
            get { return _fusszeile5; }
            set
            {
                _fusszeile5 = value;
                OnPropertyChanged("Fusszeile5");
            }
        }

        public string Fusszeile6
        {
            get { return _fusszeile6; }
            set
            {
                _fusszeile6 = value;
                OnPropertyChanged("Fusszeile6");
            }
        }

        public string Fusszeile7
        {
            get { return _fusszeile7; }
            set
            {
                _fusszeile7 = value;
                OnPropertyChanged("Fusszeile7");
            }
        }

        public string Fusszeile8
        {
            get { return _fusszeile8; }
            set
            {
                _fusszeile8 = value;
                OnPropertyChanged("Fusszeile8");
            }
        }

        public string Fusszeile9
        {
            get { return _fusszeile9; }
            set
            {
                _fusszeile9 = value;
                OnPropertyChanged("Fusszeile9");
            }
        }

        public Verkaufsart Art
        {
            get { return _art; }
            set
            {
                _art = value;
                OnPropertyChanged("Art");
            }
        }

        public string Company
        {
            get { return _company; }
            set
            {
                _company = value;
                OnPropertyChanged("Company");
            }
        }

        public string Street
        {
            get { return _street; }
            set
            {
                _street = value;
                // Hiding only works once View exists, so this must be set after the view is
                // created, as IsKurzbon does.
                if (string.IsNullOrWhiteSpace(_street) && View != null)
                    View.Street.Visibility = Visibility.Collapsed;
                OnPropertyChanged("Street");
            }
        }

        public string City
        {
            get { return _city; }
            set
            {
                _city = value;
                if (string.IsNullOrWhiteSpace(_city) && View != null)
                    View.City.Visibility = Visibility.Collapsed;
                OnPropertyChanged("City");
            }
        }

        public string Kopfzeile4
        {
            get { return _kopfzeile4; }
            set
            {
                _kopfzeile4 = value;
                if (string.IsNullOrWhiteSpace(_kopfzeile4) && View != null)
                    View.Kopfzeile4.Visibility = Visibility.Collapsed;
                OnPropertyChanged("Kopfzeile4");
            }
        }

        public string Kopfzeile5
        {
            get { return _kopfzeile5; }
            set
            {
                _kopfzeile5 = value;
                if (string.IsNullOrWhiteSpace(_kopfzeile5) && View != null)
                    View.Kopfzeile5.Visibility = Visibility.Collapsed;
                OnPropertyChanged("Kopfzeile5");
            }
        }

        public string Kopfzeile6
        {
            get { return _kopfzeile6; }
            set
            {
                _kopfzeile6 = value;
                if (string.IsNullOrWhiteSpace(_kopfzeile6) && View != null)
                    View.Kopfzeile6.Visibility = Visibility.Collapsed;
                OnPropertyChanged("Kopfzeile6");
            }
        }

        public string Kopfzeile7
        {
            get { return _kopfzeile7; }
            set
            {
                _kopfzeile7 = value;
                if (string.IsNullOrWhiteSpace(_kopfzeile7) && View != null)
                    View.Kopfzeile7.Visibility = Visibility.Collapsed;
                OnPropertyChanged("Kopfzeile7");
            }
        }

        public string Kopfzeile8
        {
            get { return _kopfzeile8; }
            set
            {
                _kopfzeile8 = value;
                if (string.IsNullOrWhiteSpace(_kopfzeile8) && View != null)
                    View.Kopfzeile8.Visibility = Visibility.Collapsed;
                OnPropertyChanged("Kopfzeile8");
            }
        }

        public string Kopfzeile9
        {
            get { return _kopfzeile9; }
            set
            {
                _kopfzeile9 = value;
                if (string.IsNullOrWhiteSpace(_kopfzeile9) && View != null)
                    View.Kopfzeile9.Visibility = Visibility.Collapsed;
                OnPropertyChanged("Kopfzeile9");
            }
        }

        public string Fusszeile1
        {
            get { return _fusszeile1; }
            set
            {
                _fusszeile1 = value;
                OnPropertyChanged("Fusszeile1");
            }
        }

        public string Fusszeile2
        {
            get { return _fusszeile2; }
            set
            {
                _fusszeile2 = value;
                OnPropertyChanged("Fusszeile2");
            }
        }

        public string Fusszeile3
        {
            get { return _fusszeile3; }
            set
            {
                _fusszeile3 = value;
                OnPropertyChanged("Fusszeile3");
            }
        }

        public ObservableCollection<Article> Articles { get; set; }

        public int BonNumber { get; set; }

        private int positionbon = 0;
        public string Gegeben { get; set; }

        public string Wechselgeld
        {
            get { return _wechselgeld; }
            set { _wechselgeld = value; }
        }

        public bool HaendlerMode { get; set; }
        public Customer Kunde { get; set; }

        private void PrintHeaderFirstRows()
        {
            View.DPoint0.Visibility = Visibility.Hidden;
            // Later checks overwrite earlier ones: a customer address wins over a table, and a
            // table wins over an event.
            if (Event != null)
            {
                View.EventKundeTisch.Text = "Event";
                View.DPoint0.Visibility = Visibility.Visible;
                View.EvKundeTisch_Value.Text = Event.EventName;
            }
            if (Tische > 0)
            {
                View.EventKundeTisch.Text = "Tisch Nr.";
                View.DPoint0.Visibility = Visibility.Visible;
                View.EvKundeTisch_Value.Text = Tische.ToString();
            }
            if (Kunde != null)
            {
                View.EventKundeTisch.FontSize = 15;
                View.EventKundeTisch.FontWeight = FontWeights.Bold;
                View.EventKundeTisch.Text = CreateAddress() + "\n";
                View.DPoint0.Visibility = Visibility.Hidden;
                View.EvKundeTisch_Value.Text = string.Empty;           
            }
          
            // Bon number 0 prints as empty.
            View.BelegNr.Text = BonNumber.ToString() == "0" ? string.Empty : BonNumber.ToString();
        }

        private string CreateAddress()
        {
            var name = (Kunde.FirstName + " " + Kunde.LastName).Trim();
            var strasse = Kunde.Street;
            var strasse2 = string.Empty;
            var plz = string.Format("{0} {1}", Kunde.Plz, Kunde.City).Trim();
            var marke = string.Empty;
            // Blank parts are skipped and newlines at both ends are trimmed. For example, without
            // a street the result is "Name\nPLZ City".
            var fullAddress = (name + "\n" +
                 (!string.IsNullOrWhiteSpace(strasse) ? strasse + "\n" : string.Empty) +
                 (!string.IsNullOrWhiteSpace(strasse2) ? strasse2 + "\n" : string.Empty) +
                 (!string.IsNullOrWhiteSpace(plz) ? plz + "\n" : string.Empty) +
                                marke).Trim(new[] { '\n' });
            return fullAddress;
        }

        private void SortOrder()
        {
            // "1" keeps booking order; otherwise articles are sorted by Warengruppe, or by
            // Erloesgruppe if that setting is "1".
            if (FactoryVerwaltung.GetRegistrySetup(EnumRegistryKey.BuchungsreihenfolgeBon) != "1")
            {
                if (FactoryVerwaltung.GetRegistrySetup((EnumRegistryKey.WarengruppereihenfolgeBon)) == "1")
                {
                    Articles = new ObservableCollection<Article>(Articles.OrderBy(t => t.Warengruppe).ToList());
                }
                else
                {
                    if (FactoryVerwaltung.GetRegistrySetup((EnumRegistryKey.ErloesgruppereihenfolgeBon)) == "1")
                    {
                        Articles = new ObservableCollection<Article>(Articles.OrderBy(t => t.Erloesgruppe));
                    }
                }
            }
        }

        public void Initialize(List<Daten> daten, List<TempStore> stores)
        {
            if ((daten != null && daten.Any(t => t.ArtNumber == "ECBARSPLITT")) || (stores != null && stores.Any(t => t.ArtNumber == "ECBARSPLITT")))
            {
                if (daten != null && daten.Any(t => t.ArtNumber == "ECBARSPLITT"))
                {
                    // First throws unless at least one row has ECBarSplitt set. Matching ArtNumber
                    // "ECBARSPLITT" alone is not enough.
                    Wechselgeld = daten.First(t => t.ECBarSplitt).Wechselgeld;
                    Gegeben = daten.First(t => t.ECBarSplitt).Gegeben;
                    // Takes the last word of the sale-type description as the label. Substring
                    // throws if the description contains no space, because LastIndexOf then
                    // returns -1.
                    View.LblGegeben.Text =
                        EnumMethods.GetEnumDescription(Art)
                            .ToUpper()
                            .Substring(EnumMethods.GetEnumDescription(Art).LastIndexOf(' '))
                            .Trim();
                    View.LblWechselgeld.Text = "BAR";
                }
            }
            var tempArticles = new ObservableCollection<Article>(Articles.Where((t) => t.Buchungspreis != 0.00M).ToList());
            if (Articles.Count == 1 && Articles.Any(t => t.ArtKey_1 == "Umbuchung" && t.ArtKey_2 == " Alt-Neu"))
                tempArticles = new ObservableCollection<Article>(Articles.ToList());

            string kurzbon = FactoryVerwaltung.GetRegistrySetup(EnumRegistryKey.Kurzbon);

            View = new BonView { DataContext = this, InHaendlerMode = HaendlerMode, KartenBonus = KartenBonus, IsPriceCategory = PriceCategory};
            View.FontFamily = new FontFamily(FactoryVerwaltung.GetRegistrySetup(EnumRegistryKey.BonFont));
            View.FontSize = FactoryVerwaltung.GetFontSize();

            if (View.FontFamily.Source.ToUpper().Contains("COURIER"))
                View.FontWeight = FontWeights.Bold;

            bool isVoucher = false;
            if (daten != null)
            {
                if (daten.Any(t => t.ArtNumber.Contains("Rabatte") || t.ArtNumber.Contains("Einzelrabatt")))
                {
                    isVoucher = true;
                }
            }

            PrintHeaderFirstRows();

            // Requires daten and Articles to be non-empty: both are indexed at [0] here without a
            // count check.
            DateTime? date = daten[0].DatumZeit;
            // A "Tages" article gets the last second of its booking day; any other booking is
            // shifted by four hours. For example, 10:15 becomes 23:59:59 on the same day, or
            // 14:15.
            date = Articles[0].ArtShortKey_2.Contains("Tages") ? date.Value.Date.AddDays(1).AddSeconds(-1) : date.Value.AddHours(4);
            IsKurzbon(kurzbon, date);
            ResetGridArticle();
            CreateColumnDefinitions();
            bool firstWertzeileSummeZahlung = CreateRowDefinitionForArticles();
            if (Articles.Count == 1 && Articles.Any(t => t.ArtKey_1 == "Umbuchung" && t.ArtKey_2 == " Alt-Neu")) firstWertzeileSummeZahlung = true;
            int row = 0;
            // Without a set Datum, the date is the current time minus the AbschlussVon offset. For
            // example, 01:30 with an offset of 03:00 prints the previous day. TimeSpan.Parse
            // throws if the setting is not a valid time span.
            View.Header2ErstelltAm_Value.Text = string.Format("{0:dd.MM.yyyy}", Datum ?? NewDateTime.GetDateTimeNow().Add(-TimeSpan.Parse(FactoryVerwaltung.GetRegistrySetup(EnumRegistryKey.AbschlussVon))));
            SetBonUhrzeit();

            List<Tax> tax = FactoryVerwaltung.GetTaxes();

            List<Tuple<int, Tax, decimal>> taxTotals =
                tax.Select(tax1 => new Tuple<int, Tax, decimal>(tax1.SteuerNummer, tax1, 0.00M)).ToList();
            List<Article> groupedArticles = new List<Article>();


            if (tempArticles.Count == 1 && tempArticles[0].ArtKey_1 == "Aufbuchen" && tempArticles[0].ArtKey_2 == "Gutschein") firstWertzeileSummeZahlung = true;
            bool showSinglePriceOnBons = FactoryVerwaltung.GetRegistrySetup(EnumRegistryKey.ShowSinglePriceOnBons) == "1";
            if (!firstWertzeileSummeZahlung)
            {
                BonViewModelSortGroup group = new BonViewModelSortGroup();
                groupedArticles = daten != null ? group.GetArticlesPerDaten(daten, out taxTotals) : group.GetArticlesPerTempStore(stores, out taxTotals);

                if (daten.Count > 0)
                {
                    if (daten[0].Z_Mittel == EnumZMittel.AMEX || daten[0].Z_Mittel == EnumZMittel.Maestro)
                    {
                        if (daten[0].Z_Mittel == EnumZMittel.AMEX)
                            Art = Verkaufsart.AMEXKredit;
                        else
                            Art = Verkaufsart.MaestroKredit;
                        View.Verkaufsart.Text = EnumMethods.GetEnumDescription(Art);
                    }
                        
                    if (daten[0].CardNumber != string.Empty && daten[0].CardNumber != "00000000")
                    {
                        View.GridGegeben.Visibility = Visibility.Collapsed;
                        View.GridWechselgeld.Visibility = Visibility.Collapsed;
                    }
                }

                if (IsInOrder)
                {
                    groupedArticles.Sort(new ArticleComparer());
                }

                foreach (var article in groupedArticles.OrderBy(t => t.Position).ToList())
                {
                    if (article.ArtNumber == "ECBARSPLITT")
                        continue;

                    int rows = MengeAndBezeichnungElement(article, row);
                    BuchungspreisElement(article, row, rows);
                    SteuerElement(article, row, rows, (daten.Count > 0 && daten[0].Satzart == 1001) ? true : false);
                    if (showSinglePriceOnBons)
                    {
                        SinglePriceElement(article, row);
                    }
                    // Each article takes two grid rows: the name row, plus the row below for a
                    // wrapped comment or the single price.
                    row = row + 2;
                }
            }

            else
            {
                groupedArticles = tempArticles.Where((t) => t.Buchungspreis != 0.00M).ToList();
                if (Articles.Count == 1 && Articles.Any(t => t.ArtKey_1 == "Umbuchung" && t.ArtKey_2 == " Alt-Neu"))
                {
                    groupedArticles = Articles.ToList();
                    View.GridGegeben.Visibility = Visibility.Collapsed;
                    View.GridWechselgeld.Visibility = Visibility.Collapsed;
                }
                foreach (var a in tempArticles.Where((t) => t.IsPauschale != null && t.IsPauschale == true || t.Buchungspreis != 0.00m || (t.Buchungspreis == 0.00M && t.ArtKey_1 == "Umbuchung")))
                {
                    if(a.ArtNumber == "ECBARSPLITT")
                        continue;
                    if (a.Buchungspreis == 0 && a.ArtKey_1 != "Umbuchung")
                    {
                        continue;
                    }
                    var tuple =
                        taxTotals.FirstOrDefault(em => em.Item1 == a.Umsatzsteuer);
                    if (tuple != null)
                    {
                        // Tuple is immutable, so the running total is replaced by removing and
                        // re-adding the entry. This changes the list order, but lookups go by tax
                        // number, not position.
                        taxTotals.Remove(tuple);
                        tuple =
                            new Tuple<int, Tax, decimal>(tuple.Item1, tuple.Item2,
                                                         tuple.Item3 + (a.Buchungspreis ?? 0.00M));
                        taxTotals.Add(tuple);
                    }
                    int rows = MengeAndBezeichnungElement(a, row);
                    BuchungspreisElement(a, row, rows);
                    SteuerElement(a, row, rows, (daten.Count > 0 && daten[0].Satzart == 1001) ? true : false);
                    if (showSinglePriceOnBons)
                    {
                        SinglePriceElement(a, row);
                    }
                    row = row + 2;
                }
            }

            bool xbon = false;
            if (EnumMethods.GetEnumDescription(Art).ToUpper().Contains("STORNO") || !string.IsNullOrWhiteSpace(OldBonnummer))
            {
                View.KassenBon2.Visibility = Visibility.Visible;
                View.KassenBon1.Visibility = Visibility.Visible;
                View.KassenBon2.Text = "STORNO";
                View.KassenBon2.FontSize = 15;
                View.KassenBon2.FontWeight = FontWeights.Bold;
                if (!string.IsNullOrWhiteSpace(OldBonnummer))
                {
                    View.KassenBon1.Text = "zu Beleg-Nr. " + OldBonnummer;
                    if (daten != null && daten.Count > 0 && daten[0].Satzart == 10010)
                    {
                        // A cancellation of a delivery note refers to the note number padded to
                        // six digits. For example, 42 becomes "000042".
                        View.KassenBon1.Text = "zu Lieferschein-Nr. " + daten[0].LieferscheinNr.ToString().PadLeft(6, '0');
                        xbon = true;
                    }
                }
            }

            if (tempArticles.Count == 1 && tempArticles[0].ArtKey_1 == "Aufbuchen" && tempArticles[0].ArtKey_2 == "Bonus")
            {
                Wechselgeld = "0,00";
                Gegeben = "0,00";
            }


            if ((daten != null && daten.Any(t => t.ArtNumber == "ECBARSPLITT")) || (stores != null && stores.Any(t => t.ArtNumber == "ECBARSPLITT")))
            {
                if (daten != null && daten.Any(t => t.ArtNumber == "ECBARSPLITT"))
                {
                    Wechselgeld = daten.First(t => t.ECBarSplitt).Wechselgeld;
                    Gegeben = daten.First(t => t.ECBarSplitt).Gegeben;
                    View.LblGegeben.Text =
                        EnumMethods.GetEnumDescription(Art)
                            .ToUpper()
                            .Substring(EnumMethods.GetEnumDescription(Art).LastIndexOf(' '))
                            .Trim();
                    View.LblWechselgeld.Text = "BAR";
                }
            }

            // Each First throws InvalidOperationException unless GetTaxes returns a rate of
            // exactly 0, 7 and 19 percent.
            decimal n0 = taxTotals.First((em) => em.Item2.Steuersatz == 0.00M).Item3;
            decimal n7 = taxTotals.First((em) => em.Item2.Steuersatz == 7.00M).Item3;
            // The booked amounts are gross, so the tax is the part above the net value. For
            // example, n7 = 10.70 gives a net of 10.00 and a tax of 0.70.
            decimal mn7 = n7 - (n7 / 1.07M);
            decimal n19 = taxTotals.First((em) => em.Item2.Steuersatz == 19.00M).Item3;
            // Same split at 19 %. For example, n19 = 11.90 gives a net of 10.00 and a tax of 1.90.
            decimal mn19 = n19 - (n19 / 1.19M);

            if (!Rechnung)
                View.SummeNullPercentageValue.Text = string.Format("{0:#,##0.00}",
                                                                   groupedArticles.Where(t => t.ArtNumber != "ECBARSPLITT").Sum(
                                                                       em => em.Buchungspreis));
            else View.GridSummeNullPercentage.Visibility = Visibility.Collapsed;

            if (tempArticles.Count == 1 && tempArticles[0].ArtKey_1 == "Aufbuchen" && tempArticles[0].ArtKey_2 == "Bonus")
            { 
                View.SummeNullPercentageValue.Text = string.Format("{0:#,##0.00}",   tempArticles[0].Buchung ?? 0.00m);
            }

            if ((kurzbon == "0" && !Rechnung) || Bankeinzug)
            {
                if (n7 != 0.00M)
                {
                    View.SummeSevenPercentageValue.Text = string.Format("{0:#,##0.00}", n7 - mn7);
                    View.Mwst7Value.Text = string.Format("{0:#,##0.00}", mn7);
                }
                else
                {
                    View.GridSummeSevenPercentage.Visibility = Visibility.Collapsed;
                }
                if (n19 != 0.00M)
                {
                    View.SummeNinettenPercentageValue.Text = string.Format("{0:#,##0.00}", n19 - mn19);
                    View.Mwst19Value.Text = string.Format("{0:#,##0.00}", mn19);
                }
                else
                {
                    View.GridSummeNineteenPercentage.Visibility = Visibility.Collapsed;
                }
                View.GegebenValue.Text = Gegeben;
                View.WechselgeldValue.Text = Wechselgeld;
            }

            else
            {
                View.GridSummeNineteenPercentage.Visibility = Visibility.Collapsed;
                View.GridSummeSevenPercentage.Visibility = Visibility.Collapsed;
                View.GridGegeben.Visibility = Visibility.Collapsed;
                View.GridWechselgeld.Visibility = Visibility.Collapsed;
            }
            if (IsFremdBonus)
            {
                View.GridFremdBonus.Visibility = Visibility.Visible;
                View.Mandant.Text = BonusName;
                // Points are the bonus times 100. For example, 1.25 becomes "125 Punkte";
                // Convert.ToInt32 rounds halves to the even number.
                View.FremdBonusWert.Text = string.Format("{0:0} Punkte", Convert.ToInt32(Bonus * 100));
                View.FremdCardNumber.Text = FremdCardNumber;
            }

            // Footer lines are hidden from 9 downwards and hiding stops at the first non-blank
            // line. Blank lines above a filled one keep their space, and lines 1 to 3 are never
            // touched here.
            if (string.IsNullOrWhiteSpace(Fusszeile9))
            {
                View.Fusszeile9.Visibility = Visibility.Collapsed;
                if (string.IsNullOrWhiteSpace(Fusszeile8))
                {
                    View.Fusszeile8.Visibility = Visibility.Collapsed;
                    if (string.IsNullOrWhiteSpace(Fusszeile7))
                    {
                        View.Fusszeile7.Visibility = Visibility.Collapsed;
                        if (string.IsNullOrWhiteSpace(Fusszeile6))
                        {
                            View.Fusszeile6.Visibility = Visibility.Collapsed;
                            if (string.IsNullOrWhiteSpace(Fusszeile5))
                            {
                                View.Fusszeile5.Visibility = Visibility.Collapsed;
                                if (string.IsNullOrWhiteSpace(Fusszeile4))
                                {
                                    View.Fusszeile4.Visibility = Visibility.Collapsed;
                                }
                            }
                        }
                    }
                }
            }

            // A delivery note hides all totals and payment rows and shows every non-blank footer
            // line.
            if (daten != null && daten.Count > 0 && (daten[0].Satzart == 1001 || Lieferschein)) 
            {
                View.KassenBon2.FontSize = 21;
                View.KassenBon2a.FontSize = 21;
                View.KassenBon2.Text = "Lieferschein";
                View.KassenBon1.Text = "(Rechnung folgt)";
                View.KassenBon1.Visibility = Visibility.Visible;
                View.KassenBon2.Visibility = Visibility.Visible;
                View.KassenBon2.HorizontalAlignment = HorizontalAlignment.Left;
                View.KassenBon2.TextAlignment = TextAlignment.Left;
                View.KassenBon2a.Text = string.Format("{0:000000}",daten[0].LieferscheinNr);
                View.Datumsfeld.Visibility = Visibility.Visible;
                View.Unterschriftsfeld.Visibility = Visibility.Visible;
                View.GridSummeNullPercentage.Visibility = Visibility.Collapsed;
                View.GridSummeNineteenPercentage.Visibility = Visibility.Collapsed;
                View.GridSummeSevenPercentage.Visibility = Visibility.Collapsed;
                View.GridGegeben.Visibility = Visibility.Collapsed;
                View.GridWechselgeld.Visibility = Visibility.Collapsed;
                View.Verkaufsart.Text = string.Empty;


                if (string.IsNullOrWhiteSpace(Fusszeile9)) View.Fusszeile9.Visibility = Visibility.Collapsed;
                if (string.IsNullOrWhiteSpace(Fusszeile8)) View.Fusszeile8.Visibility = Visibility.Collapsed;
                if (string.IsNullOrWhiteSpace(Fusszeile7)) View.Fusszeile7.Visibility = Visibility.Collapsed;
                if (string.IsNullOrWhiteSpace(Fusszeile6)) View.Fusszeile6.Visibility = Visibility.Collapsed;
                if (string.IsNullOrWhiteSpace(Fusszeile5)) View.Fusszeile5.Visibility = Visibility.Collapsed;
                if (string.IsNullOrWhiteSpace(Fusszeile4)) View.Fusszeile4.Visibility = Visibility.Collapsed;
                if (string.IsNullOrWhiteSpace(Fusszeile3)) View.Fusszeile3.Visibility = Visibility.Collapsed;
                if (string.IsNullOrWhiteSpace(Fusszeile2)) View.Fusszeile2.Visibility = Visibility.Collapsed;
                if (string.IsNullOrWhiteSpace(Fusszeile1)) View.Fusszeile1.Visibility = Visibility.Collapsed;
                View.Datumsfeld.Text = string.Format("{0:dd.MM.yyyy}",daten[0].Abschlussdatum);
                View.Datumsfeld.Visibility = Visibility.Visible;
            }

            if(View.Verkaufsart.Text.ToUpper().Contains("UMBUCHEN"))
            {
                View.SummeNullPercentageValue.Text = string.Empty;
            }

            // A cancelled delivery note hides all totals and payment rows and shows the date and
            // signature fields instead.
            if(xbon)
            {
                View.GridSummeNullPercentage.Visibility = Visibility.Collapsed;
                View.GridSummeNineteenPercentage.Visibility = Visibility.Collapsed;
                View.GridSummeSevenPercentage.Visibility = Visibility.Collapsed;
                View.GridGegeben.Visibility = Visibility.Collapsed;
                View.GridWechselgeld.Visibility = Visibility.Collapsed;
                View.Datumsfeld.Text = string.Format("{0:dd.MM.yyyy}", daten[0].Abschlussdatum);
                View.Datumsfeld.Visibility = Visibility.Visible;
                View.Unterschrift.Visibility = Visibility.Visible;
                View.Unterschriftsfeld.Visibility = Visibility.Visible;
                View.Verkaufsart.Text = string.Empty;
            }
            
        }

        private void SinglePriceElement(Article a, int row)
        {
            var tbEinzelpreis = new TextBlock
            {
                FontSize = FactoryVerwaltung.GetFontSize(),
                Width = 135,
                VerticalAlignment = VerticalAlignment.Bottom,
            };

            var tbPlatzhalter = new TextBlock
            {
                FontSize = FactoryVerwaltung.GetFontSize(),
                Width = 41,
                VerticalAlignment = VerticalAlignment.Bottom,
                HorizontalAlignment = HorizontalAlignment.Left,
                TextAlignment = TextAlignment.Left,
                Margin = new Thickness(0, 0, 5, 0)
            };
            var yPos = 0;

            // Quantities of 1 or -1 already show the unit price, so no extra line is added.
            if (a.Menge == 1.00M || a.Menge == -1.00M)
            {
                return;
            }

            // The unit price is the line price divided by the absolute quantity. For example, 7.50
            // for 3 prints "je 2.50", and 6.00 for 1.5 kg prints "à 4.00/kg". A quantity of 0
            // throws DivideByZeroException.
            tbEinzelpreis.Text = string.Format("je {0:0.00}",(a.Buchungspreis / Math.Abs(a.Menge)));
            if(a.Einheitsbez == "kg")
                tbEinzelpreis.Text = string.Format("à {0:0.00}/kg", (a.Buchungspreis / Math.Abs(a.Menge)));
            tbPlatzhalter.Text = string.Empty;

            // Placed on the row below the article, which CreateRowDefinitionForArticles reserves
            // when single prices are on.
            row++;
            View.GridArticle.Children.Add(tbPlatzhalter);
            View.GridArticle.Children.Add(tbEinzelpreis);
            Grid.SetColumn(tbPlatzhalter, 0);
            Grid.SetRow(tbPlatzhalter, row);
            Grid.SetColumn(tbEinzelpreis, 1);
            Grid.SetRow(tbEinzelpreis, row);
        }

        public void InitializeZuzahlung(List<Daten> daten, List<TempStore> stores)
        {
            var tempArticles =
                new ObservableCollection<Article>(
                    Articles.Where((t) => t.Buchungspreis != 0.00M).ToList());
            if (Articles.Count == 1 && Articles.Any(t => t.ArtKey_1 == "Umbuchung" && t.ArtKey_2 == " Alt-Neu"))
                tempArticles = new ObservableCollection<Article>(Articles.ToList());
            string kurzbon = FactoryVerwaltung.GetRegistrySetup(EnumRegistryKey.Kurzbon);

            View = new BonView { DataContext = this, InHaendlerMode = HaendlerMode, KartenBonus = KartenBonus, IsPriceCategory = PriceCategory };
            View.FontFamily = new FontFamily(FactoryVerwaltung.GetRegistrySetup(EnumRegistryKey.BonFont));
            View.FontSize = FactoryVerwaltung.GetFontSize();

            if (View.FontFamily.Source.ToUpper().Contains("COURIER"))
                View.FontWeight = FontWeights.Bold;

            PrintHeaderFirstRows();

            IsKurzbon(kurzbon);
            ResetGridArticle();
            CreateColumnDefinitions();
            bool firstWertzeileSummeZahlung = CreateRowDefinitionForArticles();
            if (Articles.Count == 1 && Articles.Any(t => t.ArtKey_1 == "Umbuchung" && t.ArtKey_2 == " Alt-Neu")) firstWertzeileSummeZahlung = true;
            int row = 0;
            View.Header2ErstelltAm_Value.Text = string.Format("{0:dd.MM.yyyy}", Datum ?? NewDateTime.GetDateTimeNow().Add(-TimeSpan.Parse(FactoryVerwaltung.GetRegistrySetup(EnumRegistryKey.AbschlussVon))));
            SetBonUhrzeit();

            List<Tax> tax = FactoryVerwaltung.GetTaxes();

            List<Tuple<int, Tax, decimal>> taxTotals =
                tax.Select(tax1 => new Tuple<int, Tax, decimal>(tax1.SteuerNummer, tax1, 0.00M)).ToList();
            List<Article> groupedArticles = new List<Article>();

            bool showSinglePriceOnBons = FactoryVerwaltung.GetRegistrySetup(EnumRegistryKey.ShowSinglePriceOnBons) == "1";
            if (!firstWertzeileSummeZahlung)
            {
                BonViewModelSortGroup group = new BonViewModelSortGroup();

                if (daten != null)
                    groupedArticles = group.GetArticlesPerDaten(daten, out taxTotals);
                else groupedArticles = group.GetArticlesPerTempStore(stores, out taxTotals);

                // Zuzahlung rows are not listed on this bon.
                if(groupedArticles.Any(t=>t.ArtKey_1 == "Zuzahlung"))
                groupedArticles.RemoveAll(t=>t.ArtKey_1 == "Zuzahlung");

                foreach (var article in groupedArticles)
                {
                    if (article.ArtNumber == "ECBARSPLITT")
                        continue;
                    int rows = MengeAndBezeichnungElement(article, row);
                    BuchungspreisElement(article, row, rows, true);
                    SteuerElement(article, row, rows, (daten != null && daten.Count > 0 && daten[0].Satzart == 1001) ? true : false);
                    if (showSinglePriceOnBons)
                    {
                        SinglePriceElement(article, row);
                    }
                    row = row + 2;
                }
            }
            else
            {
                groupedArticles = tempArticles.Where((t) => t.Buchungspreis != 0.00M).ToList();
                if (Articles.Count == 1 && Articles.Any(t => t.ArtKey_1 == "Umbuchung" && t.ArtKey_2 == " Alt-Neu"))
                    groupedArticles = Articles.ToList();
                foreach (var a in tempArticles.Where((t) => t.IsPauschale != null && t.IsPauschale == true || t.Buchungspreis != 0.00m || (t.Buchungspreis == 0.00M && t.ArtKey_1 == "Umbuchung")))
                {
                    if (a.ArtNumber == "ECBARSPLITT")
                        continue;
                    if (a.Buchungspreis == 0 && a.ArtKey_1 != "Umbuchung")
                    {
                        continue;
                    }
                    var tuple =
                        taxTotals.FirstOrDefault(em => em.Item1 == a.Umsatzsteuer);
                    if (tuple != null)
                    {
                        taxTotals.Remove(tuple);
                        tuple =
                            new Tuple<int, Tax, decimal>(tuple.Item1, tuple.Item2,
                                                         tuple.Item3 + (a.Buchungspreis ?? 0.00M));
                        taxTotals.Add(tuple);
                    }
                    int rows = MengeAndBezeichnungElement(a, row);
                    BuchungspreisElement(a, row, rows, true);
                    SteuerElement(a, row, rows, (daten.Count > 0 && daten[0].Satzart == 1001) ? true : false);
                    if (showSinglePriceOnBons)
                    {
                        SinglePriceElement(a, row);
                    }
                    row = row + 2;
                }
            }

            bool xbon = false;
            if (EnumMethods.GetEnumDescription(Art).ToUpper().Contains("STORNO") || !string.IsNullOrWhiteSpace(OldBonnummer))
            {
                View.KassenBon2.Visibility = Visibility.Visible;
                View.KassenBon1.Visibility = Visibility.Visible;
                View.KassenBon2.Text = "STORNO";
                View.KassenBon2.FontSize = 15;
                View.KassenBon2.FontWeight = FontWeights.Bold;
                if (!string.IsNullOrWhiteSpace(OldBonnummer))
                {
                    View.KassenBon1.Text = "zu Beleg-Nr. " + OldBonnummer;
                    if (daten != null && daten.Count > 0 && daten[0].Satzart == 10010)
                    {
                        View.KassenBon1.Text = "zu Lieferschein-Nr. " + daten[0].LieferscheinNr.ToString().PadLeft(6, '0');
                        xbon = true;
                    }
                }
            }

           

            decimal n0 = taxTotals.First((em) => em.Item2.Steuersatz == 0.00M).Item3;
            decimal n7 = taxTotals.First((em) => em.Item2.Steuersatz == 7.00M).Item3;
            // The Zuzahlung totals are printed through Math.Abs below, so a negative sum still
            // prints positive. For example, n7 = -10.70 prints 10.00 net and 0.70 tax.
            decimal mn7 = n7 - (n7 / 1.07M);
            decimal n19 = taxTotals.First((em) => em.Item2.Steuersatz == 19.00M).Item3;
            decimal mn19 = n19 - (n19 / 1.19M);
            if (!Rechnung)
                View.SummeNullPercentageValue.Text = string.Format("{0:#,##0.00}",
                                                                   Math.Abs(groupedArticles.Where(t => t.ArtNumber != "ECBARSPLITT").Sum(
                                                                       em => em.Buchungspreis) ?? 0.00M));
            else View.GridSummeNullPercentage.Visibility = Visibility.Collapsed;

            if ((kurzbon == "0" && !Rechnung) || Bankeinzug)
            {
                if (n7 != 0.00M)
                {
                    View.SummeSevenPercentageValue.Text = string.Format("{0:#,##0.00}", (Math.Abs(n7) - Math.Abs(mn7)));
                    View.Mwst7Value.Text = string.Format("{0:#,##0.00}", Math.Abs(mn7));
                }
                else
                {
                    View.GridSummeSevenPercentage.Visibility = Visibility.Collapsed;
                }
                if (n19 != 0.00M)
                {
                    View.SummeNinettenPercentageValue.Text = string.Format("{0:#,##0.00}", (Math.Abs(n19) - Math.Abs(mn19)));
                    View.Mwst19Value.Text = string.Format("{0:#,##0.00}", Math.Abs(mn19));
                }
                else
                {
                    View.GridSummeNineteenPercentage.Visibility = Visibility.Collapsed;
                }
                View.GegebenValue.Text = Gegeben;
                View.WechselgeldValue.Text = Wechselgeld;
            }

            else
            {
                View.GridSummeNineteenPercentage.Visibility = Visibility.Collapsed;
                View.GridSummeSevenPercentage.Visibility = Visibility.Collapsed;
                View.GridGegeben.Visibility = Visibility.Collapsed;
                View.GridWechselgeld.Visibility = Visibility.Collapsed;
            }
            if (IsFremdBonus)
            {
                View.GridFremdBonus.Visibility = Visibility.Visible;
                View.Mandant.Text = BonusName;
                View.FremdBonusWert.Text = string.Format("{0:0} Punkte", Convert.ToInt32(Bonus * 100));
                View.FremdCardNumber.Text = FremdCardNumber;
            }

            if (string.IsNullOrWhiteSpace(Fusszeile9))
            {
                View.Fusszeile9.Visibility = Visibility.Collapsed;
                if (string.IsNullOrWhiteSpace(Fusszeile8))
                {
                    View.Fusszeile8.Visibility = Visibility.Collapsed;
                    if (string.IsNullOrWhiteSpace(Fusszeile7))
                    {
                        View.Fusszeile7.Visibility = Visibility.Collapsed;
                        if (string.IsNullOrWhiteSpace(Fusszeile6))
                        {
                            View.Fusszeile6.Visibility = Visibility.Collapsed;
                            if (string.IsNullOrWhiteSpace(Fusszeile5))
                            {
                                View.Fusszeile5.Visibility = Visibility.Collapsed;
                                if (string.IsNullOrWhiteSpace(Fusszeile4))
                                {
                                    View.Fusszeile4.Visibility = Visibility.Collapsed;
                                }
                            }
                        }
                    }
                }
            }

            if (View.Verkaufsart.Text.ToUpper().Contains("UMBUCHEN"))
            {
                View.SummeNullPercentageValue.Text = string.Empty;
            }

            if (xbon)
            {
                View.GridSummeNullPercentage.Visibility = Visibility.Collapsed;
                View.GridSummeNineteenPercentage.Visibility = Visibility.Collapsed;
                View.GridSummeSevenPercentage.Visibility = Visibility.Collapsed;
                View.GridGegeben.Visibility = Visibility.Collapsed;
                View.GridWechselgeld.Visibility = Visibility.Collapsed;
                View.Datumsfeld.Text = string.Format("{0:dd.MM.yyyy}", daten[0].Abschlussdatum);
                View.Datumsfeld.Visibility = Visibility.Visible;
                View.Unterschrift.Visibility = Visibility.Visible;
                View.Unterschriftsfeld.Visibility = Visibility.Visible;
                View.Verkaufsart.Text = string.Empty;
            }
        }

        public void Initialize(bool pauschal, string at)
        {
            Articles =
                new ObservableCollection<Article>(
                    Articles.Where((t) => t.Buchungspreis != 0.00M).ToList());

            string kurzbon = FactoryVerwaltung.GetRegistrySetup(EnumRegistryKey.Kurzbon);

            View = new BonView { DataContext = this, InHaendlerMode = HaendlerMode, KartenBonus = KartenBonus, IsPriceCategory = PriceCategory, FontFamily = new FontFamily(FactoryVerwaltung.GetRegistrySetup(EnumRegistryKey.BonFont)), FontSize = FactoryVerwaltung.GetFontSize() };


            if (View.FontFamily.Source.ToUpper().Contains("COURIER"))
                View.FontWeight = FontWeights.Bold;

            PrintHeaderFirstRows();

            IsKurzbon(kurzbon);
            ResetGridArticle();
            CreateColumnDefinitions();
            CreateRowDefinitionForArticles(pauschal);
            int row = 0;

       
            View.Header2ErstelltAm_Value.Text = string.Format("{0:dd.MM.yyyy}", Datum ?? NewDateTime.GetDateTimeNow().Add(-TimeSpan.Parse(FactoryVerwaltung.GetRegistrySetup(EnumRegistryKey.AbschlussVon))));
            SetBonUhrzeit();
            if (EnumMethods.GetEnumDescription(Art).ToUpper().Contains("STORNO") || !string.IsNullOrWhiteSpace(OldBonnummer))
            {
                View.KassenBon2.Visibility = Visibility.Visible;
                View.KassenBon1.Visibility = Visibility.Visible;
                View.KassenBon2.FontSize = 15;
                View.KassenBon2.FontWeight = FontWeights.Bold;
                View.KassenBon2.Text = "STORNO";
                if (!string.IsNullOrWhiteSpace(OldBonnummer)) View.KassenBon1.Text = "zu Beleg-Nr. " + OldBonnummer;
            }


            List<Tax> tax = FactoryVerwaltung.GetTaxes();

            List<Tuple<int, Tax, decimal>> taxTotals =
                tax.Select(tax1 => new Tuple<int, Tax, decimal>(tax1.SteuerNummer, tax1, 0.00M)).ToList();
            SortOrder();
            List<Article> groupedArticles = new List<Article>();
       
            var group = Articles.GroupBy(t => t.ArtNumber);
            foreach (IGrouping<string, Article> collection in group)
            {
                // One row per article number, with quantity and price summed over the group.
                Article copy = collection.ToList().First().Clone();
                copy.Menge = collection.Sum(t => t.Menge);
                copy.Buchungspreis = collection.Sum(t => t.Buchungspreis??0.00M);
                groupedArticles.Add(copy);

                var tuple =
                    taxTotals.FirstOrDefault(em => em.Item1 == copy.Umsatzsteuer);
                if (tuple != null)
                {
                    taxTotals.Remove(tuple);
                    tuple =
                        new Tuple<int, Tax, decimal>(tuple.Item1, tuple.Item2,
                                                        tuple.Item3 + (copy.Buchungspreis ?? 0.00M));
                    taxTotals.Add(tuple);
                }
            }

            foreach (var a in groupedArticles)
            {
                if (a.ArtNumber == "ECBARSPLITT")
                    continue;
                int rows = MengeAndBezeichnungElement(a, row);
                row = row + 2;
            }

            decimal n0 = taxTotals.First((em) => em.Item2.Steuersatz == 0.00M).Item3;
            decimal n7 = taxTotals.First((em) => em.Item2.Steuersatz == 7.00M).Item3;
            decimal mn7 = n7 - (n7 / 1.07M);
            decimal n19 = taxTotals.First((em) => em.Item2.Steuersatz == 19.00M).Item3;
            decimal mn19 = n19 - (n19 / 1.19M);
            View.GridSummeNullPercentage.Visibility = Visibility.Collapsed;
            View.GridSummeNineteenPercentage.Visibility = Visibility.Collapsed;
            View.GridSummeSevenPercentage.Visibility = Visibility.Collapsed;
            View.GridGegeben.Visibility = Visibility.Collapsed;
            View.GridWechselgeld.Visibility = Visibility.Collapsed;

            IsFremdBonus = false;
            if (IsFremdBonus)
            {
                View.GridFremdBonus.Visibility = Visibility.Visible;
                View.Mandant.Text = BonusName;
                View.FremdBonusWert.Text = string.Format("{0:0} Punkte", Convert.ToInt32(Bonus * 100));
                View.FremdCardNumber.Text = FremdCardNumber;
            }
            if (string.IsNullOrWhiteSpace(Fusszeile9))
            {
                View.Fusszeile9.Visibility = Visibility.Collapsed;
                if (string.IsNullOrWhiteSpace(Fusszeile8))
                {
                    View.Fusszeile8.Visibility = Visibility.Collapsed;
                    if (string.IsNullOrWhiteSpace(Fusszeile7))
                    {
                        View.Fusszeile7.Visibility = Visibility.Collapsed;
                        if (string.IsNullOrWhiteSpace(Fusszeile6))
                        {
                            View.Fusszeile6.Visibility = Visibility.Collapsed;
                            if (string.IsNullOrWhiteSpace(Fusszeile5))
                            {
                                View.Fusszeile5.Visibility = Visibility.Collapsed;
                                if (string.IsNullOrWhiteSpace(Fusszeile4))
                                {
                                    View.Fusszeile4.Visibility = Visibility.Collapsed;
                                }
                            }
                        }
                    }
                }
            }

            if (View.Verkaufsart.Text.ToUpper().Contains("UMBUCHEN"))
            {
                View.SummeNullPercentageValue.Text = string.Empty;
            }
        }


        public void Initialize(bool pauschal)
        {
            Articles =
                new ObservableCollection<Article>(
                    Articles.Where((t) => t.Buchungspreis != 0.00M).ToList());

            string kurzbon = FactoryVerwaltung.GetRegistrySetup(EnumRegistryKey.Kurzbon);

            View = new BonView { DataContext = this, InHaendlerMode = HaendlerMode, KartenBonus = KartenBonus, IsPriceCategory = PriceCategory };
            View.FontFamily = new FontFamily(FactoryVerwaltung.GetRegistrySetup(EnumRegistryKey.BonFont));
            View.FontSize = FactoryVerwaltung.GetFontSize();

            if (View.FontFamily.Source.ToUpper().Contains("COURIER"))
                View.FontWeight = FontWeights.Bold;

            PrintHeaderFirstRows();

            IsKurzbon(kurzbon);
            ResetGridArticle();
            CreateColumnDefinitions();
            CreateRowDefinitionForArticles(pauschal);
            int row = 0;

            if (EnumMethods.GetEnumDescription(Art).ToUpper().Contains("STORNO") || !string.IsNullOrWhiteSpace(OldBonnummer))
            {
                View.KassenBon2.Visibility = Visibility.Visible;
                View.KassenBon1.Visibility = Visibility.Visible;
                View.KassenBon2.FontSize = 15;
                View.KassenBon2.FontWeight = FontWeights.Bold;
                View.KassenBon2.Text = "STORNO";
                if (!string.IsNullOrWhiteSpace(OldBonnummer)) View.KassenBon1.Text = "zu Beleg-Nr. " + OldBonnummer;
            }
            View.Header2ErstelltAm_Value.Text = string.Format("{0:dd.MM.yyyy}", Datum ?? NewDateTime.GetDateTimeNow().Add(-TimeSpan.Parse(FactoryVerwaltung.GetRegistrySetup(EnumRegistryKey.AbschlussVon))));
            SetBonUhrzeit();

            List<Tax> tax = FactoryVerwaltung.GetTaxes();

            List<Tuple<int, Tax, decimal>> taxTotals =
                tax.Select(tax1 => new Tuple<int, Tax, decimal>(tax1.SteuerNummer, tax1, 0.00M)).ToList();
            SortOrder();
            List<Article> groupedArticles = new List<Article>();

            var group = Articles.GroupBy(t => t.ArtNumber);
            foreach (IGrouping<string, Article> collection in group)
            {
                Article copy = collection.ToList().First().Clone();
                copy.Menge = collection.Sum(t => t.Menge);
                copy.Buchungspreis = collection.Sum(t => t.Buchungspreis ?? 0.00M);
                // Articles that net to zero in both quantity and price after grouping are dropped.
                if (copy.Menge == 0.00M && copy.Buchungspreis == 0.00M) 
                    continue;
                groupedArticles.Add(copy);

                if(copy.ArtNumber == "ECBARSPLITT")
                    continue;

                var tuple =
                    taxTotals.FirstOrDefault(em => em.Item1 == copy.Umsatzsteuer);
                if (tuple != null)
                {
                    taxTotals.Remove(tuple);
                    tuple =
                        new Tuple<int, Tax, decimal>(tuple.Item1, tuple.Item2,
                                                     tuple.Item3 + (copy.Buchungspreis ?? 0.00M));
                    taxTotals.Add(tuple);
                }
            }

            bool showSinglePriceOnBons = FactoryVerwaltung.GetRegistrySetup(EnumRegistryKey.ShowSinglePriceOnBons) == "1";
            foreach (var a in groupedArticles)
            {
                if(a.ArtNumber == "ECBARSPLITT")
                    continue;
                int rows = MengeAndBezeichnungElement(a, row);
                BuchungspreisElement(a, row, rows);
                SteuerElement(a, row, rows, false);
                if (showSinglePriceOnBons)
                {
                    SinglePriceElement(a, row);
                }
                row = row + 2;
            }

            decimal n0 = taxTotals.First((em) => em.Item2.Steuersatz == 0.00M).Item3;
            decimal n7 = taxTotals.First((em) => em.Item2.Steuersatz == 7.00M).Item3;
            decimal mn7 = n7 - (n7 / 1.07M);
            decimal n19 = taxTotals.First((em) => em.Item2.Steuersatz == 19.00M).Item3;
            decimal mn19 = n19 - (n19 / 1.19M);
            if (!Rechnung)
                View.SummeNullPercentageValue.Text = string.Format("{0:#,##0.00}",
                                                                   groupedArticles.Where(t => t.ArtNumber != "ECBARSPLITT").Sum(
                                                                       em => em.Buchungspreis));
            else View.GridSummeNullPercentage.Visibility = Visibility.Collapsed;

            if ((kurzbon == "0" && !Rechnung) || Bankeinzug)
            {
                if (n7 != 0.00M)
                {
                    View.SummeSevenPercentageValue.Text = string.Format("{0:#,##0.00}", (n7 - mn7));
                    View.Mwst7Value.Text = string.Format("{0:#,##0.00}", mn7);
                }
                else
                {
                    View.GridSummeSevenPercentage.Visibility = Visibility.Collapsed;
                }
                if (n19 != 0.00M)
                {
                    View.SummeNinettenPercentageValue.Text = string.Format("{0:#,##0.00}", n19 - mn19);
                    View.Mwst19Value.Text = string.Format("{0:#,##0.00}", mn19);
                }
                else
                {
                    View.GridSummeNineteenPercentage.Visibility = Visibility.Collapsed;
                }

                View.GegebenValue.Text = Gegeben;
                View.WechselgeldValue.Text = Wechselgeld;
            }

            else
            {
                View.GridSummeNineteenPercentage.Visibility = Visibility.Collapsed;
                View.GridSummeSevenPercentage.Visibility = Visibility.Collapsed;
                View.GridGegeben.Visibility = Visibility.Collapsed;
                View.GridWechselgeld.Visibility = Visibility.Collapsed;
            }
            if (IsFremdBonus)
            {
                View.GridFremdBonus.Visibility = Visibility.Visible;
                View.Mandant.Text = BonusName;
                View.FremdBonusWert.Text = string.Format("{0:0} Punkte", Convert.ToInt32(Bonus * 100));
                View.FremdCardNumber.Text = FremdCardNumber;
            }

            if (string.IsNullOrWhiteSpace(Fusszeile9))
            {
                View.Fusszeile9.Visibility = Visibility.Collapsed;
                if (string.IsNullOrWhiteSpace(Fusszeile8))
                {
                    View.Fusszeile8.Visibility = Visibility.Collapsed;
                    if (string.IsNullOrWhiteSpace(Fusszeile7))
                    {
                        View.Fusszeile7.Visibility = Visibility.Collapsed;
                        if (string.IsNullOrWhiteSpace(Fusszeile6))
                        {
                            View.Fusszeile6.Visibility = Visibility.Collapsed;
                            if (string.IsNullOrWhiteSpace(Fusszeile5))
                            {
                                View.Fusszeile5.Visibility = Visibility.Collapsed;
                                if (string.IsNullOrWhiteSpace(Fusszeile4))
                                {
                                    View.Fusszeile4.Visibility = Visibility.Collapsed;
                                }
                            }
                        }
                    }
                }
            }

            if(View.Verkaufsart.Text.ToUpper().Contains("UMBUCHEN"))
            {
                View.SummeNullPercentageValue.Text = string.Empty;
            }
        }

        public DateTime? Datum { get; set; }

        private ImageSource GetLogo()
        {
            return null;
        }

        private void CreateColumnDefinitions()
        {
        }

        [XmlIgnore]
        public Dictionary<string, decimal> Kartenliste { get; set; }

        private bool IsKarte()
        {
            string reportName = EnumEx.GetDescription(Art);

            if (reportName.Contains("EC") || reportName.Contains("KREDIKARTE") || reportName.Contains("AMEX") || reportName.Contains("MAESTRO") || reportName.Contains("VISA") || reportName.Contains("MASTERCARD") || reportName.Contains("SYSTEMCARD"))
                return true;
            return false;
        }

        private void IsKurzbon(string kurzbon, DateTime? abschlussdatum = null)
        {
            kurzbon = "0";

            bool isCash = Buchungen != null && Buchungen.Count > 0 && Buchungen.Any(t => t.Zahlart == "BAR");
            bool isKarteBar = IsKarte() && isCash;

            if  (isKarteBar || (!string.IsNullOrWhiteSpace(CardNumber) && CardNumber != "00000000"))
            {
                View.GridGegeben.Visibility = Visibility.Collapsed;
                View.GridWechselgeld.Visibility = Visibility.Collapsed;
            }

            if (kurzbon == "0")
            {
                // The overview shows only the company line from the header.
                if (!uebersicht)
                {
                    Company = FactoryVerwaltung.GetRegistrySetup(EnumRegistryKey.Kopfzeile1);
                    Street = FactoryVerwaltung.GetRegistrySetup(EnumRegistryKey.Kopfzeile2);
                    City = FactoryVerwaltung.GetRegistrySetup(EnumRegistryKey.Kopfzeile3);

                    Kopfzeile4 = FactoryVerwaltung.GetRegistrySetup(EnumRegistryKey.Kopfzeile4);
                    Kopfzeile5 = FactoryVerwaltung.GetRegistrySetup(EnumRegistryKey.Kopfzeile5);
                    Kopfzeile6 = FactoryVerwaltung.GetRegistrySetup(EnumRegistryKey.Kopfzeile6);
                    Kopfzeile7 = FactoryVerwaltung.GetRegistrySetup(EnumRegistryKey.Kopfzeile7);
                    Kopfzeile8 = FactoryVerwaltung.GetRegistrySetup(EnumRegistryKey.Kopfzeile8);
                    Kopfzeile9 = FactoryVerwaltung.GetRegistrySetup(EnumRegistryKey.Kopfzeile9);

                    Fusszeile1 = FactoryVerwaltung.GetRegistrySetup(EnumRegistryKey.Fusszeile1);
                    Fusszeile2 = FactoryVerwaltung.GetRegistrySetup(EnumRegistryKey.Fusszeile2);
                    Fusszeile3 = FactoryVerwaltung.GetRegistrySetup(EnumRegistryKey.Fusszeile3);

                    Fusszeile4 = FactoryVerwaltung.GetRegistrySetup(EnumRegistryKey.Fusszeile4);
                    Fusszeile5 = FactoryVerwaltung.GetRegistrySetup(EnumRegistryKey.Fusszeile5);
                    Fusszeile6 = FactoryVerwaltung.GetRegistrySetup(EnumRegistryKey.Fusszeile6);

                    Fusszeile7 = FactoryVerwaltung.GetRegistrySetup(EnumRegistryKey.Fusszeile7);
                    Fusszeile8 = FactoryVerwaltung.GetRegistrySetup(EnumRegistryKey.Fusszeile8);
                    Fusszeile9 = FactoryVerwaltung.GetRegistrySetup(EnumRegistryKey.Fusszeile9);
                }

                else
                {
                    View.Company.Visibility = Visibility.Visible;
                    View.Street.Visibility = Visibility.Collapsed;
                    View.City.Visibility = Visibility.Collapsed;
                    View.Kopfzeile4.Visibility = Visibility.Collapsed;
                    View.Kopfzeile5.Visibility = Visibility.Collapsed;
                    View.Kopfzeile6.Visibility = Visibility.Collapsed;
                    View.Kopfzeile7.Visibility = Visibility.Collapsed;
                    View.Kopfzeile8.Visibility = Visibility.Collapsed;
                    View.Kopfzeile9.Visibility = Visibility.Collapsed;
                }

                View.Header1Durch_Value.Text = _user;

                View.KassenBon2.Visibility = Visibility.Collapsed;
                View.KassenBon1.Visibility = Visibility.Collapsed;

                if (Rechnung)
                {
                    View.KassenBon2.FontSize = 21;
                    View.KassenBon2a.FontSize = 21;
                    View.KassenBon2.Text = !Bankeinzug ? "Lieferschein" : "Rechnung";
                    View.KassenBon1.Text = !Bankeinzug ? "(Rechnung folgt)" : "Betrag wird von Ihrem Konto\neingezogen\n";
                    View.KassenBon1.Visibility = Visibility.Visible;
                    View.KassenBon2.Visibility = Visibility.Visible;
                    if (!Bankeinzug)
                    {
                        if (string.IsNullOrWhiteSpace(Fusszeile9)) View.Fusszeile9.Visibility = Visibility.Collapsed;
                        if (string.IsNullOrWhiteSpace(Fusszeile8)) View.Fusszeile8.Visibility = Visibility.Collapsed;
                        if (string.IsNullOrWhiteSpace(Fusszeile7)) View.Fusszeile7.Visibility = Visibility.Collapsed;
                        if (string.IsNullOrWhiteSpace(Fusszeile6)) View.Fusszeile6.Visibility = Visibility.Collapsed;
                        if (string.IsNullOrWhiteSpace(Fusszeile5)) View.Fusszeile5.Visibility = Visibility.Collapsed;
                        if (string.IsNullOrWhiteSpace(Fusszeile4)) View.Fusszeile4.Visibility = Visibility.Collapsed;
                        if (string.IsNullOrWhiteSpace(Fusszeile3)) View.Fusszeile3.Visibility = Visibility.Collapsed;
                        if (string.IsNullOrWhiteSpace(Fusszeile2)) View.Fusszeile2.Visibility = Visibility.Collapsed;
                        if (string.IsNullOrWhiteSpace(Fusszeile1)) View.Fusszeile1.Visibility = Visibility.Collapsed;
                        // A delivery note without direct debit is dated today and gets a signature
                        // field.
                        View.Datumsfeld.Text = string.Format("{0:dd.MM.yyyy}", NewDateTime.GetDateTimeNow());
                        View.Datumsfeld.Visibility = Visibility.Visible;
                        View.Unterschriftsfeld.Visibility = Visibility.Visible;
                    }
                }

                if (uebersicht)
                {
                    View.Fusszeile9.Visibility = Visibility.Collapsed;
                    View.Fusszeile8.Visibility = Visibility.Collapsed;
                    View.Fusszeile7.Visibility = Visibility.Collapsed;
                    View.Fusszeile6.Visibility = Visibility.Collapsed;
                    View.Fusszeile5.Visibility = Visibility.Collapsed;
                    View.Fusszeile4.Visibility = Visibility.Collapsed;
                    View.Fusszeile3.Visibility = Visibility.Collapsed;
                    View.Fusszeile2.Visibility = Visibility.Collapsed;
                    View.Fusszeile1.Visibility = Visibility.Collapsed;
                }

                if (!string.IsNullOrWhiteSpace(CardNumber) || (Buchungen != null && Buchungen.Count > 0) || Teilzahlung)
                {
                    View.GridKartenBem.Visibility = Visibility.Visible;
                    if (EnumMethods.GetEnumDescription(Art) == "UMBUCHEN")
                    {
                        

                        if(View.Verkaufsart.Text.ToUpper().Contains("UMBUCHEN"))
                        {
                            View.SummeNullPercentageValue.Text = string.Empty;
                        }
                        if (Buchungen == null || Buchungen.Count == 0)
                        {
                            View.Verkaufsart.Text = EnumMethods.GetEnumDescription((Art));
                            var rows = new List<CardBemRow>();

                            if (Kartenliste != null)
                            {
                                foreach (var keyValuePair in Kartenliste)
                                {
                                    rows.Add(new CardBemRow
                                    {
                                        FirstColumn = "Karte: " + keyValuePair.Key,
                                        SecondColumn = string.Format("{0:#,##0.00}", Math.Abs(keyValuePair.Value))
                                    });
                                }
                            }
                            if (Kartenliste != null && Kartenliste.Count > 0 && !Kartenliste.ContainsKey(CardNumber)) rows.Add(new CardBemRow { FirstColumn = "auf ", SecondColumn = string.Empty });
                            if(VorBoerse == 0.00M && Boerse == 0.00M)
                            {
                                if (printData != null && printData.Count > 0) 
                                {
                                    VorBoerse = printData[0].AltesGuthaben ?? 0.00M;
                                    Boerse = printData[0].NeuesGuthaben ?? 0.00M;
                                }
                            }
                            rows.Add(new CardBemRow { FirstColumn = "Beteiligte Karten: " + CardNumber, SecondColumn = string.Empty });
                            rows.Add(new CardBemRow { FirstColumn = "Altes Guthaben: ", SecondColumn = string.Format("{0:#,##0.00}", VorBoerse) });
                            rows.Add(new CardBemRow { FirstColumn = "Buchung: ", SecondColumn = string.Format("{0:#,##0.00}", Math.Abs(VorBoerse - Boerse)) });
                            rows.Add(new CardBemRow { FirstColumn = "Neues Guthaben: ", SecondColumn = string.Format("{0:#,##0.00}", Boerse) });
                            CreateRowKarteBemerkungen(rows.ToArray());
                        }
                        else
                        {
                            int count = 0;
                            List<CardBemRow> rows = new List<CardBemRow>();
                            foreach (var buchung in Buchungen)
                            {
                                if (buchung.Zahlart == "SC")
                                {
                                    count++;
                                    if (Kartenliste != null && Kartenliste.Count > 0)
                                    {
                                        foreach (KeyValuePair<string, decimal> keyValuePair in Kartenliste)
                                        {
                                            if (keyValuePair.Key == CardNumber) continue;
                                            rows.Add(new CardBemRow
                                            {
                                                FirstColumn = "Karte: " + keyValuePair.Key,
                                                SecondColumn = string.Format("{0:#,##0.00}", Math.Abs(keyValuePair.Value))
                                            });
                                        }
                                    }

                                    if (Kartenliste != null && Kartenliste.Count > 0 && !Kartenliste.ContainsKey(CardNumber)) rows.Add(new CardBemRow { FirstColumn = "auf ", SecondColumn = string.Empty });
                                    if(VorBoerse == 0.00M && Boerse == 0.00M)
                                    {
                                        if (printData != null && printData.Count > 0) 
                                        {
                                            VorBoerse = printData[0].AltesGuthaben ?? 0.00M;
                                            Boerse = printData[0].NeuesGuthaben ?? 0.00M;
                                        }
                                    }
                                    rows.Add(new CardBemRow { FirstColumn = string.Format("{0}.Karte: {1}", count, buchung.Karte), SecondColumn = string.Empty });
                                    rows.Add(new CardBemRow { FirstColumn = "Altes Guthaben: ", SecondColumn = string.Format("{0:#,##0.00}", buchung.VorherDecimal) });
                                    rows.Add(new CardBemRow { FirstColumn = "Buchung: ", SecondColumn = string.Format("{0:#,##0.00}", Math.Abs(buchung.Buchungswert)) });
                                    rows.Add(new CardBemRow { FirstColumn = "Neues Guthaben: ", SecondColumn = string.Format("{0:#,##0.00}", buchung.NachherDecimal) });
                                    CreateRowKarteBemerkungen(rows.ToArray());

                                }
                                else
                                {
                                    rows.Add(new CardBemRow { FirstColumn = "Bar: ", SecondColumn = string.Format("{0}", buchung.Buchungswert) });
                                    rows.Add(new CardBemRow { FirstColumn = "Gegeben: ", SecondColumn = string.Format("{0}", Gegeben) });
                                    rows.Add(new CardBemRow { FirstColumn = "\nRückgeld: ", SecondColumn = string.Format("\n{0}", Wechselgeld) });
                                    CreateRowKarteBemerkungen(rows.ToArray());
                                }
                                
                            }
                        }
                    }
                    else
                    {
                        if (Buchungen == null || Buchungen.Count == 0)
                        {
                            View.Verkaufsart.Text = EnumMethods.GetEnumDescription((Art));
                            View.Verkaufsart.Text = "ZAHLUNG BAR";
                            var rows = new List<CardBemRow>();
                            if (Kartenliste != null && Kartenliste.Count > 0)
                            {
                                foreach (var keyValuePair in Kartenliste)
                                {
                                    
                                    if (keyValuePair.Key == CardNumber) continue;
                                    rows.Add(new CardBemRow
                                    {
                                        FirstColumn = "Karte: " + keyValuePair.Key,
                                        SecondColumn = string.Format("{0:#,##0.00}", Math.Abs(keyValuePair.Value))
                                    });
                                }
                            }
                            if (Kartenliste != null && Kartenliste.Count > 0 && !Kartenliste.ContainsKey(CardNumber)) rows.Add(new CardBemRow { FirstColumn = "auf ", SecondColumn = string.Empty });
                            if (Kartenliste != null && Kartenliste.Count > 0)
                            {
                                foreach (KeyValuePair<string, decimal> keyValuePair in Kartenliste)
                                {
                                    if (keyValuePair.Key != CardNumber) VorBoerse += Math.Abs(keyValuePair.Value);
                                }
                            }
                            if (VorBoerse == 0.00M && Boerse == 0.00M)
                            {
                                if (printData != null && printData.Count > 0) 
                                {
                                    VorBoerse = printData[0].AltesGuthaben ?? 0.00M;
                                    Boerse = printData[0].NeuesGuthaben ?? 0.00M;
                                }
                            }
                            rows.Add(new CardBemRow { FirstColumn = "Karte: " + CardNumber, SecondColumn = string.Empty });
                            // The old balance shows VorBoerse, which has the other cards' amounts
                            // added, and the new balance shows Boerse.
                            rows.Add(new CardBemRow { FirstColumn = "Altes Guthaben: ", SecondColumn = string.Format("{0:#,##0.00}", VorBoerse) });
                            rows.Add(new CardBemRow { FirstColumn = "Buchung: ", SecondColumn = string.Format("{0:#,##0.00}", Math.Abs(VorBoerse - Boerse)) });
                            rows.Add(new CardBemRow { FirstColumn = "Neues Guthaben: ", SecondColumn = string.Format("{0:#,##0.00}", Boerse) });
                            CreateRowKarteBemerkungen(rows.ToArray());
                        }
                        else
                        {
                            int count = 0;
                            List<CardBemRow> rows = new List<CardBemRow>();

                            foreach (var buchung in Buchungen)
                            {
                                if (buchung.Zahlart == "SC")
                                {
                                    count++;
                                    if (Kartenliste != null && Kartenliste.Count > 1)
                                    {
                                        foreach (KeyValuePair<string, decimal> keyValuePair in Kartenliste)
                                        {
                                            rows.Add(new CardBemRow
                                            {
                                                FirstColumn = "Karte: " + keyValuePair.Key,
                                                SecondColumn = string.Format("{0:#,##0.00}", Math.Abs(keyValuePair.Value))
                                            });
                                        }
                                    }

                                    if (Kartenliste != null && Kartenliste.Count > 0 && !Kartenliste.ContainsKey(CardNumber)) rows.Add(new CardBemRow { FirstColumn = "auf ", SecondColumn = string.Empty });
                                    rows.Add(new CardBemRow { FirstColumn = string.Format("{0}.Karte: {1}", count, buchung.Karte), SecondColumn = string.Empty });
                                    rows.Add(new CardBemRow { FirstColumn = "Altes Guthaben: ", SecondColumn = string.Format("{0:#,##0.00}", buchung.VorherDecimal) });
                                    rows.Add(new CardBemRow { FirstColumn = "Buchung: ", SecondColumn = string.Format("{0:#,##0.00}", Math.Abs(buchung.Buchungswert)) });
                                    rows.Add(new CardBemRow { FirstColumn = "Neues Guthaben: ", SecondColumn = string.Format("{0:#,##0.00}", buchung.NachherDecimal) });
                                    CreateRowKarteBemerkungen(rows.ToArray());
                                }
                                else
                                {
                                    rows.Add(new CardBemRow { FirstColumn = "Bar: ", SecondColumn = string.Format("{0}", buchung.Buchungswert) });
                                    rows.Add(new CardBemRow { FirstColumn = "Gegeben: ", SecondColumn = string.Format("{0}", Gegeben) });
                                    rows.Add(new CardBemRow { FirstColumn = "\nRückgeld: ", SecondColumn = string.Format("\n{0}", Wechselgeld) });
                                    CreateRowKarteBemerkungen(rows.ToArray());

                                }
                                
                            }
                        }

                    }
                }
                else
                {
                    View.GridKartenBem.Visibility = Visibility.Collapsed;
                    View.Verkaufsart.Text = EnumMethods.GetEnumDescription((Art));
                    if (View.Verkaufsart.Text.ToUpper().Contains("UMBUCHEN"))
                    {
                        View.SummeNullPercentageValue.Text = string.Empty;
                    }
                }

                View.Verkaufsart.Visibility = Visibility.Visible;
                if (Rechnung)
                {
                    View.Verkaufsart.Text = string.Empty;
                    View.GridGegeben.Visibility = Visibility.Collapsed;
                    View.GridWechselgeld.Visibility = Visibility.Collapsed;
                }

            }
            else
            {
                View.Company.Visibility = Visibility.Collapsed;
                View.Street.Visibility = Visibility.Collapsed;
                View.City.Visibility = Visibility.Collapsed;
                View.Kopfzeile4.Visibility = Visibility.Collapsed;
                View.Kopfzeile5.Visibility = Visibility.Collapsed;
                View.Kopfzeile6.Visibility = Visibility.Collapsed;
                View.Kopfzeile7.Visibility = Visibility.Collapsed;
                View.Kopfzeile8.Visibility = Visibility.Collapsed;
                View.Kopfzeile9.Visibility = Visibility.Collapsed;

                View.Fusszeile1.Visibility = Visibility.Collapsed;
                View.Fusszeile2.Visibility = Visibility.Collapsed;
                View.Fusszeile3.Visibility = Visibility.Collapsed;

                View.Fusszeile4.Visibility = Visibility.Collapsed;
                View.Fusszeile5.Visibility = Visibility.Collapsed;
                View.Fusszeile6.Visibility = Visibility.Collapsed;

                View.Fusszeile7.Visibility = Visibility.Collapsed;
                View.Fusszeile8.Visibility = Visibility.Collapsed;
                View.Fusszeile9.Visibility = Visibility.Collapsed;
                View.Header1Copy.Visibility = Visibility.Collapsed;
                View.Header1Durch.Visibility = Visibility.Collapsed;
                View.Header1Durch_Value.Visibility = Visibility.Collapsed;
                View.Verkaufsart.Visibility = Visibility.Collapsed;
            }

            if (View.Verkaufsart.Text.ToUpper().Contains("UMBUCHEN"))
            {
                View.SummeNullPercentageValue.Text = string.Empty;
            }
        }

        public int Tische { get; set; }

        private void CreateRowKarteBemerkungen(CardBemRow[] cardBemRow)
        {
            for (int i = 0; i < cardBemRow.Length; i++)
            {
                bool validtil = false;
                if (cardBemRow[i].FirstColumn.Contains("Gültig bis"))
                {
                    validtil = true;
                }

                // "Gültig bis" rows get more height and a larger bold font.
                var rd = new RowDefinition()
                {
                    Height = new GridLength(!validtil ? 30 : 50)
                };
                View.GridKartenBem.RowDefinitions.Add(rd);

                var tBemerkungen = new TextBlock
                {
                    VerticalAlignment = VerticalAlignment.Bottom,
                    Text = cardBemRow[i].FirstColumn,
                };

                if (validtil)
                {
                    tBemerkungen.FontSize = 16;
                    tBemerkungen.FontWeight = FontWeights.Bold;
                }

                View.GridKartenBem.Children.Add(tBemerkungen);
                Grid.SetColumn(tBemerkungen, 0);
                Grid.SetColumnSpan(tBemerkungen, 3);
                Grid.SetRow(tBemerkungen, i);

                var tBetrag = new TextBlock
                {
                    VerticalAlignment = VerticalAlignment.Bottom,
                    Text = cardBemRow[i].SecondColumn,
                    HorizontalAlignment = HorizontalAlignment.Right,
                    TextAlignment = TextAlignment.Right,
                };
                View.GridKartenBem.Children.Add(tBetrag);
                Grid.SetColumn(tBetrag, 2);
                Grid.SetRow(tBetrag, i);

            }
        }

        private void ResetGridArticle()
        {
            if (View != null && View.GridArticle != null)
            {
                View.GridArticle.Children.Clear();
                View.GridArticle.RowDefinitions.Clear();
                // NaN lets the grid size itself to the rows added next.
                View.GridArticle.Height = double.NaN;
            }
        }

        private bool CreateRowDefinitionForArticles()
        {
            bool showSinglePriceOnBons = FactoryVerwaltung.GetRegistrySetup(EnumRegistryKey.ShowSinglePriceOnBons) == "1";
            // With any flat-rate article, one article block fewer is reserved and true is
            // returned. The callers then use the flat-price path instead of grouping.
            if (!Articles.Any(t=>t.IsPauschale == true))
            {
                for (int i = 0; i < Articles.Count ; i++)
                {
                    var rd = new RowDefinition()
                    {
                        Height = new GridLength(0, GridUnitType.Auto)
                    };
                    View.GridArticle.RowDefinitions.Add(rd);

                    var zwischenrd = new RowDefinition()
                    {
                        Height = new GridLength(0, GridUnitType.Auto)
                    };
                    View.GridArticle.RowDefinitions.Add(zwischenrd);

                    if (showSinglePriceOnBons)
                    {
                        var zwischenrd2 = new RowDefinition()
                        {
                            Height = new GridLength(0, GridUnitType.Auto)
                        };
                        View.GridArticle.RowDefinitions.Add(zwischenrd2);
                    }
                }
                return false;
            }
            else
            {
                for (int i = 0; i < Articles.Count - 1 ; i++)
                {
                    var rd = new RowDefinition()
                    {
                        Height = new GridLength(0, GridUnitType.Auto)
                    };
                    View.GridArticle.RowDefinitions.Add(rd);

                    var zwischenrd = new RowDefinition()
                    {
                        Height = new GridLength(0, GridUnitType.Auto)
                    };
                    View.GridArticle.RowDefinitions.Add(zwischenrd);

                    if (showSinglePriceOnBons)
                    {
                        var zwischenrd2 = new RowDefinition()
                        {
                            Height = new GridLength(0, GridUnitType.Auto)
                        };
                        View.GridArticle.RowDefinitions.Add(zwischenrd2);
                    }
                }
                return true;
            }
        }

        private void CreateRowDefinitionForArticles(bool pauschal)
        {
            bool showSinglePriceOnBons = FactoryVerwaltung.GetRegistrySetup(EnumRegistryKey.ShowSinglePriceOnBons) == "1";

            for (int i = 0; i < Articles.Count ; i++)
            {
                var rd = new RowDefinition()
                {
                    Height = new GridLength(0, GridUnitType.Auto)
                };
                View.GridArticle.RowDefinitions.Add(rd);

                var zwischenrd = new RowDefinition()
                {
                    Height = new GridLength(0, GridUnitType.Auto)
                };
                View.GridArticle.RowDefinitions.Add(zwischenrd);

                if (showSinglePriceOnBons)
                {
                    var zwischenrd2 = new RowDefinition()
                    {
                        Height = new GridLength(0, GridUnitType.Auto)
                    };
                    View.GridArticle.RowDefinitions.Add(zwischenrd2);
                }
            }
        }

        private void SetBonUhrzeit()
        {
            if (FactoryVerwaltung.GetRegistrySetup(EnumRegistryKey.BonUhrzeit) != "0")
                View.Header3um_Value.Text = string.Format("{0:HH:mm}", NewDateTime.GetDateTimeNow());
            else
            {
                View.Header3um.Visibility = Visibility.Collapsed;
                View.Header3um_Value.Visibility = Visibility.Collapsed;
                View.Header3Copy.Visibility = Visibility.Collapsed;
                View.Header4Copy.Visibility = Visibility.Collapsed;
            }
        }

        public void SetBonUhrzeit(DateTime date)
        {
            if (FactoryVerwaltung.GetRegistrySetup(EnumRegistryKey.BonUhrzeit) != "0")
            {
                View.Header3um_Value.Text = string.Format("{0:HH:mm}", date);
            }
            else
            {
                View.Header3um.Visibility = Visibility.Collapsed;
                View.Header3um_Value.Visibility = Visibility.Collapsed;
                View.Header3Copy.Visibility = Visibility.Collapsed;
                View.Header4Copy.Visibility = Visibility.Collapsed;
            }
        }

        private int MengeAndBezeichnungElement(Article a, int row)
        {
            bool isKomment = !string.IsNullOrWhiteSpace(a.ArtKey_2);

            var tbBezeichnung = new TextBlock
            {
                FontSize = FactoryVerwaltung.GetFontSize(),
                Width = 135,
                VerticalAlignment = VerticalAlignment.Bottom,
                TextWrapping = TextWrapping.Wrap,
            };

            var tbMenge = new TextBlock
            {
                FontSize = FactoryVerwaltung.GetFontSize(),
                Width = 41,
                VerticalAlignment = VerticalAlignment.Top,
                HorizontalAlignment = HorizontalAlignment.Left,
                TextAlignment = TextAlignment.Left,
                Margin = new Thickness(0, 0, 5, 0)
            };

            var yPos = 0;
            if (a.Menge == 1.00M || a.Menge == -1.00M)
            {
                if (a.ArtKey_1 == "Sonderpreis")
                {
                    tbBezeichnung.Text = isKomment ? string.Format("{0}\n{1}", a.ArtKey_1, a.ArtKey_2) : a.ArtKey_1;
                    tbMenge.Text = string.Empty;
                    if (isKomment)
                    {
                        yPos = 1;
                        tbMenge.Text += "\n";
                    }
                }
                else
                {
                    tbBezeichnung.Text = isKomment ? string.Format("{0}\n{1}", a.ArtKey_1, a.ArtKey_2) : a.ArtKey_1;
                    if (vollZahl) tbMenge.Text = a.Menge == 1 ? "1" : "-1";
                    else tbMenge.Text = a.Menge == 1 ? "1,00" : "-1,00";
                    if (isKomment)
                    {
                        yPos = 1;
                        tbMenge.Text += "\n";
                    }
                }

            }
            else
            {
                yPos = 0;
                if (isKomment)
                {
                    yPos = 1;
                    tbBezeichnung.Text = string.Format("{0}\n{1}", a.ArtKey_1, a.ArtKey_2);
                    // Quantities with no third decimal print with two decimals, or none in
                    // whole-number mode; others keep three. For example, 2.000 prints as "2.00" or
                    // "2", and 0.375 prints as "0.375".
                    var retVal = string.Format("{0:0.000}", a.Menge);
                    if (retVal.EndsWith("0"))
                    {
                        tbMenge.Text = !vollZahl ? string.Format("{0:N2}\n", a.Menge) : string.Format("{0:N0}\n", a.Menge);
                    }
                    else
                    {
                        tbMenge.Text = retVal + "\n";
                    }
                    
                    if (a.ArtKey_1 == "Sonderpreis") tbMenge.Text = "\n";
                }
                else
                {
                    tbBezeichnung.Text = string.Format("{0}", a.ArtKey_1);
                   var retVal = string.Format("{0:0.000}", a.Menge);
                    if (retVal.EndsWith("0"))
                    {
                        tbMenge.Text = !vollZahl ? string.Format("{0:N2}", a.Menge) : string.Format("{0:N0}", a.Menge);
                    }
                    else
                    {
                        tbMenge.Text = retVal;
                    }
                    if (a.ArtKey_1 == "Sonderpreis") tbMenge.Text = string.Empty;
                }

            }

            View.GridArticle.Children.Add(tbMenge);
            View.GridArticle.Children.Add(tbBezeichnung);
            Grid.SetColumn(tbMenge, 0);
            Grid.SetRow(tbMenge, row);
            Grid.SetColumn(tbBezeichnung, 1);
            Grid.SetRow(tbBezeichnung, row);

            // Returns 1 when the text has a second line, so price and tax code get a trailing
            // newline and stay aligned with the first line.
            return yPos;
        }

        private void BuchungspreisElement(Article a, int row, int posWertZeile, bool zuzahlung = false)
        {
            if (!IsInOrder)
            {
                if (a.BeteiligteDaten != null)
                {
                    // Positions are numbered across all calls on this instance, starting at 1 for
                    // the first article that has linked rows.
                    positionbon++;
                    foreach (Daten daten in a.BeteiligteDaten) 
                    {
                       daten.BonPosition = positionbon;
                       if(string.IsNullOrWhiteSpace(daten.Bonart))
                            daten.Bonart = "Bon";
                        // Rows are marked as printed only when Counter is above 0.
                        if (Counter > 0)
                            daten.Printed = true;
                    }
                    // Saving runs in the background and any exception is swallowed, so printing
                    // never waits for or fails on the save.
                    Task.Factory.StartNew(() =>
                           {
                               try
                               {
                                   FactoryVerwaltung.SavePosition(a.BeteiligteDaten, Art);
                               }
                               catch (Exception)
                               {
                               }
                           });

                }
            }
            else
            {
                if(a.BeteiligteDaten != null && a.BeteiligteDaten.Any(t=>t.Printed == false))
                {
                    foreach (Daten daten in a.BeteiligteDaten)        
                    {  
                        if (Counter > 0)
                            daten.Printed = true;
                    }
                    Task.Factory.StartNew(() =>
                    {
                        try
                        {
                            FactoryVerwaltung.SavePrintStatusAsync(a.BeteiligteDaten);
                        }
                        catch (Exception)
                        {                                         
                        }
                    });
                }
            }

            bool enableMinusWert = false;

            // Only a Zuzahlung on a card sale prints prices as absolute values.
            if (Art == Verkaufsart.Kartenverkauf & zuzahlung)
            {
                enableMinusWert = true;
            }

            var tbWert = new TextBlock
                             {
                                 FontSize = FactoryVerwaltung.GetFontSize(),
                                 TextAlignment = TextAlignment.Right,
                                 VerticalAlignment = VerticalAlignment.Top,
                                 Text = string.Format(string.Format("{0:#,##0.000}", a.Buchungspreis).EndsWith("0") ? "{0:#,##0.00}" : "{0:#,##0.000}",enableMinusWert ? Math.Abs(a.Buchungspreis??0.00m) : a.Buchungspreis),
                             };

            if (View.KassenBon1.Text.Contains("Rechnung folgt"))
            {
                View.BetragHeader.Text = string.Empty;
            }


            // Top-up rows show ArtPrice, or the Buchung amount for a bonus top-up, instead of
            // Buchungspreis.
            if (a.ArtKey_1.StartsWith("Aufbuchen"))
            {
                if (a.ArtKey_2 != "Bonus")
                    tbWert.Text = string.Format(string.Format("{0:#,##0.000}", a.ArtPrice).EndsWith("0") ? "{0:#,##0.00}" : "{0:#,##0.000}",enableMinusWert ?  Math.Abs(a.ArtPrice): a.ArtPrice);
                else tbWert.Text = string.Format(string.Format("{0:#,##0.000}", a.Buchung).EndsWith("0") ? "{0:#,##0.00}" : "{0:#,##0.000}", enableMinusWert ? Math.Abs(a.Buchung ?? 0.00m) : (a.Buchung ?? 0.00m));
            }

            if (a.ArtKey_1 == "Umbuchung" && a.ArtKey_2 == " Alt-Neu")
            {
                tbWert.Text = string.Empty;
            }

            if (posWertZeile > 0) tbWert.Text += "\n";
            View.GridArticle.Children.Add(tbWert);
            Grid.SetColumn(tbWert, 2);
            Grid.SetRow(tbWert, row);
        }

        private void SteuerElement(Article a, int row, int posWertZeile, bool lieferschein)
        {
            var tbSteuer = new TextBlock
            {
                Width = 36,
                TextAlignment = TextAlignment.Left,
                VerticalAlignment = VerticalAlignment.Top,
                HorizontalAlignment = HorizontalAlignment.Left,
                Margin = new Thickness(5, 0, 0, 0)
            };

            SetSteuerKuerzel(a, tbSteuer,posWertZeile, lieferschein);
      
            tbSteuer.FontSize = FactoryVerwaltung.GetFontSize();
            View.GridArticle.Children.Add(tbSteuer);
            Grid.SetColumn(tbSteuer, 3);
            Grid.SetRow(tbSteuer, row);
        }

        private void SetSteuerKuerzel(Article a, TextBlock tbSteuer , int posWertZeile, bool lieferschein)
        {
            // Tax numbers 1 to 3 print "E" and 4 prints "V". Any other number leaves the code
            // empty.
            switch (a.Umsatzsteuer)
            {
                case 1:
                    tbSteuer.Text = "E";
                    break;
                case 2:
                    tbSteuer.Text = "E";
                    break;
                case 3:
                    tbSteuer.Text = "E";
                    break;
                case 4:
                    tbSteuer.Text = "V";
                    break;
                case 5:
                    tbSteuer.Text = "";
                    break;
            }

            if (a.ArtKey_1 == "Umbuchung" && a.ArtKey_2 == " Alt-Neu")
            {
                tbSteuer.Text = string.Empty;
            }

            // Delivery notes print no tax codes.
            if (View.KassenBon1.Text.Contains("Rechnung folgt") | lieferschein)
            {
                tbSteuer.Text = string.Empty;
            }
            if (posWertZeile > 0)
            {
                tbSteuer.Text += "\n";
            }
        }

        private void SetPrintOrientation(BonView bon, string orientation)
        {
            if (orientation == "1")
            {
                var rotateTransform1 = new RotateTransform(180);
                bon.LayoutTransform = rotateTransform1;
            }
        }

        public BonView GetView()
        {
            // Orientation "0" never rotates; only "1" turns the bon by 180 degrees.
            SetPrintOrientation(View, "0");
            return View;
        }

        public string CardNumber { get; set; }

        public decimal VorBoerse { get; set; }

        public decimal Boerse { get; set; }

        public List<Buchung> Buchungen { get; set; }

        public bool Rechnung { get; set; }

        public bool Teilzahlung { get; set; }

        public bool Bankeinzug { get; set; }

        public int PriceCategory { get; set; }

        public decimal KartenBonus { get; set; }

        public bool IsFremdBonus { get; set; }

        public decimal Bonus { get; set; }

        public string BonusName { get; set; }

        public string FremdCardNumber { get; set; }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {

        }

        public Event Event { get; set; }

        [XmlIgnore]
        public bool IsInOrder { get; set; }

        public bool Lieferschein { get; set; }

        private bool uebersicht;

        /// <summary>
        /// Read once when the instance is created; later changes to the setting do not apply to
        /// this bon.
        /// </summary>
        private bool vollZahl = FactoryVerwaltung.GetRegistrySetup(EnumRegistryKey.MengenangabeVollZahl) != "0";

        List<Daten> printData;

        public void InitializeUebersicht(string p, List<Daten> daten, List<TempStore> stores)
        {
             uebersicht = true;
            Initialize(daten, stores, p);
        }

        private readonly string _user;
        public BonViewModel(string user)
        {
            _user = user;
        }

        public void Initialize(List<Daten> daten, List<TempStore> stores, string p)
        {
            // Compared with daten[0].Menge below: a single non-bonus "Aufbuchen" row with quantity
            // -1 gets a leading minus on its total.
            int i = -1;
            if (!uebersicht) Articles = new ObservableCollection<Article>(Articles.Where((t) => t.Buchungspreis != 0.00M).ToList());

            bool showSinglePriceOnBons = FactoryVerwaltung.GetRegistrySetup(EnumRegistryKey.ShowSinglePriceOnBons) == "1";

            if (daten != null && daten.Count > 0)
                printData = daten;
            string kurzbon = FactoryVerwaltung.GetRegistrySetup(EnumRegistryKey.Kurzbon);
            View = new BonView
            {
                DataContext = this,
                InHaendlerMode = HaendlerMode,
                KartenBonus = KartenBonus,
                IsPriceCategory = PriceCategory,
            };
            View.FontFamily = new FontFamily(FactoryVerwaltung.GetRegistrySetup(EnumRegistryKey.BonFont));
            View.FontSize = FactoryVerwaltung.GetFontSize();
            if (View.FontFamily.Source.ToUpper().Contains("COURIER"))
                View.FontWeight = FontWeights.Bold;
            int auszugang = int.Parse(FactoryVerwaltung.GetRegistrySetup(EnumRegistryKey.Datenbankreorganisation));
            if (daten != null && daten.Count > 0)
            {
                try
                {
                    // A non-numeric Standort keeps the value from the settings.
                    auszugang = int.Parse(daten[0].Standort);
                }
                catch
                {
                }
            }
            if (daten != null && daten.Count > 0)
            {
                // A bon with any already printed row is marked as a copy.
                if (daten.Any(em => em.Printed))
                    View.Kopie.Visibility = Visibility.Visible;
            }
            PrintHeaderFirstRows();

            if (daten != null)
            {
                if (daten.Count > 1)
                {
                    if (daten.Any(em => em.ArtName1 == "Zuzahlung"))
                    {
                        // With more than one row, only the first Zuzahlung row is removed.
                        Daten first = daten.Where(em => em.ArtName1 == "Zuzahlung").FirstOrDefault();
                        if (first != null)
                            daten.Remove(first);
                    }
                }
                List<Daten> kassenstellenOptions =
                    daten.Where(t => t.ArtNumber == "Teilzahlung Karte").ToList();

                foreach (Daten buchung in kassenstellenOptions)
                {
                    if (Kartenliste == null) Kartenliste = new Dictionary<string, decimal>();
                    // For a duplicate card number, only the first amount is kept.
                    if (!Kartenliste.ContainsKey(buchung.ArtName2)) Kartenliste.Add(buchung.ArtName2, buchung.Betrag);
                }

                if (daten != null && daten.Count > 0)
                {
                    if ((daten[0].CardNumber != string.Empty && daten[0].CardNumber != "00000000") || ((Kartenliste != null && Kartenliste.Count > 0)))
                    {
                        View.GridGegeben.Visibility = Visibility.Collapsed;
                        View.GridWechselgeld.Visibility = Visibility.Collapsed;
                    }
                }
            }

            IsKurzbon(kurzbon);
            ResetGridArticle();
            CreateColumnDefinitions();
            CreateRowDefinitionForArticles(false);
            int row = 0;

            View.Header2ErstelltAm_Value.Text = string.Format("{0:dd.MM.yyyy}", Datum ?? NewDateTime.GetDateTimeNow().Add(-TimeSpan.Parse(FactoryVerwaltung.GetRegistrySetup(EnumRegistryKey.AbschlussVon))));
            SetBonUhrzeit();

            List<Tax> tax = FactoryVerwaltung.GetTaxes();

            List<Tuple<int, Tax, decimal>> taxTotals =
                tax.Select(tax1 => new Tuple<int, Tax, decimal>(tax1.SteuerNummer, tax1, 0.00M)).ToList();

            List<Article> groupedArticles = new List<Article>();
            List<Article> tempArticles = Articles.ToList();

            if (!uebersicht)
                tempArticles = tempArticles.Where((t) => t.Buchungspreis != 0.00M).ToList();
            // With p == "0", the articles are listed as they are; otherwise they are grouped
            // through BonViewModelSortGroup.
            if (p == "0")
                groupedArticles = tempArticles.ToList();
            else
            {
                groupedArticles = new List<Article>();
            }
            if (daten != null && daten.Count > 0)
            {
                if (daten.Any(em => em.Printed))
                    View.Kopie.Visibility = Visibility.Visible;
            }
            var group = tempArticles.GroupBy(t => t.ArtNumber);
            BonViewModelSortGroup sortgroup;
            int rows;
            if (p != "0")
            {
                sortgroup = new BonViewModelSortGroup { Uebersicht = uebersicht };


                if (daten != null && daten.Count > 0)
                    groupedArticles = sortgroup.GetArticlesPerDaten(daten, out taxTotals);
                else groupedArticles = sortgroup.GetArticlesPerTempStore(stores, out taxTotals);
                // The totals returned by GetArticlesPerDaten are discarded here. The loop below
                // rebuilds them from the printed articles only, leaving out "Teilzahlung Karte"
                // and ECBARSPLITT.
                taxTotals = tax.Select(tax1 => new Tuple<int, Tax, decimal>(tax1.SteuerNummer, tax1, 0.00M)).ToList();
                if (daten != null && daten.Count > 0)
                {
                    if (daten[0].Z_Mittel == EnumZMittel.AMEX || daten[0].Z_Mittel == EnumZMittel.Maestro)
                    {
                        if (daten[0].Z_Mittel == EnumZMittel.AMEX)
                            Art = Verkaufsart.AMEXKredit;
                        else
                            Art = Verkaufsart.MaestroKredit;
                        View.Verkaufsart.Text = EnumMethods.GetEnumDescription(Art);
                    }

                }


                foreach (var article in groupedArticles.OrderBy(t => t.Position))
                {
                    if (article.ArtNumber == "Teilzahlung Karte")
                    {
                        continue;
                    }
                    if (article.ArtNumber == "ECBARSPLITT")
                        continue;
                    var tuple =
                       taxTotals.FirstOrDefault(em => em.Item1 == article.Umsatzsteuer);
                    if (tuple != null)
                    {
                        taxTotals.Remove(tuple);
                        tuple =
                            new Tuple<int, Tax, decimal>(tuple.Item1, tuple.Item2,
                                                         tuple.Item3 + (article.Buchungspreis ?? 0.00M));
                        taxTotals.Add(tuple);
                    }
                    rows = MengeAndBezeichnungElement(article, row);
                    BuchungspreisElement(article, row, rows);
                    SteuerElement(article, row, rows,(daten != null && daten.Count > 0 && daten[0].Satzart == 1001)?true:false);
                    if (showSinglePriceOnBons)
                    {
                        SinglePriceElement(article, row);
                    }
                    row = row + 2;
                }
            }
            else
            {
                foreach (Article article in tempArticles)
                {
                    if (article.ArtNumber == "Teilzahlung Karte")
                    {
                        continue;
                    }

                    if (article.ArtNumber == "ECBARSPLITT")
                        continue;

                    var tuple =
                        taxTotals.FirstOrDefault(em => em.Item1 == article.Umsatzsteuer);
                    if (tuple != null)
                    {
                        taxTotals.Remove(tuple);
                        tuple =
                            new Tuple<int, Tax, decimal>(tuple.Item1, tuple.Item2,
                                                         tuple.Item3 + (article.Buchungspreis ?? 0.00M));
                        taxTotals.Add(tuple);
                    }
                    rows = MengeAndBezeichnungElement(article, row);
                    BuchungspreisElement(article, row, rows);
                    SteuerElement(article, row, rows, (daten.Count > 0 && daten[0].Satzart == 1001) ? true : false);
                    row = row + 2;
                }
            }


            if (tempArticles.Count == 1 && tempArticles[0].ArtKey_1 == "Aufbuchen" && tempArticles[0].ArtKey_2 == "Bonus")
            {
                Wechselgeld = "0,00";
                Gegeben = "0,00";
            }


            if ((daten != null && daten.Any(t => t.ArtNumber == "ECBARSPLITT")) || (stores != null && stores.Any(t => t.ArtNumber == "ECBARSPLITT")))
            {
                if (daten != null && daten.Any(t => t.ArtNumber == "ECBARSPLITT"))
                {
                    Wechselgeld = daten.First(t => t.ECBarSplitt).Wechselgeld;
                    Gegeben = daten.First(t => t.ECBarSplitt).Gegeben;
                    View.LblGegeben.Text =
                        EnumMethods.GetEnumDescription(Art)
                            .ToUpper()
                            .Substring(EnumMethods.GetEnumDescription(Art).LastIndexOf(' '))
                            .Trim();
                    View.LblWechselgeld.Text = "BAR";
                }
            }


            decimal n7 = taxTotals.First((em) => em.Item2.Steuersatz == 7.00M).Item3;
            decimal mn7 = n7 - (n7 / 1.07M);
            decimal n19 = taxTotals.First((em) => em.Item2.Steuersatz == 19.00M).Item3;
            decimal mn19 = n19 - (n19 / 1.19M);
            if (!Rechnung)
            {
                if (p == "0")
                {
                    if (daten != null && daten.Count == 1 && daten[0].ArtName1 == "Aufbuchen" && daten[0].Menge == i && !daten[0].ArtName2.Contains("Bonus"))
                        View.SummeNullPercentageValue.Text = string.Format("-{0:#,##0.00}", Articles.Where(t => t.ArtNumber != "Teilzahlung Karte" && t.ArtNumber != "ECBARSPLITT").Sum(t => t.Buchungspreis));
                    else View.SummeNullPercentageValue.Text = string.Format("{0:#,##0.00}", Articles.Where(t => t.ArtNumber != "Teilzahlung Karte" && t.ArtNumber != "ECBARSPLITT").Sum(t => t.Buchungspreis));
                }
                else
                {
                    if (daten != null && daten.Count == 1 && daten[0].ArtName1 == "Aufbuchen" && daten[0].Menge == i && !daten[0].ArtName2.Contains("Bonus"))
                        View.SummeNullPercentageValue.Text = string.Format("-{0:#,##0.00}", groupedArticles.Where(em => em.ArtNumber != "Teilzahlung Karte" && em.ArtNumber != "ECBARSPLITT").Sum(em => em.Buchungspreis));
                    else View.SummeNullPercentageValue.Text = string.Format("{0:#,##0.00}",groupedArticles.Where(em => em.ArtNumber != "Teilzahlung Karte" && em.ArtNumber != "ECBARSPLITT").Sum(em => em.Buchungspreis));
                    View.TxtEuro.Text = "€";
                }
            }
            else View.GridSummeNullPercentage.Visibility = Visibility.Collapsed;

            if (tempArticles.Count == 1 && tempArticles[0].ArtKey_1 == "Aufbuchen" && tempArticles[0].ArtKey_2 == "Bonus")
            {
                View.SummeNullPercentageValue.Text = string.Format("{0:#,##0.00}", tempArticles[0].Buchung ?? 0.00m);
            }

            if ((kurzbon == "0" && !Rechnung) || Bankeinzug)
            {
                if (n7 != 0.00M)
                {
                    View.SummeSevenPercentageValue.Text = string.Format("{0:#,##0.00}", (n7 - mn7));
                    View.Mwst7Value.Text = string.Format("{0:#,##0.00}", mn7);                       
                }
                else
                {
                    View.GridSummeSevenPercentage.Visibility = Visibility.Collapsed;
                }

                if (n19 != 0.00M)
                {
                        View.SummeNinettenPercentageValue.Text = string.Format("{0:#,##0.00}", (n19 - mn19));
                        View.Mwst19Value.Text = string.Format("{0:#,##0.00}", mn19);
                }
                else
                {
                    View.GridSummeNineteenPercentage.Visibility = Visibility.Collapsed;
                }

                View.GegebenValue.Text = Gegeben;
                View.WechselgeldValue.Text = Wechselgeld;
            }
            else
            {
                View.GridSummeNineteenPercentage.Visibility = Visibility.Collapsed;
                View.GridSummeSevenPercentage.Visibility = Visibility.Collapsed;
                View.GridGegeben.Visibility = Visibility.Collapsed;
                View.GridWechselgeld.Visibility = Visibility.Collapsed;
            }

            bool xbon = false;
            if (EnumMethods.GetEnumDescription(Art).ToUpper().Contains("STORNO") || !string.IsNullOrWhiteSpace(OldBonnummer))
            {
                View.KassenBon2.Visibility = Visibility.Visible;
                View.KassenBon1.Visibility = Visibility.Visible;
                View.KassenBon2.FontSize = 15;
                View.KassenBon2.FontWeight = FontWeights.Bold;
                View.KassenBon2.Text = "STORNO";
                if (!string.IsNullOrWhiteSpace(OldBonnummer))
                {
                    View.KassenBon1.Text = "zu Beleg-Nr. " + OldBonnummer;
                    if (daten != null && daten.Count > 0 && daten[0].Satzart == 10010)
                    {
                        View.KassenBon1.Text = "zu Lieferschein-Nr. " + daten[0].LieferscheinNr.ToString().PadLeft(6, '0');
                        xbon = true;
                    }
                }
            }

            if (IsFremdBonus)
            {
                View.GridFremdBonus.Visibility = Visibility.Visible;
                View.Mandant.Text = BonusName;
                View.FremdBonusWert.Text = string.Format("{0:0} Punkte", Convert.ToInt32(Bonus * 100));
                View.FremdCardNumber.Text = FremdCardNumber;
            }

            // Tip and signature lines appear only on the overview copy.
            if (!uebersicht)
            {
                View.Tip.Visibility = Visibility.Collapsed;
                View.Unterschrift.Visibility = Visibility.Collapsed;
            }
            else
            {
                View.Tip.Text = "Tip:";
                View.Unterschrift.Text = "--------------------------------------";
            }

            if (string.IsNullOrWhiteSpace(Fusszeile9))
            {
                View.Fusszeile9.Visibility = Visibility.Collapsed;
                if (string.IsNullOrWhiteSpace(Fusszeile8))
                {
                    View.Fusszeile8.Visibility = Visibility.Collapsed;
                    if (string.IsNullOrWhiteSpace(Fusszeile7))
                    {
                        View.Fusszeile7.Visibility = Visibility.Collapsed;
                        if (string.IsNullOrWhiteSpace(Fusszeile6))
                        {
                            View.Fusszeile6.Visibility = Visibility.Collapsed;
                            if (string.IsNullOrWhiteSpace(Fusszeile5))
                            {
                                View.Fusszeile5.Visibility = Visibility.Collapsed;
                                if (string.IsNullOrWhiteSpace(Fusszeile4))
                                {
                                    View.Fusszeile4.Visibility = Visibility.Collapsed;
                                }
                            }
                        }
                    }
                }
            }

            if (daten != null && daten.Count > 0 && (daten[0].Satzart == 1001 || Lieferschein)) 
            {
                View.KassenBon2.FontSize = 21;
                View.KassenBon2a.FontSize = 21;
                View.KassenBon2.Text = "Lieferschein";
                View.KassenBon1.Text = "(Rechnung folgt)";
                View.KassenBon1.Visibility = Visibility.Visible;
                View.KassenBon2.Visibility = Visibility.Visible;
                View.KassenBon2.HorizontalAlignment = HorizontalAlignment.Left;
                View.KassenBon2.TextAlignment = TextAlignment.Left;
                View.KassenBon2a.Text = string.Format("{0:000000}", daten[0].LieferscheinNr);
                View.Datumsfeld.Visibility = Visibility.Visible;
                View.Unterschriftsfeld.Visibility = Visibility.Visible;
                View.GridSummeNullPercentage.Visibility = Visibility.Collapsed;
                View.GridSummeNineteenPercentage.Visibility = Visibility.Collapsed;
                View.GridSummeSevenPercentage.Visibility = Visibility.Collapsed;
                View.GridGegeben.Visibility = Visibility.Collapsed;
                View.GridWechselgeld.Visibility = Visibility.Collapsed;
                View.Verkaufsart.Text = string.Empty;


                if (string.IsNullOrWhiteSpace(Fusszeile9)) View.Fusszeile9.Visibility = Visibility.Collapsed;
                if (string.IsNullOrWhiteSpace(Fusszeile8)) View.Fusszeile8.Visibility = Visibility.Collapsed;
                if (string.IsNullOrWhiteSpace(Fusszeile7)) View.Fusszeile7.Visibility = Visibility.Collapsed;
                if (string.IsNullOrWhiteSpace(Fusszeile6)) View.Fusszeile6.Visibility = Visibility.Collapsed;
                if (string.IsNullOrWhiteSpace(Fusszeile5)) View.Fusszeile5.Visibility = Visibility.Collapsed;
                if (string.IsNullOrWhiteSpace(Fusszeile4)) View.Fusszeile4.Visibility = Visibility.Collapsed;
                if (string.IsNullOrWhiteSpace(Fusszeile3)) View.Fusszeile3.Visibility = Visibility.Collapsed;
                if (string.IsNullOrWhiteSpace(Fusszeile2)) View.Fusszeile2.Visibility = Visibility.Collapsed;
                if (string.IsNullOrWhiteSpace(Fusszeile1)) View.Fusszeile1.Visibility = Visibility.Collapsed;
                View.Datumsfeld.Text = string.Format("{0:dd.MM.yyyy}", daten[0].Abschlussdatum);
                View.Datumsfeld.Visibility = Visibility.Visible;
            }

            if (View.Verkaufsart.Text.ToUpper().Contains("UMBUCHEN"))
            {
                View.SummeNullPercentageValue.Text = string.Empty;
            }

            if (xbon)
            {
                View.GridSummeNullPercentage.Visibility = Visibility.Collapsed;
                View.GridSummeNineteenPercentage.Visibility = Visibility.Collapsed;
                View.GridSummeSevenPercentage.Visibility = Visibility.Collapsed;
                View.GridGegeben.Visibility = Visibility.Collapsed;
                View.GridWechselgeld.Visibility = Visibility.Collapsed;
                View.Datumsfeld.Text = string.Format("{0:dd.MM.yyyy}", daten[0].Abschlussdatum);
                View.Datumsfeld.Visibility = Visibility.Visible;
                View.Unterschrift.Visibility = Visibility.Visible;
                View.Unterschriftsfeld.Visibility = Visibility.Visible;
                View.Verkaufsart.Text = string.Empty;
            }
        }
    }
}
