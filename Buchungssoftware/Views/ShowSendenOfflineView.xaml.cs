using System.Windows.Controls;

namespace Buchungssoftware.Views
{
    /// <summary>The main window's "Daten senden (offline)" screen; no view model or code names its content.</summary>
    public partial class ShowSendenOfflineView : UserControl
    {
        public ShowSendenOfflineView()
        {
            InitializeComponent();
        }
    }
}
