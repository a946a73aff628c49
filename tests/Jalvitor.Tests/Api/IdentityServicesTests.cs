using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using AutoMapper;
using Jalvitor.Financial.Portal.Api.Core.Domain;
using Jalvitor.Financial.Portal.Api.Core.Interfaces;
using Jalvitor.Financial.Portal.Api.Infrastructure.Extensions;
using Jalvitor.Financial.Portal.Api.Infrastructure.Http;
using Jalvitor.Financial.Portal.Api.Infrastructure.Services;
using Jalvitor.Identity.Client.Contracts;
using Jalvitor.Identity.Client.Models;
using IdentityClient.Models.Response;
using Microsoft.AspNetCore.WebUtilities;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging.Abstractions;
using Newtonsoft.Json.Linq;
using Xunit;
using IIdentityClient = Jalvitor.Identity.Client.Contracts.IIdentityService;
using PortalIdentity = Jalvitor.Financial.Portal.Api.Core.Domain.UserIdentity;

namespace Jalvitor.Tests.Api
{
    /// <summary>
    /// The identity server's client as the tests answer it: each call goes to the handler the
    /// test gave for that method name; the calls made are recorded.
    /// </summary>
    public class IdentityClientDouble<T> : DispatchProxy
    {
        /// <summary>
        /// Handlers are keyed by method name only, so overloads of one name share a handler. Each
        /// handler gets the raw argument array and returns an object the method's return type can
        /// hold, such as a completed Task&lt;...&gt; for async methods.
        /// </summary>
        public Dictionary<string, Func<object[], object>> Answers { get; } = new Dictionary<string, Func<object[], object>>();
        /// <summary>
        /// Method names in call order, including a call that then throws for lack of a handler;
        /// tests count entries here to prove a service stopped before calling out.
        /// </summary>
        public List<string> Calls { get; } = new List<string>();

        /// <summary>
        /// DispatchProxy.Create builds a generated type that derives from
        /// IdentityClientDouble&lt;T&gt; and implements T, so one object is both the client handed
        /// to the service and the double the test configures. The cast goes through object because
        /// T and IdentityClientDouble&lt;T&gt; are unrelated at compile time.
        /// </summary>
        public static (T Client, IdentityClientDouble<T> Double) Create()
        {
            var client = DispatchProxy.Create<T, IdentityClientDouble<T>>();
            return (client, (IdentityClientDouble<T>)(object)client);
        }

        /// <summary>
        /// The name is recorded before the lookup, so Calls also shows unplanned calls. A missing
        /// handler raises InvalidOperationException rather than returning null, which would
        /// otherwise look like a genuine "not found" answer. A handler that throws raises its
        /// exception straight from the proxied call, not inside a faulted task.
        /// </summary>
        protected override object Invoke(MethodInfo targetMethod, object[] args)
        {
            Calls.Add(targetMethod.Name);
            if (!Answers.TryGetValue(targetMethod.Name, out var answer))
                throw new InvalidOperationException("Unexpected identity call " + targetMethod.Name);
            return answer(args);
        }
    }

    /// <summary>
    /// Covers IdentityService with only the identity client double behind it and no mapper.
    /// </summary>
    public class IdentityServiceTests
    {
        /// <summary>
        /// The service receives the provider rather than the client, so it resolves IIdentityClient
        /// and IAppProperties itself; the mapper argument is null here.
        /// </summary>
        private static (IdentityService Service, IdentityClientDouble<IIdentityClient> Identity) NewService()
        {
            var (client, identity) = IdentityClientDouble<IIdentityClient>.Create();
            var services = new ServiceCollection();
            // Generic inference uses client's static type, so the proxy is registered as
            // IIdentityClient, the type the service resolves.
            services.AddSingleton(client);
            services.AddSingleton<IAppProperties>(new AppProperties());
            var service = new IdentityService(services.BuildServiceProvider(), NullLogger<IdentityService>.Instance, null);
            return (service, identity);
        }

