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

        /// <summary>A sell's order type sheet's third row (its ids follow its rows).</summary>
        [Description("Stop Limit")]
        StopLimit = 3,

        LimitOnClose,

        MarketOnClose,

        Quote,
    }
}
