/*
 * Turns a period name into a change label. Exactly "Today" (case-sensitive) gives the today label,
 * blank input gives empty text, and anything else gives the previous-close label.
 */
using System;
using System.Globalization;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Converters; 

public sealed class TodayOrPreviousCloseConverter : BaseConverter
{
    public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        var target = value?.ToString();

        if (string.IsNullOrWhiteSpace(target))
            return string.Empty;

        switch (target)
        {
            case "Today":
                return "Change (%) Today";
            default:
                return "Change (%) Previous Close";
        }
    }
}
