/*
 * Turns bytes read from a card into text: characters, zero-padded decimal or uppercase hex. Each
 * method walks the bytes in order and appends one piece per byte; nothing is shared between calls,
 * and an empty array yields an empty string.
 */
using System;
using System.Text;

namespace Terminal.Tools
{
    /// <summary>
    /// klasse zur konverierung der digits
    /// </summary>
    public class ConvertBytes
    {
	    /// <summary>
	    /// to ascii
	    /// </summary>
	    /// <param name="src">bytes to be converted</param>
	    public string ConvertToASC(byte[] src)
        {
            StringBuilder retVal = new StringBuilder(1);
            foreach (byte b in src)
            {
                // A zero byte becomes a space, so {0x41, 0x00} gives "A "; any other byte maps to
                // the char with the same code, 1 to 255.
                if ( b == 0 )
                {
                    retVal.Append(" ");
                }
                else
                {
                    retVal.Append(System.Convert.ToChar(b));
                }
            }
            return retVal.ToString();
        }
        /// <summary>
        /// ascii
        /// </summary>
        /// <param name="src">bytes to be converted</param>
        public string ConvertToASCii(byte[] src)
        {
            StringBuilder retVal = new StringBuilder(1);
            foreach (byte b in src)
            {
                // Same mapping as ConvertToASC.
                if (b == 0)
                {
                    retVal.Append(" ");
                }
                else
                {
                    retVal.Append(System.Convert.ToChar(b));
                }
            }
            return retVal.ToString();
        }
        /// <summary>
        /// Decimal
        /// </summary>
        /// <param name="src">the bytes</param>
        public string ConvertToDEC(byte[] src)
        {
            StringBuilder retVal = new StringBuilder(1);
            foreach (byte b in src)
            {
                // Values below 10 get a leading zero, but 100 to 255 give three digits, so width
                // varies: {5, 42, 200} gives "0542200".
                if ( b < 10 )
                {
                    retVal.Append("0" + System.Convert.ToString(b.ToString()));
                }
                else
                {
                    retVal.Append(System.Convert.ToString(b.ToString()));
                }
            }
            return retVal.ToString();
        }
        /// <summary>
        /// Hexadecimal
        /// </summary>
        /// <param name="src">the bytes</param>
        public string ConvertToHEX(byte[] src)
        {
            StringBuilder retVal = new StringBuilder(1);
            foreach (byte b in src)
            {
                // X2 always yields two uppercase digits per byte: {5, 255} gives "05FF".
                retVal.Append(System.Convert.ToString(b.ToString("X2")));
            }
            return retVal.ToString();
        }
    }
}
