namespace Bons
{
    #region Usings

    using System;
    using System.Windows.Data;


    #endregion Usings

    /// <summary>
    /// Value Converter für die Verkaufsart
    /// </summary>
    public class VerkaufsartConverter : IValueConverter
    {
        #region Methods
        /// <summary>
        /// Converts a value
        /// </summary>
        /// <param name="value">value</param>
        /// <param name="targetType">targetType</param>
        /// <param name="parameter">parameter</param>
        /// <param name="culture">culture</param>
        /// <returns>object</returns>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value != null)
            {
                // ToString lets both strings and enum values bind here; the match is exact and
                // case-sensitive.
                switch (value.ToString())
                {
                    // The spaced-out letters print as a wide heading on the receipt; the label
                    // text is what the customer sees.
                    case "Barverkauf":
                        return "B A R V E R K A U F";

                    case "Barstorno":
                        return "B A R - S T O R N O";

                    case "Geldentnahme":
                        return "G E L D E N T N A H M E";
                    // Any other sale type gives an empty label, so the heading line stays blank
                    // rather than failing.
                    default:
                        return string.Empty;
                }

            }
            // A null value also gives an empty label.
            return string.Empty;
        }

        /// <summary>
        /// Converts a value.
        /// </summary>
        /// <param name="value">value</param>
        /// <param name="targetType">targetType</param>
        /// <param name="parameter">parameter</param>
        /// <param name="culture">culture</param>
        /// <returns>object</returns>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The converter is one-way only; a TwoWay binding would throw here.
            throw new NotSupportedException();
        }
        #endregion Methods
    }
}
