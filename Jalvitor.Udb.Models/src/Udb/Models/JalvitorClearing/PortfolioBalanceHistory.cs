namespace Jalvitor.Udb.Models.JalvitorClearing
{
	using System;

	/// <summary>
	/// Balance of a portfolio at one point in time.
	/// </summary>
	public sealed class PortfolioBalanceHistory
	{
		/// <summary>
		/// DateTimeOffset keeps the UTC offset with the timestamp.
		/// </summary>
		public DateTimeOffset Date { get; set; }
		public decimal Balance { get; set; }

		// The day's balance as the portfolio reads it: its total and day, the holdings of that day,
		// whether margin was available, and the account's value.
		[Newtonsoft.Json.JsonIgnore] public decimal Total => Balance;
		[Newtonsoft.Json.JsonIgnore] public DateTime TradingDate => Date.DateTime;
		public System.Collections.Generic.List<PortfolioPosition> Positions { get; set; }
		public bool HasAvailableMargin { get; set; }
		public decimal AccountValue { get; set; }
	}
}
