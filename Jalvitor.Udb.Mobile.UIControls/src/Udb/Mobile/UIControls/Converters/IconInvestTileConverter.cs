using System;
using System.Globalization;
using Jalvitor.Udb.Mobile.Core.Models.Observable;

namespace Jalvitor.Udb.Mobile.UIControls.Converters
{
    public sealed partial class IconInvestTileConverter : BaseConverter
    {
        /// <summary>
        /// An invest tile's row shows its item's left icon; any other value names the icon itself.
        /// </summary>
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
            value is InvestActivityItem item ? item.LeftIconSource : value?.ToString() ?? string.Empty;
    }
}
