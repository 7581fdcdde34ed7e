// Stand-in for the Cherry terminals' vendor API (ApiLibrary); the device API can't be had here.
using System;

namespace ApiLibrary
{
    /// <summary>
    /// The PC/SC calls of the vendor API, answered by the stand-in's one reader and its Card.
    /// </summary>
    public static class WinApi
    {
        private static long lastContext;

        public static uint SCardEstablishContext(uint scope, IntPtr reserved1, IntPtr reserved2, ref IntPtr context)
        {
            context = new IntPtr(++lastContext);
            return Card.Success;
        }

        public static uint SCardConnect(IntPtr context, string reader, uint shareMode, uint preferredProtocols,
            ref int cardHandle, ref uint activeProtocol)
        {
            if (context == IntPtr.Zero)
                return Card.InvalidHandle;
            uint result = Card.Connect(ref cardHandle);
            if (result == Card.Success)
                activeProtocol = (preferredProtocols & (uint)ProtocolOption.SCARD_PROTOCOL_T0) != 0
                    ? (uint)ProtocolOption.SCARD_PROTOCOL_T0
                    : (uint)ProtocolOption.SCARD_PROTOCOL_T1;
            return result;
        }

        public static uint SCardDisconnect(int cardHandle, uint disposition)
        {
            return Card.Disconnect(cardHandle);
        }
    }
}
