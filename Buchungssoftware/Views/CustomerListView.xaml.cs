using System.Windows;
using System.Windows.Controls;
using Buchungssoftware.Database;
using Buchungssoftware.ViewModels;
using Domain.MainModule.DatenEntities;

namespace Buchungssoftware.Views
{
    /// <summary>The customer list; MainViewModel hands in a CustomerListModelView with the till's card customer, else it starts empty.</summary>
    public partial class CustomerListView : UserControl
    {
        public CustomerListView()
        {
            InitializeComponent();
            DataContext = new CustomerListModelView();
        }

        /// <summary>
        /// SearchEnabled: the till's card has no customer yet. ConnectCustomer finds, creates or picks
        /// one, and the card is given to that customer. A cancelled search closes with true as well,
        /// on the unsaved placeholder (CustomerID -1): it links nothing.
        /// </summary>
        private void BtnSuchen_Click(object sender, RoutedEventArgs e)
        {
            var model = (CustomerListModelView)DataContext;
            var card = (model.CurrentState.ComeFromViewModel as KasseViewModel)?.KartenNummer ?? NavigationController.CurrentCard;
            NavigationController.CurrentCard = card;
            NavigationController.CurrentKunde = model.CurrentState.CurrentCustomer;
            var dialog = new ConnectCustomer { Owner = Application.Current.MainWindow };
            if (dialog.ShowDialog() != true || string.IsNullOrWhiteSpace(card) || dialog.CurrentCustomer.CustomerID == -1) return;

            Helper.KarteToKunde(new KarteKunde
            {
                Identifier = dialog.CurrentCustomer.Ident,
                KartenNr = long.Parse(card),
                KartenTyp = "Kundenkarte",
                Akzeptanz = long.Parse(NavigationController.Acceptance)
            });
            NavigationController.CurrentKunde = dialog.CurrentCustomer;
            model.CurrentState = new CustomerViewState
            {
                CurrentCustomer = dialog.CurrentCustomer,
                ComeFromViewModel = model.CurrentState.ComeFromViewModel,
                ComeFromView = model.CurrentState.ComeFromView,
                ShowAusweis = model.CurrentState.ShowAusweis
            };
        }
    }
}
