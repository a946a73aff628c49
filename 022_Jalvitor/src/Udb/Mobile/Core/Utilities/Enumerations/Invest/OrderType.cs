using System.ComponentModel;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Invest
{
    /// <summary>
    /// Values start at 1, so a default value of 0 matches no order type.
    /// </summary>
    public enum OrderType
    {
        [Description("Market")]
        Market = 1,

        [Description("Limit")]
        Limit = 2,

        /// <summary>The order type sheet's fourth row (its ids follow its rows: 3 is Stop, 5 Trailing Stop).</summary>
        [Description("Stop Limit")]
        StopLimit = 4,

        LimitOnClose,

        MarketOnClose,

        Quote,
    }
}
