using System.Windows.Controls;

namespace Buchungssoftware.Views
{
    /// <summary>The main window's "Daten senden" screen; no view model or code names its content.</summary>
    public partial class ShowSendenView : UserControl
    {
        public ShowSendenView()
        {
            InitializeComponent();
        }
    }
}
