/*
 * Shows a dialog of sixteen doors, each labelled with the string Helper.GetCurrentUserRegistryKey
 * returns for "Tuer 1" to "Tuer 16". It converts between the yes radio buttons and a text of
 * sixteen space-separated two-digit hex tokens. Window_Loaded reads BlockBytes and checks a door's
 * yes button whenever that door's number, written as two uppercase hex digits, appears among the
 * tokens. Button_Click rebuilds the text from the checked buttons, pads it with "FF" tokens, sets
 * DialogResult to true and closes the window. A caller therefore assigns BlockBytes before the
 * window loads and reads it back after the dialog returns true.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Buchungssoftware.Database;
using Buchungssoftware.Helpers;

namespace Buchungssoftware.Views.Tuerleser;

public partial class TuerleserWindow : Window
{
    /// <summary>
    /// Sixteen "FF" tokens. Window_Loaded also falls back to this value when BlockBytes is blank,
    /// and with it no yes button starts checked, because no door token is "FF".
    /// </summary>
    private string blockbytes = "FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF";

    /// <summary>
    /// Plain pass-through to blockbytes with no validation. Whatever a caller assigns is split on
    /// single spaces at load, and after a confirmed click it holds the text built by Button_Click.
    /// </summary>
    public string BlockBytes
    {
        get => blockbytes;
        set => blockbytes = value;
    }

    /// <summary>
    /// Only the title and the two button captions are set here; door labels and check states are
    /// filled in Window_Loaded.
    /// </summary>
    public TuerleserWindow()
    {
        InitializeComponent();
        Title = ResourceHelper.GetString("Berechtigungen");
        Yes.Content = ResourceHelper.GetString("Ja");
        Nein.Content = ResourceHelper.GetString("Nein");
    }

    /// <summary>
    /// Builds the new text in one pass: each checked door prepends its token, so doors end up in
    /// descending order, and "FF" tokens then pad the front. For example, doors 1 and 3 checked
    /// gives "01 " then "03 01 ", i is 2, fourteen "FF " are prepended, and the trim leaves "FF FF
    /// ... FF 03 01" with sixteen tokens.
    /// </summary>
    private void Button_Click(object sender, RoutedEventArgs e)
    {
        var bytes = blockbytes.Split(' ');
        // Cleared before the loop because tokens are prepended to it, so the earlier content has
        // no influence on the result.
        blockbytes = string.Empty;
        // Counts the checked doors, which drives the padding below.
        var i = 0;
        for (var d = 1; d <= 16; d++)
        {
            // Read for every door only to compute hasDoorName; a null result stays null through
            // the cast and counts as no name.
            var label = (string)Helper.GetCurrentUserRegistryKey($"Tuer {d}", "");
            // Here hasDoorName only decides how the Yes button is reset after its state has been
            // read. It never affects the string being built.
            var hasDoorName = !string.IsNullOrWhiteSpace(label);
            switch (d)
            {
                case 1:
                {
                    // The state must be read before the reset below; swapping the order would make
                    // the result follow the door names instead of the user's choice.
                    if (radYes.IsChecked == true)
                    {
                        // Each token carries a trailing space so the next prepend needs no
                        // separator; the final Trim removes the one left at the end.
                        blockbytes = "01 " + blockbytes;
                        i++;
                    }

                    // Checked if the door has a name, unchecked otherwise; this state is visible
                    // only until Close runs below.
                    radYes.IsChecked = hasDoorName;
                    break;
                }
                case 2:
                {
                    if (radYes2.IsChecked == true)
                    {
                        blockbytes = "02 " + blockbytes;
                        i++;
                    }

                    radYes2.IsChecked = hasDoorName;
                    break;
                }
                case 3:
                {
                    if (radYes3.IsChecked == true)
                    {
                        blockbytes = "03 " + blockbytes;
                        i++;
                    }

                    radYes3.IsChecked = hasDoorName;
                    break;
                }
                case 4:
                {
                    if (radYes4.IsChecked == true)
                    {
                        blockbytes = "04 " + blockbytes;
                        i++;
                    }

                    radYes4.IsChecked = hasDoorName;
                    break;
                }
                case 5:
                {
                    if (radYes5.IsChecked == true)
                    {
                        blockbytes = "05 " + blockbytes;
                        i++;
                    }

                    radYes5.IsChecked = hasDoorName;
                    break;
                }
                case 6:
                {
                    if (radYes6.IsChecked == true)
                    {
                        blockbytes = "06 " + blockbytes;
                        i++;
                    }

                    radYes6.IsChecked = hasDoorName;
                    break;
                }
                case 7:
                {
                    if (radYes7.IsChecked == true)
                    {
                        blockbytes = "07 " + blockbytes;
                        i++;
                    }

                    radYes7.IsChecked = hasDoorName;
                    break;
                }
                case 8:
                {
                    if (radYes8.IsChecked == true)
                    {
                        blockbytes = "08 " + blockbytes;
                        i++;
                    }

                    radYes8.IsChecked = hasDoorName;
                    break;
                }
                case 9:
                {
                    if (radYes9.IsChecked == true)
                    {
                        blockbytes = "09 " + blockbytes;
                        i++;
                    }

                    radYes9.IsChecked = hasDoorName;
                    break;
                }
                case 10:
                {
                    if (radYes10.IsChecked == true)
                    {
                        // Doors above 9 use uppercase hex, so door 10 is "0A" and door 16 is "10";
                        // Window_Loaded compares against these exact strings.
                        blockbytes = "0A " + blockbytes;
                        i++;
                    }

                    radYes10.IsChecked = hasDoorName;
                    break;
                }
                case 11:
                {
                    if (radYes11.IsChecked == true)
                    {
                        blockbytes = "0B " + blockbytes;
                        i++;
                    }

                    radYes11.IsChecked = hasDoorName;
                    break;
                }
                case 12:
                {
                    if (radYes12.IsChecked == true)
                    {
                        blockbytes = "0C " + blockbytes;
                        i++;
                    }

                    radYes12.IsChecked = hasDoorName;
                    break;
                }
                case 13:
                {
                    if (radYes13.IsChecked == true)
                    {
                        blockbytes = "0D " + blockbytes;
                        i++;
                    }

                    radYes13.IsChecked = hasDoorName;
                    break;
                }
                case 14:
                {
                    if (radYes14.IsChecked == true)
                    {
                        blockbytes = "0E " + blockbytes;
                        i++;
                    }

                    radYes14.IsChecked = hasDoorName;
                    break;
                }
                case 15:
                {
                    if (radYes15.IsChecked == true)
                    {
                        blockbytes = "0F " + blockbytes;
                        i++;
                    }

                    radYes15.IsChecked = hasDoorName;
                    break;
                }
                case 16:
                {
                    if (radYes16.IsChecked == true)
                    {
                        blockbytes = "10 " + blockbytes;
                        i++;
                    }

                    radYes16.IsChecked = hasDoorName;
                    break;
                }
            }
        }

        // Adds 16 - i tokens, so the text always has sixteen: none when all sixteen doors are
        // checked, and sixteen "FF" when none are.
        for (var d = i + 1; d <= 16; d++)
            blockbytes = "FF " + blockbytes;

        // Removes the trailing space left by the last prepended token; since sixteen tokens are
        // always present, the result is never empty.
        blockbytes = blockbytes.Trim(' ');
        // Lets the caller tell a confirmed dialog from one closed another way, in which case
        // blockbytes keeps its earlier text.
        DialogResult = true;
        Close();
    }

    /// <summary>
    /// Fills the sixteen labels and sets each yes button from the tokens. The position and count of
    /// tokens do not matter, only whether a door's token occurs at least once.
    /// </summary>
    private void Window_Loaded(object sender, RoutedEventArgs e)
    {
        // A null, empty or all-blank value is replaced with the all-"FF" default so the split
        // below has tokens to test.
        if (string.IsNullOrWhiteSpace(BlockBytes))
            BlockBytes = "FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF";

        // Splitting on single spaces keeps empty entries, so doubled spaces yield empty tokens
        // that match no door. Lowercase tokens such as "0a" also match nothing, because the
        // comparison is exact.
        var bytes = BlockBytes.Split(' ');
        for (var d = 1; d <= 16; d++)
        {
            // The returned value becomes the door's label as it is; a null result leaves the label
            // blank.
            var label = (string)Helper.GetCurrentUserRegistryKey($"Tuer {d}", "");
            // In this method hasDoorName is always true, so the check state depends only on the
            // tokens.
            var hasDoorName = true;
            switch (d)
            {
                case 1:
                {
                    LblTuer.Content = label;
                    radYes.IsChecked = hasDoorName && bytes.Any(t => t == "01");
                    break;
                }
                case 2:
                {
                    LblTuer2.Content = label;
                    radYes2.IsChecked = hasDoorName && bytes.Any(t => t == "02");

                    break;
                }
                case 3:
                {
                    LblTuer3.Content = label;
                    radYes3.IsChecked = hasDoorName && bytes.Any(t => t == "03");

                    break;
                }
                case 4:
                {
                    LblTuer4.Content = label;
                    radYes4.IsChecked = hasDoorName && bytes.Any(t => t == "04");

                    break;
                }
                case 5:
                {
                    LblTuer5.Content = label;
                    radYes5.IsChecked = hasDoorName && bytes.Any(t => t == "05");

                    break;
                }
                case 6:
                {
                    LblTuer6.Content = label;
                    radYes6.IsChecked = hasDoorName && bytes.Any(t => t == "06");

                    break;
                }
                case 7:
                {
                    LblTuer7.Content = label;
                    radYes7.IsChecked = hasDoorName && bytes.Any(t => t == "07");

                    break;
                }
                case 8:
                {
                    LblTuer8.Content = label;
                    radYes8.IsChecked = hasDoorName && bytes.Any(t => t == "08");

                    break;
                }
                case 9:
                {
                    LblTuer9.Content = label;
                    radYes9.IsChecked = hasDoorName && bytes.Any(t => t == "09");

                    break;
                }
                case 10:
                {
                    LblTuer10.Content = label;
                    // Door 10 is matched by "0A", the same uppercase form Button_Click writes.
                    radYes10.IsChecked = hasDoorName && bytes.Any(t => t == "0A");

                    break;
                }
                case 11:
                {
                    LblTuer11.Content = label;
                    radYes11.IsChecked = hasDoorName && bytes.Any(t => t == "0B");

                    break;
                }
                case 12:
                {
                    LblTuer12.Content = label;
                    radYes12.IsChecked = hasDoorName && bytes.Any(t => t == "0C");

                    break;
                }
                case 13:
                {
                    LblTuer13.Content = label;
                    radYes13.IsChecked = hasDoorName && bytes.Any(t => t == "0D");

                    break;
                }
                case 14:
                {
                    LblTuer14.Content = label;
                    radYes14.IsChecked = hasDoorName && bytes.Any(t => t == "0E");

                    break;
                }
                case 15:
                {
                    LblTuer15.Content = label;
                    radYes15.IsChecked = hasDoorName && bytes.Any(t => t == "0F");

                    break;
                }
                case 16:
                {
                    LblTuer16.Content = label;
                    // Door 16 is matched by "10", so a text written with decimal door numbers
                    // would check door 16 for "10" rather than door 10.
                    radYes16.IsChecked = hasDoorName && bytes.Any(t => t == "10");

                    break;
                }
            }
        }
    }
}
