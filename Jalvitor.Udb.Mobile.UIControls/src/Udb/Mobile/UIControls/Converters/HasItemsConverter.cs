using System;
using System.Collections;
using System.Globalization;

namespace Jalvitor.Udb.Mobile.UIControls.Converters
{
    public sealed partial class HasItemsConverter : BaseConverter
    {
        /// <summary>
        /// True when the value is a collection holding at least one item; null and empty give false.
        /// </summary>
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
            value is IEnumerable items && value is not string && items.GetEnumerator().MoveNext();
    }
}
