using System.Globalization;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Helper
{
    /// <summary>The RIA tiles' amounts as text.</summary>
    public static partial class StringFormatHelper
    {
        /// <summary>An amount in US dollars with cents ("$1,250.00", "-$20.00").</summary>
        public static string AmountFormatterRIA(decimal amount)
            => amount.ToString("C", CultureInfo.GetCultureInfo("en-US"));
    }

    /// <summary>The image and colour an RIA amount shows by its sign.</summary>
    public static class StockImageHelper
    {
        public static string GetRIAAvailableCash(decimal amount)
            => amount < 0 ? "icon_arrow_down" : amount > 0 ? "icon_arrow_up" : string.Empty;

        public static Color GetRIAAvailableCashColor(decimal amount)
            => amount < 0 ? Color.Red : amount > 0 ? Color.Green : Color.Default;
    }
}
