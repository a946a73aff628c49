using System.Collections.Generic;
using Jalvitor.Udb.Models.AccountAggregation.PFM;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.JalvitorClearing;

namespace Jalvitor.Udb.Mobile.Core.Models.Plan
{
    /// <summary>
    /// Holds the account and spending results that feed the net worth view. The members its
    /// readers use read back; the others are write-only.
    /// </summary>
    public sealed class PlanNetWorthResponse
    {
        #region accounts
        BankAccountsResponse checkingAndSavingsResponse;
        public BankAccountsResponse CheckingAndSavingsResponse { set => checkingAndSavingsResponse = value; }


        InvestAccountResponse investAccountResponse;
        public InvestAccountResponse InvestAccountResponse { get => investAccountResponse; set => investAccountResponse = value; }


        InvestmentAccountsResponse investmentAccountsResponse;
        public InvestmentAccountsResponse InvestmentAccountsResponse { get => investmentAccountsResponse; set => investmentAccountsResponse = value; }


        BorrowAccountResponse borrowAccountsResponse;
        public BorrowAccountResponse BorrowAccountsResponse { get => borrowAccountsResponse; set => borrowAccountsResponse = value; }

        /// <summary>
        /// The credit card result uses the same BorrowAccountResponse type as borrow accounts, but
        /// it is kept in its own field so the two sets stay apart.
        /// </summary>
        BorrowAccountResponse creditAccountsResponse;
        public BorrowAccountResponse CreditAccountsCardResponse { set => creditAccountsResponse = value; }


        /// <summary>
        /// This field keeps credit cards as a bare sequence of BorrowAccount items rather than a
        /// full response object.
        /// </summary>
        IEnumerable<BorrowAccount> creditAccounts;
        public IEnumerable<BorrowAccount> CreditCardAccountsResponse { set => creditAccounts = value; }

        #endregion

        #region pfm
        PfmCategoriesResponse categoriesResponse;
        public PfmCategoriesResponse CategoriesResponse { set => categoriesResponse = value; }


        PfmTransactionsResponse transactionsResponse;
        public PfmTransactionsResponse TransactionsResponse { set => transactionsResponse = value; }


        List<string> allAccounts;
        public List<string> AllAccounts { get => allAccounts; set => allAccounts = value; }


        PfmNetworthResponse pfmNetworthResponse;
        public PfmNetworthResponse PfmNetworthResponse { get => pfmNetworthResponse; set => pfmNetworthResponse = value; }


        /// <summary>
        /// Defaults to false until a caller sets it.
        /// </summary>
        bool hasAccounts;
        public bool HasAccounts
        {
            set => hasAccounts = value;
        }
        public string SpendingMonthTotal { get; set; }

        /// <summary>Whether the read failed (the tile then leaves its loading state with nothing new).</summary>
        public bool HasError { get; set; }

        /// <summary>The net worth's transactions, each a title and its detail line.</summary>
        public List<TransactionInformationModel> TransactionInformation { get; set; }

        #endregion
        /// <summary>
        /// The net worth's accounts as plan reference accounts, by group.
        /// </summary>
        public Jalvitor.Udb.Models.IXDEZO.Accounts BankAccounts { get; set; }
        public Jalvitor.Udb.Models.IXDEZO.Accounts BorrowAccounts { get; set; }
        public Jalvitor.Udb.Models.IXDEZO.Accounts SelfDirectedTradingAccounts { get; set; }
        public Jalvitor.Udb.Models.IXDEZO.Accounts ManagedPortfolioAccounts { get; set; }
        public Jalvitor.Udb.Models.IXDEZO.Accounts Invest360Accounts { get; set; }
        public Jalvitor.Udb.Models.IXDEZO.Accounts PhysicalAccounts { get; set; }
    
        /// <summary>
        /// The accounts of the net worth by group (each with its transactions), the PFM
        /// transactions of the period and the names of the categories they fall in.
        /// </summary>
        public List<Jalvitor.Udb.Models.AccountAggregation.PFM.ReferenceAccountWithTransaction> MortgageAccounts { get; set; }
        public List<Jalvitor.Udb.Models.AccountAggregation.PFM.ReferenceAccountWithTransaction> SecuredLoanAccounts { get; set; }
        public List<Jalvitor.Udb.Models.AccountAggregation.PFM.ReferenceAccountWithTransaction> CheckingAccounts { get; set; }
        public List<Jalvitor.Udb.Models.AccountAggregation.PFM.ReferenceAccountWithTransaction> PrimaryCheckingAccounts { get; set; }
        public List<Jalvitor.Udb.Models.AccountAggregation.PFM.ReferenceAccountWithTransaction> SavingsAccounts { get; set; }
        public List<Jalvitor.Udb.Models.AccountAggregation.PFM.ReferenceAccountWithTransaction> OpenCertificateAccounts { get; set; }
        public List<Jalvitor.Udb.Models.AccountAggregation.PFM.ReferenceAccountWithTransaction> CreditLineAccounts { get; set; }
        public List<Jalvitor.Udb.Models.AccountAggregation.PFM.ReferenceAccountWithTransaction> InvestmentAccounts { get; set; }
        public PfmTransactionsResponse PfmTransactionsResponse { get; set; }
        public List<string> PfmCategories { get; set; }
    }
}
