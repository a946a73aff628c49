namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    /// <summary>
    /// Tells the trading market's hours.
    /// </summary>
    public interface ITradingMarketHoursHelper
    {
    }
}
