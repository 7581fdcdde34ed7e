/*
 * Backs a form that collects a card holder's two names, street, place and Ausweis value, then
 * books it. BookCustomerExecute checks both name fields, turns CardNumber and CardValue into
 * numbers in a DataServices.Data object, and passes that object with Model and the form fields to
 * Database.Helper.CreateBelegBonusAusweis. The number that call returns goes into a new
 * BonusModuleViewModel, which is shown in a BonusModuleView, and the file path it returns is then
 * opened. Cancelling shows a BonusModuleView without handing over any state.
 */
using Buchungssoftware.Database;
using Buchungssoftware.DataServices;
using Buchungssoftware.Views;
using System.Diagnostics;
using System.Windows;
using System.Windows.Input;
using System.Windows.Markup;
using Buchungssoftware.ViewModelBase;
using System.Windows.Controls;

namespace Buchungssoftware.ViewModels
{
    public class AusweisBelegAboViewModel : Buchungssoftware.ViewModelBase.ViewModelBase
    {
        private string belegNumber;
        private string cardNumber;
        private string cardName;
        private string strasse;
        private string ausweis;
        private string ort;
        private string datum;
        private string cardValue;
        private decimal kartenWert;
        private string cardName2;
        private bool isCardPresent= false;
        private decimal neuerKartenwert;
        private decimal verfuegbar;
        private string hinweis = string.Empty;
        private ICommand goCustomerCommand;
        private ICommand bookCustomerCommand;
        /// <summary>
        /// Nothing in this class assigns Model, so whatever a caller sets through the property is
        /// what gets passed to CreateBelegBonusAusweis.
        /// </summary>
        private BonusModuleViewModel model;
        private decimal? zahlbetrag;
        private string bookingParameter;

        public BonusModuleViewModel Model
        {
            get { return model; }
            set { model = value; }
        }

        public string Hinweis
        {
            get { return hinweis; }
            set { hinweis = value; RaisePropertyChanged("Hinweis"); }
        }

        /// <summary>
        /// Zahlbetrag, IsCardPresent, NeuerKartenwert, Verfuegbar and KartenWert raise no change
        /// notification, so a bound view is not told when they change; booking only copies them
        /// forward.
        /// </summary>
        public decimal? Zahlbetrag
        {
            get { return zahlbetrag; }
            set { zahlbetrag = value; }
        }



        public bool IsCardPresent
        {
            get { return isCardPresent; }
            set { isCardPresent = value; }
        }





        public decimal NeuerKartenwert
        {
            get { return neuerKartenwert; }
            set { neuerKartenwert = value; }
        }

        public decimal Verfuegbar
        {
            get { return verfuegbar; }
            set { verfuegbar = value; }
        }




        /// <summary>
        /// Built once and cached, so every binding that reads the property gets the same command
        /// instance.
        /// </summary>
        public ICommand BookCustomerCommand
        {
            get
            {
                if (bookCustomerCommand == null)
                {
                    bookCustomerCommand =
                        new DelegateCommand(this.BookCustomerExecute);
                }

                return bookCustomerCommand;
            }
        }

        /// <summary>
        /// The command named GoCustomer runs CancelExecute.
        /// </summary>
        public ICommand GoCustomerCommand
        {
            get
            {
                if (goCustomerCommand == null)
                {
                    goCustomerCommand =
                        new DelegateCommand(this.CancelExecute);
                }

                return goCustomerCommand;
            }
        }

        private void BookCustomerExecute()
        {
            // Only the two name fields are required; street, place, Ausweis and the card fields
            // may still be empty at this point.
            if (string.IsNullOrWhiteSpace(CardName) || string.IsNullOrWhiteSpace(CardName2))
            {
                NavigationController.ShowMessageBox("Sie müssen das Formular vollständig ausfüllen", "", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }

            var data = new DataServices.Data();
            // long.Parse throws if CardNumber is null, empty or not a whole number, and nothing in
            // this method catches that.
            data.Karte = long.Parse(CardNumber);
            // The currency prefix and every dot and comma are removed before parsing, so "EUR
            // 1.234,50" becomes "123450" and Betrag is 123450.
            data.Betrag = long.Parse(CardValue.Replace("EURO ", "").Replace("EUR ", "").Replace(".", "").Replace(",", ""));
            data.Namen = CardName;
            var path = string.Empty;
            // path is filled through the out parameter and later opened with Process.Start; nummer
            // becomes the BelegID of the next view model.
            var nummer = Database.Helper.CreateBelegBonusAusweis(data, this.Model, out path, true, CardName, CardName2, Ort, Strasse, Ausweis, true);

            // Carries the card state over to the bonus module, marked ready and booking, together
            // with the newly created number.
            var module = new BonusModuleViewModel
            {
                IsCardPresent = IsCardPresent,
                IsEnabled = true,
                KartenNummer = CardNumber,
                Kartenwert = KartenWert,
                NeuerKartenwert = NeuerKartenwert,
                ReadyToBook = true,
                Verfuegbar = Verfuegbar,
                Zahlbetrag = Zahlbetrag,
                IsBooking = true,
                BelegID = nummer
            };

            NavigationController.NavigateToView(new BonusModuleView(), module);
            // Runs after navigation, so the new view is already shown when the file at path is
            // opened.
            Process.Start(path);
        }

        public decimal KartenWert
        {
            get { return kartenWert; }
            set { kartenWert = value; }
        }

        /// <summary>
        /// Unlike booking, this passes no view model, so none of the entered values or card state
        /// reach the new view.
        /// </summary>
        private void CancelExecute()
        {
            NavigationController.NavigateToView(new BonusModuleView());
        }

        public string CardValue
        {
            get { return cardValue; }
            set { cardValue = value; RaisePropertyChanged("CardValue"); }
        }

        public string Datum
        {
            get { return datum; }
            set { datum = value; RaisePropertyChanged("Datum"); }
        }

        public string Ausweis
        {
            get { return ausweis; }
            set { ausweis = value; RaisePropertyChanged("Ausweis"); }
        }

        public string Strasse
        {
            get { return strasse; }
            set { strasse = value; RaisePropertyChanged("Strasse"); }
        }

        public string Ort
        {
            get { return ort; }
            set { ort = value; RaisePropertyChanged("Ort"); }
        }

        public string CardName
        {
            get { return cardName; }
            set { cardName = value; RaisePropertyChanged("CardName"); }
        }

        public string CardName2
        {
            get { return cardName2; }
            set { cardName2 = value; RaisePropertyChanged("CardName2"); }
        }

        public string CardNumber
        {
            get { return cardNumber; }
            set { cardNumber = value; RaisePropertyChanged("CardNumber"); }
        }

        /// <summary>
        /// BelegNumber and BookingParameter are not read anywhere in this class.
        /// </summary>
        public string BelegNumber
        {
            get { return belegNumber; }
            set { belegNumber = value; RaisePropertyChanged("BelegNumber"); }
        }

        public string BookingParameter
        {
            get { return bookingParameter; }
            set { bookingParameter = value; RaisePropertyChanged("BookingParameter"); }
        }

    }
}
