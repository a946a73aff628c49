/*
 * Holds one instrument's quote as settable fields, most of them numeric, with the ask, bid and
 * times kept as text. Read-only properties that the JSON serializer skips derive views from those
 * fields: the ask parsed to a decimal, the update time parsed to a date, and aliases of the last
 * price, type and CUSIP. A static helper fetches a fresh quote through an API handler taken from
 * the app container.
 */
using Jalvitor.Udb.Models.Enums;

namespace Jalvitor.Udb.Models.JalvitorClearing
{
    public sealed class Equity
    {
        public string Symbol { get; set; }

        /// <summary>The ask as a price (null when the quote has none).</summary>
        [Newtonsoft.Json.JsonIgnore]
        public decimal? Offer => decimal.TryParse(Ask, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out var offer) ? offer : null;

        public string StockName { get; set; }

        public decimal MarketValue { get; set; }

        public decimal DayChange { get; set; }

        public decimal DayChangePercent { get; set; }

        public decimal Open { get; set; }

        public decimal PreviousClose { get; set; }

        public decimal TodayHigh { get; set; }

        public decimal TodayLow { get; set; }

        public decimal High52Week { get; set; }

        public decimal Low52Week { get; set; }

        public int Volume { get; set; }

        public decimal AverageVolume30 { get; set; }

        public decimal PriceEarningRatio { get; set; }

        public decimal MarketCap { get; set; }

        public decimal DividendYield { get; set; }

        /// <summary>
        /// Type feeds IsMutualFund and InstrumentType further down.
        /// </summary>
        public EquityTypeEnum Type { get; set; }

        public int ContractSize { get; set; }

        /// <summary>
        /// Text read by AsOfDate, which parses it with the invariant culture.
        /// </summary>
        public string UpdateTime { get; set; }

        public decimal LastPrice { get; set; }

        public int AskSize { get; set; }

        public int BidSize { get; set; }

        /// <summary>
        /// Kept as text; Offer parses it with NumberStyles.Number, so "1,234.50" yields 1234.50 and
        /// non-numeric text yields null.
        /// </summary>
        public string Ask { get; set; }

        public string Bid { get; set; }

        public string Cusip { get; set; }

        public int TradeSize { get; set; }

        public bool Delayed { get; set; }

        public decimal TradePrice { get; set; }

        public string TradeTime { get; set; }

        /// <summary>The instrument's name and its latest price, under the names the stock screens read.</summary>
        [Newtonsoft.Json.JsonIgnore] public string Name => StockName;
        /// <summary>
        /// ClosingPrice, Price and PricePerShare all return LastPrice, so changing LastPrice moves
        /// all three.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore] public decimal? ClosingPrice => LastPrice;
        /// <summary>The stock screen's quote: the last price, when it was priced and where from, and the kind of instrument.</summary>
        [Newtonsoft.Json.JsonIgnore] public decimal Price => LastPrice;
        /// <summary>A fund's price for a share (its last price).</summary>
        [Newtonsoft.Json.JsonIgnore] public decimal PricePerShare => LastPrice;
        /// <summary>The instrument's quote as the brokerage has it now.</summary>
        public static System.Threading.Tasks.Task<Equity> GetEquityInformation(string symbol)
            => Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api.IOrbisServiceApiHandler>().GetEquityAsync(symbol);
        /// <summary>
        /// True only for the MutualFund enum value.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore] public bool IsMutualFund => Type == EquityTypeEnum.MutualFund;
        /// <summary>
        /// The enum member's name, for example "MutualFund".
        /// </summary>
        [Newtonsoft.Json.JsonIgnore] public string InstrumentType => Type.ToString();
        /// <summary>
        /// Text that fails to parse falls back to DateTime.Now in local time, taken afresh at each
        /// read, so the value can differ between reads.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore] public System.DateTime AsOfDate => System.DateTime.TryParse(UpdateTime, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out var asOf) ? asOf : System.DateTime.Now;
        [Newtonsoft.Json.JsonIgnore] public decimal LastTradeDay => DayChange;
        [Newtonsoft.Json.JsonIgnore] public string CusipId => Cusip;
        /// <summary>
        /// Unlike the aliases above, these three are plain settable properties that the serializer
        /// reads and writes.
        /// </summary>
        public bool IsDataFeedSource { get; set; }
        public bool IsFromMagicSpace { get; set; }
        public string Source { get; set; }
    }
}
