using System;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Models.RemoteDeposit;
using Jalvitor.Elrilia.Models.RemoteDeposit;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api
{
    /// <summary>
    /// Each method forwards to the remote deposit service and, on any exception, logs it through
    /// HandleBaseException and returns the type's default, so callers must treat null or false as
    /// failure.
    /// </summary>
    public sealed class RemoteDepositHandler : BaseHelper, IRemoteDepositeApiHandler
    {
        private readonly IUdbRemoteDepositService _udbRemoteDepositService;

        /// <summary>
        /// The service is taken as given; a null here only surfaces as an exception inside a call,
        /// which is then logged and turned into a default result.
        /// </summary>
        public RemoteDepositHandler(IUdbRemoteDepositService udbRemoteDepositService) => _udbRemoteDepositService = udbRemoteDepositService;

        public async Task<StartSessionResponse> GetStartSessionInfoAsync(RemoteDepositRequest remoteDepositRequest, CancellationToken cancellationToken = default)
        {
            try
            {
                return await _udbRemoteDepositService.GetStartSessionInfoAsync(remoteDepositRequest, cancellationToken);
            }
            catch (Exception ex)
            {
                HandleBaseException(ex, nameof(GetStartSessionInfoAsync));
                // For reference-type responses this is null, so the caller cannot tell a failed
                // session start from a service that returned nothing.
                return default;
            }
        }

        public async Task<GetTermsResponse> GetTermsAsync(RemoteDepositRequest remoteDepositRequest, CancellationToken cancellationToken = default)
        {
            try
            {
                return await _udbRemoteDepositService.GetTermsAsync(remoteDepositRequest, cancellationToken);
            }
            catch (Exception ex)
            {
                HandleBaseException(ex, nameof(GetTermsAsync));
                return default;
            }
        }

        public async Task<RemoteDepositResponse> AgreeToTermsAsync(RemoteDepositRequest remoteDepositRequest, CancellationToken cancellationToken = default)
        {
            try
            {
                return await _udbRemoteDepositService.AgreeToTermsAsync(remoteDepositRequest, cancellationToken);
            }
            catch (Exception ex)
            {
                HandleBaseException(ex, nameof(AgreeToTermsAsync));
                return default;
            }
        }

        public async Task<SingleDepositResponse> SubmitSingleDepositAsync(SingleDepositRequest request, CancellationToken cancellationToken = default)
        {
            try
            {
                return await _udbRemoteDepositService.SubmitSingleDepositAsync(request, cancellationToken);
            }
            catch (Exception ex)
            {
                HandleBaseException(ex, nameof(SubmitSingleDepositAsync));
                return default;
            }
        }

        /// <summary>
        /// Takes the same request type as a single deposit; a failure yields a null summary rather
        /// than an exception.
        /// </summary>
        public async Task<BatchTransactionSummary> SubmitBatchAsync(SingleDepositRequest request, CancellationToken cancellationToken = default)
        {
            try
            {
                return await _udbRemoteDepositService.SubmitBatchAsync(request, cancellationToken);
            }
            catch (Exception ex)
            {
                HandleBaseException(ex, nameof(SubmitBatchAsync));
                return default;
            }
        }

        /// <summary>
        /// A false result means either the service declined the cancel or the call threw, since
        /// both paths return false.
        /// </summary>
        public async Task<bool> CancelSingleDepositAsync(SingleDepositRequest request, CancellationToken cancellationToken = default)
        {
            try
            {
                return await _udbRemoteDepositService.CancelSingleDepositAsync(request, cancellationToken);
            }
            catch (Exception ex)
            {
                HandleBaseException(ex, nameof(CancelSingleDepositAsync));
                return default;
            }
        }

        /// <summary>
        /// False covers both an account that did not verify and a call that failed.
        /// </summary>
        public async Task<bool> VerifyAccountNumberAsync(RemoteDepositRequest remoteDepositRequest, CancellationToken cancellationToken = default)
        {
            try
            {
                return await _udbRemoteDepositService.VerifyAccountNumberAsync(remoteDepositRequest, cancellationToken);
            }
            catch (Exception ex)
            {
                HandleBaseException(ex, nameof(VerifyAccountNumberAsync));
                return default;
            }
        }
    }
}
