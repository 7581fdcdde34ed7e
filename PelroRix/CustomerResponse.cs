/*
 * Holds one customer record as a plain set of settable properties with no logic. Unassigned
 * strings stay null, and CustomerID and Akzeptanz stay zero.
 */
namespace PelroRix
{
    public class CustomerResponse
    {
        public long CustomerID { get; set; }
        public string LastName { get; set; }
        public string FirstName { get; set; }
        public string Bank { get; set; }
        public string Blz { get; set; }
        public string City { get; set; }
        public string CustomerCode { get; set; }
        public string Email { get; set; }
        public string Ident { get; set; }
        public string Konto { get; set; }
        public string Plz { get; set; }
        public string Street { get; set; }
        public string Telefon { get; set; }
        public long Akzeptanz { get; set; }
    }
}
