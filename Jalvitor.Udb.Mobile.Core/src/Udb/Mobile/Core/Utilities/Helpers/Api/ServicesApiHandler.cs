/*
 * Turns calls to the authentication service for account and phone authorization, revalidation,
 * email unsubscribe and service-enabled checks into plain bool results. Each public method either
 * awaits one service call inside its own try/catch or goes through the private
 * IsServiceActiveAsync, which turns a UdbServiceId into the integer id the service takes.
 * IsAllServiceActive runs that helper once per enum value, one after another. Failures are
 * reported through HandleBaseException from BaseHelper. The fields are set once in the constructor
 * and hold no per-call state.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api
{
    /// <summary>
    /// Every check returns false on exception, so false means either "not authorized" or "call
    /// failed".
    /// </summary>
    public sealed class ServicesApiHandler : BaseHelper, IServicesApiHandler
    {
        private readonly IAnalyticService _analyticService;
        private readonly IUdbAuthenticationService _udbAuthenticationService;

        /// <summary>
        /// The error service is handed to the base class so that HandleBaseException has somewhere
        /// to report failures.
        /// </summary>
        public ServicesApiHandler(IErrorService errorService, IAnalyticService analyticService, IUdbAuthenticationService udbAuthenticationService)
            : base(errorService)
        {
            _analyticService = analyticService;
            _udbAuthenticationService = udbAuthenticationService;
        }

        /// <summary>
        /// These methods pass only the cancellation token; the account and phone details come from
        /// whatever the authentication service holds.
        /// </summary>
        public async Task<bool> AuthorizeAccountNumberAsync(CancellationToken cancellationToken = default)
        {
            try
            {
                // The call is awaited inside the try so a faulted task is caught here. Returning
                // the task without awaiting it would let the exception reach the caller.
                return await _udbAuthenticationService.AuthorizeAccountNumberAsync(cancellationToken);
            }
            catch (Exception e)
            {
                HandleBaseException(e, nameof(AuthorizeAccountNumberAsync));
                // For bool, default is false.
                return default;
            }
        }

        public async Task<bool> AuthorizePhoneNumberAsync(CancellationToken cancellationToken = default)
        {
            try
            {
                return await _udbAuthenticationService.AuthorizePhoneNumberAsync(cancellationToken);
            }
            catch (Exception e)
            {
                HandleBaseException(e, nameof(AuthorizePhoneNumberAsync));
                return default;
            }
        }

        public async Task<bool> RevalidateAccountNumberAsync(CancellationToken cancellationToken = default)
        {
            try
            {
                return await _udbAuthenticationService.RevalidateAccountNumberAsync(cancellationToken);
            }
            catch (Exception e)
            {
                HandleBaseException(e, nameof(RevalidateAccountNumberAsync));
                return default;
            }
        }

        public async Task<bool> RevalidatePhoneNumberAsync(CancellationToken cancellationToken = default)
        {
            try
            {
                return await _udbAuthenticationService.RevalidatePhoneNumberAsync(cancellationToken);
            }
            catch (Exception e)
            {
                HandleBaseException(e, nameof(RevalidatePhoneNumberAsync));
                return default;
            }
        }

        /// <summary>
        /// False also covers a failed call, so the caller cannot tell whether the unsubscribe
        /// reached the service.
        /// </summary>
        public async Task<bool> UnsubscribeEmailAsync(CancellationToken cancellationToken = default)
        {
            try
            {
                return await _udbAuthenticationService.UnsubscribeEmailAsync(cancellationToken);
            }
            catch (Exception e)
            {
                HandleBaseException(e, nameof(UnsubscribeEmailAsync));
                return default;
            }
        }

        /// <summary>
        /// Active only when every one of the services is.
        /// </summary>
        public async Task<bool> IsAllServiceActive(CancellationToken cancellationToken = default)
        {
            // Enum.GetValues yields the values in ascending numeric order, so services are checked
            // in that order.
            foreach (UdbServiceId service in Enum.GetValues(typeof(UdbServiceId)))
            {
                // The checks run one at a time and stop at the first false. Later services are not
                // queried, and a check that threw counts as inactive.
                if (!await IsServiceActiveAsync(service, cancellationToken))
                    return false;
            }
            // Reached only when every check returned true, or when the enum has no values at all.
            return true;
        }

        /// <summary>
        /// Each wrapper checks one enum member. A new UdbServiceId member is picked up by
        /// IsAllServiceActive automatically but gets no wrapper of its own.
        /// </summary>
        public Task<bool> IsInternalTransfersServiceActive(CancellationToken cancellationToken = default) => IsServiceActiveAsync(UdbServiceId.InternalTransfers, cancellationToken);

        public Task<bool> IsExternalTransfersServiceActive(CancellationToken cancellationToken = default) => IsServiceActiveAsync(UdbServiceId.ExternalTransfers, cancellationToken);

        public Task<bool> IsBillPayServiceActive(CancellationToken cancellationToken = default) => IsServiceActiveAsync(UdbServiceId.BillPay, cancellationToken);

        public Task<bool> IsP2PServiceActive(CancellationToken cancellationToken = default) => IsServiceActiveAsync(UdbServiceId.P2P, cancellationToken);

        public Task<bool> IsMobileDepositServiceActive(CancellationToken cancellationToken = default) => IsServiceActiveAsync(UdbServiceId.MobileDeposit, cancellationToken);

        private async Task<bool> IsServiceActiveAsync(UdbServiceId service, CancellationToken cancellationToken)
        {
            try
            {
                // The cast sends the enum's underlying number, so renumbering UdbServiceId changes
                // which service is queried.
                return await _udbAuthenticationService.IsServiceEnabled((int)service, cancellationToken);
            }
            catch (Exception e)
            {
                // The service name is used as the context instead of the method name, so a failure
                // is logged under, for example, "BillPay".
                HandleBaseException(e, service.ToString());
                return default;
            }
        }
    }
}
