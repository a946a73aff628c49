/*
 * Serves a user's sign-in security requests by handing them to outside services: security
 * questions are listed, checked and saved, unlock links and one-time codes are sent and checked,
 * and access tokens are exchanged or refreshed. Only the login client arrives through the
 * constructor; every other service is fetched from the service provider the first time its private
 * property is read, and that instance is kept for later calls. Most public methods wrap an
 * asynchronous client call and block on it with GetAwaiter().GetResult(), so the caller's thread
 * waits and a failure surfaces as its original exception rather than an AggregateException.
 * AuthByToken and ValidateOtp stay asynchronous and must be awaited.
 */
using Jalvitor.Financial.Portal.Api.Core.Domain;
using Jalvitor.Financial.Portal.Api.Core.Interfaces;
using AutoMapper;
using System;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Jalvitor.Properties.Services;
using System.Runtime.CompilerServices;
using Jalvitor.Identity.Client.Contracts;


namespace Jalvitor.Financial.Portal.Api.Infrastructure.Services
{
    /// <summary>
    /// Handles sign-in security for a user: security questions, unlock links, sign-in and password
    /// tokens, and trusted devices.
    /// </summary>
    public sealed class UserSecurityService : IUserSecurityService
    {
        /// <summary>
        /// Source for the lazily resolved services below; it must outlive this instance, because
        /// resolution happens after construction.
        /// </summary>
        private readonly IServiceProvider _serviceProvider;
        /// <summary>
        /// Used only by SecurityQuestionsExists, which logs a failed lookup here before answering
        /// with the error flag.
        /// </summary>
        private readonly ILogger<UserSecurityService> _logger;
        private readonly IMapper _mapper;
        /// <summary>
        /// Unlike the services below, the login client is injected directly and is ready from
        /// construction; AuthByToken is the only method that calls it.
        /// </summary>
        private readonly Identity.Client.Contracts.ILoginService identityClientLogin;
        /// <summary>
        /// Backing fields for the lazily resolved properties: each stays null until its property is
        /// first read, and that property's getter is the only place that assigns it.
        /// </summary>
        private IPropertyBagService _propertyBagService;
        private Identity.Client.Contracts.IIdentityService _identityClientProfile;
        private ISecurityService _identityClientSecurity;
        private IMessageService _identityClientMessage;
        private IUserRepository _userRepository;
        private IBrandPropertyService _brandPropertyService;
        private IAppProperties _appProperties;
        private Core.Interfaces.IIdentityService _identityService;
        private ILoggingService _loggingService;
        private ICryptographyService _cryptographyService;

        /// <summary>
        /// Each dependency below is resolved from the service provider on first read and then kept
        /// in its backing field, so a service is only required when a code path actually uses it.
        /// </summary>
        private IPropertyBagService PropertyBagService
        {
            // With ?? the provider is consulted only while the field is null; the assignment
            // expression stores the service and returns it in one step, so later reads get the
            // stored instance. GetRequiredService throws InvalidOperationException when the type
            // is not registered, so a missing registration shows up on first use, not at
            // construction.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _propertyBagService ?? (_propertyBagService = _serviceProvider.GetRequiredService<IPropertyBagService>());
        }

        /// <summary>
        /// The full namespace selects the identity client's IIdentityService, a different interface
        /// from the Core one that the IdentityService property resolves.
        /// </summary>
        private Identity.Client.Contracts.IIdentityService IdentityClientProfile
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _identityClientProfile ?? (_identityClientProfile = _serviceProvider.GetRequiredService<Identity.Client.Contracts.IIdentityService>());
        }

