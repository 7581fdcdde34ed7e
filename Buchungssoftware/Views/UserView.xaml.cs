/*
 * Shows the user list. The constructor gives it a new UserListModel, and each Loaded event, raised
 * whenever the control enters the visual tree, runs its LoadCommand.
 */
using System.Windows;
using System.Windows.Controls;
using Buchungssoftware.ViewModels;

namespace Buchungssoftware.Views
{
    /// <summary>The user list (UserListModel), loaded when it is shown.</summary>
    public partial class UserView : UserControl
    {
        public UserView()
        {
            InitializeComponent();
            DataContext = new UserListModel();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            (DataContext as UserListModel)?.LoadCommand.Execute(null);
        }
    }
}
