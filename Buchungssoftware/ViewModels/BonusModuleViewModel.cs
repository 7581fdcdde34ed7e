using System;
using System.Windows.Input;
using Buchungssoftware.Database;
using Buchungssoftware.DataServices;
using Buchungssoftware.Helpers;
using Buchungssoftware.ViewModelBase;
using SmartTerminal;
using SmartTerminal.Terminals;

namespace Buchungssoftware.ViewModels
{
    /// <summary>
    /// The bonus screens (BonusModuleView, BonusBookModuleView): reads the card in the reader, or
    /// looks up a card number typed in, takes a payout (Zahlbetrag) or a new card value and books
    /// it at the service (partners with a five-digit Akzeptanz) and on the card, with its receipt.
    /// Amounts are in euros; the card and the service keep cents.
    /// </summary>
    public class BonusModuleViewModel : ViewModelBase.ViewModelBase
    {
        private ITerminalObject terminal;
        private ICommand bookCommand;
        private string kartenNummer = string.Empty;
        private decimal kartenwert;
        private decimal neuerKartenwert;
        private decimal? zahlbetrag;
        private decimal verfuegbar;
        private bool isCardPresent;
        private bool isEnabled;
        private bool readyToBook;
        private bool isBooking;
        private bool cancel;
        private long belegID;
        private string bookingParameter = ResourceHelper.GetString("Auszahlung");

        public string KartenNummer
        {
            get => kartenNummer;
            set { kartenNummer = value; RaisePropertyChanged("KartenNummer"); }
        }

        /// <summary>The card's value when it was read.</summary>
        public decimal Kartenwert
        {
            get => kartenwert;
            set { kartenwert = value; RaisePropertyChanged("Kartenwert"); }
        }

        /// <summary>The card's value after the booking.</summary>
        public decimal NeuerKartenwert
        {
            get => neuerKartenwert;
            set { neuerKartenwert = value; RaisePropertyChanged("NeuerKartenwert"); }
        }

        /// <summary>The payout; when empty the payout is Kartenwert less NeuerKartenwert.</summary>
        public decimal? Zahlbetrag
        {
            get => zahlbetrag;
            set { zahlbetrag = value; RaisePropertyChanged("Zahlbetrag"); }
        }

        /// <summary>The card's bonus at the service.</summary>
        public decimal Verfuegbar
        {
            get => verfuegbar;
            set { verfuegbar = value; RaisePropertyChanged("Verfuegbar"); }
        }

        public bool IsCardPresent
        {
            get => isCardPresent;
            set { isCardPresent = value; RaisePropertyChanged("IsCardPresent"); }
        }

        public bool IsEnabled
        {
            get => isEnabled;
            set { isEnabled = value; RaisePropertyChanged("IsEnabled"); }
        }

        public bool ReadyToBook
        {
            get => readyToBook;
            set { readyToBook = value; RaisePropertyChanged("ReadyToBook"); }
        }

        public bool IsBooking
        {
            get => isBooking;
            set { isBooking = value; RaisePropertyChanged("IsBooking"); }
        }

        /// <summary>Set by ResetManager: the screen was left, so no card is read until the user asks again.</summary>
        public bool Cancel
        {
            get => cancel;
            set { cancel = value; RaisePropertyChanged("Cancel"); }
        }

        /// <summary>The receipt number of the booking.</summary>
        public long BelegID
        {
            get => belegID;
            set { belegID = value; RaisePropertyChanged("BelegID"); }
        }

        /// <summary>The kind of payout: "Auszahlung" (cash), or "Überweisung" and the cost type for a transfer.</summary>
        public string BookingParameter
        {
            get => bookingParameter;
            set { bookingParameter = value; RaisePropertyChanged("BookingParameter"); }
        }

        public ICommand BookCommand => bookCommand ?? (bookCommand = new DelegateCommand(BookExecute));

