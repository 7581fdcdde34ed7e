// Stand-in for the outside RendaRoService.BaseLib (not served anywhere): only the enum members
// that PelroRix uses (AccessLib.SalesAlertsAndUpdates.cs SetDataBlock).
namespace RendaRoService.BaseLib
{
    /// <summary>State of a stored data block (Backup.State).</summary>
    public enum RepStates
    {
        DataTemp,
        DispatchItemTimeout
    }
}
