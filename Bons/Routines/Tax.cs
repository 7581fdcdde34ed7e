/*
 * Plain tax record holding an ID, a tax number, a rate and its display text.
 */
using BaseClasses;

namespace Bons.Routines
{
    public class Tax
    {
        public long ID { get; set; }
        public int SteuerNummer { get; set; }
        public decimal Steuersatz { get; set; }
        public string Steuertext { get; set; }
    }
}
