/*
 * Negates a value whose text parses as a boolean; any other value, including null, is returned
 * unchanged.
 */
using System;
using System.Globalization;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Converters; 

public sealed class InverseBoolConverter : BaseConverter
{
    public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if (bool.TryParse(value?.ToString(), out bool result))
            return !result;

        return value;
    }
}
