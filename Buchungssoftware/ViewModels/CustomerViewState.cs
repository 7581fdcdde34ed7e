using Domain.MainModule.DatenEntities;

namespace Buchungssoftware.ViewModels
{
    /// <summary>The screen the customer list was opened from.</summary>
    public enum ComeFrom
    {
        Kasse
    }

    /// <summary>What the customer list shows and where it was opened from.</summary>
    public class CustomerViewState
    {
        public Kunden CurrentCustomer { get; set; }
        public ViewModelBase.ViewModelBase ComeFromViewModel { get; set; }
        public ComeFrom ComeFromView { get; set; }
        public bool SearchEnabled { get; set; }
        public bool ShowAusweis { get; set; }
    }
}
