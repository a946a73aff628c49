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
		/// <summary>The instrument's kind (Type) and sub-kind (Subtype, a SearchEquitiesSubtypeResponse).</summary>
		public int Type { get; set; }
		public int Subtype { get; set; }
		/// <summary>Chosen in a list of search results.</summary>
		public bool Checked { get; set; }
		/// <summary>The company's name, under the name the search lists read.</summary>
		[Newtonsoft.Json.JsonIgnore] public string Name => CompanyName;

		public enum SearchEquitiesSubtypeResponse
		{
			Stocks,
			Etfs,
			MutualFunds
		}
	}
}
