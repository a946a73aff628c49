/*
 * Binding converter that reads IsLoading from a bound IPlaceholderDataModel. Null, or a value of
 * any other type, converts to false. Only Convert is overridden, and the rest is left to
 * BaseConverter.
 */
using System;
using System.Globalization;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using System.Runtime.CompilerServices;
using Jalvitor.Udb.Mobile.UIControls.Converters;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Utilities.Converters
{
    public sealed class CheckIsLoadingConverter : BaseConverter
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
		public CheckIsLoadingConverter()
		{
		}

        /// <summary>
        /// True while the bound placeholder's control is loading.
        /// </summary>
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            => value is IPlaceholderDataModel placeholder && placeholder.IsLoading;
    }
}
