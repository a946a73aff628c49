/*
 * Contract of a trading helper: maintenance-window and regular-hours checks, the regular session's
 * bounds as fractional hours, and two calls that take an order's fields.
 */
namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    public interface ITradingMarketHoursHelper
    {
        bool CheckIfNightlyMaintenanceWindow();

        /// <summary>The hours (Eastern) the US stock market trades in its regular session: 9:30 to 16:00.</summary>
        double StartTradeHour => 9.5;
        /// <summary>
        /// Both bounds are default interface members, so an implementer may give other values or
        /// keep these without overriding.
        /// </summary>
        double EndTradeHour => 16;

        bool IsRegularHours();

        Jalvitor.Udb.Mobile.Core.Models.Observable.JalvitorEliteModel IsJalvitorEliteFee(Jalvitor.Udb.Models.JalvitorClearing.Equity equity, string orderType,
            string fillType, decimal limitPrice, string goodUntil, string numberOfShares, bool isMutualFundOrETF, string symbol);

        bool ShowCompleteLandingPageWithoutAnonymousOrder(string fillType, string fillTypeText, string orderType, string symbol,
            bool isMutualFundOrETF, string dateText, bool showAdobe);
    }
}
