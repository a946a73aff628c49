using System;
using System.Globalization;

namespace Jalvitor.Udb.Mobile.UIControls.Converters
{
    public sealed partial class VisibleWithEmptyStringConverter : BaseConverter
    {
        /// <summary>
        /// Visible (true) while the bound text is null or empty, hidden once it has text.
        /// </summary>
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
            string.IsNullOrEmpty(value?.ToString());
    }
}
