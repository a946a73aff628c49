namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    public interface ITradingMarketHoursHelper
    {
        bool CheckIfNightlyMaintenanceWindow();

        bool IsRegularHours();

        Jalvitor.Udb.Mobile.Core.Models.Observable.JalvitorEliteModel IsJalvitorEliteFee(Jalvitor.Udb.Models.JalvitorClearing.Equity equity, string orderType,
            string fillType, decimal limitPrice, string goodUntil, string numberOfShares, bool isMutualFundOrETF, string symbol);

        bool ShowCompleteLandingPageWithoutAnonymousOrder(string fillType, string fillTypeText, string orderType, string symbol,
            bool isMutualFundOrETF, string dateText, bool showAdobe);
    }
}
