/*
 * Binding converter from base64 text to an image source. A value that is null, blank or not a
 * string gives null, and converting back is not supported.
 */
using System;
using System.Globalization;
using System.IO;
using System.Runtime.CompilerServices;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Utilities.Converters
{
    public sealed class ConverterBase64ImageSource : IValueConverter
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
		public ConverterBase64ImageSource()
		{
		}

        /// <summary>
        /// The image whose bytes the value holds as base64 text; null when the value is empty.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (!(value is string base64) || string.IsNullOrWhiteSpace(base64))
                return null;
            // Decoding happens here, once, so malformed base64 throws FormatException during
            // conversion rather than when the image loads.
            byte[] bytes = System.Convert.FromBase64String(base64);
            // The factory builds a fresh stream over the same decoded bytes each time the image
            // asks for one.
            return ImageSource.FromStream(() => new MemoryStream(bytes));
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
