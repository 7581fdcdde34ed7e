using System;
using System.Configuration;
using System.Runtime.Remoting.Metadata.W3cXsd2001;

using System.Security.Principal;
using ApiLibrary;

using Terminal.Tools;

namespace SmartTerminal.Terminals.Smart
{
    /// <summary>
    /// This is a super C# managed wrapper for Cherry SmartTerminal SDK. Cherry SmartTerminal SDK (DLL)
    /// is a library for communicating Cherry SmartReaders (contact reader)  via the operating system.
    /// Cherry SmartTerminal SDK utilizes Microsoft Smart Card API for the communication.
    /// This wrapper connects between managed .NET and unmanaged native function thru
    /// P/Invoke mechanism.
    /// </summary>
    internal sealed class CherryXX7X
    {
        #region Internal fields

        /// <summary>
        /// the string identifier of the Smart Reader. This will be passed constantly for connecting to
        /// SmartReader.
        /// To communicate thru each accepted method,  invoke <b>Connect</b> method then invoke the method.
        /// </summary>
        private const string ReaderName = "Cherry SmartTerminal XX7X 0";
        /// <summary>
        /// the SmartCard Context. This will be passed into any SmartCard API call in Windows.
        /// </summary>
        private IntPtr scardcontext;
        /// <summary>
        /// Filled by SCardConnect with the protocol the reader settled on (T=0 or T=1). Connect
        /// resets it to 0 before each connection.
        /// </summary>
        private uint currentProtocol;
        /// <summary>
        /// Handle from SCardConnect, passed to every vendor read, write, PIN and I2C call. It stays
        /// 0 until Connect has run.
        /// </summary>
        private int cardHandle;

        #endregion

        #region Internal methods
        /// <summary>
        /// Reconnect to the SmartReader service
        /// </summary>
        /// <returns>Zero indicates success; positive values indicate warnings; negative values indicate failures</returns>
        internal uint ReConnect()
        {
            // Drops the current card handle first, so the old connection is not left open under a
            // new context.
            uint retCode = this.DisConnect();
            // Cleared before the call because SCardEstablishContext writes the new context into
            // this field by reference.
            this.scardcontext = IntPtr.Zero;
            // The result is the context result only; the outcome of the disconnect does not change
            // what this method returns.
            return WinApi.SCardEstablishContext(
                        (uint)ScopeOption.SCARD_SCOPE_SYSTEM,
                        IntPtr.Zero,
                        IntPtr.Zero,
                        ref scardcontext);
        }

        /// <summary>
        /// Disconnect to the SmartReader service
        /// </summary>
        /// <returns>zero indicates success</returns>
        internal uint DisConnect()
        {
            // SCARD_LEAVE_CARD ends the connection without resetting or powering down the card.
            return WinApi.SCardDisconnect(
                        cardHandle,
                        (uint)DisConPosition.SCARD_LEAVE_CARD);
        }