        [Fact]
        public async Task AuthenticationTokenCarriesTheIssuedTokenRolesAndTheCallersIds()
        {
            var (service, identity) = NewService();
            // The handler ignores its arguments and returns a completed task; the key must match
            // the interface method name exactly.
            identity.Answers["InternalGetAccessTokenAsync"] = a => Task.FromResult(new IdentityResponse<AccessToken>
            {
                Data = new AccessToken
                {
                    Token = "jwt-1", RefreshToken = "r-1", TokenType = "Bearer", TokenLife = 900,
                    Roles = new Dictionary<string, string> { ["member"] = "1" },
                    Permissions = new Dictionary<string, string> { ["transfer"] = "yes" }
                }
            });

            // The assertions show the split: token, life, roles and permissions come from the
            // response's Data, while Username and BrandCode come from the arguments "jdoe" and 3.
            var token = await service.GetAuthenticationTokenAsync(7, "jdoe", 3);

            Assert.Equal("jwt-1", token.Token);
            Assert.Equal(900, token.TokenLife);
            Assert.Equal("jdoe", token.Username);
            Assert.Equal(3, token.BrandCode);
            Assert.Equal("1", token.Roles["member"]);
            Assert.Equal("yes", token.Permissions["transfer"]);

            // A response with no Data makes the method return null instead of a token with empty
            // fields.
            identity.Answers["InternalGetAccessTokenAsync"] = a => Task.FromResult(new IdentityResponse<AccessToken>());
            Assert.Null(await service.GetAuthenticationTokenAsync(7, "jdoe", 3));
        }

        [Fact]
        public void TokenClaimsAreReadFromTheJwtPayloadAndANonJwtIsRefused()
        {
            var (service, _) = NewService();
            // Only the middle, dot-separated segment matters: it is the Base64Url form of a small
            // JSON object. The first and last segments are fixed text the assertions do not depend
            // on.
            var payload = WebEncoders.Base64UrlEncode(Encoding.UTF8.GetBytes("{\"sub\":\"jdoe\",\"brand\":3}"));

            var claims = service.DeserializeToken("eyJhbGciOiJub25lIn0." + payload + ".sig");

            Assert.Equal("jdoe", (string)claims["sub"]);
            // The claims come back as JSON values, so "sub" casts to string and the numeric
            // "brand" casts to int.
            Assert.Equal(3, (int)claims["brand"]);
            // Text without dot-separated segments is refused with ArgumentException rather than
            // returning empty claims.
            Assert.Throws<ArgumentException>(() => service.DeserializeToken("not-a-token"));
        }

        [Fact]
        public async Task IdentityByNameIsTheUsersProfileAndNullForAnUnknownName()
        {
            var (service, identity) = NewService();
            // The username lookup answers only for the known name and gives null otherwise. The
            // profile lookup then receives the id that lookup returned (a[0]).
            identity.Answers["GetByUsernameAsync"] = a => Task.FromResult((string)a[0] == "jdoe" ? new User { Id = 7, UserName = "jdoe" } : null);
            identity.Answers["GetByIdAsync"] = a => Task.FromResult(new IdentityResponse<IdentityUser>
            {
                Data = new IdentityUser { Id = (int)a[0], Username = "jdoe", FirstName = "Jane", Phone = "555" }
            });

            // The lookup goes from the name to the User's id, then to the full profile; the
            // profile's Phone surfaces as HomePhone.
            var known = await service.GetUserIdentiyByNameAsync("jdoe");
            var unknown = await service.GetUserIdentiyByNameAsync("nobody");

            Assert.Equal(7, known.UserId);
            Assert.Equal("Jane", known.FirstName);
            Assert.Equal("555", known.HomePhone);
            Assert.Null(unknown);
            // This overload checks that exactly one entry equals "GetByIdAsync": the unknown name
            // ends after the username lookup and never fetches a profile.
            Assert.Single(identity.Calls, "GetByIdAsync");
        }

