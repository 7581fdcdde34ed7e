using System;
using System.Windows.Controls;
using Buchungssoftware.ViewModels;

namespace Buchungssoftware.Views.Printing
{
    /// <summary>
    /// The printed payout receipt of a booking on the bonus screen (FenroLinBelegSchein): number,
    /// card, kind of payout, the card's value before and after and the amount, with the customer's
    /// name, address and ID number when they are given.
    /// </summary>
    public partial class BelegView : UserControl
    {
        public BelegView(BonusModuleViewModel model, long belegNr, bool verrechnung)
            : this(model, belegNr, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, verrechnung)
        {
        }

        public BelegView(BonusModuleViewModel model, long belegNr, string name1, string name2, string street, string city, string ausweisnr, bool verrechnung)
        {
            InitializeComponent();
            tbDatum.Text = string.Format("{0:dd.MM.yyyy HH:mm}", DateTime.Now);
            tbBelegNr.Text = belegNr.ToString().PadLeft(5, '0');
            tbKarte.Text = model.KartenNummer.PadLeft(8, '0');
            tbKostenart.Text = verrechnung ? "Verrechnung mit Einkauf" : model.BookingParameter;
            tbWertVorher.Text = string.Format("EUR {0:#,##0.00}", model.Kartenwert);
            tbBetrag.Text = string.Format("EUR {0:#,##0.00}", model.Zahlbetrag ?? model.Kartenwert - model.NeuerKartenwert);
            tbWertNachher.Text = string.Format("EUR {0:#,##0.00}", model.NeuerKartenwert);
            tbName.Text = (name1 + " " + name2).Trim();
            tbAdresse.Text = (street + " " + city).Trim();
            tbAusweis.Text = ausweisnr;
        }
    }
}
