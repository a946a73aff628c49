using System;
using System.Globalization;
using Jalvitor.Udb.Mobile.UIControls.Converters;

namespace Jalvitor.Elrilia.Mobile.UIControls.Converters
{
    /// <summary>
    /// Turns a "hide" flag into visibility: true (hide) gives false; false or no value gives true.
    /// </summary>
    public sealed class HideToInverseBooleanConverter : BaseConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
            !(value is bool hide && hide);
    }
}
