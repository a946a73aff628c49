/*
 * Registers the portal's Udb-area authentication and user-identity services, plus the
 * repositories, mapper, typed HTTP clients and cryptography they depend on, in a ServiceProvider
 * built per test. NewProvider takes an in-memory SQLite connection that the test opens and keeps
 * open, and puts a DefaultHttpContext on the accessor for services that read it. Each test
 * resolves the scoped services from a scope, calls one operation, and checks both the result and
 * the requests the local server recorded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using AutoMapper;
using Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain;
using Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Interfaces;
using Jalvitor.Financial.Portal.Api.Core.Domain;
using Jalvitor.Financial.Portal.Api.Core.Interfaces;
using Jalvitor.Financial.Portal.Api.Infrastructure;
using Jalvitor.Financial.Portal.Api.Infrastructure.Areas.Udb.Services;
using Jalvitor.Financial.Portal.Api.Infrastructure.Data;
using Jalvitor.Financial.Portal.Api.Infrastructure.Extensions;
using Jalvitor.Financial.Portal.Api.Infrastructure.Helpers;
using Jalvitor.Financial.Portal.Api.Infrastructure.Maps;
using Jalvitor.Financial.Portal.Api.Infrastructure.Repositories;
using Jalvitor.Financial.Portal.Api.Infrastructure.Services;
using Jalvitor.Identity.Client.Contracts;
using Jalvitor.Identity.Client.Services;
using Jalvitor.Tests.Jxchange;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Client.Services.Implementation;
using Microsoft.AspNetCore.Http;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace Jalvitor.Tests.Api
{
    /// <summary>
    /// The Udb-area authentication and identity services resolved from the portal's wiring, with
    /// the identity server and the back end answered by the test's own listener.
    /// </summary>
    public class UdbAreaWiringTests
    {
        private static ServiceProvider NewProvider(string backEnd, SqliteConnection connection)
        {
            // LoginType is "udb" and the keys are fixed values; these are the TokenData settings
            // the services read.
            var appProperties = new AppProperties { TokenData = new TokenData { LoginType = "udb", BrivodorKey = "key", ApiKey = "api" } };
            // The endpoint map is keyed "local", the same name passed to AddHttpClients below,
            // with the HISTORIC endpoint pointed at the test server.
            appProperties.Endpoints["local"] = new Dictionary<string, Uri> { [Constants.Endpoints.HISTORIC] = new Uri(backEnd) };
            var services = new ServiceCollection();
            services.AddLogging();
            services.AddHttpContextAccessor();
            // The context uses the caller's open connection; an in-memory SQLite database exists
            // only while that connection stays open.
            services.AddDbContext<BRIVODORDataContext>(o => o.UseSqlite(connection));
            services.AddScoped(typeof(IAsyncRepository<>), typeof(BaseAsyncRepository<>));
            services.AddScoped<IUserRepository, UserRepository>();
            services.AddSingleton<IAppProperties>(appProperties);
            services.AddSingleton(new MapperConfiguration(cfg => cfg.AddProfile<AutoMapping>()).CreateMapper());
            // All three typed clients use the test server as their base address.
            services.AddHttpClient<Jalvitor.Identity.Client.Contracts.IIdentityService, ProfileClient>(c => c.BaseAddress = new Uri(backEnd));
            services.AddHttpClient<ISecurityService, SecurityClient>(c => c.BaseAddress = new Uri(backEnd));
            services.AddHttpClient<ILoginService, LoginClient>(c => c.BaseAddress = new Uri(backEnd));
            services.AddScoped<ICryptographyService, CryptographyService>();
            // Two interfaces are named IIdentityService, so both registrations use fully qualified
            // names; the same holds for IUdbAuthenticationService below.
            services.AddScoped<Jalvitor.Financial.Portal.Api.Core.Interfaces.IIdentityService, IdentityService>();
            services.AddHttpClients("local", appProperties);
            services.AddSingleton<IUdbManagerService, UdbManagerService>();
            services.AddScoped<Jalvitor.Udb.Client.Services.IUdbAuthenticationService, Jalvitor.Udb.Client.Services.Implementation.UdbAuthenticationService>();
            services.AddScoped<Jalvitor.Udb.Client.Services.IUdbEnrollmentService, Jalvitor.Udb.Client.Services.Implementation.UdbEnrollmentService>();
            // the portal's property bags (named in two assemblies), which the user match does not call
            var propertyBags = typeof(UdbUserIdentityService).GetConstructors()[0].GetParameters().Single(p => p.Name == "propertyBagService").ParameterType;
            // DispatchProxy.Create builds an object implementing that interface, with
            // IdentityClientDouble<object> receiving its calls.
            services.AddSingleton(propertyBags, System.Reflection.DispatchProxy.Create(propertyBags, typeof(IdentityClientDouble<object>)));
            services.AddScoped<ScopedProperties>();
            services.AddScoped<IBrandHelper, BrandHelper>();
            services.AddScoped<Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Interfaces.IUdbAuthenticationService, Jalvitor.Financial.Portal.Api.Infrastructure.Areas.Udb.Services.UdbAuthenticationService>();
            services.AddScoped<IUdbUserIdentityService, UdbUserIdentityService>();
            var provider = services.BuildServiceProvider();
            // Services that read IHttpContextAccessor find this context instead of null.
            provider.GetRequiredService<IHttpContextAccessor>().HttpContext = new DefaultHttpContext();
            return provider;
        }

        [Fact]
        public async Task Sign_in_with_username_and_password_is_allowed_by_the_identity_server_or_refused()
        {
            // The credentials endpoint answers 200 only when the body contains "secret" and 401
            // otherwise, with the same JSON body either way; any other path gets 404.
            using var server = new LocalHttpServer(r =>
                r.Path.EndsWith("/api/login/credentials") ? (r.Body.Contains("\"secret\"") ? 200 : 401,
                    "{\"User\":{\"Id\":7,\"UserName\":\"jdoe\",\"Status\":1},\"AccessToken\":\"jwt-7\"}")
                : (404, ""));
            // `using` disposes in reverse order, so the connection outlives the provider and its
            // in-memory database lasts through the test.
            using var connection = new SqliteConnection("DataSource=:memory:");
            connection.Open();
            using var provider = NewProvider(server.Url, connection);
            using var scope = provider.CreateScope();
            var authentication = scope.ServiceProvider.GetRequiredService<Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Interfaces.IUdbAuthenticationService>();

            var allowed = await authentication.UdbSignIn(new AuthRequestViewModel { Username = "jdoe", Password = "secret" });
            // With the wrong password, the 401 surfaces as an HttpRequestException whose
            // StatusCode is Unauthorized.
            var refused = await Assert.ThrowsAsync<HttpRequestException>(() => authentication.UdbSignIn(new AuthRequestViewModel { Username = "jdoe", Password = "wrong" }));

            Assert.Equal("jwt-7", allowed.Token);
            Assert.Equal(System.Net.HttpStatusCode.Unauthorized, refused.StatusCode);
            // The test expects three posts to the credentials endpoint across the two sign-in
            // calls.
            Assert.Equal(3, server.Requests.Count(r => r.Path.EndsWith("/api/login/credentials")));
        }

        [Fact]
        public async Task User_match_finds_the_identity_by_udb_id_at_the_identity_server()
        {
            // The single user returned has UserName "1001", the same as the CurrentAccountNumber
            // in the request below.
            using var server = new LocalHttpServer(r =>
                r.Path.Contains("/api/users") ? (200, "{\"Data\":[{\"Id\":7,\"UserName\":\"1001\",\"UdbUser\":{\"Last4Tin\":\"6789\"}}],\"IsSuccess\":true}")
                : (404, ""));
            using var connection = new SqliteConnection("DataSource=:memory:");
            connection.Open();
            using var provider = NewProvider(server.Url, connection);
            using var scope = provider.CreateScope();

            var matched = await scope.ServiceProvider.GetRequiredService<IUdbUserIdentityService>()
                .UdbValidateUserMatch(new UdbUserMatchRequest { UdbUserId = 55, CurrentAccountNumber = "1001" });

            // When the server returns the user, both IsRegister and IsUserIdentityMatch are true.
            Assert.True(matched.IsRegister);
            Assert.True(matched.IsUserIdentityMatch);
            // The Udb id 55 has to appear somewhere in the first request (body, query or path),
            // without the test fixing where.
            Assert.Contains("55", server.Requests[0].Body + server.Requests[0].Query + server.Requests[0].Path);
        }
    }
}
