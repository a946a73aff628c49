using System;
using System.Collections.Generic;
using System.Globalization;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core
{
    /// <summary>
    /// A spending amount as currency text of the culture given (its absolute value: spending is shown
    /// positive).
    /// </summary>
    public sealed class PlanSpendingToCurrencyConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            => value is decimal amount ? Math.Abs(amount).ToString("C2", culture ?? CultureInfo.CurrentCulture) : string.Empty;

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
            => decimal.TryParse(value as string, NumberStyles.Currency, culture ?? CultureInfo.CurrentCulture, out var amount) ? amount : 0m;
    }

    /// <summary>
    /// The app's converters, one of each kind, made the first time one is asked for.
    /// </summary>
    public static class ValueConvertersLocator
    {
        private static readonly Dictionary<Type, IValueConverter> Converters = new Dictionary<Type, IValueConverter>();

        public static T Get<T>() where T : IValueConverter, new()
        {
            lock (Converters)
            {
                if (!Converters.TryGetValue(typeof(T), out var converter))
                    Converters[typeof(T)] = converter = new T();
                return (T)converter;
            }
        }
    }
}
