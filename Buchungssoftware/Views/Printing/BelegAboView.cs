/*
 * Hosts a BelegView as its content and passes every argument through. The first constructor gives
 * a receipt without the customer's name, address or ID number, and the second gives one with them.
 */
using System.Windows.Controls;
using Buchungssoftware.ViewModels;

namespace Buchungssoftware.Views.Printing
{
    /// <summary>The payout receipt of PelvivanBelegSchein: the same receipt as BelegView.</summary>
    public class BelegAboView : UserControl
    {
        public BelegAboView(BonusModuleViewModel model, long belegNr, bool verrechnung)
        {
            Content = new BelegView(model, belegNr, verrechnung);
        }

        public BelegAboView(BonusModuleViewModel model, long belegNr, string name1, string name2, string street, string city, string ausweisnr, bool verrechnung)
        {
            Content = new BelegView(model, belegNr, name1, name2, street, city, ausweisnr, verrechnung);
        }
    }
}
