using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Models.RemoteDeposit;
using Jalvitor.Elrilia.Models.RemoteDeposit;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    /// <summary>
    /// Mobile check deposit session: start a session, create and accept terms, deposit, post or
    /// cancel the batch, then end the session.
    /// </summary>
    public interface IRemoteDepositeApiHandler
    {
        /// <summary>
        /// The deposit receipt of an account: the session that names its document and transaction, the
        /// receipt document made from them, and its content (no service member gives them: refused).
        /// </summary>
        Task<StartSessionResponse> GetRDCModuleSDKParametersAsync(Jalvitor.Udb.Models.Documents.V2.DocumentRequest request) => throw new System.NotSupportedException(nameof(GetRDCModuleSDKParametersAsync));
        Task<Jalvitor.Udb.Mobile.Core.Models.RDCDocument> GenerateRDCDocumentAsync(object request) => throw new System.NotSupportedException(nameof(GenerateRDCDocumentAsync));
        Task<byte[]> GetRDCDocumentContentAsync(object request) => throw new System.NotSupportedException(nameof(GetRDCDocumentContentAsync));

        Task<StartSessionResponse> GetValidDepositAccountFunction(RemoteDepositRequest remoteDepositRequest, CancellationToken cancellationToken = default);
        /// <summary>
        /// One check deposit; the same request type is also used to post or cancel the batch.
        /// </summary>
        Task<SingleDepositResponse> SingleDeposit(SingleDepositRequest request, CancellationToken cancellationToken);
        Task<BatchTransactionSummary> PostDepositBatch(SingleDepositRequest request, CancellationToken cancellationToken);
        /// <summary>
        /// Returns a bool, so the only result is success or failure, with no further detail.
        /// </summary>
        Task<bool> CancelDepositBatch(SingleDepositRequest request, CancellationToken cancellationToken);
        Task<GetTermsResponse> CreateTerms(RemoteDepositRequest remoteDepositRequest, CancellationToken cancellationToken);
        Task<RemoteDepositResponse> AcceptTerms(RemoteDepositRequest remoteDepositRequest, CancellationToken cancellationToken);
        /// <summary>
        /// Ends the deposit session for the given request.
        /// </summary>
        Task<bool> EndSession(RemoteDepositRequest remoteDepositRequest, CancellationToken cancellationToken);

        /// <summary>
        /// Starts the deposit session of the capture screen's request.
        /// </summary>
        Task<StartSessionResponse> StartSessionAsync(StartSessionRequest request) => GetValidDepositAccountFunction(request);
        /// <summary>A deposit session for the user's deposit accounts (the add funds sheet starts one before either way of funding).</summary>
        Task<StartSessionResponse> StartSession() => GetValidDepositAccountFunction(new RemoteDepositRequest());

        /// <summary>
        /// The deposit agreement's texts by code for the session of the token.
        /// </summary>
        Task<GetTermsResponse> GetTerms(Jalvitor.Udb.Mobile.Core.Interfaces.General.ILoadingService loadingService, string accessToken, string[] codes) =>
            CreateTerms(new RemoteDepositRequest { SessionToken = accessToken }, default);

        /// <summary>
        /// The deposit of the request sent in the session of the token (its terms accepted).
        /// </summary>
        Task<RemoteDepositResponse> RemoteDeposit(RemoteDepositRequest request, string accessToken)
        {
            request ??= new RemoteDepositRequest();
            request.SessionToken = accessToken;
            return AcceptTerms(request, default);
        }

        /// <summary>
        /// The accounts a check may be deposited to and the deposit limits: those a new deposit
        /// session lists (none when the session could not start).
        /// </summary>
        async Task<AccountsEligibleForFundingResponse> GetAccountsEligibleForFunding()
        {
            var session = await GetValidDepositAccountFunction(new RemoteDepositRequest());
            var accounts = new System.Collections.Generic.List<AccountKey>(session?.Accounts ?? new AccountKey[0]);
            return new AccountsEligibleForFundingResponse { Data = new EligibleForFundingData { AmountLimits = session?.AmountLimits, AccountType = new System.Collections.Generic.List<EligibleAccountType> { new EligibleAccountType { AccountInformation = accounts } } } };
        }

        /// <summary>
        /// Sends the reviewed check (SingleDeposit): null when the call failed.
        /// </summary>
        Task<SingleDepositResponse> PostCreateSingleDepositAsync(SingleDepositRequest request) => SingleDeposit(request, default);

        /// <summary>
        /// The summary of the account's deposit batch: a batch request that carries no check.
        /// </summary>
        Task<BatchTransactionSummary> GetBatchTransactionSummary(string account) => PostDepositBatch(new SingleDepositRequest { AccountNumber = account }, default);

        /// <summary>
        /// The check images the back end holds for the signed-in session: no service of the tree
        /// serves them, so none (the review shows its placeholders).
        /// </summary>
        Task<RemoteDepositImages> GetImages(string accessToken) => Task.FromResult(new RemoteDepositImages());
    }
}
