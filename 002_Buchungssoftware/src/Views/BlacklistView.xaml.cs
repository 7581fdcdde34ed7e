using System.Windows.Controls;

namespace Buchungssoftware.Views
{
    /// <summary>The main window's "Blacklist" screen; no view model or code names its content.</summary>
    public partial class BlacklistView : UserControl
    {
        public BlacklistView()
        {
            InitializeComponent();
        }
    }
}
