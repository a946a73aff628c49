using System;
using System.Globalization;
using System.Runtime.CompilerServices;
using Jalvitor.Udb.Mobile.UIControls.Converters;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Utilities.Converters
{
    /// <summary>
    /// Converter class derived from BaseConverter, used by XAML.
    /// </summary>
    public sealed class ItalicFontConverter : BaseConverter
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
		public ItalicFontConverter()
		{
		}

        /// <summary>
        /// Italic for a value that reads as true, else no attributes.
        /// </summary>
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
            bool.TryParse(value?.ToString(), out bool italic) && italic ? FontAttributes.Italic : FontAttributes.None;
    }
}
