/*
 * WPF value converters that show integer cent amounts as text with two decimals. BetragConverter
 * adds an "EUR " prefix unless a converter parameter is given, and it converts only one way.
 * NoEuroBetragConverter never adds a prefix and can also turn edited text back into cents.
 * Formatting uses the current culture, not the culture argument.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace Buchungssoftware.Converters
{
    public class BetragConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A non-empty value is read as Int32 and divided as a decimal, so 150 becomes 1.50,
            // not 1. Non-numeric text makes Convert.ToInt32 throw.
            if (value != null && value.ToString() != string.Empty)
            {
                if (parameter != null)
                    return string.Format("{0:#,##0.00}", (decimal)(System.Convert.ToInt32(value)) / 100);
                else
                    return string.Format("EUR {0:#,##0.00}", (decimal)(System.Convert.ToInt32(value)) / 100);
            }
            else if (value == null)
            {
                // A null value shows as zero, while an empty string falls through to empty text.
                if (parameter != null)
                    return string.Format("{0:#,##0.00}", 0.00M);
                else
                    return string.Format("EUR {0:#,##0.00}", 0.00M);
            }
            else
            {
                return string.Empty;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

    public class NoEuroBetragConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Both branches give the same text, so the parameter has no effect in this converter.
            if (value != null)
            {
                if (parameter != null)
                    return string.Format("{0:#,##0.00}", (decimal)(System.Convert.ToInt32(value)) / 100);
                else
                    return string.Format("{0:#,##0.00}", (decimal)(System.Convert.ToInt32(value)) / 100);
            }
            else
            {
                if (parameter != null)
                    return string.Format("{0:#,##0.00}", 0.00M);
                else
                    return string.Format("{0:#,##0.00}", 0.00M);
            }
        }

        /// <summary>
        /// The parse uses the current culture, so under a German culture "12,50" returns 1250 as a
        /// decimal.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            try
            {
                if (value != null)
                {
                    // The parsed display value is scaled back to cents. Input that cannot be
                    // parsed yields 0.
                    return decimal.Parse(value.ToString()) * 100;
                }
                return 0.00M;
            }
            catch
            {
                return 0.00M;
            }
        }
    }

}
