using Jalvitor.Udb.Models.AccountAggregation;
using Jalvitor.Udb.Models.AccountAggregation.Enums;
using Jalvitor.Udb.Mobile.Core.Models.FastLink;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Elrilia.Models.AccountAggregation.Enums;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    public interface IAggregatedAccountApiHandler
    {
        #region Methods

        /// <summary>
        /// Implementations return null if the search is cancelled or fails.
        /// </summary>
        public Task<UdbBankSearchResponse> SearchBankAsync(string keyword, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>The institutions found for a bank's name (the page of results asked for is the search's one).</summary>
        public Task<UdbBankSearchResponse> GetDFIBanks(string bankName, string page) => SearchBankAsync(bankName);

        /// <summary>The banks the search offers before any text: no service or route of the tree lists them.</summary>
        public Task<System.Collections.Generic.IEnumerable<Jalvitor.Udb.Mobile.Models.AddExternalAccounts.BankData>> GetDefaultBanks() => throw new System.NotSupportedException(nameof(GetDefaultBanks));

        public Task<FastLinkConnectionInfo> GetFastLinkConnectionInfoAsync(FastlinkFlow flow, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// The flow argument is written onto the request object before it is sent.
        /// </summary>
        public Task<FastLinkAddAndSyncResponse> AddBulkAndFetchAsync(UdbAddBulk request, FastlinkFlow flow, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Closes the flow's linking session: no client service or route closes one by its flow.
        /// </summary>
        public Task RemoveExternalAccount(RemoveExternalAccountRequest request) => throw new System.NotSupportedException(nameof(RemoveExternalAccount));
        /// <summary>The member's aggregations and an institution's linking token: no route serves them here.</summary>
        public Task<Jalvitor.Udb.Mobile.Core.Models.FastLink.AggregatedAccountsResponse> GetAggregatedAccountsAsync() => throw new System.NotSupportedException(nameof(GetAggregatedAccountsAsync));
        public Task<Jalvitor.Udb.Mobile.Core.Models.FastLink.FastLinkAccessTokenResponse> GetFastLinkTokenAsync(string fastLinkId) => throw new System.NotSupportedException(nameof(GetFastLinkTokenAsync));

        #endregion
    
        /// <summary>
        /// The linked members' accounts fetch and the member's status monitor of the aggregation:
        /// no client service or route gives them, so each is refused.
        /// </summary>
        public Task<FastLinkAddAndSyncResponse> ApiExecuteList_MemberAccountsFetch(System.Collections.Generic.List<System.Guid> memberGuids, bool refresh) => throw new System.NotSupportedException(nameof(ApiExecuteList_MemberAccountsFetch));
        public Task<FastLinkAddAndSyncResponse> ApiPost_StatusMonitor(System.Guid memberGuid, System.Guid? identityGuid, bool refresh) => throw new System.NotSupportedException(nameof(ApiPost_StatusMonitor));

        /// <summary>The key of an aggregation request: its id with its institution's number.</summary>
        public string GetUniqueRequestId(string requestId, string institutionNumber) => $"{requestId}_{institutionNumber}";

        /// <summary>
        /// The accounts filter's lists from the accounts kept: the user's own accounts, the aggregated (other) ones,
        /// and the ids of the aggregated accounts (their entries' ids).
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<Jalvitor.Udb.Mobile.Core.Models.Plan.Account> GenerateAccountCollection(System.Collections.Generic.List<Jalvitor.Udb.Mobile.Core.Models.Cache.AccountResponseDataModel> accounts)
            => new System.Collections.ObjectModel.ObservableCollection<Jalvitor.Udb.Mobile.Core.Models.Plan.Account>(System.Linq.Enumerable.SelectMany(accounts, kept => kept?.Model ?? new System.Collections.ObjectModel.ObservableCollection<Jalvitor.Udb.Mobile.Core.Models.Plan.Account>()));
        public System.Collections.ObjectModel.ObservableCollection<Jalvitor.Udb.Mobile.Core.Models.Plan.Account> GenerateOtherAccountCollection(System.Collections.Generic.List<Jalvitor.Udb.Mobile.Core.Models.Cache.AccountResponseDataModel> aggregatedAccounts)
            => GenerateAccountCollection(aggregatedAccounts);
        public System.Collections.Generic.List<long> GetAggregatedAccountIds(System.Collections.Generic.List<Jalvitor.Udb.Mobile.Core.Models.Cache.AccountResponseDataModel> aggregatedAccounts)
            => System.Linq.Enumerable.ToList(System.Linq.Enumerable.Distinct(System.Linq.Enumerable.Select(System.Linq.Enumerable.SelectMany(GenerateAccountCollection(aggregatedAccounts), account => account.AccountInfos), info => (long)info.AccountId)));
    }
}
