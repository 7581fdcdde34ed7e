/*
 * Code-behind for a user control that does nothing beyond loading its XAML-defined layout in its
 * constructor.
 */
using Domain.MainModule.DatenEntities;
using System.Windows.Controls;

namespace Buchungssoftware.Views {
    /// <summary>
    /// Interaction logic for HandyAuslesenView.xaml
    /// </summary>
    public partial class HandyAuslesenView : UserControl {
        public HandyAuslesenView() {
            InitializeComponent();
        }
    }
}
