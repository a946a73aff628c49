using System;
using System.Globalization;
using System.Runtime.CompilerServices;
using Jalvitor.Udb.Mobile.UIControls.Converters;

namespace Jalvitor.Udb.Mobile.Utilities.Converters
{
    /// <summary>
    /// Converter class derived from BaseConverter, used by XAML.
    /// </summary>
    public sealed class NumberFormatConverter : BaseConverter
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
		public NumberFormatConverter()
		{
			
		}

        /// <summary>
        /// A number is shown in the format the parameter names ("N2" when none) in the binding's
        /// culture; a value that is not a number is shown as it is.
        /// </summary>
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var format = culture ?? CultureInfo.CurrentCulture;

            if (value == null || !decimal.TryParse(System.Convert.ToString(value, format), NumberStyles.Any, format, out decimal number))
                return value;

            return number.ToString(parameter as string ?? "N2", format);
        }
    }
}
