namespace Buchungssoftware.Views.Controls
{
    /// <summary>
    /// Interaction logic for MessageBox.xaml
    /// </summary>
    public partial class MessageBox
    {
        /// <summary>
        /// Loads the window defined in XAML, which declares no content of its own.
        /// </summary>
        public MessageBox()
        {
            this.InitializeComponent();
        }
    }
}
