using System;
using System.Globalization;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Converters
{
    public sealed partial class InvertBooleanConverter : BaseConverter
    {
        /// <summary>
        /// A boolean (or its text) comes back inverted; anything else, null included, passes through.
        /// </summary>
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
            bool.TryParse(value?.ToString(), out bool result) ? !result : value;

        public override object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) =>
            Convert(value, targetType, parameter, culture);
    }
}
