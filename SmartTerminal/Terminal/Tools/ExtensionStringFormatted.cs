/*
 * Groups a string's characters into space-separated pairs, so "ABCDE" becomes "AB CD E".
 */
using System;
using System.Linq;
using System.Text;

namespace Terminal.Tools
{
    public static class ExtensionStringFormatted
    {
            public static string ToFormatted(this string str, int idx, string input)
            {
                StringBuilder build = new StringBuilder();
                int charsInPair = 0;
                foreach (char c in str)
                {
                    charsInPair++;
                    build.Append(c);
                    // Resetting the counter after every second character puts a space after each
                    // complete pair.
                    if (charsInPair == 2)
                    {
                        build.Append(" ");
                        charsInPair = 0;
                    }
                }
                // Trim removes the trailing space left after an even-length input, so "ABCD" gives
                // "AB CD" and an empty string stays empty.
                return build.ToString().Trim();
            }
    }
}
