/*
 * Gathers a user's borrowing, bank and investment accounts, along with PFM categories and
 * transactions, and packs them into one PlanNetWorthResponse for a net-worth view. Each private
 * fetcher calls one account service with Settings.Idp. If the call throws, the fetcher tracks the
 * exception and returns null, so one failing source leaves its list empty or null instead of
 * failing the whole result. GetPlanNetWorth first awaits the three borrowing fetches together and
 * then starts the bank and investment fetches. It awaits categories and then transactions, one
 * after the other, before awaiting the two started fetches. It then keeps only accounts with a
 * positive current balance in most lists, and caches the built result in a field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using Jalvitor.Udb.Client;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Client.Services.Implementation;
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Plan;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.AccountAggregation.PFM;
using Jalvitor.Udb.Models.JalvitorClearing;
using Newtonsoft.Json.Linq;
#pragma warning disable SA1005

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api
{        
    public sealed partial class PlanNetWorthApiHandler :
        BaseHelper,
        IPlanNetWorthApiHandler
    {
        #region PrivateMembers

        private readonly IAnalyticService _analyticService;
        private readonly IUdbJalvitorClearingService _udbJalvitorClearingService;
        private readonly IUdbAccountService _udbAccountService;
        private readonly IUdbPfmService _udbPfmService;
        private readonly IUdbAccountAggregationService _udbAccountAggregationService;

        public PlanNetWorthApiHandler(IErrorService errorService, IAnalyticService analyticService, IUdbJalvitorClearingService udbJalvitorClearingService, IUdbAccountService udbAccountService, IUdbPfmService udbPfmService, IUdbAccountAggregationService udbAccountAggregationService)
            : base(errorService)
        {
            _analyticService = analyticService;
            _udbJalvitorClearingService = udbJalvitorClearingService;
            _udbAccountService = udbAccountService;
            _udbPfmService = udbPfmService;
            _udbAccountAggregationService = udbAccountAggregationService;
        }

        /// <summary>
        /// Holds the last result GetPlanNetWorth built successfully. Its catch block returns this
        /// field, so a failed call returns the previous call's result, or null if no call has
        /// succeeded yet. Calls on the same instance share it.
        /// </summary>
        private PlanNetWorthResponse _planNetWorthResponseModel;

        #endregion

        /// <summary>
        /// Returns null after tracking any failure. GetPlanNetWorth reads this as slot 0 of its
        /// borrowing array and turns null into an empty mortgage list.
        /// </summary>
        private async Task<BorrowAccountResponse> GetMortgageAccountsAsync(CancellationToken cancellationToken)
        {
            try
            {
                return await _udbAccountService.GetMortgageAccountsAsync(Settings.Idp).ConfigureAwait(false);
            }
            catch (Exception exception)
            {
                exception.Track();
                return default;
            }
        }

        /// <summary>
        /// Same pattern as the mortgage fetch. GetPlanNetWorth reads the result as slot 1 of its
        /// borrowing array.
        /// </summary>
        private async Task<BorrowAccountResponse> GetSecuredLoanAccounts(CancellationToken cancellationToken)
        {
            try
            {
                return await _udbAccountService.GetSecuredLoanAccountsAsync(Settings.Idp).ConfigureAwait(false);
            }
            catch (Exception exception)
            {
                exception.Track();
                return default;
            }
        }

        /// <summary>
        /// Requests every account kind, but copies only four account groups into the returned
        /// BankAccountsResponse. When this returns null, all four bank lists in the net-worth
        /// result are null rather than empty.
        /// </summary>
        private async Task<BankAccountsResponse> GetCheckingAccountsAsync(CancellationToken cancellationToken)
        {
            try
            {
                var allAccountRequest = new AllAccountRequest
                {
                    Idp = Settings.Idp,
                    RefreshType = "refresh=primaryDashBoardDetails"
                };

                var allAccountResponse = await _udbAccountService.GetAllAccountAsync(allAccountRequest).ConfigureAwait(false);
                // If GetAllAccountAsync returns null, reading its properties here throws, and the
                // catch tracks it and returns null.
                return new BankAccountsResponse()
                {
                    CheckingAccounts = allAccountResponse.CheckingAccounts,
                    PrimaryCheckingAccounts = allAccountResponse.PrimaryCheckingAccounts,
                    SavingsAccounts = allAccountResponse.SavingsAccounts,
                    OpenCertificateSavingsAccounts = allAccountResponse.OpenCertificateSavingsAccounts,
                };
            }
            catch (Exception exception)
            {
                exception.Track();
                return default;
            }
        }

        /// <summary>
        /// Same pattern as the mortgage fetch. GetPlanNetWorth reads the result as slot 2 of its
        /// borrowing array.
        /// </summary>
        private async Task<BorrowAccountResponse> GetCreditLineAccounts(CancellationToken cancellationToken)
        {
            try
            {
                return await _udbAccountService.GetCreditLineAccountsAsync(Settings.Idp).ConfigureAwait(false);
            }
            catch (Exception exception)
            {
                exception.Track();
                return default;
            }
        }

        /// <summary>
        /// Returns null on failure, which GetPlanNetWorth turns into an empty investment list.
        /// </summary>
        private async Task<InvestmentAccountsResponse> GetInvestmentAccounts(CancellationToken cancellationToken)
        {
            try
            {
                // Uses a freshly constructed clearing service rather than the injected
                // _udbJalvitorClearingService field.
                return await new UdbJalvitorClearingService().GetInvestmentAccounts(
                    new InvestmentAccountsRequest()
                    {
                        Idp = Settings.Idp,
                    }).ConfigureAwait(false);
            }
            catch (Exception exception)
            {
                exception.Track();
                return default;
            }
        }

        /// <summary>
        /// On failure this yields null, and GetPlanNetWorth then lists no categories in the
        /// summary.
        /// </summary>
        public async Task<PfmCategoriesResponse> GetCategoriesAsync(CancellationToken cancellationToken)
        {
            try
            {
                // The request is sent with no properties set.
                return await _udbAccountAggregationService.GetPfmCategoriesAsync(new PfmCategoriesRequest()).ConfigureAwait(false);
            }
            catch (Exception exception)
            {
                exception.Track();
                return default;
            }
        }

        public async Task<PlanNetWorthResponse> GetPlanNetWorth(NetworthInterval networthInterval, CancellationToken cancellationToken)
        {
            try
            {
                // The argument order fixes the array slots that the initializer below reads: 0 is
                // mortgage, 1 is secured loan and 2 is credit line. Because each fetcher catches
                // its own exceptions, a failed source shows up as a null slot.
                var getBorrowingAccounts =  await Task.WhenAll(
                    GetMortgageAccountsAsync(cancellationToken),
                    GetSecuredLoanAccounts(cancellationToken),
                    GetCreditLineAccounts(cancellationToken)).ConfigureAwait(false);
                // These two tasks are started without being awaited, so they run while categories
                // and transactions are fetched. They are awaited further down.
                var getBankAccounts = GetCheckingAccountsAsync(cancellationToken);
                var getinvestmentAccounts = GetInvestmentAccounts(cancellationToken);
                var categories = await GetCategoriesAsync(cancellationToken);
                // The tuple's first item is the transactions response, passed through unchanged.
                // The second is the set of category ids that filters the category names below.
                var transactionResult = await GetTransactionsByIdpUserAsync(networthInterval, cancellationToken);
                var pfmTransactionsResponse = transactionResult.Item1;
                var validCategoryIds = transactionResult.Item2;

                var bankAccountResponse = await getBankAccounts.ConfigureAwait(false);
                // A null response yields an empty InvestmentAccounts list. A non-null response
                // whose InvestmentAccounts is null yields a null list instead.
                var investmentAccountResponse = await getinvestmentAccounts.ConfigureAwait(false);
                       
                // For borrowing slots, a null response makes the lifted comparison `?.TotalRecords
                // > 0` false, which gives an empty list. Most lists keep only accounts with a
                // balance above zero. For example, mortgages with balances 150000, 0 and null
                // leave one entry. Primary checking accounts are not filtered, and investment
                // accounts need only some balance, so zero or negative values stay. PfmCategories
                // keeps the names of categories whose id is in validCategoryIds. Null categories
                // give an empty list.
                _planNetWorthResponseModel = new PlanNetWorthResponse()
                {
                    MortgageAccounts = getBorrowingAccounts[0] is var mortgageResponse && mortgageResponse?.TotalRecords > 0 ?
                        mortgageResponse.Accounts.Where(account => account.CurrentBalance.HasValue && account.CurrentBalance.Value > 0)
                            .Select(account => new ReferenceAccountWithTransaction(account.CreateUdbReferenceAccount(), Enumerable.Empty<ITransactions>())).ToList() :
                        new List<ReferenceAccountWithTransaction>(),
                    SecuredLoanAccounts = getBorrowingAccounts[1] is var securedLoanResponse && securedLoanResponse?.TotalRecords > 0 ?
                        securedLoanResponse.Accounts.Where(account => account.CurrentBalance.HasValue && account.CurrentBalance.Value > 0)
                            .Select(account => new ReferenceAccountWithTransaction(account.CreateUdbReferenceAccount(), Enumerable.Empty<ITransactions>())).ToList() :
                        new List<ReferenceAccountWithTransaction>(),
                    CheckingAccounts = bankAccountResponse?.CheckingAccounts?.Accounts.Where(account => account.CurrentBalance.HasValue && account.CurrentBalance.Value > 0)
                            .Select(account => new ReferenceAccountWithTransaction(account.CreateUdbReferenceAccount(), Enumerable.Empty<ITransactions>())).ToList(),
                    PrimaryCheckingAccounts = bankAccountResponse?.PrimaryCheckingAccounts?.Accounts
                        .Select(account => new ReferenceAccountWithTransaction(account.CreateUdbReferenceAccount(), Enumerable.Empty<ITransactions>())).ToList(),
                    SavingsAccounts = bankAccountResponse?.SavingsAccounts?.Accounts.Where(account => account.CurrentBalance.HasValue && account.CurrentBalance.Value > 0)
                        .Select(account => new ReferenceAccountWithTransaction(account.CreateUdbReferenceAccount(), Enumerable.Empty<ITransactions>())).ToList(),
                    OpenCertificateAccounts = bankAccountResponse?.OpenCertificateSavingsAccounts?.Accounts.Where(account => account.CurrentBalance.HasValue && account.CurrentBalance.Value > 0)
                        .Select(account => new ReferenceAccountWithTransaction(account.CreateUdbReferenceAccount(), Enumerable.Empty<ITransactions>())).ToList(),
                    CreditLineAccounts = getBorrowingAccounts[2] is var creditLineResponse && creditLineResponse?.TotalRecords > 0 ?
                        creditLineResponse.Accounts.Where(account => account.CurrentBalance.HasValue && account.CurrentBalance.Value > 0)
                            .Select(account => new ReferenceAccountWithTransaction(account.CreateUdbReferenceAccount(), Enumerable.Empty<ITransactions>())).ToList() :
                        new List<ReferenceAccountWithTransaction>(),
                    InvestmentAccounts = investmentAccountResponse != null ? investmentAccountResponse.InvestmentAccounts?.Accounts.Where(account => account.CurrentBalance.HasValue)
                        .Select(account => new ReferenceAccountWithTransaction(account.CreateUdbReferenceAccount(), Enumerable.Empty<ITransactions>())).ToList() :
                        new List<ReferenceAccountWithTransaction>(),
                    PfmTransactionsResponse = pfmTransactionsResponse,
                    PfmCategories = (categories?.Categories ?? Enumerable.Empty<PfmCategory>()).Where(category => validCategoryIds.Contains(category.CategoryId)).Select(cat => cat.CategoryName).ToList()
                };
                
                // The same object stays in the field, so a later failed call can return it.
                return _planNetWorthResponseModel;
            }
            catch (Exception exception)
            {
                exception.Track();
                // Returns the previously cached result, or null, instead of rethrowing.
                return _planNetWorthResponseModel;
            }
        }
    }
}
