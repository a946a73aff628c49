/*
 * Describes one trading account: its id and account number, type and status enums, opening date,
 * whether it is funded, a nickname and the owning user's id.
 */
namespace Jalvitor.Udb.Models.JalvitorClearing
{
	using static Jalvitor.Udb.Models.Accounts.Enums.UdbClearingAccountType;
	using System;
	using Jalvitor.Udb.Models.Enums;

	public sealed class TradingAccount
	{
		public int TradingAccountId { get; set; }
		public string AccountNumber { get; set; }
		public ClearingAccountType Type { get; set; }
		public DateTime OpenedDate { get; set; }
		public ClearingAccountStatus Status { get; set; }
		public bool IsFunded { get; set; }
		public string Nickname { get; set; }
		public int UserId { get; set; }
	}
}
