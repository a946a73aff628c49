using System.Globalization;

namespace Jalvitor.Udb.Mobile.Core.Utilities
{
    /// <summary>
    /// Turns a value a sheet hands back into an amount: a number, or a text such as "$1,250.00";
    /// null when it holds none.
    /// </summary>
    public static class Transforms
    {
        public static decimal? FormatCurrency(object value) => value switch
        {
            decimal amount => amount,
            string text when decimal.TryParse(text, NumberStyles.Currency, CultureInfo.GetCultureInfo("en-US"), out var amount) => amount,
            _ => null
        };
    }
}
