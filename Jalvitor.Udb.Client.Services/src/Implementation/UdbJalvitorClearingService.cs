/*
 * Client for investment and brokerage endpoints. Each method builds a relative route under the
 * "udb/" or "api/" prefix and sends it through the inherited GetAsync, PostAsync or PutAsync. It
 * then turns the HttpResponseMessage into a typed result with GetResponseFromResponse. Apart from
 * the manager service handed to the base class, no state is held between calls. The short-named
 * public wrappers near the end forward the same values to the longer-named methods.
 * GetInvestmentAccounts(InvestmentAccountsRequest) chains through GetAccounts and then fills in a
 * reference account group built from the internal accounts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Services.Base;
using Jalvitor.Udb.Models;
using Jalvitor.Udb.Models.JalvitorClearing;
using Jalvitor.Udb.Models.Trading;
using Newtonsoft.Json;
using Jalvitor.Udb.Models.Documents;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Client.Services.Implementation
{
    public sealed class UdbJalvitorClearingService : UdbServiceBase, IUdbJalvitorClearingService
    {
        /// <summary>A clearing service over the app's manager service (the container's).</summary>
        public UdbJalvitorClearingService() : this(Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<IUdbManagerService>())
        {
        }

        /// <summary>The user's investment accounts with the group the plan's net worth reads (each account's balance and reference).</summary>
        public async Task<InvestmentAccountsResponse> GetInvestmentAccounts(InvestmentAccountsRequest request)
        {
            // Passes default as the token, so this fetch cannot be cancelled. Passing false keeps
            // the request on the plain "udb/accounts/investment" route with no query string.
            var response = await GetAccounts(false, default);
            // A null response is returned untouched. Otherwise InvestmentAccounts is replaced with
            // one ReferenceBalanceAccount per entry of Internal, and a null Internal gives an
            // empty Accounts list. For example, two internal accounts give a group of two, each
            // carrying BalanceToDisplay as CurrentBalance and its ProviderAccountId, AccountNumber
            // and AccountType as the reference.
            if (response != null)
                response.InvestmentAccounts = new Jalvitor.Udb.Models.Accounts.ReferenceAccountGroup
                {
                    Accounts = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(response.Internal ?? new InvestmentAccount[0], account => new Jalvitor.Udb.Models.Accounts.ReferenceBalanceAccount
                    {
                        CurrentBalance = account.BalanceToDisplay,
                        ReferenceAccount = new Jalvitor.Udb.Models.AccountAggregation.PFM.UdbReferenceAccount { AccountId = account.ProviderAccountId, AccountNumber = account.AccountNumber, AccountType = account.AccountType }
                    }))
                };
            return response;
        }

        /// <summary>
        /// The parameterless constructor chains here after taking the manager from
        /// AppContainer.Instance at construction time.
        /// </summary>
        public UdbJalvitorClearingService(IUdbManagerService udbManagerService) : base(udbManagerService)
        {
        }

        /// <summary>
        /// "udb/" fronts the account-list, cms, nickname and beneficiary-post routes, while "api/"
        /// fronts the transfers, trading_accounts read and documents routes. Swapping a method's
        /// prefix changes which backend route it reaches.
        /// </summary>
        private const string BaseAuth = "udb/";
        private const string BaseOLBAuth = "api/";

        /// <inheritdoc/>
        public async Task<string> AddBeneficiaries(string accountNumber, TradingBeneficiariesRequest request, CancellationToken cancellationToken)
        {
            // AddBeneficiaries posts to the "udb/" prefix, while GetTradingBeneficiaries reads the
            // same "trading_accounts" segment under "api/".
            var hostAndPath = String.Concat(BaseAuth, "accounts/", accountNumber, "/trading_accounts");

            // accountNumber is concatenated into the path with no escaping, so it must already be
            // a valid path segment. Account 12345 posts to "udb/accounts/12345/trading_accounts".
            var httpResponse = await PostAsync(hostAndPath, request, cancellationToken).ConfigureAwait(false);
            // This overload has no type argument and returns the response as a string.
            return await GetResponseFromResponse(httpResponse).ConfigureAwait(false);
        }

        /// <inheritdoc/>
        public async Task<IEnumerable<TradingTransfer>> GetTransfers(string accountNumber, CancellationToken cancellationToken)
        {
            // For account 12345 this builds "api/brokerage/account/12345/transfers".
            var hostAndPath = String.Concat(BaseOLBAuth, "brokerage/account/", accountNumber, "/transfers");

            var httpResponse = await GetAsync(hostAndPath, cancellationToken).ConfigureAwait(false);
            return await GetResponseFromResponse<IEnumerable<TradingTransfer>>(httpResponse).ConfigureAwait(false);

        }

        /// <inheritdoc />
        public async Task<InvestmentAccountsResponse> GetInvestmentAccounts(CancellationToken cancellationToken = default, bool includeExternal = false)
        {
            HttpResponseMessage response = null;
            // Leaving includeExternal at false omits the query string entirely instead of sending
            // includeExternal=false.
            if (includeExternal == false)
                response = await GetAsync(BaseAuth + "accounts/investment", cancellationToken).ConfigureAwait(false);
            else
                response = await GetAsync(BaseAuth + "accounts/investment" + "?includeExternal=true", cancellationToken).ConfigureAwait(false);

            // Both branches feed the same deserialisation into InvestmentAccountsResponse, so the
            // flag only changes the route.
            return await GetResponseFromResponse<InvestmentAccountsResponse>(response).ConfigureAwait(false);
        }

        /// <inheritdoc/>
        public async Task<IEnumerable<TradingBeneficiary>> GetTradingBeneficiaries(string accountNumber, CancellationToken cancellationToken = default)
        {
            // Account 12345 reads "api/accounts/12345/trading_accounts", and the response is
            // deserialised as a sequence of TradingBeneficiary.
            var hostAndPath = String.Concat(BaseOLBAuth, "accounts/", accountNumber, "/trading_accounts");

            var httpResponse = await GetAsync(hostAndPath, cancellationToken).ConfigureAwait(false);
            return await GetResponseFromResponse<IEnumerable<TradingBeneficiary>>(httpResponse).ConfigureAwait(false);
        }

        /// <inheritdoc/>
        public async Task<DocumentResponse> GetDocumentsList(DocumentRequest documentRequest, CancellationToken cancellationToken)
        {
            var response = new DocumentResponse();
            // Relation type "m" is matched case-insensitively and sends the whole request as a
            // POST body; every other type goes through a GET with the id in the path and dates in
            // the query. A null relationType throws here.
            if (documentRequest.relationType.ToLower() == "m")
            {
                // The route keeps relationType in its original case. So "M" posts to
                // "api/documents/M" even though the check compared the lowered value, and the id
                // and dates travel only inside the body.
                response = await GetResponseFromResponse<DocumentResponse>(
                await PostAsync(BaseOLBAuth + $"documents/{documentRequest.relationType}", documentRequest, cancellationToken).ConfigureAwait(false)
                ).ConfigureAwait(false);
            }
            else
            {
                // The id goes into the path unescaped. For relationType "s" and id 42, the url
                // starts as "api/documents/s/42" before any query is added.
                var url = BaseOLBAuth + $"documents/{documentRequest.relationType}/{documentRequest.id}";
                var urlBuilder = new System.Text.StringBuilder();
                urlBuilder.Append(url);

                // Each date is formatted with milliseconds and offset, then escaped because ':'
                // and '+' cannot appear raw in a query value. For example, 2024-03-05 14:07:09.120
                // at +02:00 becomes "2024-03-05T14:07:09.120+02:00" before escaping.
                if (documentRequest.beginDate.HasValue)
                    urlBuilder.AppendFormat("?beginDate={0}",
                        System.Uri.EscapeDataString(
                            Convert.ToDateTime(documentRequest.beginDate.Value).ToString(
                                    "yyyy-MM-ddTHH:mm:ss.fffK", System.Globalization.CultureInfo.InvariantCulture
                                    )
                        )
                    );

                // With both dates set, the result is "...?beginDate=...&endDate=...". With only
                // endDate set, it becomes "...?endDate=...". With neither set, no query string is
                // added.
                if (documentRequest.endDate.HasValue)
                {
                    // Checking for '?' decides whether endDate is the first query parameter or
                    // follows beginDate. This works because the base url never contains '?'.
                    if (urlBuilder.ToString().Contains("?"))
                        urlBuilder.AppendFormat("&endDate={0}",
                       System.Uri.EscapeDataString(
                           Convert.ToDateTime(documentRequest.endDate.Value).ToString(
                                   "yyyy-MM-ddTHH:mm:ss.fffK", System.Globalization.CultureInfo.InvariantCulture
                                   )
                       )
                   );
                    else
                    {
                        urlBuilder.AppendFormat("?endDate={0}",
                        System.Uri.EscapeDataString(
                            Convert.ToDateTime(documentRequest.endDate.Value).ToString(
                                    "yyyy-MM-ddTHH:mm:ss.fffK", System.Globalization.CultureInfo.InvariantCulture
                                    )
                        )
                    );
                    }
                }

                // The finished url, with its query, is sent as the relative route of a plain GET.
                var httpResponse = await GetAsync(urlBuilder.ToString(), cancellationToken).ConfigureAwait(false);
                response = await GetResponseFromResponse<DocumentResponse>(httpResponse).ConfigureAwait(false);
            }

            // Both branches assign response, so the empty DocumentResponse created earlier is
            // never what gets returned.
            return response;
        }


        /// <inheritdoc/>
        public async Task<ManagedPortfolioAccountsResponse> GetManagedPortfolioAccounts(CancellationToken cancellationToken = default)
        {
            // The mpa, sdtaccounts and concord reads share this shape: a parameterless GET under
            // "udb/accounts/" whose body is deserialised into that method's own response type.
            HttpResponseMessage response = await GetAsync(BaseAuth + "accounts/mpa", cancellationToken).ConfigureAwait(false);
            return await GetResponseFromResponse<ManagedPortfolioAccountsResponse>(response).ConfigureAwait(false);
        }

        /// <inheritdoc/>
        public async Task<SelfDirectTradingAccountsResponse> GetSelfDirectedTradingAccounts(CancellationToken cancellationToken)
        {
           HttpResponseMessage response = await GetAsync(BaseAuth + "accounts/sdtaccounts", cancellationToken).ConfigureAwait(false);
            return await GetResponseFromResponse<SelfDirectTradingAccountsResponse>(response).ConfigureAwait(false);
        }

        /// <inheritdoc/>
        public async Task<ExternalAccountsResponse> GetExternalAccounts(CancellationToken cancellationToken)
        {
            HttpResponseMessage response = await GetAsync(BaseAuth + "accounts/concord", cancellationToken).ConfigureAwait(false);
            return await GetResponseFromResponse<ExternalAccountsResponse>(response).ConfigureAwait(false);
        }

        /// <inheritdoc/>
        public async Task<TradingAccount> AddBeneficiary(TradingAccount tradingAccount, CancellationToken cancellationToken)
        {

            // Despite the method name, this posts a TradingAccount to the "cms/trading/self"
            // endpoint and returns the account the backend sends back.
            HttpResponseMessage response = await PostAsync(BaseAuth + "cms/trading/self", tradingAccount, cancellationToken).ConfigureAwait(false);
            return await GetResponseFromResponse<TradingAccount>(response).ConfigureAwait(false);

        }

    

        /// <summary>
        /// Returns AddBeneficiaries' task without awaiting it, so the response string comes back as
        /// it is.
        /// </summary>
        public Task<string> AddUpdateBeneficiaries(string accountNumber, TradingBeneficiariesRequest request, CancellationToken cancellationToken)
        {
            return AddBeneficiaries(accountNumber, request, cancellationToken);
        }

        /// <summary>
        /// Forwards to GetTransfers with the same account number and token.
        /// </summary>
        public Task<IEnumerable<TradingTransfer>> GetAccountTransfers(string accountNumber, CancellationToken cancellationToken)
        {
            return GetTransfers(accountNumber, cancellationToken);
        }

        /// <summary>
        /// The argument order flips here. includeExternal comes first in this wrapper but second in
        /// GetInvestmentAccounts, so it is passed in swapped position. A true value adds
        /// "?includeExternal=true" to the route.
        /// </summary>
        public Task<InvestmentAccountsResponse> GetAccounts(bool includeExternal, CancellationToken cancellationToken)
        {
            return GetInvestmentAccounts(cancellationToken, includeExternal);
        }

        /// <summary>
        /// Forwards to GetTradingBeneficiaries, so the read uses the "api/" trading_accounts route.
        /// </summary>
        public Task<IEnumerable<TradingBeneficiary>> GetBeneficiaries(string accountNumber, CancellationToken cancellationToken)
        {
            return GetTradingBeneficiaries(accountNumber, cancellationToken);
        }

        /// <summary>
        /// Forwards to GetDocumentsList, so the same rules apply: a null relationType throws, "m"
        /// in any case posts, and other types send a GET with the dates in the query.
        /// </summary>
        public Task<DocumentResponse> GetDocuments(DocumentRequest documentRequest, CancellationToken cancellationToken)
        {
            return GetDocumentsList(documentRequest, cancellationToken);
        }

        /// <summary>
        /// Forwards to GetManagedPortfolioAccounts, whose token parameter is optional but is always
        /// supplied from here.
        /// </summary>
        public Task<ManagedPortfolioAccountsResponse> GetManagePortfolioAccounts(CancellationToken cancellationToken)
        {
            return GetManagedPortfolioAccounts(cancellationToken);
        }

        /// <summary>
        /// Forwards to GetSelfDirectedTradingAccounts, which reads "udb/accounts/sdtaccounts".
        /// </summary>
        public Task<SelfDirectTradingAccountsResponse> GetTradingAccounts(CancellationToken cancellationToken)
        {
            return GetSelfDirectedTradingAccounts(cancellationToken);
        }

        /// <inheritdoc/>
        public async Task<TradingAccount> UpdateTradingAccountNickname(TradingAccount tradingAccount, CancellationToken cancellationToken)
        {
            // The account is named in the route; the body carries the account with its new nickname.
            HttpResponseMessage response = await PutAsync(BaseAuth + "accounts/" + tradingAccount.AccountNumber + "/nickname", tradingAccount, cancellationToken).ConfigureAwait(false);
            // The result is the TradingAccount deserialised from the PUT response, not the object
            // that was passed in. Callers wanting the saved nickname should use the returned
            // value.
            return await GetResponseFromResponse<TradingAccount>(response).ConfigureAwait(false);
        }
    }
}
