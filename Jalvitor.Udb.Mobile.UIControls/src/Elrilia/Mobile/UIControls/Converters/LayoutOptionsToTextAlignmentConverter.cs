using System;
using System.Globalization;
using Jalvitor.Udb.Mobile.UIControls.Converters;
using Xamarin.Forms;

namespace Jalvitor.Elrilia.Mobile.UIControls.Converters
{
    /// <summary>
    /// The text alignment matching a layout option's alignment: Center to Center, End to End,
    /// Start, Fill or no value to Start.
    /// </summary>
    public sealed class LayoutOptionsToTextAlignmentConverter : BaseConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is not LayoutOptions options)
                return TextAlignment.Start;

            switch (options.Alignment)
            {
                case LayoutAlignment.Center:
                    return TextAlignment.Center;
                case LayoutAlignment.End:
                    return TextAlignment.End;
                default:
                    return TextAlignment.Start;
            }
        }
    }
}
