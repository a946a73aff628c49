/*
 * Base for value converters: subclasses supply Convert, and ConvertBack by default hands the value
 * back unchanged.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Converters
{
    public abstract class BaseConverter : IValueConverter
    {
        public abstract object Convert
            (object value, Type targetType, object parameter, CultureInfo culture);

        public virtual object ConvertBack
            (object value, Type targetType, object parameter, CultureInfo culture) => value;
    }
}
