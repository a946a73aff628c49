using System.Globalization;

namespace Jalvitor.Udb.Mobile.Core.Environment
{
    /// <summary>
    /// The culture the app shows numbers and dates in (the one its start sets).
    /// </summary>
    public static class Culture
    {
        public static NumberFormatInfo NumberFormat => CultureInfo.CurrentCulture.NumberFormat;
    }
}
