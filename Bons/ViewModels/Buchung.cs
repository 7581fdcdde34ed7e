/*
 * Plain booking record with no behavior: before, booked and after amounts, a timestamp, and a
 * CardState reference with its own before and after values.
 */
using System;
using Bons.Pdf;

namespace Bons.ViewModels
{
    public class Buchung
    {
        public string Zahlart { get; set; }
        public string Karte { get; set; }
        public decimal VorherDecimal { get; set; }
        public decimal Buchungswert { get; set; }
        public decimal NachherDecimal { get; set; }
        public DateTime Zeit { get; set; }
        public CardState State { get; set; }
        public int Umsatzsteuer { get; set; }
    }
}
