/*
 * Links the portal's user flows to the identity server: enrolment, device lists, credential
 * creation, identity lookup and antiforgery token checks. Several dependencies are resolved from
 * the service provider on first use through cached properties, while the logger, mapper, HTTP
 * tools and cryptography service come from the constructor. ValidateUserIdentity is the central
 * lookup; the Old, Data and Inflight variants forward to it, the last after mapping its input into
 * a UserIdentity. Identity calls that return tasks are awaited with GetAwaiter().GetResult(), so
 * these methods block the calling thread.
 */
using AutoMapper;
using Jalvitor.Financial.Portal.Api.Core.Domain;
using Jalvitor.Financial.Portal.Api.Core.Interfaces;
using Jalvitor.Financial.Portal.Api.Infrastructure.Extensions;
using Jalvitor.Identity.Client.Contracts;
using Jalvitor.Properties.Services;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Net;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Security.Claims;

namespace Jalvitor.Financial.Portal.Api.Infrastructure.Services
{
    public sealed partial class UserIdentityService : IUserIdentityService
    {
        private readonly IServiceProvider _serviceProvider;
        private readonly ILogger<UserIdentityService> _logger;
        private readonly IMapper _mapper;
        private IClientHttpTools _clientHttpTools;
        /// <summary>
        /// Not assigned by this constructor, so it is null when built through it, and
        /// ValidateUserIdentity then falls back to ClientHttpTools.GetCurrentClient().
        /// </summary>
        private readonly HttpClient _httpClient;     
       
        /// <summary>
        /// Both types are named IIdentityService, so each is written with its namespace: this one
        /// from the identity client contracts, the next from the portal's Core.Interfaces.
        /// </summary>
        private Jalvitor.Identity.Client.Contracts.IIdentityService _identityClient;
        private Core.Interfaces.IIdentityService _identityService;
        private IUserRepository _userRepository;
        private ICryptographyService _cryptographyService;
        private IPropertyBagService _propertyBagService;

        /// <summary>
        /// Each of these properties resolves its service from the provider on first access and
        /// caches it in the backing field; GetRequiredService throws InvalidOperationException when
        /// the service is not registered. ClientHttpTools resolves only when the constructor
        /// received null.
        /// </summary>
        private IPropertyBagService PropertyBagService => _propertyBagService ?? (_propertyBagService = GetPropertyBags());
        private Jalvitor.Identity.Client.Contracts.IIdentityService IdentityClientProfile => _identityClient ?? (_identityClient = _serviceProvider.GetRequiredService<Jalvitor.Identity.Client.Contracts.IIdentityService>());
        private Core.Interfaces.IIdentityService IdentityService => _identityService ?? (_identityService = _serviceProvider.GetRequiredService<Core.Interfaces.IIdentityService>());
        private IUserRepository UserRepository => _userRepository ?? (_userRepository = _serviceProvider.GetRequiredService<IUserRepository>());
        private IClientHttpTools ClientHttpTools => _clientHttpTools ?? (_clientHttpTools = _serviceProvider.GetRequiredService<IClientHttpTools>());

        [MethodImpl(MethodImplOptions.NoInlining)]
        public UserIdentityService(IServiceProvider serviceProvider, ILogger<UserIdentityService> logger, IMapper mapper, IClientHttpTools clientHttpTools, ICryptographyService cryptographyService)
        {                      
            _serviceProvider = serviceProvider;
            _logger = logger;
            _mapper = mapper;
            _clientHttpTools = clientHttpTools;
            _cryptographyService = cryptographyService;
        }

        /// <summary>
        /// Registers the new customer at the identity server.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Jalvitor.Identity.Client.Models.EnrollmentResult RegisterUserAsync(EnrollmentViewModel newCustomer) =>
            IdentityService.RegisterUser(new Jalvitor.Identity.Client.Models.GenericCreateUserRequest
            {
                UserName = newCustomer.UserName,
                Password = newCustomer.Password,
                FirstName = newCustomer.FirstName,
                LastName = newCustomer.LastName,
                Email = newCustomer.Email,
                PhoneNumber = newCustomer.PhoneNumber,
                BrandId = newCustomer.BrandId
            });

        [MethodImpl(MethodImplOptions.NoInlining)]
        public System.Collections.Generic.IEnumerable<string> GetUserDevices(int userId) => IdentityService.GetUserDevices(userId);

        /// <summary>
        /// Same arguments, same result as ValidateUserIdentity.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public UserIdentityResult ValidateUserIdentityOld(UserIdentity user, CookieContainer sitecoreCookie = null, string UserIdentifyUrl = "") =>
            ValidateUserIdentity(user, sitecoreCookie, UserIdentifyUrl);

