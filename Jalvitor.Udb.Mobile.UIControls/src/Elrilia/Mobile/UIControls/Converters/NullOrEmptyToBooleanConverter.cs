using System;
using System.Globalization;
using Jalvitor.Udb.Mobile.UIControls.Converters;

namespace Jalvitor.Elrilia.Mobile.UIControls.Converters
{
    /// <summary>
    /// True when the bound text has content; null or empty text gives false (the tiles hide a
    /// footer whose title is missing).
    /// </summary>
    public sealed class NullOrEmptyToBooleanConverter : BaseConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
            !string.IsNullOrEmpty(value?.ToString());
    }
}
