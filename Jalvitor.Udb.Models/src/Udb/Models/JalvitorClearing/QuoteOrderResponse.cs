/*
 * Quotes one symbol: bid and ask with their sizes, last price, whole-number volume, exchange, and
 * trade time as a plain string.
 */
namespace Jalvitor.Udb.Models.JalvitorClearing
{
	public sealed class QuoteOrderResponse
	{
		public string Symbol { get; set; }
		public decimal Bid { get; set; }
		public int BidSize { get; set; }
		public decimal Ask { get; set; }
		public int AskSize { get; set; }
		public decimal LastPrice { get; set; }
		public int Volume { get; set; }
		public string TradeTime { get; set; }
		public string Exchange { get; set; }
	}
}
