/*
 * One held security: its symbol and name, price, market value, percent and share count, with the
 * numbers as doubles and the share count as a string.
 */
namespace Jalvitor.Udb.Mobile.Models.ManagedPortfolios
{
    public sealed class Tickers
    {
        double _marketValue;
        double _percent;
        double _price;
        string _ticker;
        string _tickerName;
        string _totalShares;

        public double MarketValue { get => _marketValue; set => _marketValue = value; }
        /// <summary>
        /// Percent, TickerName and TotalShares are set-only.
        /// </summary>
        public double Percent { set => _percent = value; }
        public double Price { get => _price; set => _price = value; }
        public string Ticker { get => _ticker; set => _ticker = value; }
        public string TickerName { set => _tickerName = value; }
        public string TotalShares { set => _totalShares = value; }
    }
}
