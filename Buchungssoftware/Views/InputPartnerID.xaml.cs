/*
 * A dialog that reads an integer partner ID from a text box and closes with a true result only
 * when the text parses.
 */
using System.Windows;
using System.Windows.Controls;

namespace Buchungssoftware.Views
{
    /// <summary>
    /// Interaction logic for InputPartnerID.xaml
    /// </summary>
    public partial class InputPartnerID : Window
    {

        int _partnerID;
        public int PartnerID
        {
            get { return _partnerID; }
            set { _partnerID= value; }
        }
        public InputPartnerID()
        {
            InitializeComponent();
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            // When parsing fails, TryParse sets _partnerID to 0 and the window stays open.
            if (!int.TryParse(TxtPartnerID.Text,out _partnerID))
                return;
            DialogResult = true;
            Close();
        }
    }
}