        [Fact]
        public async Task RefreshedTokenIsReturnedAndARefusedRefreshIsUnsuccessful()
        {
            var (service, identity) = NewService();
            // AccessToken becomes Token and ExpiresIn becomes TokenExpires in the result.
            identity.Answers["RefreshAccessTokenAsync"] = a => Task.FromResult(new AccessTokenResponse { AccessToken = "jwt-2", RefreshToken = "r-2", ExpiresIn = 900 });

            var refreshed = await service.RefreshAccessTokenAsync("jwt-1", "jdoe");
            Assert.True(refreshed.Success);
            Assert.Equal("jwt-2", refreshed.Token);
            Assert.Equal(900, refreshed.TokenExpires);

            // A null answer from the client is reported as Success false with no token rather than
            // as an exception.
            identity.Answers["RefreshAccessTokenAsync"] = a => Task.FromResult<AccessTokenResponse>(null);
            var refused = await service.RefreshAccessTokenAsync("jwt-1", "jdoe");
            Assert.False(refused.Success);
            Assert.Null(refused.Token);
        }
    }

    /// <summary>
    /// Covers UserSecurityService's security-question handling over an ISecurityService double,
    /// with a real CryptographyService reading the AES key from AppProperties.
    /// </summary>
    public class UserSecurityServiceTests
    {
        /// <summary>
        /// The test encrypts with the same CryptographyService the provider holds, so ciphertext
        /// made here decrypts inside the service.
        /// </summary>
        private const string AesKey = "0123456789abcdef0123456789abcdef";

        private static (UserSecurityService Service, IdentityClientDouble<ISecurityService> Security, CryptographyService Crypto) NewService()
        {
            var (client, security) = IdentityClientDouble<ISecurityService>.Create();
            var services = new ServiceCollection();
            services.AddSingleton(client);
            services.AddSingleton<IAppProperties>(new AppProperties { AESEncryptedKey = AesKey });
            // A factory registration builds the service from this provider, so it reads the
            // IAppProperties registered just above.
            services.AddSingleton<ICryptographyService>(sp => new CryptographyService(sp, NullLogger<LoggingService>.Instance));
            var provider = services.BuildServiceProvider();
            var service = new UserSecurityService(provider, NullLogger<UserSecurityService>.Instance, null, null);
            // The singleton is pulled back out so the test encrypts with exactly the instance
            // registered for the service.
            return (service, security, (CryptographyService)provider.GetRequiredService<ICryptographyService>());
        }

        [Fact]
        public void QuestionsAreSavedOnlyWhenTheEncryptedNameIsTheUsers()
        {
            var (service, security, crypto) = NewService();
            security.Answers["SaveSecurityQuestionsAsync"] = a => Task.FromResult(true);
            var answers = new[] { new AnswerViewModel { Question = "First pet?", Answer = "rex" } };

            // "JDOE" is accepted for the user "jdoe", so the decrypted name is compared without
            // regard to case; an encrypted different name makes the method return false.
            Assert.True(service.SaveSecurityQuestionsUserName("jdoe", new QuestionRequestUserNameViewModel { UserNameEncrypted = crypto.EncryptAES("JDOE"), ChallengeQuestions = answers }));
            Assert.False(service.SaveSecurityQuestionsUserName("jdoe", new QuestionRequestUserNameViewModel { UserNameEncrypted = crypto.EncryptAES("jsmith"), ChallengeQuestions = answers }));
            // One call in total: the mismatched name is refused before the security client is
            // reached.
            Assert.Single(security.Calls);
        }

        [Fact]
        public void QuestionsExistReplyTellsSetUnsetAndAFailedLookup()
        {
            var (service, security, _) = NewService();
            // One question for the known user and an empty sequence for anyone else; a non-empty
            // list counts as "set".
            security.Answers["GetUserSecurityQuestionsAsync"] = a => Task.FromResult<IEnumerable<string>>((string)a[0] == "jdoe" ? new[] { "First pet?" } : new string[0]);

            // The reply's type is not named, so it is serialized to a JObject and read through its
            // property names.
            var set = JObject.FromObject(service.SecurityQuestionsExists("jdoe"));
            var unset = JObject.FromObject(service.SecurityQuestionsExists("jsmith"));
            Assert.True((bool)set["security_questions_set"]);
            Assert.False((bool)unset["security_questions_set"]);

            // The handler throws synchronously from the proxied call. The service turns that into
            // a reply with error true and the exception's message instead of letting it escape.
            security.Answers["GetUserSecurityQuestionsAsync"] = a => throw new HttpRequestException("identity server down");
            var failed = JObject.FromObject(service.SecurityQuestionsExists("jdoe"));
            Assert.True((bool)failed["error"]);
            Assert.Equal("identity server down", (string)failed["message"]);
        }
    }

