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

    /// <summary>
    /// Which of the invest doughnuts the screen reader acted on last: the managed projection, the
    /// market outcome or the allocation breakdown.
    /// </summary>
    public static class AccessibilityAction
    {
        public static bool IsManageProjectionAccessibilityAction { get; set; }
        public static bool IsMarketOutcomeAccessibilityAction { get; set; }
        public static bool IsAllocationBreakdownAccessibilityAction { get; set; }
    }

    public static class DoughnutChartExtensions
    {
        /// <summary>A share in percent as text: 62.5 gives 62.5%.</summary>
        public static string ToPercentString(this decimal value) => value.ToString("0.##", CultureInfo.InvariantCulture) + "%";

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

        /// <summary>An amount in US dollars: 1234.5 gives $1,234.50.</summary>
        public static string ToCurrencyString(this decimal amount) => amount.ToString("C", CultureInfo.GetCultureInfo("en-US"));

        /// <summary>The items' own colours as the chart's palette, in their order.</summary>
        public static IList<Color> ToNestedBrushCollection(this IEnumerable<Jalvitor.Udb.Mobile.Core.Models.Observable.DataItem> items)
        {
            var colors = new List<Color>();
            foreach (var item in items)
                colors.Add(item.IconColor);
            return colors;
        }
    }
}
