using System;
using System.Globalization;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.UIControls.Converters;
using Xamarin.Forms;

namespace Jalvitor.Elrilia.Mobile.UIControls.Converters
{
    /// <summary>
    /// A tile's content shows once its state is Success; while it loads it is hidden.
    /// </summary>
    public sealed class ViewStateVisibilityConverter : BaseConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
            value is CurrentViewState state && state == CurrentViewState.Success;
    }

    /// <summary>
    /// A value that is reloading (true) is covered by a grey placeholder; otherwise no background.
    /// </summary>
    public sealed class BooleanToValidationColor : BaseConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
            value is bool reloading && reloading ? Color.LightGray : Color.Transparent;
    }

    /// <summary>
    /// A tile's warning shows on an orange background when it has text; none when it is null or empty.
    /// </summary>
    public sealed class NullOrEmptyToColorConverter : BaseConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
            string.IsNullOrEmpty(value?.ToString()) ? Color.Transparent : Color.Orange;
    }
}
