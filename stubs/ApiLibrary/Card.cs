// Stand-in for the Cherry terminals' vendor API (ApiLibrary); the device API can't be had here.
// It holds the memory of the one card in the one reader, so the project's own code runs end to end.
using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace ApiLibrary
{
    /// <summary>
    /// The card in the stand-in's reader: a 256-byte two-wire-bus memory card with a 3-byte PIN,
    /// and a 32 KiB I2C card. Fill it to put a card in the reader; read it to see what was written.
    /// </summary>
    public static class Card
    {
        public static bool Inserted = true;
        public static byte[] Memory = new byte[256];
        public static byte[] I2CMemory = new byte[32 * 1024];
        public static byte[] Pin = { 0xFF, 0xFF, 0xFF };

        internal const uint Success = 0;
        internal const uint InvalidHandle = 0x80100003;
        internal const uint InvalidParameter = 0x80100004;
        internal const uint NoSmartcard = 0x8010000C;
        internal const uint SecurityViolation = 0x8010006A;
        internal const uint WrongPin = 0x8010006B;

        private static int lastHandle;
        internal static int Handle;
        internal static bool PinAccepted;
        internal static bool I2CReady;

        internal static uint Connect(ref int handle)
        {
            if (!Inserted)
                return NoSmartcard;
            handle = Handle = ++lastHandle;
            PinAccepted = false;
            I2CReady = false;
            return Success;
        }

        internal static uint Disconnect(int handle)
        {
            if (handle == 0 || handle != Handle)
                return InvalidHandle;
            Handle = 0;
            return Success;
        }

        internal static uint Check(int handle)
        {
            if (!Inserted)
                return NoSmartcard;
            return handle != 0 && handle == Handle ? Success : InvalidHandle;
        }

        internal static uint PresentPin(int handle, int length, ref byte pin)
        {
            uint result = Check(handle);
            if (result != Success)
                return result;
            byte[] given = new byte[length];
            result = Transfer(given, 0, length, ref pin, false);
            if (result != Success)
                return result;
            PinAccepted = length == Pin.Length && given.SequenceEqual(Pin);
            return PinAccepted ? Success : WrongPin;
        }

        /// <summary>
        /// Copies between the card's memory and the caller's buffer, which starts at buffer.
        /// </summary>
        internal static unsafe uint Transfer(byte[] memory, int address, int length, ref byte buffer, bool toBuffer)
        {
            if (length < 1 || address < 0 || address + length > memory.Length)
                return InvalidParameter;
            fixed (byte* p = &buffer)
            {
                if (toBuffer)
                    Marshal.Copy(memory, address, (IntPtr)p, length);
                else
                    Marshal.Copy((IntPtr)p, memory, address, length);
            }
            return Success;
        }
    }
}
