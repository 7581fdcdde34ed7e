/*
 * Sequential layout with a fixed 36-byte Atr array lets this struct marshal to the native
 * reader-state record field for field.
 */
using System;
using System.Runtime.InteropServices;

namespace SmartTerminal
{
    /// <summary>
    /// SCARD_READERSTATE as GetStatusChange takes it (wide-character reader name).
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    internal struct ReaderState
    {
        internal string Reader;
        internal IntPtr UserData;
        internal uint CurrentState;
        internal uint EventState;
        /// <summary>
        /// Number of valid bytes at the start of Atr.
        /// </summary>
        internal uint AtrLength;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 36)]
        internal byte[] Atr;
    }
}
