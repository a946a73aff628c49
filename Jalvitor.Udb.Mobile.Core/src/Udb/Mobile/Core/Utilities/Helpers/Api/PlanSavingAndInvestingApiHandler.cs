/*
 * Assembles the savings-and-investing summary (account balances grouped by organization, plus a
 * few recent transactions) along one of three paths. GetSavingsAndInvestingDataAsync picks the
 * path: an RIA summary-account request, the custom-banner feature flag, or the plan path. Each
 * path first replaces the shared _planSavingAndInvestingResponse. The savings and investing
 * fetches then run in parallel and write into two stores: the static
 * PlanSavingAndInvestmentDataUtil gets the account data, and the shared field gets error flags.
 * ProcessPlanSavingAndInvestingResult then builds the final result from the util and attaches
 * transactions from the PFM service, so it must run after those fetches finish.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Login.Core.Enums;
using Jalvitor.Udb.Login.Core.Models.Organization.Response;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.AccountAggregation.PFM;
using Jalvitor.Udb.Models.IXDEZO;
using Jalvitor.Udb.Models.Configuration;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.Plan;
using Jalvitor.Udb.Mobile.Core.Utilities.Extensions;
using Xamarin.Essentials;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api
{
    public sealed partial class PlanSavingAndInvestingApiHandler : NetworthApiHandler, IPlanSavingAndInvestingApiHandler
    {
        private readonly IAnalyticService _analyticService;
        private readonly IUdbPfmService _udbPfmService;
        private readonly IUdbAccountService _udbAccountService;
        private readonly IOrganizationServiceApiHandler _organizationServiceApiHandler;
        private readonly ILocalStorageKeyHandler _localStorageKeyHandler;
        private readonly ICommandManager _commandManager;
        private readonly IConfigurationApiHandler _configurationApiHandler;
        private readonly IRIAHelper _riaHelper;

        /// <summary>
        /// Working response for one call. The fetch tasks record IsError, SavingErrorMessage and
        /// ExcludedAccountNumbers here. ProcessPlanSavingAndInvestingResult copies the error fields
        /// onto the final result, and GetOrderedAccounts walks this object's ordered account lists.
        /// </summary>
        private PlanSavingAndInvestingResponse _planSavingAndInvestingResponse;

        private PfmNetworthFilters _pfmNetworthFilters;

        /// <summary>
        /// Set only on the RIA summary path; FilteredAccountNumbers is handed on to
        /// GetReferenceAccountsAsync there.
        /// </summary>
        private List<long> AggregatedAccountIds;
        private List<string> FilteredAccountNumbers;

        #region - Public Methods -

        /// <summary>
        /// The filter lists matter only on the RIA summary path; the other two paths ignore them.
        /// </summary>
        public async Task<PlanSavingAndInvestingResponse> GetSavingsAndInvestingDataAsync(List<long> filteredAccountIds = null, List<string> filteredAccountNumbers = null, CancellationToken cancellationToken = default)
        {
            // The RIA check is made first, so an RIA summary request takes the summary path even
            // when the custom-banner flag is also on.
            var response = SummaryAccountUtil.IsRIASummaryAccountRequest()
                ? await GetSummarySavingsAndInvestingDataAsync(filteredAccountIds, filteredAccountNumbers, cancellationToken)
                : ApplicationContext.AccountAccess?.Client?.FeatureFlags?.PersonalFinance_CustomBanner?.Value is true
                    ? await GetAccountSavingsAndInvestingDataAsync(cancellationToken)
                    : await GetPlanSavingsAndInvestingDataAsync(cancellationToken);

            // Set once any branch returns, including one that returns a response with IsError
            // true; an exception thrown from a branch skips it.
            ApplicationContext.GRPlanSavingAndInvestRetrievalStatus = true;
            return response;
        }

        /// <summary>
        /// Custom-banner path. It requires the saving/investment account list to load before it
        /// runs the savings and investing fetches, and stops with IsError when that list cannot be
        /// had.
        /// </summary>
        public async Task<PlanSavingAndInvestingResponse> GetAccountSavingsAndInvestingDataAsync(CancellationToken cancellationToken = default)
        {
            // Replaced before any fetch runs, so error flags from an earlier call do not leak into
            // this one; the tasks below write into it.
            _planSavingAndInvestingResponse = new PlanSavingAndInvestingResponse();

            // Besides returning the list, this stores it in
            // PlanSavingAndInvestmentDataUtil.SavingInvestAccountResponse, for cache hits as well
            // as fresh fetches.
            var savingInvestmentResponse = await GetSavingInvestmentResponseAsync(cancellationToken);
            if (savingInvestmentResponse.Success is false)
            {
                _planSavingAndInvestingResponse.IsError = true;
                return _planSavingAndInvestingResponse;
            }

            // Both tasks run concurrently and feed the same static util. Each returns quietly when
            // the user's preferences or the data don't qualify, so an empty section alone does not
            // count as an error.
            await Task.WhenAll(
                GetSavingsDataAsync(cancellationToken),
                GetInvestingDataAsync(cancellationToken)
            ).ConfigureAwait(false);

            return await ProcessPlanSavingAndInvestingResult(cancellationToken);
        }
        #endregion - Public Methods -

        #region - Private Methods -

        /// <summary>
        /// RIA summary path: the account filters are kept on fields, and then five loads run in
        /// parallel before the result is processed.
        /// </summary>
        private async Task<PlanSavingAndInvestingResponse> GetSummarySavingsAndInvestingDataAsync(List<long> filteredAccountIds = null, List<string> filteredAccountNumbers = null, CancellationToken cancellationToken = default)
        {
            AggregatedAccountIds = filteredAccountIds;
            FilteredAccountNumbers = filteredAccountNumbers;
            // Must be created before the tasks start, because GetSavingsDataAsync and
            // GetInvestingDataAsync write into it.
            _planSavingAndInvestingResponse = new PlanSavingAndInvestingResponse();

            await Task.WhenAll(
                GetSavingsDataAsync(cancellationToken),
                GetInvestingDataAsync(cancellationToken),
                  GetReferenceAccountsAsync(FilteredAccountNumbers, cancellationToken),
                  GetPfmCategoriesAsync(cancellationToken),
                  GetNetworthInterval(cancellationToken)
            ).ConfigureAwait(false);


            return await ProcessPlanSavingAndInvestingResult(cancellationToken);
        }


        /// <summary>
        /// Loads savings/checking and CD accounts into the static util, but only when the
        /// eligibility test passes. An RIA request needs CDS as the selected account type. With the
        /// custom banner on, the user preference stash must hold the AllCdAccounts key. Otherwise
        /// some feature flag's Details must be a UserPreferenceStash with that key.
        /// </summary>
        private async Task GetSavingsDataAsync(CancellationToken cancellationToken = default)
        {
            var userPreferenceHasAccountTypes = SummaryAccountUtil.IsRIASummaryAccountRequest()
                ? ApplicationContext.SelectedAccountType == (int)AccountType.CDS
                : ApplicationContext.AccountAccess?.Client?.FeatureFlags?.PersonalFinance_CustomBanner?.Value is true
                    ? ApplicationContext.AccountAccess.Client.UserPreferenceStash is not null &&
                      ApplicationContext.AccountAccess.Client.UserPreferenceStash.ContainsKey(UserPreferenceKeys.AllCdAccounts)
                    : ApplicationContext.AccountAccess?.Client?.FeatureFlags is not null &&
                      ApplicationContext.AccountAccess.Client.FeatureFlags.Any(x => x.Details is UserPreferenceStash upStash && upStash.Key == UserPreferenceKeys.AllCdAccounts);

            if (userPreferenceHasAccountTypes is false)
            {
                return;
            }

            // Both request builders may return null. CreateAllAccountRequestAsync sets IsError
            // before returning null, so the section is skipped without a second error flag here.
            var allAccountRequest = SummaryAccountUtil.IsRIASummaryAccountRequest()
                ? await ApiRequestOrganizationIdAndAccountNumberAsync(cancellationToken)
                : await CreateAllAccountRequestAsync(cancellationToken);

            if (allAccountRequest is null)
            {
                return;
            }

            var allAccountResponse = await GetAllAccountResponseAsync(allAccountRequest, cancellationToken);
            // Only a non-null response with Success false matches. A null response falls through,
            // and the null-conditional chains below then give null account lists.
            if (allAccountResponse is { Success: false })
            {
                // A failed savings fetch records only the message and leaves IsError untouched, so
                // the rest of the summary can still be shown.
                _planSavingAndInvestingResponse.SavingErrorMessage = allAccountResponse.Message;
                return;
            }

            var organizationList = await GetOrganizationsAsync(cancellationToken);
            if (organizationList is null)
            {
                return;
            }

            var savingsAccounts = allAccountResponse?.Data?.BankAccounts?.Where(x => x.Type == Constants.Savings || x.Type == Constants.Checking).ToList();
            var cdAccounts = allAccountResponse?.Data?.BankAccounts?.Where(x => x.Type == Constants.TimeDeposit).ToList();

            // The member count comes from the number of organizations, so a list of three gives
            // three. The reset call runs before both Process calls.
            PlanSavingAndInvestmentDataUtil.SetMemberCount(organizationList.Count);
            PlanSavingAndInvestmentDataUtil.RestSavingsData();
            // Savings takes both the Savings and Checking types; CDs are the TimeDeposit accounts,
            // kept separately.
            PlanSavingAndInvestmentDataUtil.ProcessSavings(savingsAccounts, organizationList);
            PlanSavingAndInvestmentDataUtil.ProcessCD(cdAccounts, organizationList);
        }

        /// <summary>
        /// Investing counterpart of GetSavingsDataAsync. For an RIA request the selected account
        /// type must be TradeAccount; otherwise the user must be an investor. Unlike savings, a
        /// failed fetch here returns without recording any message or error.
        /// </summary>
        private async Task GetInvestingDataAsync(CancellationToken cancellationToken = default)
        {
            var userPreferenceHasAccountTypes = SummaryAccountUtil.IsRIASummaryAccountRequest()
                ? ApplicationContext.SelectedAccountType == (int)AccountType.TradeAccount
                : SummaryAccountUtil.IsUserInvestor();

            if (userPreferenceHasAccountTypes is false)
            {
                return;
            }

            var allAccountRequest = SummaryAccountUtil.IsRIASummaryAccountRequest()
                ? await ApiRequestOrganizationIdAndAccountNumberAsync(cancellationToken)
                : await CreateAllAccountRequestAsync(cancellationToken);

            if (allAccountRequest is null)
            {
                return;
            }

            var allAccountResponse = await GetAllAccountResponseAsync(allAccountRequest, cancellationToken);
            if (allAccountResponse is { Success: false })
            {
                return;
            }

            var organizationList = await GetOrganizationsAsync(cancellationToken);
            if (organizationList is null)
            {
                return;
            }

            var tradeAccounts = allAccountResponse?.Data?.TradingAccounts?.Where(x => x.Type == Constants.SelfDirectedTrading).ToList();
            var managedAccounts = allAccountResponse?.Data?.UdbManagedPortfolioAccounts?.Where(x => x.Type == Constants.ManagedPortfolio).ToList();

            PlanSavingAndInvestmentDataUtil.SetMemberCount(organizationList.Count);
            PlanSavingAndInvestmentDataUtil.RestInvestingData();
            // Excluded account numbers are passed only for RIA summary requests; the other paths
            // pass null.
            PlanSavingAndInvestmentDataUtil.ProcessInvesting(tradeAccounts, organizationList,
                SummaryAccountUtil.IsRIASummaryAccountRequest()
                    ? _planSavingAndInvestingResponse.ExcludedAccountNumbers
                    : null);
            PlanSavingAndInvestmentDataUtil.ProcessAdvisory(managedAccounts, organizationList,
                SummaryAccountUtil.IsRIASummaryAccountRequest()
                    ? _planSavingAndInvestingResponse.ExcludedAccountNumbers
                    : null);
        }


        /// <summary>
        /// Builds the all-accounts request for the non-RIA paths. Three gates each set IsError and
        /// return null: a failed organization-key stash lookup, a blank key, and a failed
        /// feature-flag refresh. Both fetch tasks call this, so in one call these lookups can run
        /// twice at once.
        /// </summary>
        private async Task<AllAccountRequest> CreateAllAccountRequestAsync(CancellationToken cancellationToken = default)
        {
            var organizationKeyValue = await _configurationApiHandler.FeatureFlagStashKeyValueRetrivalAsync(UserPreferenceKeys.OrganizationKey, cancellationToken);
            if (organizationKeyValue.Success is false)
            {
                _planSavingAndInvestingResponse.IsError = true;
                return null;
            }

            var organizationKey = organizationKeyValue?.Data;
            if (string.IsNullOrWhiteSpace(organizationKey))
            {
                _planSavingAndInvestingResponse.IsError = true;
                return null;
            }

            // The refreshed flags are not read here; the call only has to succeed for the request
            // to be built.
            var featureFlagsResult = await FeatureFlagServiceApiHandler.RetrieveFeatureFlagsAsync();
            if (!featureFlagsResult.Success)
            {
                _planSavingAndInvestingResponse.IsError = true;
                return null;
            }

            var networthInterval = NetworthInterval.ThirtyDays;

            // With the custom banner on, the request asks for CDs only and sends no interval type.
            if (ApplicationContext.AccountAccess?.Client?.FeatureFlags?.PersonalFinance_CustomBanner?.Value is true)
                return new AllAccountRequest
                {
                    UserId = ApplicationContext.AccountAccess?.Client?.Login?.Id,
                    AllCds = true,
                    AllInvestmentsTypes = false,
                    AllSavingsTypes = false,
                    IsEmrOpenOrPending = false,
                    AllLoans = false,
                    RequestedOrganizationId = organizationKey,
                    IsSensitiveDataSecured = IsSecureFlow
                };
            else
            {
                // Otherwise the request asks for all savings types with the thirty-day interval,
                // whose key name becomes IntervalType.
                return new AllAccountRequest
                {
                    AllSavingsTypes = true,
                    AllCds = false,
                    AllInvestmentsTypes = false,
                    IsEmrOpenOrPending = false,
                    AllLoans = false,
                    UserId = ApplicationContext.AccountAccess?.Client?.Login?.Id,
                    IsSensitiveDataSecured = IsSecureFlow,
                    RequestedOrganizationId = organizationKey,
                    IntervalType = networthInterval.GetKeyName(),
                };
            }
        }

        /// <summary>
        /// Returns the saving/investment account list, from local storage while the cached copy is
        /// unexpired and otherwise from the SavingInvestAccountsCommand. A fresh result is written
        /// back to the cache, and in both cases it is also stored in the static util.
        /// </summary>
        private async Task<SavingInvestAccountResponse> GetSavingInvestmentResponseAsync(CancellationToken cancellationToken = default)
        {
            var result = new SavingInvestAccountResponse();
            var localKeyData = await _localStorageKeyHandler.GetLocalStorageData<UdbSavingInvestAccountResponse>(LocalStorageKeyConstant.SavingsInvestmentAccountsCacheKey);

            //* Checks if cache is expired   
            if (localKeyData is not null && localKeyData.NextExpirationDate.CompareTo(DateTime.UtcNow) > 0)
            {
                result = localKeyData.Response;
                PlanSavingAndInvestmentDataUtil.SavingInvestAccountResponse = result;

                return result;
            }

            var request = new StandardApiRequest<SavingInvestAccountRequest>
            {
                RequestData = new SavingInvestAccountRequest
                {
                    IsSensitiveDataSecured = IsSecureFlow,
                    UserId = ApplicationContext.AccountAccess.Client.Login.Id
                }
            };

            // On failure nothing is cached and the static util keeps its earlier value; the caller
            // sees only Success false.
            var savingInvestmentResponse = await _commandManager.Execute(CommandTypes.SavingInvestAccountsCommand, request, cancellationToken);
            if (savingInvestmentResponse.Success is false)
            {
                result.Success = false;
                return result;
            }

            var cachedDate = DateTime.UtcNow;
            // A null count becomes 0 and a null account list becomes an empty list, so the cache
            // never holds a null list. The expiry is the cache time plus
            // UdbCachedKeyConstant.NextExpirationHours; with a value of 4, an entry written at
            // 10:00 UTC would serve until 14:00 UTC.
            var cachedResponse = new UdbSavingInvestAccountResponse
            {
                MemberDataNotFoundCount = savingInvestmentResponse?.Data?.MemberDataNotFoundCount ?? 0,
                Accounts = savingInvestmentResponse?.Data?.Accounts?.Select(x => new SavingInvestAccount
                {
                    Id = x.Id,
                    Number = x.Number,
                    NameOnAccount = x.NameOnAccount,
                    Nickname = x.Nickname,
                    AccountType = x.AccountType,
                    State = x.State,
                    PlanType = x.PlanType,
                    TaxTrackCode = x.TaxTrackCode,
                    OrganizationId = x.OrgansationId
                }).ToList() ?? new List<SavingInvestAccount>(),
                CachedDate = cachedDate,
                NextExpirationDate = cachedDate.AddHours(UdbCachedKeyConstant.NextExpirationHours)
            };

            await _localStorageKeyHandler.SaveLocalStorageData(LocalStorageKeyConstant.SavingsInvestmentAccountsCacheKey, cachedResponse);
            // The result is read back through the cache wrapper's Response, so a fresh fetch
            // returns the same shape as a cache hit.
            result = cachedResponse.Response;

            PlanSavingAndInvestmentDataUtil.SavingInvestAccountResponse = result;

            return result;
        }

        private async Task<AllAccountResponse> GetAllAccountResponseAsync(AllAccountRequest allAccountRequest, CancellationToken cancellationToken = default)
        {
            // HasRetry is set on every all-accounts request.
            return await _commandManager.Execute(CommandTypes.AllAccountCommand, new StandardApiRequest<AllAccountRequest> { RequestData = allAccountRequest, HasRetry = true }, cancellationToken);

        }

        /// <summary>
        /// Supplies the organizations that account data is grouped under. For RIA requests this is
        /// a one-item list holding the login's OrganizationFilter; that item is null when
        /// LoginAccess is null, and the count is still 1.
        /// </summary>
        private async Task<List<GetOrganizationResponse>> GetOrganizationsAsync(CancellationToken cancellationToken = default)
        {
            if (SummaryAccountUtil.IsRIASummaryAccountRequest())
            {
                return new List<GetOrganizationResponse> { ApplicationContext.LoginAccess?.OrganizationFilter };
            }

            // With GroupByEmployer on, locations, EMR, JSON data and plans are requested;
            // otherwise only JSON data is.
            var settings = ApplicationContext.AccountAccess?.Client?.FeatureFlags?.PersonalFinance_GroupByEmployer?.Value is true
                ? new List<OrganizationOption>
                {
                    OrganizationOption.IncludeLocations,
                    OrganizationOption.IncludeEmr,
                    OrganizationOption.IncludeJsonData,
                    OrganizationOption.IncludePlans
                }
                : new()
                {
                    OrganizationOption.IncludeJsonData
                };

            // The server is called only when NetworthOrgFilter exists and is empty. A null filter
            // makes the condition false, so null is returned and the callers stop; a non-empty
            // filter is returned as it is.
            return ApplicationContext.LoginAccess?.NetworthOrgFilter?.Any() is false
                ? await _organizationServiceApiHandler.GetAllOrganizationsAsync(cancellationToken, settings)
                : ApplicationContext.LoginAccess?.NetworthOrgFilter;
        }
        /// <summary>
        /// Flattens the ordered reference accounts into one list in a fixed order: savings, first
        /// CD organization, other CD organizations, first investing organization, other advisory,
        /// other self-directed, first managed portfolio, other managed portfolio, leases, then
        /// loans. A null section is skipped. The method returns null only when the working response
        /// is null, and it has no awaits, so it completes at once.
        /// </summary>
        private async Task<List<(UdbReferenceAccount Account, long Id)>> GetOrderedAccounts()
        {

            if (_planSavingAndInvestingResponse is null)
            {
                return null;
            }

            var allOrderedRefAccounts = new List<(UdbReferenceAccount Account, long Id)>();

            if (_planSavingAndInvestingResponse.OrderedSavingsAccounts is not null)
            {
                var savingRefAcc = _planSavingAndInvestingResponse.OrderedSavingsAccounts
                    .Select(a => (Account: a.ReferenceAccount, Id: a.ReferenceAccount.Id)).ToList();
                allOrderedRefAccounts.AddRange(savingRefAcc);

            }

            if (_planSavingAndInvestingResponse.Cd1stOrganization is not null)
            {
                var fristCdRefAcc = _planSavingAndInvestingResponse.Cd1stOrganization.OrderedAccounts
                    .Select(a => (Account: a.ReferenceAccount, Id: a.ReferenceAccount.Id)).ToList();
                allOrderedRefAccounts.AddRange(fristCdRefAcc);
            }


            if (_planSavingAndInvestingResponse.OtherCdOrganizations is not null)
            {
                var otherCdOrgs = _planSavingAndInvestingResponse.OtherCdOrganizations?.SelectMany(a => a.OrderedAccounts)
                    .Select(b => (Account: b.ReferenceAccount, Id: b.ReferenceAccount.Id)).ToList();
                allOrderedRefAccounts.AddRange(otherCdOrgs);
            }

            if (_planSavingAndInvestingResponse.Investing1stOrganization is not null)
            {
                var investing1stRefAcc = _planSavingAndInvestingResponse.Investing1stOrganization.OrderedAccounts
                    .Select(a => (Account: a.ReferenceAccount, Id: a.ReferenceAccount.Id)).ToList();
                allOrderedRefAccounts.AddRange(investing1stRefAcc);
            }

            if (_planSavingAndInvestingResponse.OtherAdvisoryOrganizations is not null)
            {
                var otherAdvisoryOrgs = _planSavingAndInvestingResponse.OtherAdvisoryOrganizations.SelectMany(a => a.OrderedAccounts)
                    .Select(b => (Account: b.ReferenceAccount, Id: b.ReferenceAccount.Id)).ToList();
                allOrderedRefAccounts.AddRange(otherAdvisoryOrgs);
            }

            if (_planSavingAndInvestingResponse.OtherSelfDirectedAccountOrganizations is not null)
            {
                var otherSelfDirectetedAccountOrgs = _planSavingAndInvestingResponse.OtherSelfDirectedAccountOrganizations.SelectMany(a => a.OrderedAccounts)
                    .Select(b => (Account: b.ReferenceAccount, Id: b.ReferenceAccount.Id)).ToList();
                allOrderedRefAccounts.AddRange(otherSelfDirectetedAccountOrgs);


            }

            if (_planSavingAndInvestingResponse.Other1stManagedPortfolioOrganizations is not null)
            {
                var other1stMngPortfolioOrgs = _planSavingAndInvestingResponse.Other1stManagedPortfolioOrganizations.OrderedAccounts
                    .Select(a => (Account: a.ReferenceAccount, Id: a.ReferenceAccount.Id)).ToList();
                allOrderedRefAccounts.AddRange(other1stMngPortfolioOrgs);
            }

            if (_planSavingAndInvestingResponse.OtherManagedPortfolioOrganizations is not null)
            {
                var otheManagedPortfolioOrgs = _planSavingAndInvestingResponse.OtherManagedPortfolioOrganizations.SelectMany(a => a.OrderedAccounts)
                    .Select(b => (Account: b.ReferenceAccount, Id: b.ReferenceAccount.Id)).ToList();
                allOrderedRefAccounts.AddRange(otheManagedPortfolioOrgs);
            }

            if (_planSavingAndInvestingResponse.OrderedLeaseAccounts is not null)
            {
                var leaseOrgs = _planSavingAndInvestingResponse.OrderedLeaseAccounts
                    .Select(b => (Account: b.ReferenceAccount, Id: b.ReferenceAccount.Id)).ToList();
                allOrderedRefAccounts.AddRange(leaseOrgs);
            }

            if (_planSavingAndInvestingResponse.OrderedLoanAccounts is not null)
            {
                var loanOrgs = _planSavingAndInvestingResponse.OrderedLoanAccounts
                    .Select(b => (Account: b.ReferenceAccount, Id: b.ReferenceAccount.Id)).ToList();
                allOrderedRefAccounts.AddRange(loanOrgs);
            }


            return allOrderedRefAccounts;
        }

        /// <summary>
        /// Builds the final result from the static util and copies over the error fields. It then
        /// adds up to three recent transactions for the aggregated accounts. If no ordered-account
        /// list or no aggregated account list is available, it returns early without transactions.
        /// </summary>
        private async Task<PlanSavingAndInvestingResponse> ProcessPlanSavingAndInvestingResult(CancellationToken cancellationToken)
        {

            var isCustomBannerOn = ApplicationContext.AccountAccess?.Client?.FeatureFlags?.PersonalFinance_CustomBanner?.Value ?? false;
            // With the custom banner on, the EFT and Loans LOB key names are excluded from the
            // investment balance; otherwise only EFT is. The list is used only when the user is an
            // investor.
            var investmentBalanceExciudeLOBs = isCustomBannerOn ? new List<string>
            {
                LOBTypeExtensions.GetKeyName(LOBType.EFT),
                LOBTypeExtensions.GetKeyName(LOBType.Loans)
                }
            : new List<string>{   LOBTypeExtensions.GetKeyName(LOBType.EFT) };
            var results = SummaryAccountUtil.IsUserInvestor() ? PlanSavingAndInvestmentDataUtil.GetResult(investmentBalanceExciudeLOBs) : PlanSavingAndInvestmentDataUtil.GetResult();
            results.IsError = _planSavingAndInvestingResponse.IsError;
            results.SavingErrorMessage = _planSavingAndInvestingResponse.SavingErrorMessage;
            var referenceAccounts = await GetOrderedAccounts();

            if (referenceAccounts is null)
            {
                return results;
            }

            // The transaction filter is keyed by the aggregated accounts on the result, taken from
            // each account's ReferenceAccount.Id.
            var savingsAndInvestingAccountId = results?.AggregatedAccounts?.Select(x => x.ReferenceAccount.Id).ToList();
            if (savingsAndInvestingAccountId is null)
            {
                return results;
            }

            var pfmTransactionsFilters = new PfmTransactionsFilters
            {
                OrderedReferenceAccountIds = savingsAndInvestingAccountId,
                PageNumber = 1,
                PageSize = 10
            };

            // Sort category applies only when IncludeInvestingBalanceSummaryWidget is on, and then
            // its secured variant is chosen in the secure flow; otherwise it is null.
            var category = ApplicationContext.AccountAccess?.Client?.FeatureFlags?.IncludeInvestingBalanceSummaryWidget?.Value is true ?
                IsSecureFlow
                    ? ExpenseNetworthTranCategory.SecuredSavingInvestmentCategory
                    : ExpenseNetworthTranCategory.SavingInvestmentCategory : null;

            // The filter pages at 10, but the request itself asks for page 1 with RowNum 3.
            // SpecificCategories is null when the NewSavingInvestCategories flag or its value is
            // missing.
            var request = new PfmTransactionsSearchRequest
            {
                SortByCategory = category,
                Filters = pfmTransactionsFilters,
                IsSavingInvesting = true,
                Page = 1,
                RowNum = 3,
                SpecificCategories = ApplicationContext.AccountAccess?.Client?.FeatureFlags?.PersonalFinance_NewSavingInvestCategories?.Value?.Select(cc => cc.Code).ToList()

            };
            var transactionResponse = await _udbPfmService.GetTransactionsAsync(request, cancellationToken);

            // Amounts are rounded to two places with midpoints away from zero, so 0.125 becomes
            // 0.13 and -0.125 becomes -0.13. A missing response leaves Transactions null.
            var savingsAndInvestingTransactions = transactionResponse?.Data?.Transactions?.Select(x => new UdbAccountTransaction
            {
                TransactionDescription = x.PrettyMerchantName,
                TransactionAmount = Math.Round(x.Amount, 2, MidpointRounding.AwayFromZero),
                TransactionDate = x.Date
            }).ToList();

            results.Transactions = savingsAndInvestingTransactions;

            return results;
        }

        /// <summary>
        /// Runs ConfigCommand with the keys in TransactionConstants.FeatureFlagKeys and returns
        /// Data directly, without checking Success.
        /// </summary>
        private async Task<List<FeatureFlag>> GetFeatureFlags(CancellationToken cancellationToken)
        {
            List<string> keys = TransactionConstants.FeatureFlagKeys;
            var configurationResponse = await _commandManager.Execute(CommandTypes.ConfigCommand, new StandardApiRequest<List<string>>
            {
                RequestData = keys
            }, cancellationToken);
            return configurationResponse.Data;
        }
        #endregion - Private Methods -
    }
}
