using System;
using System.Globalization;
using Jalvitor.Udb.Mobile.Core.Utilities;

namespace Jalvitor.Udb.Mobile.UIControls.Converters
{
    public sealed partial class IconInvestConverter : BaseConverter
    {
        /// <summary>
        /// An invest icon's file name becomes the app's image of that name; no name gives no image.
        /// </summary>
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
            string.IsNullOrEmpty(value?.ToString()) ? null : ImageHelper.GetImageFromApp(value.ToString(), out bool success);
    }
}
