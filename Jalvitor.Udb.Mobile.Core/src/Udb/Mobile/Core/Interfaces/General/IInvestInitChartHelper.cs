namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    /// <summary>
    /// Sets up the invest charts.
    /// </summary>
    public interface IInvestInitChartHelper
    {
        /// <summary>The chart's points of the last months given (to now), as chart items, oldest first.</summary>
        System.Collections.Generic.List<Jalvitor.Udb.Mobile.Core.Models.Observable.DataItem> GetCutOff(int months, System.Collections.Generic.IEnumerable<Jalvitor.Udb.Models.JalvitorInvest.ForecastDataPoint> chartData)
            => ToDataItems(chartData, System.DateTime.Today.AddMonths(-months));

        /// <summary>The chart's points of this year (from January 1), as chart items, oldest first.</summary>
        System.Collections.Generic.List<Jalvitor.Udb.Mobile.Core.Models.Observable.DataItem> GetValuesYTD(System.Collections.Generic.IEnumerable<Jalvitor.Udb.Models.JalvitorInvest.ForecastDataPoint> chartData)
            => ToDataItems(chartData, new System.DateTime(System.DateTime.Today.Year, 1, 1));

        private static System.Collections.Generic.List<Jalvitor.Udb.Mobile.Core.Models.Observable.DataItem> ToDataItems(System.Collections.Generic.IEnumerable<Jalvitor.Udb.Models.JalvitorInvest.ForecastDataPoint> chartData, System.DateTime from)
            => System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(
                System.Linq.Enumerable.OrderBy(System.Linq.Enumerable.Where(chartData ?? System.Linq.Enumerable.Empty<Jalvitor.Udb.Models.JalvitorInvest.ForecastDataPoint>(), p => p.Date >= from), p => p.Date),
                p => new Jalvitor.Udb.Mobile.Core.Models.Observable.DataItem { Date = p.Date, Value = p.Value }));
    }
}
