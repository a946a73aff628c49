/*
 * Wraps the account aggregation back end's HTTP routes for a client. Most methods build a relative
 * path under one of two prefixes and pass it, with any request body and the cancellation token, to
 * the GET, POST, PUT and DELETE helpers inherited from UdbServiceBase, returning what those
 * helpers produce. Two detail methods turn one account-details response into labelled rows for
 * full-screen lists. Bank authentication posts to the bankauth route, may remap the returned
 * status, then runs the result through one of two error handlers. A second group of methods, named
 * as the interface expects, only forwards to the route methods, some with reordered arguments.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Constants;
using Jalvitor.Udb.Client.ErrorHandling;
using Jalvitor.Udb.Client.Services.Base;
using Jalvitor.Udb.Models.AccountAggregation;
using Jalvitor.Udb.Models.AccountAggregation.PFM;
using Jalvitor.Udb.Models.AccountAggregation.Enums;
using Jalvitor.Elrilia.Models.AccountAggregation.Enums;
using UdbAuthResponse = Jalvitor.Elrilia.Models.AccountAggregation.ElriliaAuthResponse;
using UdbAddSelectedAccountsRequest = Jalvitor.Elrilia.Models.AccountAggregation.ElriliaAddSelectedAccountsRequest;
using UdbBankAuthRequest = Jalvitor.Elrilia.Models.AccountAggregation.ElriliaBankAuthRequest;
using UdbBankInstitution = Jalvitor.Elrilia.Models.AccountAggregation.ElriliaBankInstitution;
using UdbExternalAccountResponse = Jalvitor.Elrilia.Models.AccountAggregation.ElriliaExternalAccountResponse;
using UdbAddExternalAccountRequest = Jalvitor.Elrilia.Models.AccountAggregation.ElriliaAddExternalAccountRequest;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Client.Services.Implementation
{
    /// <summary>
    /// Sealed and stateless apart from RewardsResponse, so one instance can serve every call; all
    /// transport, serialization and base addressing live in UdbServiceBase.
    /// </summary>
    public sealed class UdbAccountAggregationService : UdbServiceBase, IUdbAccountAggregationService
    {
        /// <summary>
        /// The manager service is only handed to the base class, which uses it for the requests
        /// made here.
        /// </summary>
        public UdbAccountAggregationService(IUdbManagerService udbManagerService) : base(udbManagerService)
        {
        }

        /// <summary>
        /// Prefix for the aggregation, external account, bank search and nickname routes; its
        /// trailing slash lets relative parts be appended directly, as in
        /// "udb/accountaggregation/externalaccounts".
        /// </summary>
        private const string BaseAuth = "udb/accountaggregation/";
        /// <summary>
        /// Prefix used only by the FastLink routes; it differs from BaseAuth in both the first
        /// segment and the casing of accountAggregation.
        /// </summary>
        private const string BaseOlbUrl = "api/accountAggregation/";

        /// <summary>
        /// The only write in this class sets it to null, which GetUdbAccountDetails does on every
        /// successful load.
        /// </summary>
        public Jalvitor.Udb.Models.Accounts.RewardsResponse RewardsResponse { get; private set; }

        /// <summary>
        /// A null or empty encrypted link number returns an already completed task with no request;
        /// otherwise the external accounts fetch runs with the default token, and the caller
        /// receives only a Task that completes when that fetch does.
        /// </summary>
        public Task GetUdbExternalAccount(string accountLinkNumberEncrypted, string refresh)
            => string.IsNullOrEmpty(accountLinkNumberEncrypted) ? Task.CompletedTask : GetExternalAccounts();

        /// <summary>
        /// The account's details (the accounts' details route, api/GetAnyAccountTypeDetials), with the
        /// account's kind and the rows of its number, type, owner and rate.
        /// </summary>
        public async Task<Jalvitor.Udb.Models.Accounts.UdbAccountDetails> GetUdbAccountDetails(AccountAggregationFlow flow, Jalvitor.Udb.Models.Accounts.BankAccount account)
        {
            // The account id goes in as the accountId query parameter; this route is shared with
            // GetBorrowDetails, which reads different fields from the same response type.
            var details = await SendAsync<Jalvitor.Udb.Models.Accounts.UdbAccountDetails>(new QueryStringBuilder("api/GetAnyAccountTypeDetials").AddOptionalParameter("accountId", account.Id));
            // These three values come from the caller's account rather than the response, so
            // whatever the route returned for them is overwritten.
            details.InternalSystemName = account.InternalSystemName;
            details.IsTransferOnly = account.IsTransferOnly;
            details.Status = account.Status;
            // The description shown for the account is simply its type text, copied before the
            // rows are built.
            details.AccountDescription = details.AccountType;
            // A fresh DetailsLists replaces any lists the response carried, so rows never
            // accumulate across loads.
            details.BankAccount = new Jalvitor.Udb.Models.Accounts.UdbAccountDetails.DetailsLists();
            // Four rows in this fixed order, each labelled by the property name that nameof
            // yields, such as "AccountMasked"; the owner row shows only OwnerOne, and a null
            // Owners leaves that row's value null instead of throwing.
            foreach (var (name, value) in new[] { (nameof(details.Nickname), details.Nickname), (nameof(details.AccountMasked), details.AccountMasked), (nameof(details.AccountType), details.AccountType), (nameof(details.Owners), details.Owners?.OwnerOne) })
                details.BankAccount.FullScreenListItemList.Add(new Jalvitor.Udb.Mobile.Core.Models.Observable.FullScreenListItem(name, value));
            // The rate sits in its own interest list, with a percent sign appended after
            // interpolation, so a rate of 2.5 shows as "2.5%".
            details.BankAccount.FullScreenListItemInterestList.Add(new Jalvitor.Udb.Mobile.Core.Models.Observable.FullScreenListItem(nameof(details.InterestRate), $"{details.InterestRate}%"));
            // Cleared only after the details are built, so a failed request leaves the earlier
            // RewardsResponse in place.
            RewardsResponse = null;
            return details;
        }

        /// <summary>
        /// The loan's rows (its details from the same route): balance, rate and maturity.
        /// </summary>
        public async Task<Jalvitor.Udb.Models.Accounts.UdbAccountDetails.DetailsLists> GetBorrowDetails(Jalvitor.Udb.Models.Accounts.BorrowAccount account)
        {
            // Same route and query as GetUdbAccountDetails; only the loan fields of the response
            // are used, and nothing is copied from the passed account.
            var details = await SendAsync<Jalvitor.Udb.Models.Accounts.UdbAccountDetails>(new QueryStringBuilder("api/GetAnyAccountTypeDetials").AddOptionalParameter("accountId", account.Id));
            var lists = new Jalvitor.Udb.Models.Accounts.UdbAccountDetails.DetailsLists();
            // Balance uses the current culture's currency format, so 1234.5 becomes "$1,234.50"
            // under en-US; the "/" in the date pattern is the culture's date separator, so the
            // output is not always slash-separated.
            foreach (var (name, value) in new[] { (nameof(details.OutstandingBalance), $"{details.OutstandingBalance:C}"), (nameof(details.InterestRate), $"{details.InterestRate}%"), (nameof(details.MaturityDate), $"{details.MaturityDate:MM/dd/yyyy}") })
                lists.FullScreenListItemList.Add(new Jalvitor.Udb.Mobile.Core.Models.Observable.FullScreenListItem(name, value));
            return lists;
        }

        // External Accounts
        public async Task<IEnumerable<ExternalAccount>> GetExternalAccounts(CancellationToken cancellationToken = default(CancellationToken))
        {
            // A GET of the external accounts list; GetPendingVerificationAccounts reaches the
            // server only through this method.
            return await GetAsyncInternal<IEnumerable<ExternalAccount>>(BaseAuth + "externalaccounts", cancellationToken);
        }

        public async Task<UdbExternalAccountResponse> AddExternalAccount(UdbAddExternalAccountRequest request, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Posts to the same path that GetExternalAccounts reads, so only the HTTP verb tells
            // listing apart from adding.
            return await PostAsyncInternal<UdbAddExternalAccountRequest, UdbExternalAccountResponse>(BaseAuth + "externalaccounts", request, cancellationToken);
        }

        public async Task<string> GetConnectionStatus(CancellationToken cancellationToken = default(CancellationToken))
        {
            return await GetAsyncInternal<string>(BaseAuth + "connectionstatus", cancellationToken);
        }
        /// <summary>
        /// Issues a GET, not a DELETE, on the single aggregated account path and returns the
        /// server's text; DeleteExternalTransferOnlyAccounts forwards here.
        /// </summary>
        public async Task<string> DeleteConfirmAggregatedAccount(int accountId, CancellationToken cancellationToken = default(CancellationToken))
        {
            return await GetAsyncInternal<string>($"{BaseAuth}aggregatedaccounts/{accountId}", cancellationToken);
        }

        public async Task<HttpResponseMessage> DeleteExternalAccount(int aggregatedAccountId, int externalAccountId, CancellationToken cancellationToken = default(CancellationToken))
        {
            // A real DELETE on the nested path, such as
            // "aggregatedaccounts/12/externalaccounts/34", returning the raw response for the
            // caller to inspect.
            return await DeleteAsyncInternal(BaseAuth + $"aggregatedaccounts/{aggregatedAccountId}/externalaccounts/{externalAccountId}", cancellationToken);
        }

        public async Task<UdbAuthResponse> AddSelectedAccounts(UdbAddSelectedAccountsRequest request, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The trailing slash after accountselection is part of the path that is sent.
            return await PostAsyncInternal<UdbAddSelectedAccountsRequest, UdbAuthResponse>(BaseAuth + "accountselection/", request, cancellationToken);
        }

        public async Task<UdbAuthResponse> UdbAddBank(UdbBankAuthRequest request, CancellationToken cancellationToken = default(CancellationToken), bool justGetAuthStatus = false)
        {
            // A status-only call clears the bank id and primary token before posting, so the same
            // bankauth route is asked without fresh credentials.
            if (justGetAuthStatus)
            {
                request.BankId = null;
                request.PrimaryAuthToken = null;
            }

            var result =
            await PostAsyncInternal<UdbBankAuthRequest, UdbAuthResponse>(BaseAuth + "bankauth", request, cancellationToken);

            // Unless the caller is watching the connection, the returned status is replaced by
            // what CheckConnectionStatus maps it to. Validation below runs after this step, so it
            // sees the mapped value.
            if (!request.WatchingAccountsConnection)
                result.AuthStatus = CheckConnectionStatus(result.AuthStatus);

            (justGetAuthStatus ? UdbApiErrorHandler.Instance
                               : UdbAreaSpecificErrorHandler<UdbApiErrorHandler>.Instance).ValidateError(result);

            return result;
        }

        public async Task<UdbAuthResponse> UdbAuthenticateBank(UdbBankAuthRequest request, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Same bankauth POST as UdbAddBank, but with no field clearing, no status mapping and
            // no error validation, so the raw response comes back.
            return await PostAsyncInternal<UdbBankAuthRequest, UdbAuthResponse>(BaseAuth + "bankauth", request, cancellationToken);
        }

        public async Task<FastLinkAuthResponse> GetFastlinkAuth(CancellationToken cancellationToken = default(CancellationToken))
        {
            return await GetAsyncInternal<FastLinkAuthResponse>(BaseOlbUrl + "fastlinkauth", cancellationToken);
        }

        public async Task<FastLinkConnectionInfo> AddFastlinkAccount(FastlinkFlow flow, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Only FastlinkFlow.Auth selects the accept route; every other flow value falls
            // through to the add route.
            var url = flow == FastlinkFlow.Auth ? BaseOlbUrl + "fastlinkacceptaccount" : BaseOlbUrl + "fastlinkaddaccount";

            return await GetAsyncInternal<FastLinkConnectionInfo>(url, cancellationToken);
        }

        public async Task<List<FastLinkProcessResponse>> AggregateFastlinkAccount(UdbAddBulk request, FastlinkFlow flow, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The same two-way choice as AddFastlinkAccount, pairing "fastlinkaccept" with Auth
            // and "fastlinkadd" with any other flow.
            var url = flow == FastlinkFlow.Auth ? BaseOlbUrl + "fastlinkaccept" : BaseOlbUrl + "fastlinkadd";

            return await PostAsyncInternal<UdbAddBulk, List<FastLinkProcessResponse>>(url, request, cancellationToken);
        }

        public async Task<UdbBankInstitution> GetBankInstitution(string bankId, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The bank id is placed into the path as given, with no escaping.
            return await GetAsyncInternal<UdbBankInstitution>(BaseAuth + $"bankinstitution/{bankId}", cancellationToken);
        }

        public async Task<UdbBankSearchResponse> SearchBank(string bankName, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The bank name is escaped before it goes into a path segment, so spaces, '/', '?'
            // and '#' stay part of the search term.
            return await GetAsyncInternal<UdbBankSearchResponse>(BaseAuth + $"banksearch/{Uri.EscapeDataString(bankName)}", cancellationToken);
        }

        // Aggregation
        public async Task<IEnumerable<AggregatedAccount>> GetAggregatedAccounts(CancellationToken cancellationToken = default(CancellationToken))
        {
            // Trailing slash after aggregatedaccounts is part of the sent path.
            return await GetAsyncInternal<IEnumerable<AggregatedAccount>>(BaseAuth + "aggregatedaccounts/", cancellationToken);
        }

        public async Task<HttpResponseMessage> UpdateAggregatedAccountNickname(string accountId, string name, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The id and name fill the template's two placeholders through UdbFormat; the PUT
            // carries no body and returns the raw response.
            return await PutAsyncInternal(BaseAuth + "aggregatedaccounts/{0}/nickname/{1}".UdbFormat(accountId, name), cancellationToken);

        }
        public async Task<string> UpdateAggregatedAccountNickname(string accountId, string newNickname, string oldName, string accountNumber, string accountMask, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Each value becomes its own path segment in this order: id, new nickname, old name,
            // account number, mask. The server's reply is returned as a string.
            return await PutAsyncInternal<string>($"{BaseAuth}aggregatedaccounts/{accountId}/nickname/{newNickname}/oldName/{oldName}/accountNumber/{accountNumber}/accountMask/{accountMask}", cancellationToken);

        }

        // PFM
        public async Task<PfmCategoriesResponse> GetPfmCategories(CancellationToken cancellationToken = default)
        {
            // Spells out the same prefix as BaseAuth instead of using the constant.
            return await GetAsyncInternal<PfmCategoriesResponse>("udb/accountaggregation/pfm/categories", cancellationToken);
        }

        public async Task<HttpResponseMessage> RecategorizeTransaction(RecategorizeTransactionRequest request, CancellationToken cancellationToken = default)
        {
            // This POST overload has no response type argument and hands back the raw
            // HttpResponseMessage.
            return await PostAsyncInternal<RecategorizeTransactionRequest>("udb/accountaggregation/pfm/recategorizeTransaction", request, cancellationToken);
        }
    

        /// <summary>
        /// Tells the back end that the aggregated account (named by its id and name) was removed.
        /// </summary>
        public async Task<HttpResponseMessage> AccAggregationRemoved(string accountId, string name, CancellationToken cancellationToken)
        {
            // A body-less PUT, built the same way as the two-argument nickname update but ending
            // in "removed".
            return await PutAsyncInternal(BaseAuth + "aggregatedaccounts/{0}/removed/{1}".UdbFormat(accountId, name), cancellationToken);
        }

        /// <summary>
        /// Each method from here down only forwards to a route method above, so changing a route
        /// there changes both names.
        /// </summary>
        public Task<List<FastLinkProcessResponse>> AddAndSyncSelectedAccounts(UdbAddBulk request, FastlinkFlow flow, CancellationToken cancellationToken)
        {
            return AggregateFastlinkAccount(request, flow, cancellationToken);
        }

        public Task<UdbExternalAccountResponse> AddExternalAccounts(UdbAddExternalAccountRequest request, CancellationToken cancellationToken)
        {
            return AddExternalAccount(request, cancellationToken);
        }

        public Task<UdbAuthResponse> Authenticate(UdbBankAuthRequest udbBankAuthRequest, bool justGetAuthStatus, CancellationToken cancellationToken)
        {
            // Moves justGetAuthStatus from second place to last, where UdbAddBank takes it after
            // the token.
            return UdbAddBank(udbBankAuthRequest, cancellationToken, justGetAuthStatus);
        }

        public Task<HttpResponseMessage> DeleteAggregatedAccount(int aggregatedAccountId, int externalAccountId, CancellationToken cancellationToken)
        {
            return DeleteExternalAccount(aggregatedAccountId, externalAccountId, cancellationToken);
        }

        public Task<string> DeleteExternalTransferOnlyAccounts(int accountId, CancellationToken cancellationToken)
        {
            // Goes to the GET on aggregatedaccounts/{id}, not to the DELETE route used by
            // DeleteAggregatedAccount.
            return DeleteConfirmAggregatedAccount(accountId, cancellationToken);
        }

        public Task<PfmCategoriesResponse> GetCategories(CancellationToken cancellationToken)
        {
            return GetPfmCategories(cancellationToken);
        }

        public Task<FastLinkConnectionInfo> GetFastLinkConnectionInfo(FastlinkFlow flow, CancellationToken cancellationToken)
        {
            // Despite the name, this forwards to AddFastlinkAccount, so the same flow switch picks
            // the accept or add route.
            return AddFastlinkAccount(flow, cancellationToken);
        }

        public Task<UdbBankInstitution> GetInstitution(string bankId, CancellationToken cancellationToken)
        {
            return GetBankInstitution(bankId, cancellationToken);
        }

        public Task<IEnumerable<AggregatedAccount>> GetOtherAccounts(CancellationToken cancellationToken)
        {
            return GetAggregatedAccounts(cancellationToken);
        }

        public Task<IEnumerable<ExternalAccount>> GetPendingVerificationAccounts(CancellationToken cancellationToken)
        {
            // Returns the full external accounts list with no filtering here.
            return GetExternalAccounts(cancellationToken);
        }

        public Task<FastLinkAuthResponse> GetUserToken(CancellationToken cancellationToken)
        {
            // Reads the FastLink auth response from the fastlinkauth route under BaseOlbUrl.
            return GetFastlinkAuth(cancellationToken);
        }

        public Task<HttpResponseMessage> Recategorize(RecategorizeTransactionRequest request, CancellationToken cancellationToken)
        {
            return RecategorizeTransaction(request, cancellationToken);
        }

        public Task<UdbBankSearchResponse> SearchInstitution(string bankName, CancellationToken cancellationToken)
        {
            return SearchBank(bankName, cancellationToken);
        }

        /// <summary>
        /// Syncs the FastLink accounts and returns the back end's status text.
        /// </summary>
        public async Task<UdbAuthResponse> UpdateAggregationCredentials(UdbBankAuthRequest request, CancellationToken cancellationToken)
        {
            // A PUT of the request to the bankauth route that UdbAddBank and UdbAuthenticateBank
            // post to, returning the auth response without status mapping or error validation.
            return await PutAsyncInternal<UdbBankAuthRequest, UdbAuthResponse>(BaseAuth + "bankauth", request, cancellationToken);
        }

        public async Task<string> SyncFastLinkAccounts(CancellationToken cancellationToken)
        {
            // Posts a null body, typed as object, and returns the server's reply as a string.
            return await PostAsyncInternal<object, string>(BaseOlbUrl + "fastlinksync", null, cancellationToken);
        }

        public Task<string> UpdateNickname(string accountId, string accountNumber, string oldName, string newNickname, string accountMask, CancellationToken cancellationToken)
        {
            // The incoming order (id, number, old name, new nickname, mask) is rearranged to match
            // the overload's parameters (id, new nickname, old name, number, mask), so swapping
            // positions here would put the values into the wrong path segments.
            return UpdateAggregatedAccountNickname(accountId, newNickname, oldName, accountNumber, accountMask, cancellationToken);
        }
    }
}
