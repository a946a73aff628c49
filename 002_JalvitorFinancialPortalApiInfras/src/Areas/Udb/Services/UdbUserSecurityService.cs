using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Jalvitor.Financial.Portal.Api.Core.Domain;
using Jalvitor.Financial.Portal.Api.Core.Interfaces;
using Jalvitor.Properties.Services;
using Newtonsoft.Json.Linq;
using Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain;
using Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Interfaces;
using Jalvitor.Udb.Client.Helpers;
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
using ValidateOtpRequest = Jalvitor.Identity.Client.Models.ValidateOtpRequest;

namespace Jalvitor.Financial.Portal.Api.Infrastructure.Areas.Udb.Services
{
    /// <summary>
    /// Sign-in security for Udb users, covering security questions, one-time codes, password tokens
    /// and remembered devices.
    /// </summary>
    public sealed class UdbUserSecurityService : IUdbUserSecurityService
    {
        private readonly IServiceProvider _serviceProvider;
        private readonly ILogger<UdbUserSecurityService> _logger;
        private readonly IMapper _mapper;

        private ICryptographyService _cryptographyService;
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
        }


        /// <summary>
        /// Replaces the security questions for the named user, based on the answers in the request.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ChangeSecurityQuestions(string username, QuestionRequestViewModel request)
        {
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
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ValidateParameters(string authToken, string userName)
            {
        }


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
