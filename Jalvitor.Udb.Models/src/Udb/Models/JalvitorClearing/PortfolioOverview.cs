/*
 * Summarises a portfolio in decimal figures: total value, day change as amount and percentage,
 * buying power, balance, cash figures, mark to market and available margin, with its positions.
 */
namespace Jalvitor.Udb.Models.JalvitorClearing
{
	using System.Collections.Generic;

	public class PortfolioOverview
	{
		public decimal TotalValue { get; set; }
		public decimal DayChange { get; set; }
		public decimal DayChangePercentage { get; set; }
		public decimal BuyingPower { get; set; }
		public decimal Balance { get; set; }
		public decimal CashOnAccount { get; set; }
		public decimal StartOfDayCashBalance { get; set; }
		public decimal MarkToMarket { get; set; }
		public decimal AvailableMargin { get; set; }
		public IEnumerable<PortfolioPosition> Positions { get; set; }
	}
}
