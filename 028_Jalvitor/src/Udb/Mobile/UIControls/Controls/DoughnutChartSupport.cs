using System.Collections.Generic;
using System.Globalization;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>
    /// What the doughnut charts' accessibility actions share: whether the balance doughnut or the
    /// projection chart asked last, and the label and value an activity chart shows in its centre.
    /// </summary>
    public static class DoubleChatActivityAction
    {
        public static bool IsBalanceDonutAccessiblityCall { get; set; }
        public static bool IsProjectionAccessiblityCall { get; set; }
        public static Dictionary<string, string> keyValues { get; } = new Dictionary<string, string>();
    }

    public static class DoughnutChartExtensions
    {
        /// <summary>The colours as the chart's palette, in their order.</summary>
        public static IList<Color> ToNestedBrushCollection(this IEnumerable<Color> colors) => new List<Color>(colors);

        /// <summary>
        /// An amount's text in US dollars (1234.5 gives $1,234.50); a text that is no amount stays
        /// as it is.
        /// </summary>
        public static string ToCurrencyString(this string amount)
            => decimal.TryParse(amount, NumberStyles.Number | NumberStyles.AllowCurrencySymbol, CultureInfo.GetCultureInfo("en-US"), out var value)
                ? value.ToString("C", CultureInfo.GetCultureInfo("en-US"))
                : amount;
    }
}
