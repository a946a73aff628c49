using System.Collections.Generic;

namespace Jalvitor.Udb.Models.JalvitorClearing
{
	/// <summary>
	/// One holding in a portfolio with its value and return figures.
	/// </summary>
	public sealed class PortfolioPosition
	{
		public string Symbol { get; set; }
		public string AssetName { get; set; }
		public decimal MarketValue { get; set; }
		public decimal DayChange { get; set; }
		public decimal DayChangePercentage { get; set; }
		public decimal TodaysReturn { get; set; }
		public decimal TodaysReturnPercent { get; set; }
		public decimal TotalReturn { get; set; }
		public decimal TotalReturnPercent { get; set; }
		/// <summary>
		/// Whole shares only; int cannot hold fractional quantities.
		/// </summary>
		public int Shares { get; set; }
		public decimal TotalValue { get; set; }
		public decimal Price { get; set; }
		public decimal TotalCost { get; set; }
		public decimal PercentageOfPortfolio { get; set; }
		/// <summary>
		/// Kept as text; no date parsing happens on deserialization.
		/// </summary>
		public string UpdateTime { get; set; }
		public string TradeTime { get; set; }
		/// <summary>The clearing firm's record of the position: the shares held long.</summary>
		public OdpPosition OdpPosition { get; set; }
		public string AccountNumber { get; set; }

		// The holding as the portfolio reads it: the instrument, the quantity held and on which
		// side (S: short), its lots, its CUSIP, the price it was last valued at and its average cost.
		public Equity Equity { get; set; }
		public decimal Qty { get; set; }
		public string Side { get; set; }
		public List<PositionLot> Lots { get; set; } = new List<PositionLot>();
		public string Cusip { get; set; }
		public decimal UpdatedPrice { get; set; }
		public decimal? AverageCost { get; set; }
	}

	/// <summary>A lot of a holding: the slot it is kept in.</summary>
	public sealed class PositionLot
	{
		public int SLOT { get; set; }
	}
}
