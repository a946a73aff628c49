/*
 * Binding converter that turns a bank name into the file name of its icon image. The value's text
 * is tested against a fixed sequence of name prefixes, ignoring case, and the first prefix that
 * matches picks the icon. A null value becomes empty text and so matches no prefix. Any name that
 * matches nothing, blank input included, gets the app logo image, looked up through ImageHelper,
 * in place of a file name.
 */
using System;
using System.Globalization;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Converters; 

public sealed class BankIconConverter : BaseConverter
{
    public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        // Null becomes empty text, which matches no case below and falls through to the logo.
        var bankName = value?.ToString() ?? string.Empty;

        // Cases are tried from top to bottom and compare only the start of the name, ignoring
        // case. Text after a known bank name, such as a branch or legal suffix, still selects that
        // bank's icon.
        switch (bankName)
        {
            case string i when i.StartsWith("chase", StringComparison.OrdinalIgnoreCase):
                return "ic_chase.png";
            case string i when i.StartsWith("bank of america", StringComparison.OrdinalIgnoreCase):
                return "ic_bofa.png";
            case string i when i.StartsWith("capital one", StringComparison.OrdinalIgnoreCase):
                return "ic_capitalone.png";
            case string i when i.StartsWith("citibank", StringComparison.OrdinalIgnoreCase):
                return "ic_citibank.png";
            case string i when i.StartsWith("home loan connect", StringComparison.OrdinalIgnoreCase):
                return "ic_hlc.png";
            case string i when i.StartsWith("navy federal", StringComparison.OrdinalIgnoreCase):
                return "ic_navyfed.png";
            case string i when i.StartsWith("pnc", StringComparison.OrdinalIgnoreCase):
                return "ic_pnc.png";
            case string i when i.StartsWith("us bank", StringComparison.OrdinalIgnoreCase):
                return "ic_usbank.png";
            // Accepts the name written either with or without a space between its words.
            case string i when i.StartsWith("wellsfargo", StringComparison.OrdinalIgnoreCase)
                               || i.StartsWith("wells fargo", StringComparison.OrdinalIgnoreCase):
                return "ic_wellsfargo.png";
            case string i when i.StartsWith("truist", StringComparison.OrdinalIgnoreCase):
                return "ic_truist.png";
            case string i when i.StartsWith("td bank", StringComparison.OrdinalIgnoreCase):
                return "ic_tdbank.png";
            case string i when i.StartsWith("goldman sachs", StringComparison.OrdinalIgnoreCase):
                return "ic_goldmansaches.png";
            // This case and the next use different prefixes but return the same icon.
            case string i when i.StartsWith("ally bank", StringComparison.OrdinalIgnoreCase):
                return "ic_ally.png";
            case string i when i.StartsWith("ally financial", StringComparison.OrdinalIgnoreCase):
                return "ic_ally.png";
            case string i when i.StartsWith("grandbridge real estate capital llc", StringComparison.OrdinalIgnoreCase):
                return "ic_grandbridge.png";
            case string i when i.StartsWith("fnb", StringComparison.OrdinalIgnoreCase):
                return "ic_fnb.png";
        }

        // Fallback for every name no case matched. What ImageHelper returns is handed to the
        // binding as it is.
        return ImageHelper.GetImageFromApp("app_logo_jalvitor.png", out bool success);
    }
}
