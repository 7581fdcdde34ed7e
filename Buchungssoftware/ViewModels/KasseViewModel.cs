using SmartTerminal.Terminals;

namespace Buchungssoftware.ViewModels
{
    /// <summary>The till screen (KasseModuleView): the number of the customer card in the reader.</summary>
    public class KasseViewModel : ViewModelBase.ViewModelBase
    {
        private string kartenNummer = string.Empty;

        public string KartenNummer
        {
            get => kartenNummer;
            set { kartenNummer = value; RaisePropertyChanged("KartenNummer"); }
        }

        /// <summary>Reads the number of the card in the reader; empty when there is none.</summary>
        public void ReadCardExecute()
        {
            new CherryXX44Proxy().ReadBonus(out string cardNumber, out string kategorie, out bool error, out string gueltigkeit);
            KartenNummer = (cardNumber ?? string.Empty).Trim();
            NavigationController.IsCardInReader = KartenNummer != string.Empty;
        }
    }
}