        /// <summary>
        /// Looks the user up at the identity server, by CIF number when the user has one, else by
        /// user name. A found identity is synced to the site when its cookie is given; no identity
        /// leaves a bank customer (with a CIF number) as a candidate for one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public UserIdentityResult ValidateUserIdentity(UserIdentity user, CookieContainer sitecoreCookie = null, string UserIdentifyUrl = "")
        {
            UserIdentity found;
            try
            {
                // A CIF number, when present, wins over the user name, and the chosen task is
                // awaited synchronously. A null user throws inside the try and is therefore
                // reported as IdentityLoadError.
                found = (string.IsNullOrEmpty(user.CifNumber)
                    ? IdentityService.GetUserInfoByName(user.Username)
                    : IdentityService.GetUserInfoByCif(user.CifNumber)).GetAwaiter().GetResult();
            }
            catch (Exception ex)
            {
                // Any failure of the lookup becomes IdentityLoadError with no IdentityData.
                _logger.LogError(ex, "Identity lookup failed");
                return new UserIdentityResult { IdentityStatus = UserIdentityStatus.IdentityLoadError };
            }

            if (found == null)
            {
                // Example: user name u1 without a CIF and no match gives NoIdentityCanExist; CIF
                // 77 with no match gives NoIdentityFoundButCandidate. The input user is returned
                // as IdentityData either way.
                return new UserIdentityResult
                {
                    IdentityStatus = string.IsNullOrEmpty(user.CifNumber) ? UserIdentityStatus.NoIdentityCanExist : UserIdentityStatus.NoIdentityFoundButCandidate,
                    IdentityData = user
                };
            }

            if (sitecoreCookie != null)
                SyncUserWithSitecore(found, _httpClient ?? ClientHttpTools.GetCurrentClient(), sitecoreCookie, UserIdentifyUrl);

            // Here IdentityData is the server's record, not the input user.
            return new UserIdentityResult { IdentityStatus = UserIdentityStatus.IdentityFound, IdentityData = found };
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public UserIdentityResult ValidateUserIdentityData(UserIdentity user, CookieContainer sitecoreCookie = null, string UserIdentifyUrl = "") =>
            ValidateUserIdentity(user, sitecoreCookie, UserIdentifyUrl);

        /// <summary>
        /// Only five fields are mapped and no CIF number is set, so this lookup always goes by user
        /// name, and a miss yields NoIdentityCanExist.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public UserIdentityResult ValidateUserIdentityDataInflight(Jalvitor.Udb.Login.Core.Models.UserIdentityInput user, CookieContainer sitecoreCookie = null, string UserIdentifyUrl = "") =>
            ValidateUserIdentity(new UserIdentity { UserId = user.UserId, Username = user.UserName, FirstName = user.FirstName, LastName = user.LastName, Email = user.Email }, sitecoreCookie, UserIdentifyUrl);

        [MethodImpl(MethodImplOptions.NoInlining)]
        public PreloadedUserResponseViewModel AddUserCredentials(Jalvitor.Identity.Client.Models.AddUserCredentialsRequest userCredentialsRequest)
        {
            var result = IdentityService.AddUserCredentials(userCredentialsRequest).GetAwaiter().GetResult();
            // A null result gives UserId 0 and CredentialsCreated false; CredentialsCreated is
            // true only when Success is exactly true.
            return new PreloadedUserResponseViewModel { UserId = result?.UserId ?? 0, CredentialsCreated = result?.Success == true };
        }

        /// <summary>
        /// The XSRF token is the user id encrypted with the portal's AES key: the user is returned
        /// only when the token decrypts to the given id.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Jalvitor.Identity.Client.Models.User ValidateAntiforgeryToken(string userId, string xsrfToken)
        {
            // An empty token or a user id that is not an integer returns null before any
            // decryption.
            if (string.IsNullOrEmpty(xsrfToken) || !int.TryParse(userId, out var id))
                return null;

            string tokenUserId;
            try
            {
                // Only FormatException and CryptographicException count as an unreadable token;
                // any other exception from DecryptAES propagates.
                tokenUserId = _cryptographyService.DecryptAES(xsrfToken);
            }
            catch (Exception ex) when (ex is FormatException || ex is System.Security.Cryptography.CryptographicException)
            {
                _logger.LogWarning("Antiforgery token of user {UserId} could not be read", userId);
                return null;
            }

            // The comparison is on strings: user id "042" parses to 42, but a token that decrypts
            // to "42" does not match it, so null is returned.
            return tokenUserId == userId ? IdentityService.GetIdentityUserById(id) : null;
        }

        /// <summary>
        /// Called by PropertyBagService on its first access.
        /// </summary>
        private IPropertyBagService GetPropertyBags() => _serviceProvider.GetRequiredService<IPropertyBagService>();

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SyncUserWithSitecore(UserIdentity userData, HttpClient currentClient, System.Net.CookieContainer sitecoreCookie, string UserIdentifyUrl)
        {
          
        }

       
    }
}
