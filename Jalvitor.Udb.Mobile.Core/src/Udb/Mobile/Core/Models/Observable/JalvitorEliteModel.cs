using Xamarin.CommunityToolkit.ObjectModel;

namespace Jalvitor.Udb.Mobile.Core.Models.Observable
{
    /// <summary>
    /// Screen state for quotes, market-hours availability and refresh.
    /// </summary>
    public sealed class JalvitorEliteModel : ObservableObject
    {
        private string _quotesText;
        private bool _isAvailableMarketHours;
        /// <summary>
        /// Set while a refresh is running, so the view can show progress.
        /// </summary>
        private bool _isRefreshing;
        private bool _isJalvitorElite;

        public string QuotesText { set => _quotesText = value; }
        public bool IsAvailableMarketHours { set => _isAvailableMarketHours = value; }
        public bool IsRefreshing { get => _isRefreshing; set => _isRefreshing = value; }
        public bool IsJalvitorElite { get => _isJalvitorElite; set => _isJalvitorElite = value; }

        // An order's estimate (ITradingMarketHoursHelper.IsJalvitorEliteFee): whether the elite
        // fee applies, its fees and their ceilings, the order's amount (NlsAmount) and total.
        public bool? IsJalvitorEliteFee { get; set; }
        public int RemainingTime { get; set; }
        public decimal? ClearingFees { get; set; }
        public decimal? ExchangeFees { get; set; }
        public decimal? ClearingFeesAmount { get; set; }
        public decimal? ExchangeFeesAmount { get; set; }
        public decimal? TotalEstimatedFee { get; set; }
        public bool? NoTransactionFee { get; set; }
        public decimal? NlsAmount { get; set; }
        public decimal? EstimatedTotal { get; set; }
        public decimal? MaxAmountSharesForClearingFees { get; set; }
        public decimal? MaxAmountSharesForExchangeFees { get; set; }
        public string DateText { get; set; }

        /// <summary>
        /// When the quotes were last brought up to date.
        /// </summary>
        public System.DateTime? LastSyncTime { get; set; }

        // The live quote's request: its transaction, whether it is pending, skipped or cancelled,
        // its status once it can be read, and how often it is asked again.
        public string TransactionId { get; set; }
        public bool IsPending { get; set; }
        public bool IsSkipped { get; set; }
        public bool IsCanceled { get; set; }
        public bool CanRetrieveStatus { get; set; }
        public Jalvitor.Udb.Mobile.ViewModels.Invest.JalvitorEliteRequestStatus Status { get; set; }
        public int RetrySendInSeconds { get; set; } = 30;
    }
}