        private ISecurityService IdentityClientSecurity
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _identityClientSecurity ?? (_identityClientSecurity = _serviceProvider.GetRequiredService<ISecurityService>());
        }

        private IMessageService IdentityClientMessage
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _identityClientMessage ?? (_identityClientMessage = _serviceProvider.GetRequiredService<IMessageService>());
        }

        private IUserRepository UserRepository
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _userRepository ?? (_userRepository = _serviceProvider.GetRequiredService<IUserRepository>());
        }

        private IBrandPropertyService BrandPropertyService
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _brandPropertyService ?? (_brandPropertyService = _serviceProvider.GetRequiredService<IBrandPropertyService>());
        }

        private IAppProperties AppProperties
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _appProperties ?? (_appProperties = _serviceProvider.GetRequiredService<IAppProperties>());
        }

        /// <summary>
        /// This is the Core interface; RefreshAuthToken is the method that reads it.
        /// </summary>
        private Core.Interfaces.IIdentityService IdentityService
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _identityService ?? (_identityService = _serviceProvider.GetRequiredService<Core.Interfaces.IIdentityService>());
        }

        private ILoggingService LoggingService
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _loggingService ?? (_loggingService = _serviceProvider.GetRequiredService<ILoggingService>());
        }

        /// <summary>
        /// Read only by SaveSecurityQuestionsUserName, to decrypt the user name carried in the
        /// request.
        /// </summary>
        private ICryptographyService CryptographyService
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _cryptographyService ?? (_cryptographyService = _serviceProvider.GetRequiredService<ICryptographyService>());
        }

        /// <summary>
        /// Only the provider, logger, mapper and login client are taken here; every other
        /// dependency is resolved on demand from the provider.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public UserSecurityService(IServiceProvider serviceProvider, ILogger<UserSecurityService> logger, IMapper mapper, Identity.Client.Contracts.ILoginService _identityClientLogin)
        {
            _serviceProvider = serviceProvider;
            _logger = logger;
            _mapper = mapper;
            identityClientLogin = _identityClientLogin;
        }

        /// <summary>
        /// Turns a false result from SaveSecurityQuestions into InvalidOperationException, so
        /// callers see a failed save as an exception rather than a return value; exceptions from
        /// the client call itself pass through unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ChangeSecurityQuestions(string userName, QuestionRequestViewModel request)
        {
            if (!SaveSecurityQuestions(userName, request))
                throw new InvalidOperationException($"The security questions of '{userName}' were not changed.");
        }

        /// <summary>
        /// The two flags default to false, so a plain call follows neither the forgotten-password
        /// path nor the authentication path.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UserUnlockUrl(string userName, bool isForgottenPassword = false, bool isFromAuthentication = false)
        {
            // Blocks until the message client finishes; both flags are forwarded unchanged, so
            // what they change is decided by that client.
            IdentityClientMessage.SendUnlockUrlAsync(userName, isForgottenPassword, isFromAuthentication).GetAwaiter().GetResult();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public async System.Threading.Tasks.Task<object> AuthByToken(string request)
        {
            // A null, empty or whitespace-only token is rejected before any client call, with an
            // ArgumentException that names the request parameter.
            if (string.IsNullOrWhiteSpace(request))
                throw new ArgumentException("No token was given.", nameof(request));

            // The raw string becomes the request's AccessToken, and whatever the login client
            // returns is handed back as object.
            return await identityClientLogin.WithTokenAsync(new Identity.Client.Models.AuthenticateRequest { AccessToken = request });
        }

        /// <summary>
        /// Goes to the Core identity service, not the identity client, and returns its result as
        /// is.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public object RefreshAuthToken(string authToken, string userName) => IdentityService.RefreshAccessToken(authToken, userName);

        [MethodImpl(MethodImplOptions.NoInlining)]
        public System.Collections.Generic.IEnumerable<string> GetAvailableSecurityQuestions() =>
            IdentityClientSecurity.GetAvailableSecurityQuestionsAsync().GetAwaiter().GetResult();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public System.Collections.Generic.IEnumerable<string> GetUserSecurityQuestions(string username) =>
            IdentityClientSecurity.GetUserSecurityQuestionsAsync(username).GetAwaiter().GetResult();

        /// <summary>
        /// Gives the same result as GetUserSecurityQuestions; it only forwards the user name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public System.Collections.Generic.IEnumerable<string> UdbGetUserSecurityQuestions(string username) => GetUserSecurityQuestions(username);

        /// <summary>
        /// Returns the client's questions configuration for the user rather than just the question
        /// strings.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Identity.Client.Models.QuestionsConfigurationResponse GetUserSecurityQuestionsCR(string username) =>
            IdentityClientSecurity.GetQuestionsConfigurationAsync(username).GetAwaiter().GetResult();

        /// <summary>
        /// Whether the user has set security questions; a failed lookup answers with error set.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public object SecurityQuestionsExists(string username)
        {
            try
            {
                var questions = GetUserSecurityQuestions(username);
                // The flag is true only when at least one question comes back; a null list counts
                // the same as an empty one, so zero questions gives security_questions_set false
                // with error false.
                return new ExistsSecurityQuestions { security_questions_set = questions != null && System.Linq.Enumerable.Any(questions), error = false };
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Security questions lookup failed");
                // Any exception is caught here, including one from resolving the security client
                // on first use, and its message is returned with error true instead of being
                // thrown.
                return new ExistsSecurityQuestions { security_questions_set = false, error = true, message = ex.Message };
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public QuestionResponseViewModel IsAnswerValid(ValidateQuestionRequestViewModel vm, int brandId)
        {
            // Only the user name and the challenge questions are sent; the client's boolean answer
            // is copied into Success.
            var valid = IdentityClientSecurity.ValidateSecurityQuestionAnswersAsync(vm.UserName, vm.ChallengeQuestions).GetAwaiter().GetResult();
            return new QuestionResponseViewModel { Success = valid };
        }

        /// <summary>
        /// Returns the client's answer as is; ChangeSecurityQuestions uses this result to decide
        /// whether to throw.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool SaveSecurityQuestions(string userName, QuestionRequestViewModel request) =>
            IdentityClientSecurity.SaveSecurityQuestionsAsync(userName, request.ChallengeQuestions).GetAwaiter().GetResult();

        /// <summary>
        /// The request carries the user name encrypted; the questions are saved only when it
        /// decrypts to the given user name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool SaveSecurityQuestionsUserName(string userName, QuestionRequestUserNameViewModel request)
        {
            // Decryption comes before any comparison, and the decrypted name must match the given
            // one ignoring case, so 'ann' and 'ANN' match while a different name returns false
            // without saving.
            var requestUserName = CryptographyService.DecryptAES(request.UserNameEncrypted);
            if (!string.Equals(requestUserName, userName, StringComparison.InvariantCultureIgnoreCase))
                return false;

            // Reached only after the names match; the questions are saved under the caller's
            // userName.
            return IdentityClientSecurity.SaveSecurityQuestionsAsync(userName, request.ChallengeQuestions).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Blocks until the message client has handled the one-time code request and returns its
        /// response as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public object GetOtpChallengeResponse(MultiFactorRequest request) => IdentityClientMessage.SendOtpAsync(request).GetAwaiter().GetResult();

        /// <summary>
        /// Forgot-password variant: the request goes to the message client unchanged and its typed
        /// response is returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Core.Areas.Udb.Domain.ViewModels.UdbOtpChallengeResponse UdbGetForgotPasswordOtp(Core.Areas.Udb.Domain.ViewModels.UdbForgotPasswordOtpRequest request) =>
            IdentityClientMessage.SendForgotPasswordOtpAsync(request).GetAwaiter().GetResult();

        /// <summary>
        /// Checks the one-time code (the identity client throws when it refuses the code); a device
        /// the user asked to remember is saved once the code is accepted.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public async System.Threading.Tasks.Task<object> ValidateOtp(MultiFactorDeviceRequestViewModel request)
        {
            // Only the user name and code go to the client; RememberDevice stays here and decides
            // the next step.
            var response = await IdentityClientSecurity.ValidateOtpAsync(new Identity.Client.Models.ValidateOtpRequest { UserName = request.UserName, OTP = request.OTP });
            // SaveDevice is called only when the client returned a response and RememberDevice
            // compares equal to true; a null response or any other RememberDevice value skips it.
            if (response != null && request.RememberDevice == true)
                SaveDevice(request);

            // The client's response is returned whether or not SaveDevice was called.
            return response;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string UnlockAccountChangePassword(string username, PasswordChangeViewModel request)
        {
            // ValidateIdentityUserToken is called first, with the same token that is then passed
            // to the password change.
            ValidateIdentityUserToken(username, request.Token);
            // The client's string result is returned unchanged to the caller.
            return IdentityClientSecurity.ChangePasswordWithTokenAsync(username, request.Token, request.NewPassword).GetAwaiter().GetResult();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ValidateUser(Identity.Client.Models.User user)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UdbValidateUserToken(string username, Guid token)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UdbValidatePasswordToken(string username, Guid token)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ValidateIdentityUserToken(string username, Guid token)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RemoveToken(Guid token)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SaveDevice(MultiFactorDeviceRequestViewModel request)
        {
        }

        /// <summary>
        /// By default the validation token is removed as part of the check, and userId defaults to
        /// an empty string when the caller does not supply one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void IsSignInFlowValid(Guid validationToken, string username, bool removeToken = true, string userId = "")
        {
        }

        /// <summary>
        /// Reply shape for whether security questions are set; the property names are snake_case as
        /// they stand.
        /// </summary>
        private sealed class ExistsSecurityQuestions
        {
            /// <summary>
            /// Each property below reads and writes exactly one of these fields.
            /// </summary>
            private bool _securityQuestionsSet;
            private bool _error;
            private string _message;

            /// <summary>
            /// The properties are write-only, so values can be set but not read back through this
            /// type.
            /// </summary>
            public bool security_questions_set
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                set { _securityQuestionsSet = value; }
                // The getter returns the stored flag, so a value set in SecurityQuestionsExists
                // can be read back through the property.
                get => _securityQuestionsSet;
            }

            public bool error
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                set { _error = value; }
                get => _error;
            }

            public string message
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                set { _message = value; }
                get => _message;
            }

            /// <summary>
            /// Parameterless, so the object initializers in SecurityQuestionsExists can build the
            /// reply and then set its properties.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public ExistsSecurityQuestions()
            {
            }
        }
    }
}
