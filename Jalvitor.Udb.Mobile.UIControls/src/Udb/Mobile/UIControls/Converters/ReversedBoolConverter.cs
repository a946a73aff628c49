using System;
using System.Globalization;

namespace Jalvitor.Udb.Mobile.UIControls.Converters
{
    /// <summary>
    /// The name the registration pages give the boolean inversion; it converts as InvertBooleanConverter does.
    /// </summary>
    public sealed class ReversedBoolConverter : BaseConverter
    {
        private static readonly InvertBooleanConverter Inverter = new InvertBooleanConverter();

        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
            Inverter.Convert(value, targetType, parameter, culture);

        public override object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) =>
            Inverter.ConvertBack(value, targetType, parameter, culture);
    }
}
