/*
 * Fills a printed receipt layout from one receipt record. The number, timestamp and card number
 * come from fixed character positions in the record's Beleg string, and the holder's name is
 * looked up from that card number. The amount, held in cents, is shown in euros. One constructor
 * adds an access line to the receipt; the other leaves it out.
 */
using System;
using System.Windows.Controls;
using Buchungssoftware.Database;
using Buchungssoftware.Helpers;
using Domain.MainModule.DatenEntities;

namespace Buchungssoftware.Controls
{
    public partial class BelegPrintView : UserControl
    {
        public BelegPrintView()
        {
            this.InitializeComponent();
        }

        public BelegPrintView(BelegeExtended kunde, int pageNumber, bool access)
        {
            this.InitializeComponent();

            Create(kunde, pageNumber, access);
        }

        public BelegPrintView(BelegeExtended kunde, int pageNumber)
        {
            this.InitializeComponent();

            Create(kunde, pageNumber);
        }

        private void Create(BelegeExtended beleg, int pageNumber)
        {
            // Pads the receipt number to five digits, so 42 becomes "00042".
            tbBelegNr.Text = $"{beleg.Nummer:00000}";

            // Beleg is read by position: characters 0–7 hold the card number, 9–18 the date
            // (underscores become spaces), 20–21 the hours, 23–24 the minutes and 26–27 the
            // seconds. A shorter string makes Substring throw.
            var dateString = beleg.Beleg.Substring(9, 10).Replace("_", " ");
            var hours = beleg.Beleg.Substring(20, 2);
            var minutes = beleg.Beleg.Substring(23, 2);
            var seconds = beleg.Beleg.Substring(26, 2);

            // Only the date part of the parsed value is kept, and the separately parsed time is
            // added to it. The date is parsed with the current culture.
            txtDatum.Text = string.Format("{0:dd.MM.yyyy HH:mm:ss}", DateTime.Parse(dateString).Date.Add(new TimeSpan(0, int.Parse(hours), int.Parse(minutes), int.Parse(seconds))));
            tbKarte.Text = beleg.Beleg.Substring(0, 8);

            var name = Helper.GetName(long.Parse(beleg.Beleg.Substring(0, 8)));
            // The resource text for an unknown holder is shown as a blank name instead.
            if (name == ResourceHelper.GetString("UNBEKANNT")) name = string.Empty;
            tbName.Text = name;

            // Wert is in cents, so 123456 prints as 1,234.56 (or 1.234,56), with the separators
            // taken from the current culture.
            tbBuchung.Text = $"EUR {(decimal)beleg.Wert / 100.00M:#,##0.00}";

            // The label depends only on the length of the acceptance code: exactly five characters
            // selects "Auszahlung", and any other length selects "Wert".
            textBlock3.Text = NavigationController.Acceptance.Length != 5 ? ResourceHelper.GetString("Wert") : ResourceHelper.GetString("Auszahlung");
        }

        /// <summary>
        /// Does the same as the overload above and also fills the access line from the flag.
        /// </summary>
        private void Create(BelegeExtended beleg, int pageNumber, bool access)
        {
            tbBelegNr.Text = $"{beleg.Nummer:00000}";

            var dateString = beleg.Beleg.Substring(9, 10).Replace("_", " ");
            var hours = beleg.Beleg.Substring(20, 2);
            var minutes = beleg.Beleg.Substring(23, 2);
            var seconds = beleg.Beleg.Substring(26, 2);

            txtDatum.Text = string.Format("{0:dd.MM.yyyy HH:mm:ss}", DateTime.Parse(dateString).Date.Add(new TimeSpan(0, int.Parse(hours), int.Parse(minutes), int.Parse(seconds))));
            tbKarte.Text = beleg.Beleg.Substring(0, 8);

            var name = Helper.GetName(long.Parse(beleg.Beleg.Substring(0, 8)));
            if (name == ResourceHelper.GetString("UNBEKANNT")) name = string.Empty;
            tbName.Text = name;

            tbBuchung.Text = $"EUR {(decimal)beleg.Wert / 100.00M:#,##0.00}";

            textBlock3.Text = NavigationController.Acceptance.Length != 5 ? ResourceHelper.GetString("Wert") : ResourceHelper.GetString("Auszahlung");

            txtZutritt.Text = access ? "Zutrittsfreigabe: Ja" : "Zutrittsfreigabe: Nein";
        }
    }
}
