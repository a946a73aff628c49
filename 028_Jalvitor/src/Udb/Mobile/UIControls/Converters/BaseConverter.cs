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
    }
}
