using System;
using System.Globalization;
using System.Runtime.CompilerServices;
using Jalvitor.Udb.Mobile.UIControls.Converters;

namespace Jalvitor.Udb.Mobile.Utilities.Converters
{
    /// <summary>
    /// Converter class derived from BaseConverter, used by XAML.
    /// </summary>
    public sealed class ErrorStateMMConverter : BaseConverter
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
		public ErrorStateMMConverter()
		{
		}

        /// <summary>
        /// A move-money field is in its error state (true) while it has an error: a bound flag as
        /// it is, or a bound error text that is not empty.
        /// </summary>
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
            value is bool hasError ? hasError : !string.IsNullOrEmpty(value?.ToString());
    }

}
