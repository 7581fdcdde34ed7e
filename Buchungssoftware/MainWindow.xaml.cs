/*
 * Builds the main window: gives it a MainViewModel, hands its content host to
 * NavigationController, shows AnmeldungView first, and passes load and window-state changes to the
 * view model's commands.
 */
using System.Windows;
using Buchungssoftware.ViewModels;

namespace Buchungssoftware
{
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();

            var viewModel = new MainViewModel();
            DataContext = viewModel;
            // Must come before NavigateToView, which shows the view on screen only when
            // MainContext is set.
            NavigationController.MainContext = MainContent;
            NavigationController.NavigateToView(new AnmeldungView());

            Loaded += (sender, e) => viewModel.LoadedCommand.Execute(null);
            StateChanged += (sender, e) => viewModel.WindowStateChangedCommand.Execute(null);
        }
    }
}
