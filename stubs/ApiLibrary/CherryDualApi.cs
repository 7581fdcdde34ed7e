// Stand-in for the Cherry terminals' vendor API (ApiLibrary); the device API can't be had here.
namespace ApiLibrary
{
    /// <summary>
    /// The dual-interface reader's synchronous-card calls; the stand-in has one reader and card,
    /// so they are the classic calls.
    /// </summary>
    public static class CherryDualApi
    {
        public static uint SCard2WBPReadData(int cardHandle, int length, ref byte buffer, int address)
        {
            return CherryClassicApi.SCard2WBPReadData(cardHandle, length, ref buffer, address);
        }

        public static uint SCard2WBPWriteData(int cardHandle, int length, ref byte buffer, int address)
        {
            return CherryClassicApi.SCard2WBPWriteData(cardHandle, length, ref buffer, address);
        }

        public static int SCard2WBPPresentPIN(int cardHandle, int length, ref byte pin)
        {
            return CherryClassicApi.SCard2WBPPresentPIN(cardHandle, length, ref pin);
        }

        public static int SCardI2CReadData(int cardHandle, ref byte buffer, int bufferLength, int address, int count)
        {
            return CherryClassicApi.SCardI2CReadData(cardHandle, ref buffer, bufferLength, address, count);
        }

        public static int SCardI2CWriteData(int cardHandle, ref byte buffer, int bufferLength, int address, int count)
        {
            return CherryClassicApi.SCardI2CWriteData(cardHandle, ref buffer, bufferLength, address, count);
        }
    }
}
