using System.Windows.Controls;

namespace Buchungssoftware.Views
{
    /// <summary>The main window's "Datenimport" screen; no view model or code names its content.</summary>
    public partial class DatenImportView : UserControl
    {
        public DatenImportView()
        {
            InitializeComponent();
        }
    }
}
