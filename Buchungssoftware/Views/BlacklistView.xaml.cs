using System.Windows.Controls;
using Buchungssoftware.Database;

namespace Buchungssoftware.Views
{
    /// <summary>The main window's "Blacklist" screen: the closed cards of Helper.GetBlacklist (service or local store by the acceptance).</summary>
    public partial class BlacklistView : UserControl
    {
        public BlacklistView()
        {
            InitializeComponent();
            GridBlacklist.ItemsSource = Helper.GetBlacklist();
        }
    }
}
