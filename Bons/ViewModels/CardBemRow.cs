/*
 * Holds one row of two text cells, visible only inside this assembly.
 */
using Bons.Routines;

namespace Bons.ViewModels
{
    internal class CardBemRow
    {
        public string FirstColumn { get; set; }

        public string SecondColumn { get; set; }
    }
}
