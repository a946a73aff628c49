/*
 * Gathers the borrowing tab's results: loan and credit card responses, their account lists, a
 * combined list, the net worth chart, reference accounts and transactions. Three pairs of
 * properties share a field: Accounts with TransactionAccounts, BorrowHistorical with
 * ChartResponse, and Transactions with TransactionsResponse. A value set through either name of a
 * pair is read back through the other.
 */
using System.Collections.Generic;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.AccountAggregation.PFM;

namespace Jalvitor.Udb.Mobile.Core.Models.Plan
{
	public sealed class BorrowingResponse
	{
		BorrowAccountResponse loansResponse;
		BorrowAccountResponse creditCardsResponse;
		List<BorrowAccount> loans;
		List<BorrowAccount> creditCards;
		/// <summary>
		/// Set on its own; nothing here merges loans and creditCards into it, so the caller must
		/// keep AllAccounts consistent with those two lists.
		/// </summary>
		List<BorrowAccount> allAccounts;
		PfmNetworthResponse chartResponse;
		List<UdbReferenceAccount> transactionAccounts;
		PfmTransactionsResponse transactionsResponse;

		public BorrowAccountResponse LoansResponse { set => loansResponse = value; }

		public BorrowAccountResponse CreditCardsResponse { set => creditCardsResponse = value; }

		public List<BorrowAccount> LoanAccounts { get => loans; set => loans = value; }

		public List<BorrowAccount> CreditAccounts { get => creditCards; set => creditCards = value; }

		public List<BorrowAccount> AllAccounts { get => allAccounts; set => allAccounts = value; }

		public PfmNetworthResponse ChartResponse { set => chartResponse = value; }

		public List<UdbReferenceAccount> TransactionAccounts { set => transactionAccounts = value; }

		public PfmTransactionsResponse TransactionsResponse { set => transactionsResponse = value; }

		/// <summary>
		/// The borrowing tab's answer under the handler's names: the accounts (transactionAccounts),
		/// the balances' history (chartResponse) and the transactions (transactionsResponse).
		/// </summary>
		public List<UdbReferenceAccount> Accounts { get => transactionAccounts; set => transactionAccounts = value; }

		public PfmNetworthResponse BorrowHistorical { get => chartResponse; set => chartResponse = value; }

		public PfmTransactionsResponse Transactions { get => transactionsResponse; set => transactionsResponse = value; }
	}
}
