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
    }
}
