using Jalvitor.Udb.Mobile.Core;
using Jalvitor.Udb.Mobile.Core.Enums;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;

namespace Jalvitor.Udb.Mobile.Utilities.Helpers
{
    /// <summary>
    /// Trading Market Hours Helper
    /// </summary>
    public sealed class TradingMarketHoursHelper : ITradingMarketHoursHelper
    {
    }
}
