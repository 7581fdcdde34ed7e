namespace PelroRix
{
    /// <summary>One booking as the service hands it to and takes it from its clients.</summary>
    public class Data : DataResponse
    {
    }

    /// <summary>Values of Data.SyncStatus.</summary>
    public enum SyncTypes
    {
        CommandPerform = -3,
        Block = -1,
        Card = 0
    }

    /// <summary>Values of Backup.State for a block as the client sent it.</summary>
    public enum BackupTypes
    {
        ClientData
    }

    /// <summary>Holds the booking that SendFlashExt builds.</summary>
    public class ep
    {
        public DataLibrary.Data data;
    }
}