    /// <summary>
    /// Covers UserIdentityService, which reaches the identity double through a real IdentityService
    /// built with the portal's mapping profile.
    /// </summary>
    public class UserIdentityServiceTests
    {
        private const string AesKey = "0123456789abcdef0123456789abcdef";

        private static (UserIdentityService Service, IdentityClientDouble<IIdentityClient> Identity, CryptographyService Crypto) NewService()
        {
            var (client, identity) = IdentityClientDouble<IIdentityClient>.Create();
            var services = new ServiceCollection();
            services.AddSingleton(client);
            services.AddSingleton<IAppProperties>(new AppProperties { AESEncryptedKey = AesKey });
            // Uses the portal's own AutoMapping profile, so paths that map identity data behave as
            // they do in the application.
            var mapper = new MapperConfiguration(cfg => cfg.AddProfile<Jalvitor.Financial.Portal.Api.Infrastructure.Maps.AutoMapping>()).CreateMapper();
            // This is the portal's IIdentityService, not the client interface aliased as
            // IIdentityClient. The factory gives IdentityService the same provider, so it resolves
            // the double.
            services.AddSingleton<Jalvitor.Financial.Portal.Api.Core.Interfaces.IIdentityService>(sp => new IdentityService(sp, NullLogger<IdentityService>.Instance, mapper));
            var provider = services.BuildServiceProvider();
            var crypto = new CryptographyService(provider, NullLogger<LoggingService>.Instance);
            var service = new UserIdentityService(provider, NullLogger<UserIdentityService>.Instance, null, new ClientHttpTools(new HttpClient()), crypto);
            return (service, identity, crypto);
        }

        [Fact]
        public void IdentityStatusTellsFoundCandidateNoneAndALoadError()
        {
            var (service, identity, _) = NewService();
            // Every username lookup misses, so the status in these cases is decided by the CIF
            // lookup or by its absence.
            identity.Answers["GetByUsernameAsync"] = a => Task.FromResult<User>(null);
            identity.Answers["GetByCifNumberAsync"] = a => Task.FromResult((string)a[0] == "C-1" ? new IdentityUser { Id = 7, Username = "jdoe" } : null);

            // Worked cases: "C-1" returns user 7, giving IdentityFound with that user's data;
            // "C-2" gets null, giving NoIdentityFoundButCandidate; an identity carrying only an
            // unknown username gives NoIdentityCanExist.
            var found = service.ValidateUserIdentity(new PortalIdentity { CifNumber = "C-1" });
            var candidate = service.ValidateUserIdentity(new PortalIdentity { CifNumber = "C-2" });
            var none = service.ValidateUserIdentity(new PortalIdentity { Username = "nobody" });

            Assert.Equal(UserIdentityStatus.IdentityFound, found.IdentityStatus);
            Assert.Equal("jdoe", found.IdentityData.Username);
            Assert.Equal(UserIdentityStatus.NoIdentityFoundButCandidate, candidate.IdentityStatus);
            Assert.Equal(UserIdentityStatus.NoIdentityCanExist, none.IdentityStatus);

            // A failing lookup is reported as IdentityLoadError instead of propagating the
            // exception.
            identity.Answers["GetByCifNumberAsync"] = a => throw new HttpRequestException("identity server down");
            Assert.Equal(UserIdentityStatus.IdentityLoadError, service.ValidateUserIdentity(new PortalIdentity { CifNumber = "C-1" }).IdentityStatus);
        }

