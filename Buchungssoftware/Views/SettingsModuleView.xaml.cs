using System.Windows;
using System.Windows.Controls;

namespace Buchungssoftware.Views
{
    /// <summary>The main window's settings screen; the user list (UserView) comes back to it.</summary>
    public partial class SettingsModuleView : UserControl
    {
        public SettingsModuleView()
        {
            InitializeComponent();
        }

        private void BtnBenutzer_Click(object sender, RoutedEventArgs e)
        {
            NavigationController.NavigateToView(new UserView());
        }
    }
}
