using System;
using System.Globalization;

namespace Jalvitor.Udb.Mobile.UIControls.Converters
{
    public sealed partial class CurrencyEmptyConverter : BaseConverter
    {
        /// <summary>
        /// A number is shown as currency in the binding's culture; a missing or unreadable value
        /// shows as an empty string.
        /// </summary>
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var format = culture ?? CultureInfo.CurrentCulture;

            if (value == null || !decimal.TryParse(System.Convert.ToString(value, format), NumberStyles.Any, format, out decimal amount))
                return string.Empty;

            return amount.ToString("C", format);
        }
    }
}
