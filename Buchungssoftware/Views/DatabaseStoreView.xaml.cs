using System.Windows.Controls;

namespace Buchungssoftware.Views {
    /// <summary>
    /// Interaction logic for DatabaseStoreView.xaml
    /// </summary>
    public partial class DatabaseStoreView : UserControl {
        /// <summary>
        /// Only loads the layout, which is an empty grid.
        /// </summary>
        public DatabaseStoreView() {
            InitializeComponent();
        }
    }
}
