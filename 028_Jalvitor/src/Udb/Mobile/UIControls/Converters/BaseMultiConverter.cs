using System;
using System.Globalization;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Converters
{
    public abstract partial class BaseMultiConverter : IMultiValueConverter
    {
        /// <summary>
        /// Subclasses combine the array of bound values into one target value.
        /// </summary>
        public abstract object Convert(object[] values, Type targetType, object parameter, CultureInfo culture);
    }
}
