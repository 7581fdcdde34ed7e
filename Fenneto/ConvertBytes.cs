/*
 * Turns a byte array into text in one of three forms: two uppercase hex digits per byte, decimal
 * values with a leading zero below 10, or characters with zero bytes shown as spaces. Each method
 * walks the array in order, appends the text for each byte to a StringBuilder, and stores the
 * finished string in _ergebnis before returning it. An empty array yields an empty string.
 */
using System;
using System.Text;

namespace Fenneto
{
    /// <summary>
    /// Zusammenfassung für ConvertBytes.
    /// </summary>
    public class ConvertBytes
    {
        /// <summary>
        /// Holds the string returned by the most recent conversion on this instance.
        /// </summary>
        private string _ergebnis;
        public ConvertBytes()
        {
            _ergebnis = null;
        }
        //----------
        public string ConvertToHEX(byte[] src)
        {
            StringBuilder sb = new StringBuilder(1);
            foreach (byte b in src)
                sb.Append(System.Convert.ToString(b.ToString("X2")));

            // Each byte gives exactly two characters, e.g. {0x0A, 0xFF} becomes "0AFF".
            return (_ergebnis = sb.ToString());

        }
        //----------
        public string ConvertToDEC(byte[] src)
        {
            StringBuilder sb = new StringBuilder(1);
            // The width per byte varies: 5 gives "05", 42 gives "42", 200 gives "200".
            foreach (byte b in src)
                if (b < 10)
                    sb.Append("0" + System.Convert.ToString(b.ToString()));
                else
                    sb.Append(System.Convert.ToString(b.ToString()));
            return (_ergebnis = sb.ToString());
        }
        //----------
        public string ConvertToASC(byte[] src)
        {
            StringBuilder sb = new StringBuilder(1);
            // Convert.ToChar maps a byte to the char with the same code, so values above 127
            // become Latin-1 characters; a zero byte becomes a space, so the result holds no NUL
            // characters.
            foreach (byte b in src)
                if (b == 0)
                    sb.Append(" ");
                else
                    sb.Append(System.Convert.ToChar(b));

            return (_ergebnis = sb.ToString());
        }

        /// <summary>
        /// Produces the same output as ConvertToASC.
        /// </summary>
        public string ConvertToASCii(byte[] src)
        {
            StringBuilder sb = new StringBuilder(1);
            foreach (byte b in src)
                if (b == 0)
                    sb.Append(" ");
                else
                    sb.Append(System.Convert.ToChar(b));

            return (_ergebnis = sb.ToString());
        }
    }
}
