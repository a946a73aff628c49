using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    /// <summary>
    /// Extended cache entry. Besides the shared fields, it carries a total balance and an expiry
    /// date through IDataModelExtended. Neither value is derived from Model here; callers set both.
    /// </summary>
    public sealed class BankAccountResponseDataModel :
        IDataModel<BankAccountsResponse>, IDataModelExtended
    {
        /// <summary>
        /// The bank tile's groups of the answer: its deposit accounts (the member's own, by their types'
        /// descriptions, the product types), its loans and
        /// credit cards (none: they are the borrow area's), and its accounts held elsewhere.
        /// </summary>
        public BankAccountGroup DepositAccounts => new BankAccountGroup { BankAccounts = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(model?.Internal ?? System.Linq.Enumerable.Empty<BankAccount>(), account => account.WithTypeDescription())) };
        public BankAccountGroup LoanAccounts => new BankAccountGroup();
        public BankAccountGroup CreditCardAccounts => new BankAccountGroup();
        public BankExternalAccountGroup ExternalAccounts => new BankExternalAccountGroup
        {
            ExternalBankAccounts = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(model?.External ?? System.Linq.Enumerable.Empty<BankAccount>(), account => new AccountAggregation
            {
                AccountId = account.Id,
                AccountNumber = account.AccountNumber,
                AccountType = account.AccountType,
                Name = account.Name,
                BankName = account.BankName,
                Balance = account.AccountBalance ?? 0,
                RoutingNumber = account.RoutingNumber,
                AllowTransferFrom = account.CanBeFromAccount,
                AllowTransferTo = account.CanBeToAccount,
                TransferFrom = account.CanBeFromAccount,
                TransferTo = account.CanBeToAccount,
                ExternalAccount = true,
                Display = account.Display,
                AccountStatus = account.Status
            }))
        };

        BankAccountsResponse model;
        DateTime lastRefreshTimeStart;
        DateTime lastRefreshTimeEnd;
        ModelState modelState;
        ModelStatus modelStatus;
        int refreshWaitTime;
        /// <summary>
        /// Defaults to 0 until assigned, so 0 here does not tell an empty balance apart from a
        /// balance that was never set.
        /// </summary>
        decimal totalAvailableBalance;
        DateTime expirationDate;

        public BankAccountsResponse Model { get => model; set => model = value; }
        public DateTime LastRefreshTimeEnd { set => lastRefreshTimeEnd = value; }
        public DateTime LastRefreshTimeStart { set => lastRefreshTimeStart = value; }
        public ModelState ModelState { get => modelState; set => modelState = value; }
        public ModelStatus ModelStatus { get => modelStatus; set => modelStatus = value; }
        public int RefreshWaitTime { set => refreshWaitTime = value; }
        public decimal TotalAvailableBalance { get => totalAvailableBalance; set => totalAvailableBalance = value; }
        public DateTime ExpirationDate { get => expirationDate; set => expirationDate = value; }

        Func<BankAccountsResponse, bool> filter;
        /// <summary>
        /// The filter a vertical tile sets; Data is the model while it passes the filter (or no
        /// filter is set), else null.
        /// </summary>
        public void SetFilter(Func<BankAccountsResponse, bool> predicate) => filter = predicate;
        public BankAccountsResponse Data => model != null && (filter == null || filter(model)) ? model : null;
        /// <summary>
        /// Valid until its expiration date; past it the entry is stale and is fetched again, as the
        /// tiles' caches do.
        /// </summary>
        public bool IsValid => expirationDate >= DateTime.UtcNow;
    }
}