        [Fact]
        public void AntiforgeryTokenMustBeTheUsersOwnId()
        {
            var (service, identity, crypto) = NewService();
            // The profile lookup echoes the requested id, and the username lookup echoes the name
            // with id 7.
            identity.Answers["GetByIdAsync"] = a => Task.FromResult(new IdentityResponse<IdentityUser> { Data = new IdentityUser { Id = (int)a[0], Username = "jdoe" } });
            identity.Answers["GetByUsernameAsync"] = a => Task.FromResult(new User { Id = 7, UserName = (string)a[0] });

            // The token must be the AES encryption of the same id. "7" against "7" returns the
            // user record, while a different id, text that is not ciphertext, or null all give
            // null rather than throwing.
            Assert.Equal("jdoe", service.ValidateAntiforgeryToken("7", crypto.EncryptAES("7")).UserName);
            Assert.Null(service.ValidateAntiforgeryToken("7", crypto.EncryptAES("8")));
            Assert.Null(service.ValidateAntiforgeryToken("7", "not-a-token"));
            Assert.Null(service.ValidateAntiforgeryToken("7", null));
        }
    }

    /// <summary>
    /// Checks that AddHttpClients registers one named client per service interface, with its base
    /// address and headers taken from AppProperties.
    /// </summary>
    public class HttpClientExtensionsTests
    {
        [Fact]
        public void ServiceClientsGetTheirEnvironmentsAddressAndTheTokenHeaders()
        {
            var properties = new AppProperties
            {
                TokenData = new TokenData { LoginType = "portal", BrivodorKey = "afp-1", ApiKey = "api-1" }
            };
            // Endpoints are keyed first by environment name and then by endpoint constant; "local"
            // must match the name passed to AddHttpClients.
            properties.Endpoints["local"] = new Dictionary<string, Uri>
            {
                [Constants.Endpoints.VALIDATION] = new Uri("http://127.0.0.1:5080/validation/"),
                [Constants.Endpoints.AUDIO] = new Uri("http://127.0.0.1:5080/audio/")
            };
            var services = new ServiceCollection();
            services.AddHttpClients("local", properties);
            var factory = services.BuildServiceProvider().GetRequiredService<IHttpClientFactory>();

            // Client names are the interface names produced by nameof.
            var validation = factory.CreateClient(nameof(IValidationService));
            var audio = factory.CreateClient(nameof(IAudioService));

            Assert.Equal("http://127.0.0.1:5080/validation/", validation.BaseAddress.ToString());
            // BrivodorKey goes out as the afpkey header and ApiKey as apikey.
            Assert.Equal("afp-1", validation.DefaultRequestHeaders.GetValues("afpkey").Single());
            Assert.Equal("api-1", validation.DefaultRequestHeaders.GetValues("apikey").Single());
            Assert.Equal("http://127.0.0.1:5080/audio/", audio.BaseAddress.ToString());
            // The audio client gets no apikey header, so header sets differ from client to client.
            Assert.False(audio.DefaultRequestHeaders.Contains("apikey"));
        }
    }
}

namespace Jalvitor.Tests.Api
{
    using Jalvitor.Financial.Portal.Api.Infrastructure.Areas.Udb.Services;
    using Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.ViewModels;

    /// <summary>
    /// Covers UdbUserSecurityService, which is handed both doubles directly plus a real
    /// IdentityService over the same identity double; its other dependencies are null.
    /// </summary>
    public class UdbUserSecurityServiceTests
    {
        private static (UdbUserSecurityService Service, IdentityClientDouble<ISecurityService> Security, IdentityClientDouble<IIdentityClient> Identity) NewService()
        {
            var (securityClient, security) = IdentityClientDouble<ISecurityService>.Create();
            var (identityClient, identity) = IdentityClientDouble<IIdentityClient>.Create();
            var services = new ServiceCollection();
            services.AddSingleton(identityClient);
            services.AddSingleton<IAppProperties>(new AppProperties());
            var provider = services.BuildServiceProvider();
            var mapper = new MapperConfiguration(cfg => cfg.AddProfile<Jalvitor.Financial.Portal.Api.Infrastructure.Maps.AutoMapping>()).CreateMapper();
            var portalIdentity = new IdentityService(provider, NullLogger<IdentityService>.Instance, mapper);
            // The arguments are positional, and the identity client appears both in the provider
            // (for the IdentityService) and as a direct argument, so both paths reach the same
            // double.
            var service = new UdbUserSecurityService(provider, NullLogger<UdbUserSecurityService>.Instance, mapper, null, identityClient, portalIdentity,
                null, null, securityClient, null, null, null, null, null);
            return (service, security, identity);
        }

