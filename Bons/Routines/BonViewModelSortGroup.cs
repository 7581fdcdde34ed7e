/*
 * Declares a subclass adding nothing to SortAndGroupRoutine's inherited behavior.
 */
namespace Bons.Routines
{
    public class BonViewModelSortGroup : SortAndGroupRoutine
    {

    }
}
