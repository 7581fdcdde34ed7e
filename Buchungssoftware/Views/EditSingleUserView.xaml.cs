using System.Windows.Controls;

namespace Buchungssoftware.Views
{
    /// <summary>The user form; its view model (EditSingleUserModel) is handed in by UserListModel.</summary>
    public partial class EditSingleUserView : UserControl
    {
        public EditSingleUserView()
        {
            InitializeComponent();
        }
    }
}