        [Fact]
        public void UserWithoutSecurityQuestionsIsInterceptedToSetThem()
        {
            var (service, security, _) = NewService();
            security.Answers["GetUserSecurityQuestionsAsync"] = a => Task.FromResult<IEnumerable<string>>((string)a[0] == "jdoe" ? new[] { "First pet?" } : new string[0]);

            // Intercept is true only when the user has no questions and so must be sent to set
            // them; a user who has questions is let through.
            Assert.False(service.UdbGetUserSecurityQuestionsIntercept("jdoe"));
            Assert.True(service.UdbGetUserSecurityQuestionsIntercept("jsmith"));
        }

        [Fact]
        public async Task UsernameRecoveryRefusesAnEmptyAddressBeforeCallingOut()
        {
            var (service, security, _) = NewService();
            security.Answers["RecoverUsernameAsync"] = a => Task.FromResult((string)a[0] == "j@x.io");

            Assert.True(await service.UdbGetForgotUsername("j@x.io"));
            // A whitespace-only address throws ArgumentException before any remote call, so only
            // the first request's call appears in Calls.
            await Assert.ThrowsAsync<ArgumentException>(() => service.UdbGetForgotUsername(" "));
            Assert.Single(security.Calls);
        }

        [Fact]
        public void AnswersAreCheckedAsTheUdbRequestGivesThem()
        {
            var (service, security, _) = NewService();
            // The answers arrive as the second argument, typed as AnswerViewModel. The test passes
            // UdbAnswerViewModel, so the service converts each item, keeping Question and Answer.
            security.Answers["ValidateSecurityQuestionAnswersAsync"] = a =>
                Task.FromResult(((IEnumerable<AnswerViewModel>)a[1]).All(x => x.Question == "First pet?" && x.Answer == "rex"));

            var right = service.UdbIsAnswerValid("jdoe", new UdbValidateQuestionRequestViewModel { ChallengeQuestions = new[] { new UdbAnswerViewModel { Question = "First pet?", Answer = "rex" } } }, 1);
            var wrong = service.UdbIsAnswerValid("jdoe", new UdbValidateQuestionRequestViewModel { ChallengeQuestions = new[] { new UdbAnswerViewModel { Question = "First pet?", Answer = "tom" } } }, 1);

            // Success mirrors the boolean the security client returned.
            Assert.True(right.Success);
            Assert.False(wrong.Success);
        }

        [Fact]
        public void RefreshV2RefusesATokenTheIdentityServerDoesNotRenew()
        {
            var (service, _, identity) = NewService();
            identity.Answers["RefreshAccessTokenAsync"] = a => Task.FromResult<AccessTokenResponse>(null);

            // Unlike IdentityService.RefreshAccessTokenAsync, which reports Success false, this
            // version raises UnauthorizedAccessException when the refresh answer is null.
            Assert.Throws<UnauthorizedAccessException>(() => service.UdbRefreshAuthTokenV2("jwt-1", "jdoe"));
        }

        [Fact]
        public void AuthenticationInfoIsMappedFromTheIdentityUserThroughThePortalsMaps()
        {
            var (service, _, _) = NewService();

            // Called without await; the test only checks that the result is a
            // UdbAuthenticationInfo built from the given User through the portal's maps.
            Assert.IsType<UdbAuthenticationInfo>(service.GetUserAuthenticationInfoAsync(new User { Id = 7, UserName = "jdoe", Brand = "JV" }));
        }
    }
}

namespace Jalvitor.Tests.Api
{
    using Jalvitor.Identity.Client.Services;
    using Jalvitor.Tests.Jxchange;

