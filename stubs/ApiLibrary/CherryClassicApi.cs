// Stand-in for the Cherry terminals' vendor API (ApiLibrary); the device API can't be had here.
namespace ApiLibrary
{
    /// <summary>
    /// The vendor's synchronous-card calls: the two-wire-bus memory card (reads free, writes after
    /// the PIN) and the I2C card (after SCardI2CInit), both on the stand-in's Card.
    /// </summary>
    public static class CherryClassicApi
    {
        public static uint SCard2WBPReadData(int cardHandle, int length, ref byte buffer, int address)
        {
            uint result = Card.Check(cardHandle);
            return result != Card.Success ? result : Card.Transfer(Card.Memory, address, length, ref buffer, true);
        }

        public static uint SCard2WBPWriteData(int cardHandle, int length, ref byte buffer, int address)
        {
            uint result = Card.Check(cardHandle);
            if (result == Card.Success && !Card.PinAccepted)
                result = Card.SecurityViolation;
            return result != Card.Success ? result : Card.Transfer(Card.Memory, address, length, ref buffer, false);
        }

        public static int SCard2WBPPresentPIN(int cardHandle, int length, ref byte pin)
        {
            return (int)Card.PresentPin(cardHandle, length, ref pin);
        }

        public static int SCardI2CInit(int cardHandle, ref int pinVersion, int cardType)
        {
            uint result = Card.Check(cardHandle);
            Card.I2CReady = result == Card.Success;
            return (int)result;
        }

        public static int SCardI2CReadData(int cardHandle, ref byte buffer, int bufferLength, int address, int count)
        {
            return (int)I2C(cardHandle, ref buffer, bufferLength, address, count, true);
        }

        public static int SCardI2CWriteData(int cardHandle, ref byte buffer, int bufferLength, int address, int count)
        {
            return (int)I2C(cardHandle, ref buffer, bufferLength, address, count, false);
        }

        private static uint I2C(int cardHandle, ref byte buffer, int bufferLength, int address, int count, bool read)
        {
            uint result = Card.Check(cardHandle);
            if (result == Card.Success && !Card.I2CReady)
                result = Card.InvalidHandle;
            if (result == Card.Success && count > bufferLength)
                result = Card.InvalidParameter;
            return result != Card.Success ? result : Card.Transfer(Card.I2CMemory, address, count, ref buffer, read);
        }
    }
}
