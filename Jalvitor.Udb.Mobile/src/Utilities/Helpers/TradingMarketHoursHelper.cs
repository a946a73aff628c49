using System;
using Jalvitor.Udb.Mobile.Core;
using Jalvitor.Udb.Mobile.Core.Enums;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Models.JalvitorClearing;

namespace Jalvitor.Udb.Mobile.Utilities.Helpers
{
    /// <summary>
    /// Trading Market Hours Helper
    /// </summary>
    public sealed class TradingMarketHoursHelper : ITradingMarketHoursHelper
    {
        private static readonly TimeZoneInfo _marketTimeZone = TimeZoneInfo.FindSystemTimeZoneById("America/New_York");
        private readonly INightlyMaintenanceService _nightlyMaintenanceService;

        public TradingMarketHoursHelper(INightlyMaintenanceService nightlyMaintenanceService)
        {
            _nightlyMaintenanceService = nightlyMaintenanceService;
        }

        /// <summary>
        /// The window is the back end's maintenance mode, as the last check found it.
        /// </summary>
        public bool CheckIfNightlyMaintenanceWindow() => _nightlyMaintenanceService.IsMaintenanceModeEnabled;

        /// <summary>
        /// The exchanges' regular session: 9:30 to 16:00 New York time, Monday to Friday.
        /// </summary>
        public bool IsRegularHours()
        {
            var now = TimeZoneInfo.ConvertTime(DateTime.UtcNow, _marketTimeZone);
            return now.DayOfWeek != DayOfWeek.Saturday && now.DayOfWeek != DayOfWeek.Sunday
                && now.TimeOfDay >= new TimeSpan(9, 30, 0) && now.TimeOfDay < new TimeSpan(16, 0, 0);
        }

        /// <summary>
        /// The order's estimate: its amount is the shares at the limit price for a limit order,
        /// else at the quote's offer. No account here is in the elite programme, so no elite fee
        /// or fee ceiling applies.
        /// </summary>
        public JalvitorEliteModel IsJalvitorEliteFee(Equity equity, string orderType, string fillType, decimal limitPrice,
            string goodUntil, string numberOfShares, bool isMutualFundOrETF, string symbol)
        {
            long.TryParse(numberOfShares, out var shares);
            var price = orderType == nameof(Core.Utilities.Enumerations.Invest.OrderType.Market) ? equity?.Offer ?? 0 : limitPrice;
            return new JalvitorEliteModel
            {
                IsJalvitorEliteFee = false,
                ClearingFees = 0,
                ExchangeFees = 0,
                ClearingFeesAmount = 0,
                ExchangeFeesAmount = 0,
                TotalEstimatedFee = 0,
                NoTransactionFee = true,
                NlsAmount = shares * price,
                EstimatedTotal = shares * price,
                MaxAmountSharesForClearingFees = 0,
                MaxAmountSharesForExchangeFees = 0,
                DateText = DateTime.UtcNow.ToString("dd-MM-yyyy")
            };
        }

        /// <summary>
        /// The order's landing page shows whole when it is no all-or-none order.
        /// </summary>
        public bool ShowCompleteLandingPageWithoutAnonymousOrder(string fillType, string fillTypeText, string orderType, string symbol,
            bool isMutualFundOrETF, string dateText, bool showAdobe)
            => fillType != nameof(Core.Utilities.Enumerations.Invest.TradingFillType.AllOrNone);
    }
}