        /// <summary>Reads the card in the reader: its number and value.</summary>
        public void ReadCardExecute()
        {
            if (Cancel) return;
            terminal = new CherryXX44Proxy();
            var wert = terminal.ReadBonus(out string cardNumber, out string kategorie, out bool error, out string gueltigkeit);
            ReadyToBook = false;
            if (string.IsNullOrWhiteSpace(cardNumber))
            {
                IsCardPresent = NavigationController.IsCardInReader = false;
                StatusMessage = "Keine Karte im Leser";
                return;
            }

            IsCardPresent = NavigationController.IsCardInReader = true;
            NavigationController.CurrentCard = KartenNummer = cardNumber.Trim();
            Kartenwert = NeuerKartenwert = wert;
            Zahlbetrag = null;
            Verfuegbar = IsOnline ? GetBonus(KartenNummer) : wert;
            // The balance and its control copy differ: the card is shown, but not booked.
            StatusMessage = error ? "Die Karte ist fehlerhaft" : string.Empty;
            IsEnabled = ReadyToBook = !error;
        }

        /// <summary>Enter in the card number box: the card typed in, without a card in the reader, with its value at the service.</summary>
        public void KeyUpExecute()
        {
            if (Cancel || string.IsNullOrWhiteSpace(KartenNummer) || !IsOnline) return;
            IsCardPresent = false;
            Kartenwert = NeuerKartenwert = Verfuegbar = GetBonus(KartenNummer.Trim());
            Zahlbetrag = null;
            StatusMessage = string.Empty;
            IsEnabled = ReadyToBook = true;
        }

        /// <summary>
        /// Books the payout: at the service first (online partners), then the new value on the card
        /// when it is in the reader. The payout must be above zero and at most the card's value.
        /// </summary>
        public void BookExecute()
        {
            if (!ReadyToBook) return;
            var betrag = Zahlbetrag ?? Kartenwert - NeuerKartenwert;
            if (betrag <= 0m || betrag > Kartenwert)
            {
                StatusMessage = "Der Betrag ist ungültig";
                return;
            }

            IsBooking = true;
            try
            {
                var data = new Data
                {
                    Karte = long.Parse(KartenNummer),
                    Betrag = -(long)(betrag * 100m),
                    Datum = DateTime.Now,
                    Akzeptanz = long.Parse(NavigationController.Acceptance),
                    Auftrag = long.Parse(NavigationController.Acceptance) - 40000,
                    Terminal = "KARTE",
                    Kartentyp = BookingParameter,
                    Namen = string.Empty,
                    RepID = Guid.NewGuid().ToString(),
                    UserID = NavigationController.CurrentUserID
                };
                if (IsOnline)
                {
                    using (var service = new ExtFileUploader().Create())
                    {
                        service.Proxy = NavigationController.GetProxy();
                        service.Timeout = 30000;
                        if (!service.SendAuszahlungBonus(data))
                        {
                            StatusMessage = "Die Buchung wurde vom Server nicht angenommen";
                            return;
                        }
                    }
                }

                if (IsCardPresent && !(terminal ?? (terminal = new CherryXX44Proxy())).WriteBoerse(2, (int)((Kartenwert - betrag) * 100m)))
                {
                    StatusMessage = "Die Karte konnte nicht beschrieben werden";
                    return;
                }

                Zahlbetrag = betrag;
                NeuerKartenwert = Kartenwert - betrag;
                ReadyToBook = false;
                // the payout's receipt under Helper.BelegeTarget (Belege\), a transfer logged as such
                BelegID = Helper.CreateBelegBonus(data, out _, bar: !BookingParameter.Contains(ResourceHelper.GetString("Überweisung1")));
                StatusMessage = "Gebucht";
            }
            finally
            {
                IsBooking = false;
            }
        }

        /// <summary>Clears the screen when it is shown again and stops reading cards.</summary>
        public void ResetManager()
        {
            Cancel = true;
            IsEnabled = ReadyToBook = IsBooking = IsCardPresent = false;
            KartenNummer = string.Empty;
            Kartenwert = NeuerKartenwert = Verfuegbar = 0m;
            Zahlbetrag = null;
            BelegID = 0;
            BookingParameter = ResourceHelper.GetString("Auszahlung");
            StatusMessage = string.Empty;
        }

        private static bool IsOnline => NavigationController.Acceptance.Length == 5;

        private static decimal GetBonus(string cardNumber)
        {
            using (var service = new ExtFileUploader().Create())
            {
                service.Proxy = NavigationController.GetProxy();
                service.Timeout = 30000;
                return service.GetBonus(cardNumber);
            }
        }
    }
}
