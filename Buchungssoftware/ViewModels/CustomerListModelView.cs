namespace Buchungssoftware.ViewModels
{
    /// <summary>The customer list (CustomerListView): the customer it shows and where it came from.</summary>
    public class CustomerListModelView : ViewModelBase.ViewModelBase
    {
        private CustomerViewState currentState = new CustomerViewState { SearchEnabled = true };

        public CustomerViewState CurrentState
        {
            get => currentState;
            set { currentState = value; RaisePropertyChanged("CurrentState"); }
        }
    }
}
