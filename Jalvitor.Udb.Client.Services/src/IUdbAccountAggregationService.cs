/*
 * Declares the client contract for aggregating outside accounts. It covers authenticating against
 * institutions and adding chosen accounts, institution search, spending categories and
 * recategorisation, listing, renaming and deleting outside accounts, and FastLink tokens,
 * connection info and sync. The using aliases give Elrilia model types Udb names, so those
 * signatures carry Elrilia types. GetPfmCategoriesAsync and RecategorizeTransactionAsync have
 * default bodies that forward to their cancellable counterparts. The two services-URI helpers send
 * their requests through one static HttpClient, and every other member must be supplied by an
 * implementation.
 */
using Jalvitor.Udb.Models.AccountAggregation;
using Jalvitor.Udb.Models.AccountAggregation.Enums;
using Jalvitor.Udb.Models.AccountAggregation.PFM;
using System.Collections.Generic;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Elrilia.Models.AccountAggregation.Enums;
using UdbAuthResponse = Jalvitor.Elrilia.Models.AccountAggregation.ElriliaAuthResponse;
using UdbAddSelectedAccountsRequest = Jalvitor.Elrilia.Models.AccountAggregation.ElriliaAddSelectedAccountsRequest;
using UdbBankAuthRequest = Jalvitor.Elrilia.Models.AccountAggregation.ElriliaBankAuthRequest;
using UdbBankInstitution = Jalvitor.Elrilia.Models.AccountAggregation.ElriliaBankInstitution;
using UdbExternalAccountResponse = Jalvitor.Elrilia.Models.AccountAggregation.ElriliaExternalAccountResponse;
using UdbAddExternalAccountRequest = Jalvitor.Elrilia.Models.AccountAggregation.ElriliaAddExternalAccountRequest;

