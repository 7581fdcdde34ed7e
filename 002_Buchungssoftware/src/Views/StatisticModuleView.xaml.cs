using System.Windows.Controls;

namespace Buchungssoftware.Views
{
    /// <summary>The main window's "Statistik" screen; no view model or code names its content.</summary>
    public partial class StatisticModuleView : UserControl
    {
        public StatisticModuleView()
        {
            InitializeComponent();
        }
    }
}
