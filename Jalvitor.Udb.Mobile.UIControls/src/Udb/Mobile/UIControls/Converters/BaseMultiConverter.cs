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

        /// <summary>
        /// One-way converters give nothing back to the sources unless a subclass overrides it.
        /// </summary>
        public virtual object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) => null;
    }
}
