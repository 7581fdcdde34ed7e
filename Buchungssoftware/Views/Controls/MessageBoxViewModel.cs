/*
 * Declares a view model for the message box that adds no members.
 */
namespace Buchungssoftware.Views.Controls
{
    public class MessageBoxViewModel : Buchungssoftware.ViewModelBase.ViewModelBase
    {
        public MessageBoxViewModel()
        {
        }
    }
}
