using System;

namespace Jalvitor.Udb.Mobile.Core.ViewModels.Charts
{
    /// <summary>
    /// A point of a line chart: its date and value, the axis label generated for it and the month
    /// text shown in that label's place.
    /// </summary>
    public sealed class DataPoint
    {
        public DateTime Date { get; set; }

        public double Value { get; set; }

        public string Label { get; set; }

        public string Month { get; set; }
    }
}
