/*
 * Carries bon identifiers, an Event, the booked Article list and an optional date on top of
 * ViewModelBase, and declares itself serializable through both the attribute and ISerializable.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using BaseClasses;
using Bons.Pdf;

namespace Bons.ViewModels
{
    [Serializable]
    public class BusinessRechnungViewModel : ViewModelBase, ISerializable
    {
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {

        }

        public int? Kunde { get; set; }
        public int BonNummer { get; set; }
        public int TischNummer { get; set; }
        public Event Event { get; set; }
        public List<Article> Bookings { get; set; }
        public DateTime? Datum { get; set; }
        public string OldBonnummer { get; set; }
    }
}