namespace Jalvitor.Udb.Client.Services
{
    public interface IUdbAccountAggregationService
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<UdbAuthResponse> AddSelectedAccounts(UdbAddSelectedAccountsRequest udbAddSelectedAccounts, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<UdbAuthResponse> Authenticate(UdbBankAuthRequest udbBankAuthRequest, bool justGetAuthStatus, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<UdbBankSearchResponse> SearchInstitution(string bankName, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<UdbBankInstitution> GetInstitution(string bankId, CancellationToken cancellationToken);

        /// <summary>
        /// GetPfmCategoriesAsync forwards here with default(CancellationToken), which can never be
        /// cancelled, so implementations must accept an uncancellable token.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<PfmCategoriesResponse> GetCategories(CancellationToken cancellationToken);

        /// <summary>The PFM categories (GetCategories).</summary>
        Task<PfmCategoriesResponse> GetPfmCategoriesAsync(PfmCategoriesRequest request) => GetCategories(default);

        /// <summary>
        /// RecategorizeTransactionAsync forwards here with CancellationToken.None, so calls made
        /// through it cannot be cancelled.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<HttpResponseMessage> Recategorize(RecategorizeTransactionRequest request, CancellationToken cancellationToken);

        /// <summary>The same recategorisation, with no cancellation.</summary>
        Task<HttpResponseMessage> RecategorizeTransactionAsync(RecategorizeTransactionRequest request) => Recategorize(request, CancellationToken.None);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IEnumerable<ExternalAccount>> GetPendingVerificationAccounts(CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IEnumerable<AggregatedAccount>> GetOtherAccounts(CancellationToken cancellationToken);

        /// <summary>
        /// Identifies the account by a string id and also sends its name; the raw HTTP response
        /// comes back, leaving status checks to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<HttpResponseMessage> AccAggregationRemoved(string accountId, string name, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<string> DeleteExternalTransferOnlyAccounts(int accountId, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<UdbExternalAccountResponse> AddExternalAccounts(UdbAddExternalAccountRequest request, CancellationToken cancellationToken);

        /// <summary>
        /// Both ids are int, so swapping the aggregated and external account ids compiles without
        /// warning; the caller must pass them in this order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<HttpResponseMessage> DeleteAggregatedAccount(int aggregatedAccountId, int externalAccountId, CancellationToken cancellationToken);

        /// <summary>
        /// An external invest account's details, and its removal, at the account's own aggregation
        /// service (the address the account carries): accounts/{id} read, and deleted by number.
        /// </summary>
        async Task<Jalvitor.Udb.Models.Accounts.UdbAccountDetails> GetServicesUriByAccountIdAsync(System.Uri servicesUri, string accountId)
            => Newtonsoft.Json.JsonConvert.DeserializeObject<Jalvitor.Udb.Models.Accounts.UdbAccountDetails>(await ServicesClient.GetStringAsync(new System.Uri(servicesUri, "accounts/" + accountId)));
        /// <summary>
        /// Builds its address like GetServicesUriByAccountIdAsync above, but from
        /// accountDetails.AccountNumber rather than an account id, so accountDetails must not be
        /// null. new Uri(base, relative) keeps the base path's last segment only when that path
        /// ends in a slash. The read's GetStringAsync throws HttpRequestException on a non-success
        /// status, whereas this delete returns the response whatever its status.
        /// </summary>
        Task<HttpResponseMessage> DeleteExternalServicesUriAsync(System.Uri servicesUri, Jalvitor.Udb.Models.Accounts.UdbAccountDetails accountDetails)
            => ServicesClient.DeleteAsync(new System.Uri(servicesUri, "accounts/" + accountDetails.AccountNumber));
        /// <summary>
        /// Static, so one HttpClient instance serves every implementation and every call of the two
        /// helpers above, with default timeout and headers since nothing here configures it.
        /// </summary>
        private static readonly HttpClient ServicesClient = new HttpClient();

        /// <summary>
        /// Takes the same bank auth request type as Authenticate but has no justGetAuthStatus flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<UdbAuthResponse> UpdateAggregationCredentials(UdbBankAuthRequest request, CancellationToken cancellationToken);

        /// <summary>
        /// The five strings come in a different order from IUdbAccountService.UpdateNickname, which
        /// puts the account name before the new nickname and the number after it, so positional
        /// arguments are easy to mix up between the two.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<string> UpdateNickname(string accountId, string accountNumber, string oldName, string newNickname, string accountMask, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<FastLinkAuthResponse> GetUserToken(CancellationToken cancellationToken);

        /// <summary>
        /// Gets the FastLink connection info by flow.
        /// </summary>
        /// <param name="flow">The flow.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<FastLinkConnectionInfo> GetFastLinkConnectionInfo(FastlinkFlow flow, CancellationToken cancellationToken);

        /// <summary>
        /// Syncs the fast link accounts.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<string> SyncFastLinkAccounts(CancellationToken cancellationToken);

        /// <summary>
        /// Takes the same FastlinkFlow as GetFastLinkConnectionInfo and returns a list of process
        /// responses rather than a single result.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<List<FastLinkProcessResponse>> AddAndSyncSelectedAccounts(UdbAddBulk request, FastlinkFlow flow, CancellationToken cancellationToken);

        /// <summary>The rewards of the last account whose details were read for the rewards flow (none served).</summary>
        Jalvitor.Udb.Models.Accounts.RewardsResponse RewardsResponse { get; }

        /// <summary>Reads the linked account at the aggregator again (an account held here has no link).</summary>
        Task GetUdbExternalAccount(string accountLinkNumberEncrypted, string refresh);

        /// <summary>A bank account's details, with the rows the account settings list.</summary>
        Task<Jalvitor.Udb.Models.Accounts.UdbAccountDetails> GetUdbAccountDetails(AccountAggregationFlow flow, Jalvitor.Udb.Models.Accounts.BankAccount account);

        /// <summary>A loan's rows as the account settings list them.</summary>
        Task<Jalvitor.Udb.Models.Accounts.UdbAccountDetails.DetailsLists> GetBorrowDetails(Jalvitor.Udb.Models.Accounts.BorrowAccount account);
    }

    /// <summary>
    /// Which screens an account's details are read for.
    /// </summary>
    public enum AccountAggregationFlow
    {
        /// <summary>
        /// The first member, so its value is 0 and it is what an unassigned AccountAggregationFlow
        /// holds.
        /// </summary>
        Accounts,
        RewardsAccounts
    }
}
