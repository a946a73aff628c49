using System;
using System.Globalization;
using Jalvitor.Udb.Mobile.UIControls.Converters;
using Xamarin.Forms;

namespace Jalvitor.Elrilia.Mobile.UIControls.Converters
{
    /// <summary>
    /// Between a color and its hex text: a hex string from the model becomes the color a view
    /// paints (a Color passes as it is, anything else gives the default color), and back.
    /// </summary>
    public sealed class ColorToHexStringConverter : BaseConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is Color color)
                return color;

            var hex = value?.ToString();
            return string.IsNullOrWhiteSpace(hex) ? Color.Default : Color.FromHex(hex.Trim());
        }

        public override object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) =>
            value is Color color ? color.ToHex() : value;
    }
}
