using System.ComponentModel;
using System.Windows.Controls;
using System.Windows.Input;
using Buchungssoftware.ViewModels;

namespace Buchungssoftware.Views
{
    /// <summary>
    /// The bonus booking screen, with its own BonusModuleViewModel (NavigationController.BonusBookViewModel).
    /// With restart and a card in the reader the card is read in the background, as BonusModuleView does it.
    /// </summary>
    public partial class BonusBookModuleView : UserControl
    {
        public BonusBookModuleView(bool restart)
        {
            InitializeComponent();
            var viewModel = new BonusModuleViewModel();
            DataContext = NavigationController.BonusBookViewModel = viewModel;
            if (restart && NavigationController.IsCardInReader)
                using (var worker = new BackgroundWorker())
                {
                    worker.DoWork += (sender, e) => viewModel.ReadCardExecute();
                    worker.RunWorkerAsync();
                }
        }

        private void KeyUpCard(object sender, KeyEventArgs e)
        {
            if (e.Key != Key.Return) return;
            var viewModel = (BonusModuleViewModel)DataContext;
            viewModel.Cancel = false;
            viewModel.KeyUpExecute();
        }
    }
}
