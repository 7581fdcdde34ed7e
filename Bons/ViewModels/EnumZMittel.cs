/*
 * Payment kinds: Umbuchung through Rechnung are numbered 0 to 5, and VISA = 10 starts 10 to 14.
 */
namespace Bons.ViewModels
{
    public enum EnumZMittel
    {
        Umbuchung,
        Bar,
        SystemCard,
        EC,
        Ez,
        Rechnung,
        VISA = 10,
        MasterCard,
        Ueberweisung,
        AMEX,
        Maestro
    }
}
