using System.Windows.Controls;

namespace Buchungssoftware.Views
{
    /// <summary>The user form; its view model (AddSingleUserModel) is handed in by UserListModel.</summary>
    public partial class AddSingleUserView : UserControl
    {
        public AddSingleUserView()
        {
            InitializeComponent();
        }
    }
}
