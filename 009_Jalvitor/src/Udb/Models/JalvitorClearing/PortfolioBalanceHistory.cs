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
	}
}
