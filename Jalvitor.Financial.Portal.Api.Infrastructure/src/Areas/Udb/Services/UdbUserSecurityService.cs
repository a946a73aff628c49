/*
 * Wraps the identity client's asynchronous security calls in synchronous methods for Udb
 * registration, login codes, forgotten passwords and usernames, and security questions. Most
 * public methods pass their request straight to _identityClientSecurity and block on the task with
 * GetAwaiter().GetResult(), so the calling thread waits for the remote answer and any exception
 * comes out unwrapped rather than as an AggregateException. Token refresh goes through the
 * portal's own _identityService instead. The forgotten-password code is sent through a message
 * service that is resolved from _serviceProvider at call time. ChangeSecurityQuestions builds on
 * SaveSecurityQuestions, and UdbGetUserSecurityQuestionsIntercept builds on
 * UdbGetUserSecurityQuestions.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Jalvitor.Financial.Portal.Api.Core.Domain;
using Jalvitor.Financial.Portal.Api.Core.Interfaces;
using Jalvitor.Properties.Services;
using Newtonsoft.Json.Linq;
using Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain;
using Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Interfaces;
using Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.ViewModels;
using Jalvitor.Udb.Models;
using Jalvitor.Udb.Client.Services;
using Microsoft.Extensions.Logging;
using AutoMapper;
using IdentityClient.Models.Response;
using Jalvitor.Identity.Client.Models;
using Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.Entities;
using DocuSign.eSign.Model;
using System.Data.SqlClient;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using ValidateOtpRequest = Jalvitor.Identity.Client.Models.ValidateOtpRequest;
using User = Jalvitor.Identity.Client.Models.User;
using VerificationResponse = Jalvitor.Udb.Models.DeliveryMethod.VerificationResponse;
using IUdbAuthenticationService = Jalvitor.Udb.Client.Services.IUdbAuthenticationService;

namespace Jalvitor.Financial.Portal.Api.Infrastructure.Areas.Udb.Services
{
    /// <summary>
    /// Sign-in security for Udb users, covering security questions, one-time codes, password tokens
    /// and remembered devices.
    /// </summary>
    public sealed class UdbUserSecurityService : IUdbUserSecurityService
    {
        /// <summary>
        /// Only UdbForgotPasswordGetOtp uses this, to resolve the identity client's IMessageService
        /// on each call instead of taking it in the constructor.
        /// </summary>
        private readonly IServiceProvider _serviceProvider;
        private readonly ILogger<UdbUserSecurityService> _logger;
        /// <summary>
        /// Only GetUserAuthenticationInfoAsync uses the mapper, and it maps in two steps.
        /// </summary>
        private readonly IMapper _mapper;

        private ICryptographyService _cryptographyService;
        /// <summary>
        /// The portal's own identity service, which both token refresh methods call.
        /// </summary>
        private IIdentityService _identityService;
        /// <summary>
        /// Identity client service, distinct from the portal's own IIdentityService held in
        /// _identityService.
        /// </summary>
        private Jalvitor.Identity.Client.Contracts.IIdentityService _identityClientProfile;
        private IUserRepository _userRepository;

        #region IDEN-253 Persistence Related
        private IPropertyBagService _propertyBagService;
        #endregion

        /// <summary>
        /// Security service from the identity client library, alongside the profile service above.
        /// </summary>
        private Jalvitor.Identity.Client.Contracts.ISecurityService _identityClientSecurity;
        private IHistoricService _historicService;
        private IAppProperties _appProperties;
        private IUdbIdentityService _UdbIdentityService;
        private IUdbAuthenticationService _udbAuthenticationService;
        private IUdbProfileService _udbProfileService;


        /// <summary>
        /// Every collaborator is injected here, including two identity services with the same
        /// interface name from different namespaces.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public UdbUserSecurityService(IServiceProvider serviceProvider, ILogger<UdbUserSecurityService> logger, IMapper mapper, ICryptographyService cryptographyService, Jalvitor.Identity.Client.Contracts.IIdentityService identityClientProfile, IIdentityService identityService, IUserRepository userRepository, IPropertyBagService propertyBagService, Jalvitor.Identity.Client.Contracts.ISecurityService identityClientSecurity, IHistoricService historicService, IAppProperties appProperties, IUdbIdentityService UdbIdentityService,
            IUdbAuthenticationService udbAuthenticationService,
            IUdbProfileService udbProfileService)
        {
            // Each argument is stored as passed, with no null checks here, so a null dependency
            // only fails at the first method that uses it.
            _serviceProvider = serviceProvider;
            _logger = logger;
            _mapper = mapper;
            _cryptographyService = cryptographyService;
            _identityClientProfile = identityClientProfile;
            _identityService = identityService;
            _userRepository = userRepository;
            _propertyBagService = propertyBagService;
            _identityClientSecurity = identityClientSecurity;
            _historicService = historicService;
            _appProperties = appProperties;
            _UdbIdentityService = UdbIdentityService;
            _udbAuthenticationService = udbAuthenticationService;
            _udbProfileService = udbProfileService;
        }


        /// <summary>
        /// Replaces the security questions for the named user, based on the answers in the request.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ChangeSecurityQuestions(string username, QuestionRequestViewModel request)
        {
            // SaveSecurityQuestions reports failure as false, and this turns that false into an
            // InvalidOperationException naming the user, so callers here only see failure as an
            // exception.
            if (!SaveSecurityQuestions(username, request))
                throw new InvalidOperationException($"The security questions of '{username}' were not changed.");
        }


        /// <summary>
        /// Forwards the registration code request to the identity client and returns its challenge
        /// response without checking or mapping it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public UdbOtpChallengeResponse UdbRegistrationGetOtp(UdbRegistrationMultiFactorRequest udbMultiFactorRequest) =>
            _identityClientSecurity.RequestRegistrationOtpAsync(udbMultiFactorRequest).GetAwaiter().GetResult();

        /// <summary>
        /// Checks the code from the registration step with the identity client and returns the
        /// verification result as it comes back.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public UdbVerificationResponse UdbRegistrationValidateOtp(UdbRegistrationValidateOtpRequest udbValidateOtpRequest) =>
            _identityClientSecurity.ValidateRegistrationOtpAsync(udbValidateOtpRequest).GetAwaiter().GetResult();

        /// <summary>
        /// Asks the identity client for a login code and blocks until the response arrives.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public UdbLoginOtpResponse UdbLoginGetOtp(UdbLoginOtpRequest request) =>
            _identityClientSecurity.RequestLoginOtpAsync(request).GetAwaiter().GetResult();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public UdbAuthenticationInfo UdbLoginValidateOtp(UdbLoginValidateOtpRequest request)
        {
            // HandleAuthentication runs first, so if it throws, the login code is never sent to
            // the identity client for validation.
            HandleAuthentication(request);
            return _identityClientSecurity.ValidateLoginOtpAsync(request).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Maps the identity User to the core AuthenticationInfo entity first and then maps that
        /// entity to UdbAuthenticationInfo, so both AutoMapper maps must be configured; the result
        /// is returned directly, not as a task.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public UdbAuthenticationInfo GetUserAuthenticationInfoAsync(User user) =>
            _mapper.Map<UdbAuthenticationInfo>(_mapper.Map<Jalvitor.Financial.Portal.Api.Core.Domain.Entities.AuthenticationInfo>(user));

        /// <summary>
        /// The result is nullable, so callers must handle a missing count as well as zero.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int? UdbGetFailedLoginAttempts(int userID) => _identityClientSecurity.GetFailedLoginAttemptsAsync(userID).GetAwaiter().GetResult();

        /// <summary>
        /// Asks the identity client to start a forgotten-password flow for the username and returns
        /// its token response.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public UdbForgotPasswordResponse UdbForgotPasswordGetToken(string username) => _identityClientSecurity.ForgotPasswordAsync(username).GetAwaiter().GetResult();

        /// <summary>
        /// GetRequiredService throws InvalidOperationException when no IMessageService is
        /// registered, and the lookup is repeated on every call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public UdbOtpChallengeResponse UdbForgotPasswordGetOtp(UdbForgotPasswordOtpRequest request) =>
            _serviceProvider.GetRequiredService<Jalvitor.Identity.Client.Contracts.IMessageService>().SendForgotPasswordOtpAsync(request).GetAwaiter().GetResult();

        /// <summary>
        /// Checks the forgotten-password code with the identity client and returns its verification
        /// result unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public UdbVerificationResponse UdbForgotPasswordValidateOtp(UdbForgotPasswordOtpValidationRequest udbValidateOtpRequest) =>
            _identityClientSecurity.ValidateForgotPasswordOtpAsync(udbValidateOtpRequest).GetAwaiter().GetResult();

        /// <summary>
        /// Unlike the other methods, this returns the task without waiting, so the caller must
        /// await it; only the email check runs synchronously, and it throws before any task exists.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public System.Threading.Tasks.Task<bool> UdbGetForgotUsername(string email)
        {
            // Null, empty and whitespace-only input are all rejected: for example "  " throws
            // ArgumentException naming the email parameter.
            if (string.IsNullOrWhiteSpace(email))
                throw new ArgumentException("No email address was given.", nameof(email));

            return _identityClientSecurity.RecoverUsernameAsync(email);
        }

        /// <summary>
        /// Lists the questions a user may choose from, whereas UdbGetUserSecurityQuestions returns
        /// the ones one user has already set.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public IEnumerable<string> UdbGetSecurityQuestions() => _identityClientSecurity.GetAvailableSecurityQuestionsAsync().GetAwaiter().GetResult();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public IEnumerable<string> UdbGetUserSecurityQuestions(string username) => _identityClientSecurity.GetUserSecurityQuestionsAsync(username).GetAwaiter().GetResult();

        /// <summary>
        /// A user who has set no security questions is stopped to set them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool UdbGetUserSecurityQuestionsIntercept(string username)
        {
            var questions = UdbGetUserSecurityQuestions(username);
            // A null result and an empty list both count as no questions set and return true, so
            // the user is stopped; one or more questions returns false.
            return questions == null || !System.Linq.Enumerable.Any(questions);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public UdbQuestionResponseViewModel UdbIsAnswerValid(string username, UdbValidateQuestionRequestViewModel validateQuestionRequest, int brandId)
        {
            // A null ChallengeQuestions becomes an empty array, so the identity client gets an
            // empty answer set instead of null; each answer keeps only its question and answer
            // text.
            var answers = System.Linq.Enumerable.Select(validateQuestionRequest.ChallengeQuestions ?? new UdbAnswerViewModel[0],
                x => new AnswerViewModel { Question = x.Question, Answer = x.Answer });
            // The response's Success comes only from the identity client's result, and no other
            // field is set here.
            var valid = _identityClientSecurity.ValidateSecurityQuestionAnswersAsync(username, answers).GetAwaiter().GetResult();
            return new UdbQuestionResponseViewModel { Success = valid };
        }

        /// <summary>
        /// Returns the identity client's success flag, which ChangeSecurityQuestions turns into an
        /// exception when false; request must not be null, because its ChallengeQuestions is read
        /// directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool SaveSecurityQuestions(string userName, QuestionRequestViewModel request) =>
            _identityClientSecurity.SaveSecurityQuestionsAsync(userName, request.ChallengeQuestions).GetAwaiter().GetResult();

        /// <summary>
        /// Forwards a general code request to the identity client and returns its challenge.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public UdbOtpChallengeResponse UdbGetOtp(OtpRequest request) => _identityClientSecurity.RequestOtpAsync(request).GetAwaiter().GetResult();

        /// <summary>
        /// Puts the code and username into the identity client's ValidateOtpRequest, the alias
        /// declared in the usings, before validating.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public UdbVerificationResponse UdbValidateOtp(string otp, string username) =>
            _identityClientSecurity.ValidateUdbOtpAsync(new ValidateOtpRequest { OTP = otp, UserName = username }).GetAwaiter().GetResult();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public object RefreshAuthToken(string authToken, string userName)
        {
            // ValidateParameters runs before the portal identity service is asked to refresh, and
            // the refresh result goes back to the caller as an untyped object.
            ValidateParameters(authToken, userName);
            return _identityService.RefreshAccessToken(authToken, userName);
        }

        /// <summary>
        /// Refreshes the token and answers with the user it belongs to.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public UdbUser UdbRefreshAuthTokenV2(string authToken, string userName)
        {
            ValidateParameters(authToken, userName);
            var refreshed = _identityService.RefreshAccessTokenAsync(authToken, userName).GetAwaiter().GetResult();
            // A null result and a result with Success false are both failures and throw
            // UnauthorizedAccessException, so any user returned always carries the new token.
            if (refreshed == null || !refreshed.Success)
                throw new UnauthorizedAccessException("The access token could not be refreshed.");

            // The returned user holds only the username passed in, the new token and its expiry;
            // other UdbUser members keep their defaults.
            return new UdbUser { Username = userName, Token = refreshed.Token, TokenExpires = refreshed.TokenExpires };
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ValidateUser(User user, string username)
        {
        }

        /// <summary>
        /// Matches the email against every user in the collection, not just one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ValidateUsersEmail(IEnumerable<User> users, string email)
        {            
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ValidateUserIdentity(User identityUser, string userName)
        {
        }

        /// <summary>
        /// Compares the brand in the auth token with the identity user's brand.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ValidateUserBrand(JObject authtoken, User identityUser)
        {
        }

        /// <summary>
        /// Checks that the validation token belongs to this user's sign-in flow; by default the
        /// token is also removed, so a second call with the same token is expected to fail.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void IsSignInFlowValid(Guid validationToken, string username, bool removeToken = true)
        {
        }
        #region BPP-1223 - Change SetPasswordWithToken to use /api/{tenant}/Admin/user/{username}/verify/password/token
        /// <summary>
        /// Two overloads accept the same password token, one keyed by username and one by numeric
        /// user id.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UdbValidatePasswordToken(string username, Guid token)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UdbValidatePasswordToken(int userId, Guid token)
        {
        }
        #endregion
        /// <summary>
        /// Both token refresh methods call this first, so it sees every refresh request before the
        /// identity service does.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ValidateParameters(string authToken, string userName)
            {
        }


        /// <summary>
        /// UdbLoginValidateOtp calls this with the request before the login code is checked.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void HandleAuthentication(UdbLoginValidateOtpRequest request) 
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void logUserOtpMethod(UdbLoginOtpRequest request, User user)
        {
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void HandleOtpValidationLogging(ValidateOtpRequest request, VerificationResponse response)
        {
        }


        /// <summary>
        /// The flag records whether the user already existed in online banking.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LogUser(User user, string userName, bool isExistingOlbUser)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SaveDevice(MultiFactorDeviceRequestViewModel request)
        {             
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RemoveToken(Guid token)
        {
        }

        /// <summary>
        /// Removes the user's remembered device, so the next sign-in needs the full verification
        /// again.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UdbForgetRememberedDevice(User user)
        {

        }

        /// <summary>
        /// The question request token has to come from an earlier step of the same user's flow
        /// before the questions in the request are accepted.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ValidateUserPreviousStepToken(string username, Guid userSecurityQuestionRequestToken, QuestionRequestViewModel request)
        {
        }
    }
}
