/*
 * Holds a single boolean flag for personalisation, which is false by default.
 */
namespace Domain.MainModule.Settings
{
    public class Personal
    {
        public bool Personalisieren { get; set; }
    }
}
