using System;
using System.Globalization;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Converters
{
    public sealed partial class TransactionItalicFontConverter : BaseConverter
    {
        /// <summary>
        /// A transaction flagged true (or "true") is written in italics; any other value in the regular font.
        /// </summary>
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
            bool.TryParse(value?.ToString(), out bool italic) && italic ? FontAttributes.Italic : FontAttributes.None;
    }
}
