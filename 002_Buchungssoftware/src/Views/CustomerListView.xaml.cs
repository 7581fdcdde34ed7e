using System.Windows.Controls;
using Buchungssoftware.ViewModels;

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
    }
}
