using System;
using System.Globalization;
using Jalvitor.Udb.Mobile.Core.Models.Observable;

namespace Jalvitor.Udb.Mobile.UIControls.Converters
{
    public sealed partial class DescriptionInvestTileConverter : BaseConverter
    {
        /// <summary>
        /// An invest tile's row shows its item's description (an order's symbol, a transfer's kind); any other value as its text.
        /// </summary>
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
            value is InvestActivityItem item ? item.Description : value?.ToString() ?? string.Empty;
    }
}