    /// <summary>
    /// Uses the real identity client classes over HTTP against a LocalHttpServer, checking how
    /// requests are shaped and how status codes surface.
    /// </summary>
    public class IdentityClientTests
    {
        /// <summary>
        /// Each client gets its own HttpClient with the local server as its base address;
        /// IdentityService resolves the profile client under the IIdentityClient registration.
        /// </summary>
        private static ServiceProvider NewProvider(string serverUrl)
        {
            var services = new ServiceCollection();
            services.AddSingleton<IAppProperties>(new AppProperties());
            services.AddSingleton<IIdentityClient>(new ProfileClient(new HttpClient { BaseAddress = new Uri(serverUrl) }));
            services.AddSingleton<ISecurityService>(new SecurityClient(new HttpClient { BaseAddress = new Uri(serverUrl) }));
            services.AddSingleton<IMessageService>(new MessageClient(new HttpClient { BaseAddress = new Uri(serverUrl) }));
            services.AddSingleton<Jalvitor.Financial.Portal.Api.Core.Interfaces.IIdentityService>(sp => new IdentityService(sp, NullLogger<IdentityService>.Instance, null));
            return services.BuildServiceProvider();
        }

        [Fact]
        public async Task PortalLookupsReachTheIdentityServerWithTheSsnInTheBodyAndAnUnknownUserIsNull()
        {
            // The responder picks by path: the by-ssn route answers 200 with a user, the
            // by-username route answers 404, and anything else answers 500.
            using var server = new LocalHttpServer(r =>
                r.Path.EndsWith("/api/users/by-ssn") ? (200, "{\"Data\":{\"Id\":7,\"Username\":\"jdoe\",\"FirstName\":\"Jane\"},\"IsSuccess\":true}")
                : r.Path.Contains("/api/users/by-username/") ? (404, "")
                : (500, "boom"));
            using var provider = NewProvider(server.Url);
            var identity = provider.GetRequiredService<Jalvitor.Financial.Portal.Api.Core.Interfaces.IIdentityService>();

            // The SSN goes out in a POST body, never in the path. The 404 for an unknown name
            // becomes null rather than an exception.
            var bySsn = await identity.GetUserInfoBySSN("123456789");
            var unknown = await identity.GetUserInfoByName("nobody");

            Assert.Equal("jdoe", bySsn.Username);
            Assert.Equal("POST", server.Requests[0].Method);
            Assert.DoesNotContain("123456789", server.Requests[0].Path);
            Assert.Contains("123456789", server.Requests[0].Body);
            Assert.Null(unknown);
            // A 500 surfaces as HttpRequestException carrying InternalServerError in StatusCode.
            var failure = await Assert.ThrowsAsync<HttpRequestException>(() => identity.GetUserInfoById(7));
            Assert.Equal(System.Net.HttpStatusCode.InternalServerError, failure.StatusCode);
        }

        [Fact]
        public async Task RefusedOneTimeCodeThrowsAndTheUnlockLinkCarriesItsFlags()
        {
            // The OTP route answers 200 only when the body contains the exact code "123456" and
            // 401 otherwise; every other path answers 204.
            using var server = new LocalHttpServer(r =>
                r.Path.EndsWith("/api/security/otp/validate") ? (r.Body.Contains("\"123456\"") ? 200 : 401, "{}")
                : (204, ""));
            using var provider = NewProvider(server.Url);
            // UserSecurityService resolves the security and message clients from the provider.
            var security = new UserSecurityService(provider, NullLogger<UserSecurityService>.Instance, null, null);

            Assert.NotNull(await security.ValidateOtp(new MultiFactorDeviceRequestViewModel { UserName = "jdoe", OTP = "123456" }));
            // The 401 from the server comes back as HttpRequestException with Unauthorized status,
            // not as a false result.
            var refused = await Assert.ThrowsAsync<HttpRequestException>(() => security.ValidateOtp(new MultiFactorDeviceRequestViewModel { UserName = "jdoe", OTP = "000000" }));
            Assert.Equal(System.Net.HttpStatusCode.Unauthorized, refused.StatusCode);

            // The return value is ignored; the last recorded request is checked instead. Passing
            // only isForgottenPassword, the posted JSON carries it as true and
            // isFromAuthentication as false.
            security.UserUnlockUrl("jdoe", isForgottenPassword: true);
            var unlock = JObject.Parse(server.Requests.Last().Body);
            Assert.EndsWith("/api/messages/unlock", server.Requests.Last().Path);
            Assert.Equal("jdoe", (string)unlock["username"]);
            Assert.True((bool)unlock["isForgottenPassword"]);
            Assert.False((bool)unlock["isFromAuthentication"]);
        }
    }
}
