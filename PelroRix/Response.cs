/*
 * Result shapes returned to callers: a message plus arrays describing inserted data, customer and
 * card-customer records.
 */
using System.Web;

namespace PelroRix
{
    public class Response
    {
        public string Message { get; set; }

        /// <summary>
        /// Nothing initialises these arrays, so each stays null until assigned.
        /// </summary>
        public DataResponse[] DataInserts { get; set; }

        public CustomerResponse[] CustomersInserts { get; set; }

        public CardCustomerResponse[] CardCustomersInserts { get; set; }
    }

    public class CardCustomerResponse
    {
        public long ID { get; set; }
        public string Identifier { get; set; }
        public string KartenTyp { get; set; }
        public long Akzeptanz { get; set; }
        public long KartenNr { get; set; }
    }
}
