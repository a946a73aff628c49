using System;
using System.Globalization;
using Jalvitor.Udb.Mobile.UIControls.Converters;

namespace Jalvitor.Elrilia.Mobile.UIControls.Converters
{
    /// <summary>
    /// Bound to a tile's "information missing" flag: the empty-state part is visible only while
    /// the information is missing.
    /// </summary>
    public sealed class EmptyTileInformationVisibilityConverter : BaseConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
            value is bool missing && missing;
    }
}
