using System;
using System.Globalization;
using Jalvitor.Udb.Mobile.UIControls.Converters;

namespace Jalvitor.Udb.Mobile.UIControls.Base.Converters
{
    /// <summary>
    /// The name the uber tiles give the boolean inversion; it converts as InvertBooleanConverter does.
    /// </summary>
    public sealed class InverseBoolConverter : BaseConverter
    {
        private static readonly InvertBooleanConverter Inverter = new InvertBooleanConverter();

        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
            Inverter.Convert(value, targetType, parameter, culture);

        public override object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) =>
            Inverter.ConvertBack(value, targetType, parameter, culture);
    }
}
