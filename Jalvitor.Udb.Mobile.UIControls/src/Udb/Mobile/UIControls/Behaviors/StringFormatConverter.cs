using System;
using System.Globalization;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Behaviors
{
    /// <summary>
    /// Joins the values of a MultiBinding into one text. A string ConverterParameter is the composite format
    /// ("{0} ({1})"); without one, the non-empty values are joined with a space. Written in XAML as a markup
    /// extension: {ugconverters2:StringFormatConverter}.
    /// </summary>
    public sealed class StringFormatConverter : IMultiValueConverter, IMarkupExtension<IMultiValueConverter>
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if (values is null || values.Length == 0)
                return string.Empty;

            if (parameter is string format && !string.IsNullOrEmpty(format))
                return string.Format(culture ?? CultureInfo.CurrentCulture, format, values);

            return string.Join(" ", values.Select(value => System.Convert.ToString(value, culture ?? CultureInfo.CurrentCulture))
                .Where(text => !string.IsNullOrWhiteSpace(text)));
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) => null;

        public IMultiValueConverter ProvideValue(IServiceProvider serviceProvider) => this;

        object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider) => ProvideValue(serviceProvider);
    }
}
