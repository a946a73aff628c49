/*
 * Exposes the user's device operations (list, enroll, switch, verify) by delegating to an injected
 * device-notification client. Listing, enrolling and switching pass the caller's arguments and
 * cancellation token straight through and return the client's result unchanged. Verification also
 * turns the client's answer, and some of its failures, into a VerifyDeviceEnrolledType value. The
 * error service is handed to the base class, and the collaborators are held in read-only fields
 * set once in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using System.Threading.Tasks;
using System.Threading;
using Jalvitor.Udb.Mobile.Core.Models.Response;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Models.UserDevices;

namespace Jalvitor.Elrilia.Mobile.Core.Utilities.Helpers.Api
{
    /// <summary>
    /// The signed-in user's OLB devices, through the UDB device service (the user comes from the session's token).
    /// </summary>
    public sealed class DeviceNotificationApiHandler : BaseHelper, IDeviceNotificationApiHandler
    {
        private readonly IAnalyticService _analyticService;
        private readonly IUdbDeviceNotification _elriliaDeviceNotification;

        public DeviceNotificationApiHandler(IErrorService errorService, IAnalyticService analyticService, IUdbDeviceNotification elriliaDeviceNotification)
            : base(errorService)
        {
            _analyticService = analyticService;
            _elriliaDeviceNotification = elriliaDeviceNotification;
        }

        public async Task<IEnumerable<UserDeviceVm>> GetOlbUserDevices(CancellationToken cancellationToken = default)
        {
            return await _elriliaDeviceNotification.GetOlbUserDevices(cancellationToken);
        }

        public async Task<string> EnrollNewDevice(
            UserDeviceVm userDeviceVm,
            CancellationToken cancellationToken = default)
        {
            return await _elriliaDeviceNotification.EnrollNewDevice(userDeviceVm, cancellationToken);
        }

        /// <summary>
        /// The raw HttpResponseMessage is returned without checking its status, so the caller must
        /// inspect the status and handle failures.
        /// </summary>
        public async Task<HttpResponseMessage> SwitchDevice(
            UserDeviceVm userDevice,
            CancellationToken cancellationToken = default)
        {
            return await _elriliaDeviceNotification.SwitchDevice(userDevice, cancellationToken);
        }

        public async Task<VerifyDeviceEnrolledType> VerifyOlbDevice(
            UserDeviceVm userDeviceVm,
            CancellationToken cancellationToken = default)
        {
            // Starting from null lets a call that returns nothing fall through to the Undefined
            // result at the end.
            UserDeviceVerifyResponse validatorDevice = null;
            try
            {
                validatorDevice = await _elriliaDeviceNotification.VerifyOlbDevice(
                    userDeviceVm,
                    cancellationToken);
            }
            catch (Exception e)
            {
                var exceptionResponse = new ExceptionResponse(e);
                // A failure whose parsed response has no validation result, server error or error
                // code but does carry a nonzero HTTP status, such as a bare 500, is reported as
                // UnknownError instead of being thrown.
                if (exceptionResponse.ApiValidationResult == null &&
                    exceptionResponse.ServerError == null &&
                    exceptionResponse.ApiErrorCodeResult == null &&
                    exceptionResponse.HttpStatusCode is not null and not 0)
                {
                    return VerifyDeviceEnrolledType.UnknownError;
                }

                // Every other exception is passed on to the caller.
                throw;
            }

            // A null response and IsDeviceEnrolled false both give Undefined. Only a non-null
            // response with IsDeviceEnrolled true gives IsEnrolled.
            return validatorDevice == null || !validatorDevice.IsDeviceEnrolled
                ? VerifyDeviceEnrolledType.Undefined
                : VerifyDeviceEnrolledType.IsEnrolled;
        }
    }
}
