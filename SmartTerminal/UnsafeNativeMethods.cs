using System;
using System.Runtime.InteropServices;

namespace SmartTerminal
{
    /// <summary>
    /// Raw WinSCard imports. CharSet.Unicode makes the runtime bind to the wide-character export
    /// where one exists and marshal strings as UTF-16. SetLastError keeps the native error readable
    /// through Marshal.GetLastWin32Error, while each call also returns its own result code.
    /// </summary>
    internal sealed class UnsafeNativeMethods
    {
        /// <summary>
        /// Establish the resource manager context within which database operation will be performed.
        /// </summary>
        [DllImport("WINSCARD.DLL", EntryPoint = "SCardEstablishContext", CharSet = CharSet.Unicode, SetLastError = true)]
        internal static extern uint EstablishContext(
            ScopeOption scope,
            IntPtr reserved1,
            IntPtr reserved2,
            ref SmartcardContextSafeHandle context);

        /// <summary>
        /// Close an established resource manager context.
        /// </summary>
        [DllImport("WINSCARD.DLL", EntryPoint = "SCardReleaseContext", CharSet = CharSet.Unicode, SetLastError = true)]
        internal static extern uint ReleaseContext(
            IntPtr context);

        /// <summary>
        /// Obtain list of readers that meet the search criteria provided.
        /// Calling this function returns the names of the readers in the user's scope that are currently connected to the computer.
        /// </summary>
        [DllImport("WINSCARD.DLL", EntryPoint = "SCardListReaders", CharSet = CharSet.Unicode, SetLastError = true)]
        internal static extern uint ListReaders(
            SmartcardContextSafeHandle context,
            string groups,
            string readers,
            ref int size);

        /// <summary>
        /// Block execution until the current availability of the cards in a specific set of readers changes.
        /// Returns when the availability of the cards or readers changes.
        /// </summary>
        [DllImport("WINSCARD.DLL", EntryPoint = "SCardGetStatusChange", CharSet = CharSet.Unicode, SetLastError = true)]
        internal static extern uint GetStatusChange(
            [In, Out] SmartcardContextSafeHandle context,
            [In, Out] int timeout,
            [In, Out] ReaderState[] states,
            [In, Out] int count);
    }
}
