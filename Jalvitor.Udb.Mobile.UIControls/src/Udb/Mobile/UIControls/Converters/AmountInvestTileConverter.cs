using System;
using System.Globalization;
using Jalvitor.Udb.Mobile.Core.Models.Observable;

namespace Jalvitor.Udb.Mobile.UIControls.Converters
{
    public sealed partial class AmountInvestTileConverter : BaseConverter
    {
        /// <summary>
        /// An invest tile's row shows its item's amount text; a number is shown as currency in the
        /// binding's culture; anything else as an empty string.
        /// </summary>
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is InvestActivityItem item)
                return item.Amount ?? string.Empty;

            var format = culture ?? CultureInfo.CurrentCulture;

            if (value == null || !decimal.TryParse(System.Convert.ToString(value, format), NumberStyles.Any, format, out decimal amount))
                return string.Empty;

            return amount.ToString("C", format);
        }
    }
}
