using System;
using System.Windows.Controls;
using Buchungssoftware.Database;

namespace Buchungssoftware.Views
{
    /// <summary>The main window's "Statistik" screen: this partner's months of the current year (Helper.GetListeData).</summary>
    public partial class StatisticModuleView : UserControl
    {
        public StatisticModuleView()
        {
            InitializeComponent();
            GridMonate.ItemsSource = Helper.GetListeData(int.Parse(NavigationController.Acceptance), DateTime.Now.Year.ToString());
        }
    }
}
