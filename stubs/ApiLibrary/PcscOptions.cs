// Stand-in for the Cherry terminals' vendor API (ApiLibrary); the device API can't be had here.
namespace ApiLibrary
{
    /// <summary>PC/SC dispositions for SCardDisconnect.</summary>
    public enum DisConPosition : uint
    {
        SCARD_LEAVE_CARD = 0
    }

    /// <summary>PC/SC share modes for SCardConnect.</summary>
    public enum ShareModeOption : uint
    {
        SCARD_SHARE_SHARED = 2
    }

    /// <summary>PC/SC protocols for SCardConnect; they may be combined.</summary>
    public enum ProtocolOption : uint
    {
        SCARD_PROTOCOL_T0 = 1,
        SCARD_PROTOCOL_T1 = 2
    }
}
