namespace Jalvitor.Udb.Models.JalvitorClearing
{
	/// <summary>
	/// One match returned by an equity search.
	/// </summary>
	public sealed class SearchEquitiesResponse
	{
		public string Symbol { get; set; }
		public string CompanyName { get; set; }
		public string Country { get; set; }
		public string Exchange { get; set; }
		public string UpdateTime { get; set; }
		public string TradeTime { get; set; }
		public int InstrumentId { get; set; }
		public bool IsCrypto { get; set; }
	}
}
