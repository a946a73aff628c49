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

        LimitOnClose,

        MarketOnClose,

        Quote,

        StopLimit,
    }
}
