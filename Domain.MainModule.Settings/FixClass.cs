/*
 * Wraps one settable string value, with no validation or default.
 */
namespace Domain.MainModule.Settings
{
    public class FixClass
    {
        public string FestWert { get; set; }
    }
}
