using System.Collections.Generic;
using Jalvitor.Udb.Models.AccountAggregation.PFM;
using Jalvitor.Udb.Models.Accounts;

namespace Jalvitor.Udb.Mobile.Core.Models.Plan
{
    /// <summary>
    /// Holds the results for the spending view. The transactions use the spending-specific response
    /// type, PfmSpendingTransactionsResponse, not PfmTransactionsResponse.
    /// </summary>
    public sealed class PlanSpendingResponse
    {
        #region accounts
        BankAccountsResponse checkingAndSavingsResponse;
        public BankAccountsResponse CheckingAndSavingsResponse { set => checkingAndSavingsResponse = value; }


        InvestAccountResponse investAccountResponse;
        public InvestAccountResponse InvestAccountResponse { get => investAccountResponse; set => investAccountResponse = value; }


        /// <summary>
        /// Credit cards are kept here as a bare sequence of BorrowAccount items.
        /// </summary>
        IEnumerable<BorrowAccount> creditAccounts;
        public IEnumerable<BorrowAccount> CreditCardAccountResponse { set => creditAccounts = value; }

        #endregion

        #region pfm
        PfmCategoriesResponse categoriesResponse;
        public PfmCategoriesResponse CategoriesResponse { set => categoriesResponse = value; }


        PfmSpendingTransactionsResponse transactionsResponse;
        public PfmSpendingTransactionsResponse TransactionsResponse { set => transactionsResponse = value; }


        List<string> allAccounts;
        public List<string> AllAccounts { get => allAccounts; set => allAccounts = value; }

        /// <summary>The spending of this month so far and of the last one, the account it was read
        /// from, and the categories spent most on.</summary>
        public decimal? TotalMonthToDate { get; set; }
        public decimal? TotalPreviousMonth { get; set; }
        public string ReferenceAccount { get; set; }
        public System.Collections.ObjectModel.ObservableCollection<Spending.SpentByCategoryModel> SpentByCategories { get; set; }

        /// <summary>The spending tile's month: its categories, which month it is and its total.</summary>
        public List<ExpenseCategory> Categories { get; set; }
        public PlanSpendingRequestSummary Request { get; set; }
        public decimal TotalAmount { get; set; }

        #endregion
    }
}
