/*
 * Wraps the one-time-password endpoints under api/otp/. Each call posts its request object to one
 * fixed path and converts the reply to the matching response type through the base PostAsync<T,
 * TData>. General, login, forgot-password and registration codes each have a get call and a
 * validate call. The later methods with Async or alternative names only forward to these primary
 * methods, so a path is defined in one place.
 */
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Login.Client.Interfaces;
using Jalvitor.Udb.Login.Core.Models.Otp;
using Jalvitor.Udb.Login.Core.Models.Otp.Request;
using Jalvitor.Udb.Login.Core.Models.Otp.Response;

namespace Jalvitor.Udb.Login.Client.Services
{
    public sealed class OtpClient : LoginServiceBase, IOtpClient
    {
        /// <summary>
        /// Ends in a slash, so the action name is appended directly with no separator.
        /// </summary>
        private const string BaseUrl = "api/otp/";

        public OtpClient(ILoginManagerService loginManagerService) : base(loginManagerService)
        {
        }
        
        public async Task<GetOtpResponse> GetOtp(GetOtpRequest request, CancellationToken cancellationToken)
        {
            // Posts to the bare base path, api/otp/, with no action segment.
            return await PostAsync<GetOtpResponse, GetOtpRequest>(BaseUrl, request, cancellationToken);
        }

        public async Task<ValidateOtpResponse> ValidateOtp(ValidateOtpRequest request, CancellationToken cancellationToken)
        {
            // Appending to the slash-ended base gives api/otp/validate.
            return await PostAsync<ValidateOtpResponse, ValidateOtpRequest>($"{BaseUrl}validate", request, cancellationToken);
        }

        public async Task<ValidationLoginOtpResponse> ValidateLoginOtp(ValidationLoginOtpRequest request, CancellationToken cancellationToken)
        {
            return await PostAsync<ValidationLoginOtpResponse, ValidationLoginOtpRequest>($"{BaseUrl}validateLoginOtp", request, cancellationToken);
        }

        public async Task<GetForgotPasswordOtpResponse> GetForgotPasswordOtp(GetForgotPasswordOtpRequest request, CancellationToken cancellationToken)
        {
            return await PostAsync<GetForgotPasswordOtpResponse, GetForgotPasswordOtpRequest>($"{BaseUrl}getForgotPasswordOtp", request, cancellationToken);
        }

        public async Task<ValidateForgotPasswordOtpResponse> ForgotPasswordOtp(ValidateForgotPasswordOtpRequest request, CancellationToken cancellationToken)
        {
            // Unlike the neighboring paths, this one is mostly lower case, and the string is sent
            // exactly as written.
            return await PostAsync<ValidateForgotPasswordOtpResponse, ValidateForgotPasswordOtpRequest>($"{BaseUrl}validateforgotpasswordOtp", request, cancellationToken);
        }

        public async Task<GetLoginOtpResponse> GetOtpLogin(GetLoginOtpRequest request, CancellationToken cancellationToken)
        {
            return await PostAsync<GetLoginOtpResponse, GetLoginOtpRequest>($"{BaseUrl}getOtpLogin", request, cancellationToken);
        }

        public async Task<GetRegistrationOtpResponse> GetRegistrationOtp(GetRegistrationOtpRequest getRegistrationOtpRequest, CancellationToken cancellationToken)
        {
            return await PostAsync<GetRegistrationOtpResponse, GetRegistrationOtpRequest>($"{BaseUrl}getRegistrationOtp", getRegistrationOtpRequest, cancellationToken);
        }

        public async Task<ValidateRegistrationOtpResponse> ValidateRegistrationOtpRequest(ValidateRegistrationOtpRequest validateRegistrationOtpRequest, CancellationToken cancellationToken)
        {
            // The method name ends in Request, like its parameter type, and
            // ValidateRegistrationOtp below is its forwarding alias.
            return await PostAsync<ValidateRegistrationOtpResponse, ValidateRegistrationOtpRequest>($"{BaseUrl}validateRegistrationOtp", validateRegistrationOtpRequest, cancellationToken);
        }

        /// <summary>
        /// Returns the forwarded Task without awaiting, so no extra state machine is created and
        /// any exception surfaces from the primary method's task.
        /// </summary>
        public Task<ValidateRegistrationOtpResponse> ValidateRegistrationOtp(ValidateRegistrationOtpRequest validateRegistrationOtpRequest, CancellationToken cancellationToken)
        {
            return ValidateRegistrationOtpRequest(validateRegistrationOtpRequest, cancellationToken);
        }

        /// <summary>
        /// Uses the same direct forwarding, for callers that use the Async naming.
        /// </summary>
        public Task<GetOtpResponse> GetOtpAsync(GetOtpRequest request, CancellationToken cancellationToken)
        {
            return GetOtp(request, cancellationToken);
        }

        public Task<ValidateOtpResponse> ValidateOtpAsync(ValidateOtpRequest request, CancellationToken cancellationToken)
        {
            return ValidateOtp(request, cancellationToken);
        }

        /// <summary>
        /// Maps the Async name onto GetOtpLogin, whose word order differs.
        /// </summary>
        public Task<GetLoginOtpResponse> GetLoginOtpAsync(GetLoginOtpRequest request, CancellationToken cancellationToken)
        {
            return GetOtpLogin(request, cancellationToken);
        }

        public Task<ValidationLoginOtpResponse> ValidateLoginOtpAsync(ValidationLoginOtpRequest request, CancellationToken cancellationToken)
        {
            return ValidateLoginOtp(request, cancellationToken);
        }

        /// <summary>
        /// Forwards to ForgotPasswordOtp, which posts to validateforgotpasswordOtp.
        /// </summary>
        public Task<ValidateForgotPasswordOtpResponse> ValidateForgotPasswordOtp(ValidateForgotPasswordOtpRequest request, CancellationToken cancellationToken)
        {
            return ForgotPasswordOtp(request, cancellationToken);
        }
    }
}
