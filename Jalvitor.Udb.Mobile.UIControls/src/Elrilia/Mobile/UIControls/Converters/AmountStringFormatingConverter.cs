using System;
using System.Globalization;
using Jalvitor.Udb.Mobile.UIControls.Converters;

namespace Jalvitor.Elrilia.Mobile.UIControls.Converters
{
    /// <summary>
    /// A tile's amount is shown as currency in the binding's culture; a missing or unreadable value
    /// shows as an empty string.
    /// </summary>
    public class AmountStringFormatingConverter : BaseConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var format = culture ?? CultureInfo.CurrentCulture;

            if (value == null || !decimal.TryParse(System.Convert.ToString(value, format), NumberStyles.Any, format, out decimal amount))
                return string.Empty;

            return amount.ToString("C", format);
        }
    }

    /// <summary>
    /// A tile's total amount, formatted as the tile's other amounts.
    /// </summary>
    public sealed class TotalAmountStringFormatingConverter : AmountStringFormatingConverter
    {
    }

    /// <summary>
    /// A tile's balance row amount, formatted as the tile's other amounts.
    /// </summary>
    public sealed class AmountLabelStringFormatingConverter : AmountStringFormatingConverter
    {
    }
}
