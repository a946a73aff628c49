using System;
using System.Globalization;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Converters
{
    public abstract partial class BaseConverter : IValueConverter
    {
        /// <summary>
        /// Subclasses supply the forward conversion used by one-way bindings.
        /// </summary>
        public abstract object Convert(object value, Type targetType, object parameter, CultureInfo culture);

        /// <summary>
        /// One-way converters hand the value back unchanged unless a subclass overrides it.
        /// </summary>
        public virtual object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => value;
    }
}
