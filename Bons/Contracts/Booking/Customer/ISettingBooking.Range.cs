/*
 * Declares the read-write settings a customer booking carries: integer numbers, a contact id and
 * name, and two boolean flags.
 */
namespace Contracts.Booking.Customer
{
    public interface ISettingBooking
    {
        int UserNr { get; set; }
        int CustomerNr { get; set; }
        int ContactId { get; set; }
        string ContactName { get; set; }
        bool IsStorno { get; set; }
        bool Printed { get; set; }
        int EventNr { get; set; }
        int TableNr { get; set; }
        int BasketNr { get; set; }
    }
}
