using System.Windows.Controls;

namespace Buchungssoftware.Views
{
    /// <summary>The main window's "Karte zurück" screen; no view model or code names its content.</summary>
    public partial class CardBackView : UserControl
    {
        public CardBackView()
        {
            InitializeComponent();
        }
    }
}
