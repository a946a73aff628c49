/*
 * Wires the identity services as the README shows into a fresh ServiceCollection and runs one user
 * through them against a test backend served at the given address. From that single scope it reads
 * a user, issues and decodes a token, checks security questions, signs in with the right and the
 * wrong password, and matches an identity, asserting the results only at the end. The test sets
 * process-wide environment variables, so it joins EnvironmentCollection; xUnit runs the tests of
 * one collection one at a time.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using AutoMapper;
using Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain;
using Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Interfaces;
using Jalvitor.Financial.Portal.Api.Core.Domain;
using Jalvitor.Financial.Portal.Api.Core.Interfaces;
using Jalvitor.Financial.Portal.Api.Infrastructure.Areas.Udb.Services;
using Jalvitor.Financial.Portal.Api.Infrastructure.Data;
using Jalvitor.Financial.Portal.Api.Infrastructure.Extensions;
using Jalvitor.Financial.Portal.Api.Infrastructure.Helpers;
using Jalvitor.Financial.Portal.Api.Infrastructure.Maps;
using Jalvitor.Financial.Portal.Api.Infrastructure.Repositories;
using Jalvitor.Financial.Portal.Api.Infrastructure.Services;
using Jalvitor.Identity.Client.Contracts;
using Jalvitor.Identity.Client.Services;
using Jalvitor.Properties.Services;
using Jalvitor.Tests.Jxchange;
using Jalvitor.Tests.Mobile;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Client.Services.Implementation;
using Microsoft.AspNetCore.Http;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json.Linq;
using Xunit;
using PortalIdentityService = Jalvitor.Financial.Portal.Api.Core.Interfaces.IIdentityService;
using UdbAreaAuthenticationService = Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Interfaces.IUdbAuthenticationService;

namespace Jalvitor.Tests.Api
{
    /// <summary>
    /// The README's identity-services example, wired as it is written, against the back end's
    /// stand-in of the identity server and its seed users.
    /// </summary>
    [Collection(EnvironmentCollection.Name)]
    public class IdentityExampleTests
    {
        [Fact]
        public Task The_example_reads_signs_in_and_matches_the_seed_user_and_refuses_a_wrong_password() => BackendStandIn.RunAsync(async (address, backend) =>
        {
            // Gets its own open in-memory database, which lasts until the using declaration
            // disposes it at the end of the lambda.
            using var connection = new SqliteConnection("DataSource=:memory:"); connection.Open();
            var services = new ServiceCollection();
            services.AddLogging();
            services.AddHttpContextAccessor();
            services.AddDbContext<BRIVODORDataContext>(o => o.UseSqlite(connection));
            services.AddScoped(typeof(IAsyncRepository<>), typeof(BaseAsyncRepository<>));
            services.AddScoped<IUserRepository, UserRepository>();

            // the README's block, with UDB_BACKEND_ADDRESS as the stand-in's address
            var identityServer = new Uri(address);
            var appProperties = new AppProperties { AESEncryptedKey = "0123456789abcdef0123456789abcdef", TokenData = new TokenData { LoginType = "udb", BrivodorKey = "key", ApiKey = "api" } };
            appProperties.Endpoints["local"] = new Dictionary<string, Uri> { [Constants.Endpoints.VALIDATION] = new Uri(identityServer, "validation/"), [Constants.Endpoints.HISTORIC] = new Uri(identityServer, "historic/") };
            Environment.SetEnvironmentVariable("AXOSCORE_PROPERTYSERVICE_URL", new Uri(identityServer, "properties/").ToString());
            // A new Guid makes the token id different on every run.
            Environment.SetEnvironmentVariable("AXOSCORE_INTEGRATION_USER_TOKEN_ID", "AXOSAUTH" + Guid.NewGuid());
            services.AddSingleton<IAppProperties>(appProperties);
            services.AddSingleton(new MapperConfiguration(cfg => cfg.AddProfile<AutoMapping>()).CreateMapper());
            services.AddHttpClient<Jalvitor.Identity.Client.Contracts.IIdentityService, ProfileClient>(c => c.BaseAddress = identityServer);
            services.AddHttpClient<ISecurityService, SecurityClient>(c => c.BaseAddress = identityServer);
            services.AddHttpClient<IMessageService, MessageClient>(c => c.BaseAddress = identityServer);
            // All four typed clients share the same base address, so every identity call reaches
            // the same backend.
            services.AddHttpClient<ILoginService, LoginClient>(c => c.BaseAddress = identityServer);
            services.AddScoped<ICryptographyService, CryptographyService>();
            services.AddScoped<PortalIdentityService, IdentityService>();
            services.AddScoped<IUserSecurityService, UserSecurityService>();
            // Reads the endpoints stored under "local", the same key filled above, so the two
            // names must match.
            services.AddHttpClients("local", appProperties);
            services.AddSingleton<IUdbManagerService, UdbManagerService>();
            services.AddScoped<Jalvitor.Udb.Client.Services.IUdbAuthenticationService, Jalvitor.Udb.Client.Services.Implementation.UdbAuthenticationService>();
            services.AddScoped<IUdbEnrollmentService, UdbEnrollmentService>();
            // A factory builds the property bag, so the container does not choose one of its
            // constructors.
            services.AddScoped<IPropertyBagService>(_ => new PropertyBagService());
            services.AddScoped<ScopedProperties>();
            services.AddScoped<IBrandHelper, BrandHelper>();
            services.AddScoped<UdbAreaAuthenticationService, Jalvitor.Financial.Portal.Api.Infrastructure.Areas.Udb.Services.UdbAuthenticationService>();
            services.AddScoped<IUdbUserIdentityService, UdbUserIdentityService>();
            using var identityScope = services.BuildServiceProvider().CreateScope();
            var sp = identityScope.ServiceProvider;
            // Gives services that read the accessor an empty context instead of null; the accessor
            // keeps it for this async flow, so the awaited calls below see it.
            sp.GetRequiredService<IHttpContextAccessor>().HttpContext = new DefaultHttpContext();

            var identity = sp.GetRequiredService<PortalIdentityService>();
            var user = await identity.GetUserInfoByName("jdoe");
            // An unknown name yields null rather than an exception.
            var unknown = await identity.GetUserInfoByName("nobody");
            var token = await identity.GetAuthenticationTokenAsync(user.UserId, "jdoe", 1);
            var claims = identity.DeserializeToken(token.Token);
            // Serialized to JSON so the check can read the "security_questions_set" property by
            // its JSON name.
            var intercept = JObject.FromObject(sp.GetRequiredService<IUserSecurityService>().SecurityQuestionsExists("jdoe"));
            var signedIn = await sp.GetRequiredService<UdbAreaAuthenticationService>().UdbSignIn(new AuthRequestViewModel { Username = "jdoe", Password = "Passw0rd!" });
            // A wrong password surfaces as an HttpRequestException carrying 401, which is asserted
            // below.
            var refused = await Assert.ThrowsAsync<HttpRequestException>(() => sp.GetRequiredService<UdbAreaAuthenticationService>().UdbSignIn(new AuthRequestViewModel { Username = "jdoe", Password = "wrong" }));
            // Matches seed user 1001 against tax id "6789"; IsUserIdentityMatch must be true.
            var match = await sp.GetRequiredService<IUdbUserIdentityService>().UdbValidateUserMatch(new UdbUserMatchRequest { UdbUserId = 1001, TaxId = "6789" });

            Assert.Equal((1001, "Jane"), (user.UserId, user.FirstName));
            Assert.Null(unknown);
            Assert.Equal(("1001", "jdoe"), ((string)claims["sub"], (string)claims["name"]));
            Assert.True((bool)intercept["security_questions_set"]);
            Assert.Equal("jdoe", (string)identity.DeserializeToken(signedIn.Token)["name"]);
            Assert.Equal(System.Net.HttpStatusCode.Unauthorized, refused.StatusCode);
            Assert.True(match.IsUserIdentityMatch);
            // Clears the property-service URL so later tests in the process do not read this run's
            // address; the token id variable stays set.
            Environment.SetEnvironmentVariable("AXOSCORE_PROPERTYSERVICE_URL", null);
        });
    }
}
