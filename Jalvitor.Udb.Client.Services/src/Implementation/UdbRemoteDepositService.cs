/*
 * Wraps the server's mobile remote-deposit endpoints in async methods. Each method posts a request
 * to a path under api/remoteDeposit/mobile/ through the PostAsync or DoHttpPostRequest helpers.
 * Methods with a typed result return whatever PostAsync yields. Methods that return bool only
 * report whether the reply status was 200 OK. The later methods that take a required
 * CancellationToken call the earlier ones, so each endpoint's URL and request type are built in
 * one place.
 */
using System.Net;
using System.Net.Http;
using Jalvitor.Udb.Client.Services.Base;
using Jalvitor.Udb.Models.RemoteDeposit;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Elrilia.Models.RemoteDeposit;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Client.Services.Implementation
{
    public sealed class UdbRemoteDepositService : UdbServiceBase, IUdbRemoteDepositService
    {
        /// <summary>
        /// The manager service goes straight to UdbServiceBase, and this class keeps no state of
        /// its own beyond the path prefix.
        /// </summary>
        public UdbRemoteDepositService(IUdbManagerService udbManagerService) : base(udbManagerService)
        {
        }

        /// <summary>
        /// Every endpoint path here is this prefix followed by a suffix. The prefix already ends in
        /// a slash, so "cancel/" becomes "api/remoteDeposit/mobile/cancel/" and suffixes must not
        /// start with a slash.
        /// </summary>
        private const string BaseAuth = "api/remoteDeposit/mobile/";

        /// <summary>
        ///     Returns start session object to be passed in all subsequent calls
        /// </summary>
        public async Task<RemoteDepositResponse> StartSessionAsync(RemoteDepositRequest request, CancellationToken cancellationToken = default(CancellationToken))
        {
            return await PostAsync<RemoteDepositResponse, RemoteDepositRequest>(BaseAuth + "startsession/", request, cancellationToken);
        }

        /// <summary>
        /// Posts to "deposit/single" with no trailing slash and no cancellation token. The result
        /// is true only for status 200, so another success code such as 201 or 204 still returns
        /// false.
        /// </summary>
        public async Task<bool> DepositAsync(SingleDepositRequest request)
        {
            string url = BaseAuth + "deposit/single";
            var response = await DoHttpPostRequest(request, url);

            return response.StatusCode == HttpStatusCode.OK;
        }

        /// <summary>
        ///     Return Agreement Terms
        /// </summary>
        public async Task<GetTermsResponse> GetTermsAsync(RemoteDepositRequest request)
        {
            // No cancellation token reaches PostAsync here, so once started the request cannot be
            // cancelled through this method.
            return await PostAsync<GetTermsResponse, RemoteDepositRequest>(BaseAuth + "agreement/terms/", request);
        }

        /// <summary>
        ///     Cancel session
        /// </summary>
        public async Task<bool> CancelAsync(RemoteDepositRequest remoteDeposit, CancellationToken cancellationToken = default(CancellationToken))
        {
            string url = BaseAuth + "cancel/";
            // Only 200 OK maps to true, and any other status maps to false. What happens on a
            // transport failure depends on DoHttpPostRequest.
            var response = await DoHttpPostRequest(remoteDeposit, url, cancellationToken);
            return response.StatusCode == HttpStatusCode.OK;
        }

        /// <summary>
        /// Process a batch deposit
        /// </summary>
        /// <param name="singleDeposit">Single deposit object.</param>
        /// <param name="cancellationToken">The cancellation token for the async call.</param>
        /// <returns>A task object.</returns>
        public async Task<BatchTransactionSummary> MultiDepositAsync(SingleDepositRequest singleDeposit, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The multideposit endpoint is posted with a RemoteDepositRequest, so seven fields of
            // the single deposit are copied across: account number, amount, check number, routing
            // number, check confirmation, external reference id and room id. Any other data in the
            // single request is not sent.
            RemoteDepositRequest request = new RemoteDepositRequest { AccountNumber = singleDeposit.AccountNumber, Amount = singleDeposit.Amount, CheckNumber = singleDeposit.CheckNumber, RoutingNumber = singleDeposit.RoutingNumber, CheckConfirmation = singleDeposit.CheckConfirmation, ExternalReferenceId = singleDeposit.ExternalReferenceId, RoomId = singleDeposit.RoomId };

            return await PostAsync<BatchTransactionSummary, RemoteDepositRequest>(BaseAuth + "multideposit/", request, cancellationToken);
        }

        /// <summary>
        ///     Process a single deposit
        /// </summary>
        public async Task<SingleDepositResponse> SingleDepositAsync(SingleDepositRequest request)
        {
            return await PostAsync<SingleDepositResponse, SingleDepositRequest>(BaseAuth + "deposit/single/", request);
        }

        public async Task<StartSessionResponse> StartDepositSessionAsync(RemoteDepositRequest request)
        {
            // This targets "session/start/" and returns a StartSessionResponse. StartSessionAsync
            // instead posts to "startsession/" and returns a RemoteDepositResponse.
            return await PostAsync<StartSessionResponse, RemoteDepositRequest>(BaseAuth + "session/start/", request);
        }
    

        /// <summary>
        /// Accepts the terms and conditions of the remote deposit workflow; the answer confirms
        /// the acceptance.
        /// </summary>
        public async Task<RemoteDepositResponse> AcceptTerms(RemoteDepositRequest request, CancellationToken cancellationToken)
        {
            return await PostAsync<RemoteDepositResponse, RemoteDepositRequest>(BaseAuth + "agreement/accept/", request, cancellationToken);
        }

        /// <summary>
        /// Ending a session reuses the session cancel endpoint, so ending and cancelling are the
        /// same server call with the same 200-only success rule.
        /// </summary>
        public Task<bool> EndSession(RemoteDepositRequest remoteDeposit, CancellationToken cancellationToken)
        {
            return CancelAsync(remoteDeposit, cancellationToken);
        }

        /// <summary>
        /// Hands the batch straight to MultiDepositAsync, which rebuilds it as a
        /// RemoteDepositRequest before posting.
        /// </summary>
        public Task<BatchTransactionSummary> PostDepositBatch(SingleDepositRequest singleDeposit, CancellationToken cancellationToken)
        {
            return MultiDepositAsync(singleDeposit, cancellationToken);
        }
        public Task<StartSessionResponse> StartSession(RemoteDepositRequest request, CancellationToken cancellationToken)
        {
            return StartDepositSessionAsync(request);
        }

        public Task<GetTermsResponse> CreateTerms(RemoteDepositRequest request, CancellationToken cancellationToken)
        {
            return GetTermsAsync(request);
        }

        /// <summary>
        /// Returns the SingleDepositResponse from the "deposit/single/" post. DepositAsync posts to
        /// the path without the trailing slash and keeps only the status.
        /// </summary>
        public Task<SingleDepositResponse> SingleDeposit(SingleDepositRequest request, CancellationToken cancellationToken)
        {
            return SingleDepositAsync(request);
        }

        /// <summary>
        ///     Cancels the deposit batch; only a 200 OK status counts as cancelled
        /// </summary>
        public async Task<bool> CancelDepositBatch(SingleDepositRequest request, CancellationToken cancellationToken)
        {
            // The batch cancel path sits under "multideposit/" and is posted with the
            // SingleDepositRequest itself. It is separate from the session "cancel/" path that
            // CancelAsync uses.
            string url = BaseAuth + "multideposit/cancel/";
            var response = await DoHttpPostRequest(request, url, cancellationToken);
            return response.StatusCode == HttpStatusCode.OK;
        }
    }
}
