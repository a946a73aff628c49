namespace Jalvitor.Udb.Models.JalvitorClearing
{
	using System.Collections.Generic;

	/// <summary>
	/// Balance history for one account, keyed by AccountNumber.
	/// </summary>
	public sealed class PortfolioBalanceHistoryResponse
	{
		public string AccountNumber { get; set; }
		/// <summary>
		/// May be null after deserialization when the field is absent.
		/// </summary>
		public IEnumerable<PortfolioBalanceHistory> BalanceHistory { get; set; }

		// The portfolio's names: the account by id, and its history.
		public int AccountId { get; set; }
		[Newtonsoft.Json.JsonIgnore] public IEnumerable<PortfolioBalanceHistory> History => BalanceHistory;
	}
}
