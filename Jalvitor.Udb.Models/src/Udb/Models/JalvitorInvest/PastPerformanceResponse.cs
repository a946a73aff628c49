namespace Jalvitor.Udb.Models.JalvitorInvest
{
    /// <summary>
    /// The past performance of a managed portfolio (no member is read by the client yet).
    /// </summary>
    public sealed partial class PastPerformanceResponse
    {
        /// <summary>The portfolio's value by date, oldest first.</summary>
        public System.Collections.Generic.List<ForecastDataPoint> ChartData { get; set; } = new System.Collections.Generic.List<ForecastDataPoint>();
    }
}
