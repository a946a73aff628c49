/*
 * Authenticates portal users through the identity client by one of three routes picked from the
 * request: a BRIVODOR member token, a second-step access token, or username and password.
 * Biometric requests are first rebuilt by a strategy taken from the service provider. Each route
 * maps the identity response into AuthenticationInfo and awaits a successful-login historic entry,
 * and the public entry point then maps the result to UdbAuthenticationInfo. Request-scoped
 * properties are shared state: they supply session ids, brand and the BRIVODOR brand list, and the
 * username-password route writes user state back into them. Logout, read-only token and last-login
 * calls delegate to the login service.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Jalvitor.Extensions;
using Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.ViewModels;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Interfaces;
using Jalvitor.Financial.Portal.Api.Core.Domain;
using Jalvitor.Financial.Portal.Api.Core.Domain.Entities;
using Jalvitor.Financial.Portal.Api.Core.Domain.Objects;
using Jalvitor.Financial.Portal.Api.Core.Interfaces;
using Jalvitor.Financial.Portal.Api.Infrastructure.Helpers;
using Jalvitor.Identity.Client.Contracts;
using Jalvitor.Identity.Client.Models.Users;
using Jalvitor.Identity.Client.Models;
using IIdentityService = Jalvitor.Identity.Client.Contracts.IIdentityService;
using Microsoft.Extensions.Logging;
using AutoMapper;
using Microsoft.AspNetCore.Http;
using Jalvitor.Udb.Models.Enrollment.CompleteUdbRegistration;
using Jalvitor.Udb.Models;
using System.ComponentModel.DataAnnotations;
using IdentityClient.Models.Request;
using IdentityClient.Models.Response;
using Jalvitor.Identity.Client.Exceptions;
using Jalvitor.Integration.Core.Extensions;
using Jalvitor.Udb.Models.Common;
using Jalvitor.Udb.Models.Enums;
using Microsoft.Extensions.DependencyInjection;

namespace Jalvitor.Financial.Portal.Api.Infrastructure.Areas.Udb.Services
{
    /// <summary>
    /// Implements the core Udb authentication interface; the same-named client interfaces held
    /// below are fully qualified to keep the two apart.
    /// </summary>
    public sealed class UdbAuthenticationService : Core.Areas.Udb.Interfaces.IUdbAuthenticationService
    {
        /// <summary>
        /// Used to resolve the biometric login context only when a request needs it, so
        /// non-biometric logins never ask the container for it.
        /// </summary>
        private readonly IServiceProvider _serviceProvider;
        private readonly ILoginService _identityClientLogin;
        private readonly ILogger<UdbAuthenticationService> _logger;
        private readonly IMapper _mapper;
        /// <summary>
        /// Per-request state: read for session ids, brands and the BRIVODOR brand list, and written
        /// with the user state after a credential login.
        /// </summary>
        private readonly ScopedProperties _scopedProperties;
        private readonly IUserRepository _userRepository;
        protected readonly IHistoricService _udbHistoricService;
        private readonly IBrandHelper _brandHelper;
        private readonly IIdentityService _identityClientProfile;
        private readonly IAppProperties _appProperties;
        /// <summary>
        /// Client-side service that exchanges a BRIVODOR member token for a user id; distinct from
        /// the core interface this class implements.
        /// </summary>
        private readonly Jalvitor.Udb.Client.Services.IUdbAuthenticationService _jalvitorAuthenticationService;
        /// <summary>
        /// Used here only to persist the first BRIVODOR login time.
        /// </summary>
        private readonly Jalvitor.Udb.Client.Services.IUdbEnrollmentService _udbEnrollmentService;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public UdbAuthenticationService(IServiceProvider serviceProvider, ILogger<UdbAuthenticationService> logger,
            IMapper mapper,
            ICryptographyService cryptographyService,
            ILoginService identityClientLogin,
            ScopedProperties scopedProperties,
            IUserRepository userRepository,
            IHistoricService historicService,
            IBrandHelper brandHelper,
            IIdentityService identityClientProfile,
            IAppProperties appProperties,
            Jalvitor.Udb.Client.Services.IUdbAuthenticationService jalvitorAuthenticationService,
            Jalvitor.Udb.Client.Services.IUdbEnrollmentService udbEnrollmentService)
        {
            _serviceProvider = serviceProvider;
            _identityClientLogin = identityClientLogin;
            _logger = logger;
            _mapper = mapper;
            _scopedProperties = scopedProperties;
            _userRepository = userRepository;
            _udbHistoricService = historicService;
            _brandHelper = brandHelper;
            _identityClientProfile = identityClientProfile;
            _appProperties = appProperties;
            _jalvitorAuthenticationService = jalvitorAuthenticationService;
            _udbEnrollmentService = udbEnrollmentService;
        }

        /// <summary>
        /// Ends the identity session using the app and device session ids and brand held in the
        /// current request scope, so it logs out whichever sessions that scope carries for the
        /// given user; the forced flag is passed through unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void LogOut(int userId, bool forcedLogout)
        {
            _identityClientLogin.LogOut(new LogOutRequest()
            {
                AppSessionId = _scopedProperties.UserSessions.AppSessionId,
                Brand = _scopedProperties.UserBrand,
                DeviceSessionId = _scopedProperties.UserSessions.DeviceSessionId,
                UserId = userId,
                ForcedLogOut = forcedLogout
            });
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ThrowUnauthorizedException(string reason)
        {
            throw new UnauthorizedException(reason);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ValidateUserType(Jalvitor.Identity.Client.Models.User userInfo)
        {
            if (userInfo.IsExistingUdbUser())
            {
                if (_scopedProperties.ActionContext == ActionsContexts.Authentication)
                {
                    if (_scopedProperties.UserName != null)
                    {
                        ThrowUnauthorizedException(ErrorCodes.Udb.USERNAME_NOT_ALLOWED_EXISTING_UDB_USERS);
                    }
                }
            }
            if (userInfo.IsNonExistingUdbUser())
            {
                if (_scopedProperties.ActionContext == ActionsContexts.UsernameAvailability)
                {
                    if (_scopedProperties.UserName != null)
                    {
                        ThrowUnauthorizedException(ErrorCodes.Udb.REGISTERED_USER_NOT_ALLOWED);
                    }
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ValidateUserInfo(Jalvitor.Identity.Client.Models.User userInfo,
            Jalvitor.Identity.Client.Models.AuthenticateResponse authResponse, string username)
        {
            if (userInfo == null)
            {
                if (_scopedProperties.ActionContext == ActionsContexts.Authentication)
                {
                    throw new UnauthorizedException(ErrorCodes.Udb.USER_NOT_FOUND);
                }

                return;
            }

            if (string.IsNullOrWhiteSpace(username) && _scopedProperties.ActionContext == ActionsContexts.Authentication)
            {
                if (_scopedProperties.Impersonated && Guid.TryParse(_scopedProperties.UserName, out Guid correlationId))
                {
                    authResponse.CorrelationId = correlationId;
                }
                else
                {
                    ThrowUnauthorizedException(ErrorCodes.Udb.USERNAME_AND_PASSWORD_INVALID);
                }
            }

            if (_scopedProperties.ActionContext == ActionsContexts.Authentication)
            {
                if (!(_scopedProperties.ActionContext == ActionsContexts.Authentication &&
                      _scopedProperties.Impersonated &&
                      _mapper.Map<Jalvitor.Identity.Client.Models.UserState>(userInfo.UserState) == Identity.Client.Models.UserState.NEEDS_CREDENTIALS_RESET))
                {
                    // validate username
                    if (!string.Equals(userInfo.NormalizedUsername, username, StringComparison.InvariantCultureIgnoreCase))
                    {
                        ThrowUnauthorizedException(ErrorCodes.Udb.INVALID_USERNAME);
                    }
                }
            }
        }

        /// <summary>
        /// Brand must pass the helper check and also appear among the scoped BRIVODOR brands, compared
        /// ignoring case.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ValidateUserBrand(Jalvitor.Identity.Client.Models.User userInfo)
        {
            if (_scopedProperties.ActionContext == ActionsContexts.Authentication)
            {
                if (!_brandHelper.IsBrandValid(userInfo.Brand))
                {
                    ThrowUnauthorizedException(ErrorCodes.Udb.BRAND_INVALID);
                }
                if (!_scopedProperties.BrivodorBrands.Where(x => string.Equals(x.BrivodorCode, userInfo.Brand, StringComparison.InvariantCultureIgnoreCase)).Any())
                {
                    ThrowUnauthorizedException(ErrorCodes.Udb.INVALID_BRAND);
                }


            }
        }

        /// <summary>
        /// Dispatch order matters: a member token wins over an access token, which wins over
        /// username and password, so a request carrying both tokens takes the member-token route.
        /// Biometric rebuilding runs first, so the dispatch inspects the rebuilt request rather
        /// than the one received.
        /// </summary>
        public async Task<UdbAuthenticationInfo> AuthenticateWithRequestAsync(AuthRequestViewModel vm)
        {
            // BiometricLogin is compared to true, so both null and false skip the rebuild.
            if (vm.BiometricLogin == true)
            {
                var biometricLoginContext = _serviceProvider.GetRequiredService<IBiometricLoginContext>();
                vm = biometricLoginContext.ProcessingStrategyService.BuildAuthRequest(vm);
            }

            AuthenticationInfo authInfo;
            if (vm.MemberToken != null)
            {
                authInfo = await AuthenticateWithMemberTokenAsync(vm);
            }
            else if (vm.AccessToken != null)
            {
                authInfo = await AuthenticateWithAccessTokenAsync(vm);
            }
            else
            {
                authInfo = await AuthenticateWithUsernamePasswordAsync(vm);
            }

            return _mapper.Map<AuthenticationInfo, UdbAuthenticationInfo>(authInfo);
        }

        /// <summary>
        /// Copies device details onto the already mapped authInfo.Device; a null device sets every
        /// field, Applications included, to null, while authInfo.Device itself has to be non-null
        /// for the assignments to succeed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CompleteDeviceInfo(AuthenticationInfo authInfo,
            Jalvitor.Identity.Client.Models.DeviceInfo device)
        {
            authInfo.Device.HasBiometricDevice = device?.HasBiometricDevice;
            authInfo.Device.IsPrimaryDevice = device?.IsPrimaryDevice;
            authInfo.Device.TokenUpdateDate = device?.TokenUpdateDate;
            authInfo.Device.DeviceFingerprint = device?.DeviceFingerprint;
            authInfo.Device.Applications = device?.Applications
                .Select(x => new DeviceApplicationInfo
                {
                    Application = x.Application,
                    AppVersion = x.AppVersion,
                    BuildVersion = x.BuildVersion
                })
                .ToList();
        }

        /// <summary>
        /// Member-token route: the token is exchanged for a user id, credentials are then checked
        /// by the identity client, and the response is enriched with full user details, device info
        /// and the matching BRIVODOR domain.
        /// </summary>
        private async Task<AuthenticationInfo> AuthenticateWithMemberTokenAsync(AuthRequestViewModel vm)
        {
            var tokenRequest = _mapper.Map<BrivodorTokenRequest>(vm);
            var deviceTokenRes = await _jalvitorAuthenticationService.AuthenticateWithBrivodorAsync(tokenRequest);

            // A zero Id is treated the same as no response, so both end in an Unauthorized
            // exception before any identity call.
            if (deviceTokenRes == null || deviceTokenRes.Id == 0)
            {
                throw new UnauthorizedException("Unauthorized");
            }
            var authRequest = _mapper.Map<AuthenticateRequest>(vm);
            // Keeps a UserId already mapped from the request and falls back to the token's Id only
            // when it is null; for example, a mapped null and a token Id of 42 give 42.
            authRequest.UserId ??= deviceTokenRes.Id;

            // The first BRIVODOR login stamps the login time in UTC and persists it before credentials
            // are checked.
            if (deviceTokenRes.LoginTime == null)
            {
                deviceTokenRes.LoginTime = DateTime.UtcNow;
                await _udbEnrollmentService.UpdateBrivodorLoginTimeAsync(new UpdateBrivodorLoginTimeRequest
                {
                    UserId = (int)deviceTokenRes.Id
                });
            }
            // if user is not authenticated then it will throw exception from here

            var authenticateResponse = await _identityClientLogin.WithCredentialsAsync(authRequest);

            // User details and device are both looked up by the token's Id rather than by
            // authRequest.UserId.
            var userInfo = await _identityClientProfile.GetUserDetailsByUserIdAsync(deviceTokenRes.Id);

            var deviceInfo = await _identityClientLogin.GetDevice(deviceTokenRes.Id);

            // Replaces the user on the credential response with the fetched details before
            // mapping, so AuthenticationInfo is built from them.
            authenticateResponse.User = userInfo;

            var authInfo = _mapper.Map<AuthenticationInfo>(authenticateResponse);

            // Runs after mapping because it writes into the Device object the mapping produced.
            CompleteDeviceInfo(authInfo, deviceInfo);

            // FirstOrDefault returns null when no BRIVODOR brand matches vm.BrandBrivodorCode, which is
            // rejected as an invalid brand.
            var token = _scopedProperties.BrivodorBrands.FirstOrDefault(x =>
                string.Equals(x.BrivodorCode, vm.BrandBrivodorCode, StringComparison.InvariantCultureIgnoreCase));
            if (token == null)
            {
                throw new UnauthorizedException(ErrorCodes.Udb.INVALID_BRAND);
            }

            // Copies the matched brand's app domain, code and site domain into a new object
            // instead of handing out the scoped entry itself.
            BrivodorDomain userAppDomain = new BrivodorDomain
            {
                AppDomain = token.AppDomain,
                BrivodorCode = token.BrivodorCode,
                SiteDomain = token.SiteDomain
            };

            authInfo.AppDomains = userAppDomain;

            // Successful authentication
            authInfo.ErrorInfo = new List<ErrorInfo>();

            // The historic entry is awaited, so if logging fails the caller receives that
            // exception instead of the authentication result.
            await _udbHistoricService.LogSuccessfulLoginHistoric(
                _mapper.Map<Core.Domain.Objects.Authenticate.AuthenticateRequest>(authRequest),
                _mapper.Map<Core.Domain.Objects.Authenticate.AuthenticateResponse>(authenticateResponse));

            return authInfo;
        }

        /// <summary>
        /// Unlike the dispatch check, this runs for any non-null flag, false included, and hands
        /// the request to the strategy's device validation.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ValidateBiometricIdentity(AuthRequestViewModel vm, AuthenticateRequest authRequest)
        {
            if (vm.BiometricLogin != null)
            {
                var biometricLoginContext = _serviceProvider.GetRequiredService<IBiometricLoginContext>();
                biometricLoginContext.ProcessingStrategyService.ValidateBiometricDevice(authRequest);
            }
        }

        /// <summary>
        /// Rejects only when both values are null; a username with a null password, or the reverse,
        /// passes here and goes on to the identity service.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ValidateUsernameAndPassword(AuthRequestViewModel vm)
        {
            if (vm.Username == null && vm.Password == null)
            {
                // Missing input is reported as 400 Bad Request with its own error code, not as an
                // unauthorized error.
                throw new ApiException()
                {
                    StatusCode = (int)HttpStatusCode.BadRequest,
                    ErrorMessage = "Username or Password has not been provided",
                    ErrorCode = "19-INVALID_USER_OR_PASSWORD"
                };
            }
        }

        /// <summary>
        /// Sign-in is the same operation as AuthenticateWithRequestAsync.
        /// </summary>
        public Task<UdbAuthenticationInfo> UdbSignIn(AuthRequestViewModel vm) => AuthenticateWithRequestAsync(vm);

        /// <summary>
        /// Alias for GetAccessUsernameNoPasswordAsync.
        /// </summary>
        public Task<ReadOnlyTokenResponse> GetReadOnlyTokenAsync(string userName) => GetAccessUsernameNoPasswordAsync(userName);

        [MethodImpl(MethodImplOptions.NoInlining)]
        public async Task<ReadOnlyTokenResponse> GetAccessUsernameNoPasswordAsync(string userName)
        {
            // Only the Data payload of the login service's reply is mapped into the read-only
            // token response.
            var result = await _identityClientLogin.GetAccessUnamePassword(userName);

            return _mapper.Map<ReadOnlyTokenResponse>(result.Data);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public async Task<DateTimeOffset?> GetLastLoginAsync(int userId)
        {
            var result = await _identityClientLogin.GetLastLoginAsync(userId);

            // A null reply or a null Data both give null, so null means no last login date was
            // returned.
            return result != null ? result.Data?.LastLoginDate : null;
        }

        /// <summary>
        /// Access-token route: the request is checked by the identity client and its response
        /// mapped directly, without device details, brand domain or scoped-state changes.
        /// </summary>
        private async Task<AuthenticationInfo> AuthenticateWithAccessTokenAsync(AuthRequestViewModel vm)
        {
            // Supports second step auth
            var authenticateRequest = _mapper.Map<AuthenticateRequest>(vm);
            // WithTokenAsync is the identity call that checks the token; its response is mapped
            // with no further checks in this class.
            var authenticateResponse = await _identityClientLogin.WithTokenAsync(authenticateRequest);
            var authInfo = _mapper.Map<AuthenticationInfo>(authenticateResponse);

            // Successful authentication
            authInfo.ErrorInfo = new List<ErrorInfo>();

            await _udbHistoricService.LogSuccessfulLoginHistoric(
                _mapper.Map<Core.Domain.Objects.Authenticate.AuthenticateRequest>(authenticateRequest),
                _mapper.Map<Core.Domain.Objects.Authenticate.AuthenticateResponse>(authenticateResponse));

            return authInfo;
        }

        /// <summary>
        /// Username-password route: credentials are checked twice, once to capture the user state
        /// and once after biometric validation, and only the second response feeds the result and
        /// the historic entry.
        /// </summary>
        private async Task<AuthenticationInfo> AuthenticateWithUsernamePasswordAsync(AuthRequestViewModel vm)
        {
            // Runs before mapping, so a request with neither value fails with 400 before any
            // identity call.
            ValidateUsernameAndPassword(vm);

            var authenticateRequest = _mapper.Map<AuthenticateRequest>(vm);
            var authenticateResponse = await _identityClientLogin.WithCredentialsAsync(authenticateRequest);
            // Overwrites whatever the mapping put in Username with the raw request value, so the
            // biometric check and the second call both see it.
            authenticateRequest.Username = vm.Username;

            // Successful authentication
            if (authenticateResponse != null && authenticateResponse.User != null)
            {
                // Numeric cast between the identity and portal UserState enums, so it relies on
                // both using the same underlying values.
                _scopedProperties.UserState = (Jalvitor.Financial.Portal.Api.Core.Constants.UserState)authenticateResponse.User.UserState;
            }

            // Biometric Authentication - response validation
            ValidateBiometricIdentity(vm, authenticateRequest);

            // This response, not the first, is what gets mapped and logged.
            var authenticateResponse2 = await _identityClientLogin.WithCredentialsAsync(authenticateRequest);


            var authInfo = _mapper.Map<AuthenticationInfo>(authenticateResponse2);

            await _udbHistoricService.LogSuccessfulLoginHistoric(
                _mapper.Map<Core.Domain.Objects.Authenticate.AuthenticateRequest>(authenticateRequest),
                _mapper.Map<Core.Domain.Objects.Authenticate.AuthenticateResponse>(authenticateResponse2));

            return authInfo;
        }

    }
}
