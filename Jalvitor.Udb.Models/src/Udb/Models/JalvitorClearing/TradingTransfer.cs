/*
 * Describes a transfer of a decimal amount between a trading account and a bank account, with the
 * bank's account number, routing number, owner, name and account type as strings, plus a status.
 */
namespace Jalvitor.Udb.Models.JalvitorClearing
{
	using Jalvitor.Udb.Models.Enums;

	public sealed class TradingTransfer
	{
		public string AccountNumber { get; set; }
		public string AccountType { get; set; }
		public decimal Amount { get; set; }
		public string BankAccountNumber { get; set; }
		public string BankRoutingNumber { get; set; }
		public string BankAccountOwnersName { get; set; }
		public string BankName { get; set; }
		public string BankAccountType { get; set; }
		public ClearingTransferStatus Status { get; set; }
	}
}
