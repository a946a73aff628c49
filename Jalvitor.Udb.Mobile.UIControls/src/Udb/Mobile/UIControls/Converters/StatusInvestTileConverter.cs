using System;
using System.Globalization;
using Jalvitor.Udb.Mobile.Core.Models.Observable;

namespace Jalvitor.Udb.Mobile.UIControls.Converters
{
    public sealed partial class StatusInvestTileConverter : BaseConverter
    {
        /// <summary>
        /// An invest tile's row shows its item's status (an order's or transaction's status); any other value as its text.
        /// </summary>
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
            value is InvestActivityItem item ? item.Status : value?.ToString() ?? string.Empty;
    }
}
