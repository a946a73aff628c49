using System;
using System.Globalization;
using System.Reflection;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Converters
{
    public sealed partial class LayoutOptionConverter : BaseConverter
    {
        /// <summary>
        /// The name of a LayoutOptions field (Start, Center, End, Fill and their AndExpand forms), taken
        /// from the value or else the parameter, gives that option; an unknown name gives Fill.
        /// </summary>
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is LayoutOptions options)
                return options;

            var name = (value ?? parameter)?.ToString();
            var field = string.IsNullOrWhiteSpace(name)
                ? null
                : typeof(LayoutOptions).GetField(name.Trim(), BindingFlags.Public | BindingFlags.Static | BindingFlags.IgnoreCase);

            return field?.GetValue(null) is LayoutOptions found ? found : LayoutOptions.Fill;
        }
    }
}
