using System;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Utilities.Converters
{
    /// <summary>
    /// Multi-value converter that lives in this assembly for XAML bindings.
    /// </summary>
    public sealed class AllTrueMultiConverter : IMultiValueConverter
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
		public AllTrueMultiConverter()
		{
		}

        /// <summary>
        /// True when every value is the boolean true; false when any is not, or when there are none.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if (values == null || values.Length == 0)
                return false;
            return values.All(v => v is bool b && b);
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
