/*
 * Binding converter that turns a bound Placeholder into whether its cached data model has expired.
 * Any other value, including null, converts to false. Only the one-way Convert is overridden here;
 * everything else comes from BaseConverter.
 */
using System;
using System.Globalization;
using Jalvitor.Udb.Mobile.Core.Models;
using System.Runtime.CompilerServices;
using Jalvitor.Udb.Mobile.Core.Utilities.Converters;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Utilities.Converters
{
    public sealed class CheckIsCacheDataModelExpiredConverter : BaseConverter
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
		public CheckIsCacheDataModelExpiredConverter()
		{
		}

        /// <summary>
        /// True when the bound placeholder's cached data model has expired.
        /// </summary>
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            => value is Placeholder placeholder && placeholder.IsCacheDataModelExpired;
    }
}
