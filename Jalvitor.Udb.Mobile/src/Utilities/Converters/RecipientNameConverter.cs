using System;
using System.Globalization;
using Jalvitor.Udb.Models.Payees;
using Jalvitor.Udb.Models.Transfers;
using System.Runtime.CompilerServices;
using Jalvitor.Udb.Mobile.UIControls.Converters;

namespace Jalvitor.Udb.Mobile.Utilities.Converters
{
    /// <summary>
    /// Converter class derived from BaseConverter, used by XAML.
    /// </summary>
    public sealed class RecipientNameConverter : BaseConverter
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
		public RecipientNameConverter()
		{
		}

        /// <summary>
        /// A payee or a transfer recipient is shown by its display name; any other value as it is.
        /// </summary>
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture) => value switch
        {
            Payee payee => payee.DisplayName,
            Recipient recipient => recipient.DisplayName,
            _ => value,
        };
    }
}
