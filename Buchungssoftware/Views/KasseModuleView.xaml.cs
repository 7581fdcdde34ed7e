using System.ComponentModel;
using System.Windows.Controls;
using Buchungssoftware.ViewModels;

namespace Buchungssoftware.Views
{
    /// <summary>
    /// The till screen with its KasseViewModel (NavigationController.KasseViewModel, whose card the
    /// customer list takes). With restart and a card in the reader the card's number is read in the background.
    /// </summary>
    public partial class KasseModuleView : UserControl
    {
        public KasseModuleView(bool restart)
        {
            InitializeComponent();
            var viewModel = new KasseViewModel();
            DataContext = NavigationController.KasseViewModel = viewModel;
            if (restart && NavigationController.IsCardInReader)
                using (var worker = new BackgroundWorker())
                {
                    worker.DoWork += (sender, e) => viewModel.ReadCardExecute();
                    worker.RunWorkerAsync();
                }
        }
    }
}