        /// <summary>
        /// Establish connection to a specific smart card reader
        /// </summary>
        internal uint Connect()
        {
            // Always starts from a fresh context, so calling Connect again replaces the previous
            // handle.
            this.ReConnect();
            this.currentProtocol = 0;
            // Zeroed before the call so a handle from the previous connection is not carried over.
            this.cardHandle = 0;
            // Shared mode leaves the reader usable by other applications. Offering both T=0 and
            // T=1 lets either protocol be chosen for the inserted card. Returns 0 on success.
            return WinApi.SCardConnect(this.scardcontext,
                                    ReaderName,
                                    (uint)ShareModeOption.SCARD_SHARE_SHARED,
                                    (uint)(ProtocolOption.SCARD_PROTOCOL_T0 | ProtocolOption.SCARD_PROTOCOL_T1),
                                    ref this.cardHandle,
                                    ref this.currentProtocol);
        }
        /// <summary>
        /// method for reading card digits.
        /// </summary>
        /// <param name="cardType">contact(0) or I2C (any other value)</param>
        /// <param name="pos">position index</param>
        /// <param name="length">number of bytes to be read</param>
        /// <param name="target">convertion type</param>
        /// <returns>the string containing converted digits</returns>
        internal string Read(int cardType, int pos, int length, Target target)
        {
            uint _retCode;
            // length must be at least 1, because the first element is passed by reference as the
            // native buffer. The array starts zeroed, so bytes that are never filled stay 0.
            byte[] bytesRead = new byte[length];
            int _pos = pos;
            if (cardType == 0)
            {
                // Memory card path (cardType 0). Read presents no PIN before reading.
                _retCode = CherryDualApi.SCard2WBPReadData(
                                        this.cardHandle,
                                        length,
                                        ref bytesRead[0],
                                        pos);

                // Any non-zero result leads to one reconnect and a single retry. If the retry also
                // fails, nothing more is attempted.
                if (_retCode != 0) // card handle ist nicht gueltig
                {
                    // Reconnect
                    if (this.Connect() == 0)
                    {
                        // read once more
                        _retCode = CherryDualApi.SCard2WBPReadData(
                                        this.cardHandle,
                                        length,
                                        ref bytesRead[0],
                                        pos);
                    }
                }
            }
            else
            {
                // The I2C path has no reconnect retry. If init fails, no read is made and
                // bytesRead stays all zeros.
                if (SCI2C_Init())
                {
                    _retCode = (uint)CherryDualApi.SCardI2CReadData(this.cardHandle,
                                                                        ref bytesRead[0],
                                                                        length,
                                                                        _pos,
                                                                        length);
                }
            }
            //Convert from bytes to the desired type
            ConvertBytes ob = new ConvertBytes();
            // A buffer that was never filled still converts. For length 3 that gives "   " for
            // ascii and "000000" for decimal or hex. An unknown target returns an empty string.
            switch (target)
            {
                case Target.ascii:
                    return ob.ConvertToASC(bytesRead);
                case Target.Decimal:
                    return ob.ConvertToDEC(bytesRead);
                case Target.hex:
                    return ob.ConvertToHEX(bytesRead);
                default:
                    return string.Empty;
            }
        }
        /// <summary>
        /// method for writing card digits.
        /// </summary>
        /// <param name="position">position index</param>
        /// <param name="laenge">number of bytes to be written</param>
        /// <param name="p_2">not@use</param>
        /// <param name="text">target card number | target first date | target second date | target third date</param>
        /// <param name="target">convertion type  || ascii</param>
        internal int Write(int card, int position, int laenge, int p_2, string text, Target target)
        {
            // Verify runs first on every call, so a PIN is presented even for I2C writes (card 1).
            // Its result only gates the other card values. Any card value other than 0 or 1 needs
            // the PIN to pass and then takes the I2C path.
            if (Verify() == 0 || card == 1)
            {
                int lenge2;
                int offset;
                long retVal = 0;
                offset = position;
                byte[] b1 = new byte[laenge];
                lenge2 = laenge;
                int index = 0;
                // text is hex, two characters per byte: "1A2B" with laenge 2 gives {0x1A, 0x2B}.
                // Pairs beyond laenge are skipped. A shorter text leaves the remaining bytes at 0,
                // and those zeros are still written.
                for (int i = 0; i < text.Length; i = i + 2)
                {
                    if (index < laenge)
                    {
                        // On an odd-length text the last Substring throws, and a non-hex pair
                        // throws FormatException. Neither exception is caught in this method.
                        b1[index] = System.Convert.ToByte(text.Substring(i, 2), 16);
                        index++;
                    }
                }
                // laenge must be at least 1 because b1[0] is passed by reference.
                if (card == 0)
                {
                    retVal = CherryDualApi.SCard2WBPWriteData(
                                                this.cardHandle,
                                                lenge2,
                                                ref b1[0],
                                                offset);
                }
                else
                {
                    // The write follows whatever the init returns; only the write result decides
                    // the return value.
                    SCI2C_Init();
                    retVal = CherryDualApi.SCardI2CWriteData(this.cardHandle,
                                                                    ref b1[0],
                                                                    lenge2,
                                                                    offset,
                                                                    lenge2);
                }

                // Returns 0 on success and 1 on any failure, including a rejected PIN for memory
                // cards.
                if (retVal == 0)
                    return 0;
            }
            return 1;
        }

        /// <summary>
        /// Prepares the I2C card on the current handle. Returns true only when the native call
        /// returns 0.
        /// </summary>
        internal bool SCI2C_Init()
        {
            int PinVers = 0;
            int result = CherryClassicApi.SCardI2CInit(this.cardHandle, ref PinVers, 3);
            if (result == 0)
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Presents the first PIN and, only if it is rejected, the second. Returns 0 when either
        /// one is accepted and 1 when both are rejected.
        /// </summary>
        private int Verify()
        {
            long RetVal = 0;
            // Both PINs come from the program's config file (appSettings CardPin1 and CardPin2, in
            // hex, read on every call) and are 3 bytes long, matching the length argument.
            var settings = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings;
            byte[] esterInit = SoapHexBinary.Parse(settings["CardPin1"].Value).Value;
            byte[] datenInit = SoapHexBinary.Parse(settings["CardPin2"].Value).Value;
            RetVal = CherryDualApi.SCard2WBPPresentPIN(this.cardHandle, 3, ref esterInit[0]);
            if (RetVal == 0)
            {
                return 0;
            }
            else
            {
                RetVal = CherryDualApi.SCard2WBPPresentPIN(this.cardHandle, 3, ref datenInit[0]);
                if (RetVal == 0)
                {
                    return 0;
                }
                else
                    return 1;
            }
        }


        #endregion

    }
}
