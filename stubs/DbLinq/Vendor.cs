// Stand-in for DbLinq (not served by any registry): own code written from this project's callers.
// The vendor only names the database dialect; the SQL the stand-in writes is PostgreSQL's.
namespace DbLinq.Vendor
{
    public interface IVendor
    {
    }
}

namespace DbLinq.PostgreSql
{
    public class PgsqlVendor : DbLinq.Vendor.IVendor
    {
    }
}
