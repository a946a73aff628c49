using System;
using System.Globalization;
using Jalvitor.Udb.Mobile.UIControls.Converters;

namespace Jalvitor.Elrilia.Mobile.UIControls.Converters
{
    /// <summary>
    /// Bound to a tile's "information missing" flag: the parts that show the information are
    /// visible unless it is missing.
    /// </summary>
    public sealed class FullTileInformationVisibilityConverter : BaseConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
            !(value is bool missing && missing);
    }
}
