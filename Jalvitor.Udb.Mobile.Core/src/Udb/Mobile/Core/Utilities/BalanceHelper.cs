using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Models.IXDEZO;

namespace Jalvitor.Udb.Mobile.Core.Utilities
{
    /// <summary>The RIA account's balances as chart points.</summary>
    public static class BalanceHelper
    {
        /// <summary>A day's value as a point of the chart: its date and value.</summary>
        public static DataItem ConvertToDataItem(BalanceInterval balance)
            => new DataItem { Date = balance.Date, Value = balance.Value };
    }
}
