/*
 * Groups four account results and the net worth result with a has-accounts flag, as plain fields
 * behind properties with no logic or checks.
 */
using Jalvitor.Udb.Models.AccountAggregation.PFM;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.JalvitorClearing;

namespace Jalvitor.Udb.Mobile.Core.Models.Plan
{
    /// <summary>
    /// Holds the account results and the net worth result for the plan view. The members its
    /// readers use read back; the others are write-only.
    /// </summary>
    public sealed class PlanResponse
    {
        #region accounts
        /// <summary>
        /// Checking and savings results arrive together as one BankAccountsResponse.
        /// </summary>
        BankAccountsResponse checkingAndSavingsResponse;
        public BankAccountsResponse CheckingAndSavingsResponse { set => checkingAndSavingsResponse = value; }


        /// <summary>
        /// Uses InvestmentAccountsResponse, where the saving and spending responses carry
        /// InvestAccountResponse instead.
        /// </summary>
        InvestmentAccountsResponse investmentAccountsResponse;
        public InvestmentAccountsResponse InvestmentAccountsResponse { get => investmentAccountsResponse; set => investmentAccountsResponse = value; }


        BorrowAccountResponse borrowAccountsResponse;
        public BorrowAccountResponse BorrowAccountsResponse { get => borrowAccountsResponse; set => borrowAccountsResponse = value; }

        /// <summary>
        /// Same type as borrowAccountsResponse but a separate field, so setting credit card results
        /// never replaces the borrow results.
        /// </summary>
        BorrowAccountResponse creditAccountsResponse;
        public BorrowAccountResponse CreditAccountsCardResponse { set => creditAccountsResponse = value; }

        #endregion

        #region pfm
        PfmNetworthResponse networthResponse;
        public PfmNetworthResponse NetworthResponse { set => networthResponse = value; }

        bool hasAccounts;
        public bool HasAccounts
        {
            set => hasAccounts = value;
        }

        #endregion
    }
}
