/*
 * Provides two one-way WPF value converters that parse a gross price string such as "11,90 EUR".
 * One returns the tax share and the other the net amount, both using a fixed divisor of 1.19.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace Bons.Converter
{
    public class MwStConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A null input gives the decimal 0.00 instead of throwing.
            if (value == null) return 0.00m;
            var eurValue = value.ToString().Replace(" EUR", "").Replace(",", ".");
            // A comma is read as the decimal separator and turned into a dot, so "11,90"
            // parses as 11.90 regardless of UI culture.
            var preis = decimal.Parse(eurValue, CultureInfo.InvariantCulture);
            // Example: 11.90 / 1.19 = 10.00, so the result is 11.90 - 10.00 = 1.90. Text that is
            // still not a number after stripping makes decimal.Parse throw.
            return preis - (preis / 1.19m);
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Converting back is not supported, so this converter only suits one-way bindings.
            throw new NotImplementedException();
        }
    }
    public class NettoConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null) return 0.00m;
            var eurValue = value.ToString().Replace(" EUR", "").Replace(",", ".");
            var preis = decimal.Parse(eurValue, CultureInfo.InvariantCulture);
            // Example: "11,90 EUR" becomes 11.90, and 11.90 / 1.19 gives a net amount of 10.00.
            return preis / 1.19m;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
