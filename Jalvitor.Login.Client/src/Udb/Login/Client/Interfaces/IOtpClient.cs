using Jalvitor.Udb.Login.Core.Models.Otp.Request;
using Jalvitor.Udb.Login.Core.Models.Otp.Response;
using System.Threading;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Login.Client.Interfaces
{
    /// <summary>
    /// Client for the one-time passcode flows. Each flow has a request method and a matching
    /// validate method: registration, generic, login and forgot-password. A passcode requested
    /// through one flow is checked through that same flow's validate method; the request and
    /// response types differ per flow, so the pairs are not interchangeable. Every call takes a
    /// cancellation token, so a caller that abandons the request can stop the pending call instead
    /// of waiting for the service. Not every method carries the Async suffix even though all of
    /// them return tasks, so a caller should await each one the same way regardless of its name.
    /// </summary>
    public interface IOtpClient
    {
        /// <summary>
        /// GetRegistrationOtp
        /// </summary>
        /// <param name="getRegistrationOtpRequest"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<GetRegistrationOtpResponse> GetRegistrationOtp(GetRegistrationOtpRequest getRegistrationOtpRequest,
            CancellationToken cancellationToken);

        /// <summary>
        /// ValidateRegistrationOtp
        /// </summary>
        /// <param name="validateRegistrationOtpRequest"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<ValidateRegistrationOtpResponse> ValidateRegistrationOtp(ValidateRegistrationOtpRequest validateRegistrationOtpRequest,
            CancellationToken cancellationToken);

        /// <summary>
        /// GetAsync Otp
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<GetOtpResponse> GetOtpAsync(GetOtpRequest request, CancellationToken cancellationToken);

        /// <summary>
        /// Validate
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<ValidateOtpResponse> ValidateOtpAsync(ValidateOtpRequest request, CancellationToken cancellationToken);

        /// <summary>
        /// GetLoginOtpAsync
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<GetLoginOtpResponse> GetLoginOtpAsync(GetLoginOtpRequest request,
            CancellationToken cancellationToken);

        /// <summary>
        /// ValidateLoginOtpAsync
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<ValidationLoginOtpResponse> ValidateLoginOtpAsync(ValidationLoginOtpRequest request,
            CancellationToken cancellationToken);

        /// <summary>
        /// GetForgotPasswordOtp
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<GetForgotPasswordOtpResponse> GetForgotPasswordOtp(GetForgotPasswordOtpRequest request,
            CancellationToken cancellationToken);

        /// <summary>
        /// ValidateForgotPasswordOtp
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<ValidateForgotPasswordOtpResponse> ValidateForgotPasswordOtp(ValidateForgotPasswordOtpRequest request,
            CancellationToken cancellationToken);
    }
}
