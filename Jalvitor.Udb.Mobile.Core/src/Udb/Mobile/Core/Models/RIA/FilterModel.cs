using Jalvitor.Udb.Models.JalvitorInvest.Enums;

namespace Jalvitor.Udb.Mobile.Core.Models.RIA
{
    /// <summary>A time range the RIA total value chart offers, with its text.</summary>
    public sealed class FilterModel
    {
        public TimeRangeFilters TimeRangeFilters { get; set; }

        public string Text { get; set; }
    }
}
