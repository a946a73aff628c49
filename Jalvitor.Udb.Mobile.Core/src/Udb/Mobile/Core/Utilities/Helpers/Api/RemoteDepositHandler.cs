/*
 * Wraps each remote deposit call of the injected deposit service so that a failure never reaches
 * the caller as an exception. Every public method forwards its request and cancellation token
 * unchanged and awaits the service inside a try block. On any exception it passes the exception
 * and its own method name to HandleBaseException and returns the type's default value. Callers
 * therefore test the result for null, or for false in the bool methods, instead of catching. The
 * handler keeps no state besides the service, so calls can come in whatever order the service
 * accepts.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Models.RemoteDeposit;
using Jalvitor.Elrilia.Models.RemoteDeposit;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api
{
    public sealed class RemoteDepositHandler : BaseHelper, IRemoteDepositeApiHandler
    {
        private readonly IUdbRemoteDepositService _udbRemoteDepositService;

        /// <summary>
        /// The error service goes to the base class, whose HandleBaseException every catch block
        /// below relies on.
        /// </summary>
        public RemoteDepositHandler(IUdbRemoteDepositService udbRemoteDepositService, IErrorService errorService) : base(errorService) => _udbRemoteDepositService = udbRemoteDepositService;

        /// <summary>
        /// Starts a deposit session through the service's StartSession call and hands back its
        /// answer, or the default value after a failure.
        /// </summary>
        public async Task<StartSessionResponse> GetValidDepositAccountFunction(RemoteDepositRequest remoteDepositRequest, CancellationToken cancellationToken = default)
        {
            try
            {
                // Awaiting here rather than returning the task is what lets the catch see a
                // faulted task; a cancelled token surfaces as an OperationCanceledException and so
                // also ends in the default result.
                return await _udbRemoteDepositService.StartSession(remoteDepositRequest, cancellationToken);
            }
            catch (Exception ex)
            {
                HandleBaseException(ex, nameof(GetValidDepositAccountFunction));
                // For a reference type the default is null, so a failed start looks the same as a
                // service that answered null.
                return default;
            }
        }

        public async Task<GetTermsResponse> CreateTerms(RemoteDepositRequest remoteDepositRequest, CancellationToken cancellationToken = default)
        {
            try
            {
                return await _udbRemoteDepositService.CreateTerms(remoteDepositRequest, cancellationToken);
            }
            catch (Exception ex)
            {
                HandleBaseException(ex, nameof(CreateTerms));
                return default;
            }
        }

        public async Task<RemoteDepositResponse> AcceptTerms(RemoteDepositRequest remoteDepositRequest, CancellationToken cancellationToken = default)
        {
            try
            {
                return await _udbRemoteDepositService.AcceptTerms(remoteDepositRequest, cancellationToken);
            }
            catch (Exception ex)
            {
                HandleBaseException(ex, nameof(AcceptTerms));
                return default;
            }
        }

        /// <summary>
        /// Sends one deposit; the shared pattern means a thrown or cancelled call gives the caller
        /// default instead of an exception.
        /// </summary>
        public async Task<SingleDepositResponse> SingleDeposit(SingleDepositRequest request, CancellationToken cancellationToken = default)
        {
            try
            {
                return await _udbRemoteDepositService.SingleDeposit(request, cancellationToken);
            }
            catch (Exception ex)
            {
                HandleBaseException(ex, nameof(SingleDeposit));
                return default;
            }
        }

        /// <summary>
        /// Posts the batch from the same request type used for single deposits; after a failure the
        /// caller gets the default summary.
        /// </summary>
        public async Task<BatchTransactionSummary> PostDepositBatch(SingleDepositRequest request, CancellationToken cancellationToken = default)
        {
            try
            {
                return await _udbRemoteDepositService.PostDepositBatch(request, cancellationToken);
            }
            catch (Exception ex)
            {
                HandleBaseException(ex, nameof(PostDepositBatch));
                return default;
            }
        }

        /// <summary>
        /// A false result does not say whether the service declined to cancel the batch or the call
        /// threw, because both end as false.
        /// </summary>
        public async Task<bool> CancelDepositBatch(SingleDepositRequest request, CancellationToken cancellationToken = default)
        {
            try
            {
                return await _udbRemoteDepositService.CancelDepositBatch(request, cancellationToken);
            }
            catch (Exception ex)
            {
                HandleBaseException(ex, nameof(CancelDepositBatch));
                return default;
            }
        }

        /// <summary>
        /// False covers both a session the service did not end and a call that failed.
        /// </summary>
        public async Task<bool> EndSession(RemoteDepositRequest remoteDepositRequest, CancellationToken cancellationToken = default)
        {
            try
            {
                return await _udbRemoteDepositService.EndSession(remoteDepositRequest, cancellationToken);
            }
            catch (Exception ex)
            {
                HandleBaseException(ex, nameof(EndSession));
                return default;
            }
        }
    }
}
