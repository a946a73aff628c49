/*
 * Covers the user's registered devices: listing them, enrolling a new one, switching to one, and
 * checking whether one is enrolled. The default ReportNotificationDevice wraps EnrollNewDevice for
 * push registration. It turns a thrown exception into a returned result carrying a status code and
 * the exception's message, so the caller always gets a UserDeviceResult and never an exception.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Models.UserDevices;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    public interface IDeviceNotificationApiHandler
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IEnumerable<UserDeviceVm>> GetOlbUserDevices(CancellationToken cancellationToken);
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<string> EnrollNewDevice(UserDeviceVm userDeviceVm, CancellationToken cancellationToken);
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<HttpResponseMessage> SwitchDevice(UserDeviceVm userDevice, CancellationToken cancellationToken);
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<VerifyDeviceEnrolledType> VerifyOlbDevice(UserDeviceVm userDeviceVm, CancellationToken cancellationToken);

        /// <summary>
        /// Reports the device for pushes: enrolls it with the identity token and platform; a refusal
        /// gives its status and error.
        /// </summary>
        async Task<UserDeviceResult<string>> ReportNotificationDevice(string deviceId, Jalvitor.Udb.Mobile.Core.JwtToken6363 jwtToken, string platform)
        {
            try
            {
                // Sends the access token taken from the JWT object, or null when that object is
                // null, and the platform as the client type. The enrollment runs with no
                // cancellation.
                var id = await EnrollNewDevice(new UserDeviceVm { DeviceId = deviceId, JwtAccessToken = jwtToken?.access_token, ClientType = platform }, CancellationToken.None);
                // Success is always reported as OK, with the id the enrollment returned.
                return new UserDeviceResult<string> { Code = System.Net.HttpStatusCode.OK, Data = id };
            }
            catch (System.Exception exception)
            {
                // ExceptionResponse derives the HTTP status code from the exception, when the
                // exception carries one.
                var response = new Jalvitor.Udb.Mobile.Core.Models.Response.ExceptionResponse(exception);
                // With no status available, the cast of 0 gives HttpStatusCode 0, which is not a
                // defined status. Callers can read that as an unknown failure and fall back on
                // ApiError's message.
                return new UserDeviceResult<string>
                {
                    Code = (System.Net.HttpStatusCode)(response.HttpStatusCode ?? 0),
                    ApiError = new Jalvitor.Udb.Client.Models.ApiError { Message = exception.Message }
                };
            }
        }
    }
}
