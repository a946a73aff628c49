using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Jalvitor.Udb.Models.JalvitorInvest;

namespace Jalvitor.Udb.Mobile.Core.Helpers
{
    /// <summary>
    /// Values handed to a view model under its name, beside its query (read by name).
    /// </summary>
    public static class ParameterAttributableHelper
    {
        public static Dictionary<string, object> ObjAttribute { get; } = new Dictionary<string, object>();
    }

    /// <summary>
    /// The goal projection's values as the managed portfolio screen shows them: money without cents.
    /// </summary>
    public static class GoalProjectionModelHelper
    {
        private static readonly CultureInfo UsCulture = CultureInfo.GetCultureInfo("en-US");

        /// <summary>The largest value the forecast reaches.</summary>
        public static string GetMaxTotalProjValueExpName(List<ForecastDataPoint> points)
            => (points == null || points.Count == 0 ? 0m : points.Max(p => p.Value)).ToString("C0", UsCulture);

        public static string GetTotalProjValueExpName(decimal value) => value.ToString("C0", UsCulture);

        /// <summary>The value as a screen reader reads it (digits without separators or cents).</summary>
        public static string GetAdaProjValueExpName(decimal value) => decimal.Round(value).ToString("0", UsCulture);
    }
}
