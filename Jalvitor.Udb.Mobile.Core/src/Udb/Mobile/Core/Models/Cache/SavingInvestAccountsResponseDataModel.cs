/*
 * Keeps a SavingInvestAccountResponse with a merged account list, a list of organizations, and the
 * usual cache times, state, status and wait time. The four-argument constructor builds Accounts
 * once. It copies the response's accounts into a new list and then appends one investment entry
 * for each managed portfolio. The parameterless constructor leaves Accounts and RiaOrganizations
 * null.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    public sealed class SavingInvestAccountsResponseDataModel : IDataModel<SavingInvestAccountResponse>
    {
        private SavingInvestAccountResponse mModel;
        private DateTime mLastRefreshTimeEnd;
        private DateTime mLastRefreshTimeStart;
        private ModelState mModelState;
        private ModelStatus mModelStatus;
        private int mRefreshWaitTime;

        public SavingInvestAccountsResponseDataModel()
        {
        }

        /// <summary>
        /// The aggregations' answer kept with the managed portfolios and the advisor firms known
        /// when it was read; its accounts are the answer's, then the managed portfolios' (marked as such).
        /// </summary>
        public SavingInvestAccountsResponseDataModel(SavingInvestAccountResponse model, System.Collections.Generic.List<Jalvitor.Udb.Models.Accounts.ManagedPortfolioAccount> managedPortfolioAccounts, System.Collections.Generic.List<Calnezo.Olb.Api.Models.ViewModels.Organizations.Organization> riaOrganizations)
        {
            mModel = model;
            // Stored exactly as passed, so a null argument leaves RiaOrganizations null.
            RiaOrganizations = riaOrganizations;
            // A new list is made so that appending portfolios leaves the response's own Accounts
            // list untouched. A null model or a null account list starts it empty.
            Accounts = new System.Collections.Generic.List<SavingInvestAccountInfo>(model?.Accounts ?? new System.Collections.Generic.List<SavingInvestAccountInfo>());
            // A null portfolio list adds nothing. For example, an answer with 3 accounts and 2
            // portfolios gives 5 entries, with the portfolios at indexes 3 and 4 in their given
            // order.
            foreach (var managedPortfolio in managedPortfolioAccounts ?? new System.Collections.Generic.List<Jalvitor.Udb.Models.Accounts.ManagedPortfolioAccount>())
            {
                // Each portfolio gets Investment as its group, type and product type, the managed
                // flag, and its current value as its available balance. Every other field keeps
                // its default.
                Accounts.Add(new SavingInvestAccountInfo
                {
                    UdbAccountId = managedPortfolio.UdbAccountId,
                    AccountNumber = managedPortfolio.AccountNumber,
                    AccountName = managedPortfolio.AccountName,
                    AccountProductGroup = AccountProductType.Investment,
                    AccountType = AccountProductType.Investment,
                    AccountProductType = AccountProductType.Investment,
                    AccountIsManagedPortfolio = true,
                    AvailableBalance = managedPortfolio.CurrentValue
                });
            }
        }

        public System.Collections.Generic.List<SavingInvestAccountInfo> Accounts { get; set; }

        public System.Collections.Generic.List<Calnezo.Olb.Api.Models.ViewModels.Organizations.Organization> RiaOrganizations { get; set; }

        /// <summary>
        /// Assigning Model later does not rebuild Accounts, which still reflects the response
        /// passed to the constructor.
        /// </summary>
        public SavingInvestAccountResponse Model
        {
            get => mModel;
            set { mModel = value; }
        }

        public DateTime LastRefreshTimeEnd
        {
            set { mLastRefreshTimeEnd = value; }
        }

        public DateTime LastRefreshTimeStart
        {
            set { mLastRefreshTimeStart = value; }
        }

        public ModelState ModelState
        {
            get => mModelState;
            set { mModelState = value; }
        }

        public ModelStatus ModelStatus
        {
            get => mModelStatus;
            set { mModelStatus = value; }
        }

        public int RefreshWaitTime
        {
            set { mRefreshWaitTime = value; }
        }
    }
}
