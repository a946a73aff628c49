using System;
using System.Globalization;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Converters
{
    /// <summary>
    /// True when the bound number (a count, for instance) is zero; any other number, null or a non-number gives false.
    /// Written in XAML as a markup extension: {ugconverters:TrueWhenZero}.
    /// </summary>
    public sealed class TrueWhenZero : BaseConverter, IMarkupExtension<IValueConverter>
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is null || value is bool)
                return false;

            return decimal.TryParse(System.Convert.ToString(value, CultureInfo.InvariantCulture), NumberStyles.Number,
                CultureInfo.InvariantCulture, out decimal number) && number == 0;
        }

        public IValueConverter ProvideValue(IServiceProvider serviceProvider) => this;

        object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider) => ProvideValue(serviceProvider);
    }
}
