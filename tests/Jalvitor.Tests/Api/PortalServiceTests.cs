/*
 * Tests several portal services directly. CryptographyService is checked for password-based and
 * AES encryption, BrandPropertyService for merging brand and user properties stored through
 * ApiTestHost's context, and ClientHttpTools and BaseHttpService for the requests they send.
 * EmbeddedSigningService is checked for its calls to the signing servers. Each service is built
 * from a small ServiceCollection holding AppProperties, and the HTTP tests then assert on
 * LocalHttpServer's Requests, whose order matches the order the code sent them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Security.Cryptography;
using System.Threading.Tasks;
using Jalvitor.Financial.Portal.Api.Core.Domain;
using Jalvitor.Financial.Portal.Api.Core.Interfaces;
using Jalvitor.Financial.Portal.Api.Infrastructure.Http;
using Jalvitor.Financial.Portal.Api.Infrastructure.Services;
using Jalvitor.Tests.Jxchange;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging.Abstractions;
using Xunit;

namespace Jalvitor.Tests.Api
{
    public class CryptographyServiceTests
    {
        /// <summary>
        /// The AES key may be null for tests that use only the password-based or URL methods.
        /// </summary>
        private static CryptographyService NewService(string aesKey)
        {
            var services = new ServiceCollection();
            services.AddSingleton<IAppProperties>(new AppProperties { AESEncryptedKey = aesKey });
            return new CryptographyService(services.BuildServiceProvider(), NullLogger<LoggingService>.Instance);
        }

        [Fact]
        public void PasswordEncryptionRoundTripsAndDiffersEachTime()
        {
            var crypto = NewService(null);

            // The same text and password give two different ciphertexts. Both still decrypt with
            // the password alone, so each output must carry its own random part.
            var first = crypto.Encrypt("4111 1111", "s3cret");
            var second = crypto.Encrypt("4111 1111", "s3cret");

            Assert.NotEqual(first, second);
            Assert.Equal("4111 1111", crypto.Decrypt(first, "s3cret"));
            Assert.Equal("4111 1111", crypto.Decrypt(second, "s3cret"));
            // A wrong password raises CryptographicException or a subclass of it, hence ThrowsAny.
            Assert.ThrowsAny<CryptographicException>(() => crypto.Decrypt(first, "other"));
        }

        [Fact]
        public void AesPairUsesTheConfiguredKeyAndRefusesAnIllegalOne()
        {
            var crypto = NewService("0123456789abcdef0123456789abcdef");

            // EncryptAES and DecryptAES use the configured key and round-trip the text.
            var cipher = crypto.EncryptAES("token=42");
            Assert.Equal("token=42", crypto.DecryptAES(cipher));
            // An 8-byte input is not valid ciphertext for this key and is refused with
            // CryptographicException.
            Assert.Throws<CryptographicException>(() => crypto.DecryptAES(Convert.ToBase64String(new byte[8])));

            // A key of illegal length fails as soon as encryption is attempted, not at
            // construction.
            var badKey = NewService("short");
            Assert.Throws<CryptographicException>(() => badKey.EncryptAES("x"));
        }

        [Fact]
        public void UrlDecodersDecodeEscapesAndPlus()
        {
            var crypto = NewService(null);
            // Both decoders turn "+" into a space and "%2F" into a slash.
            Assert.Equal("a b/c", crypto.UrlDecoderWeb("a+b%2Fc"));
            Assert.Equal("a b/c", crypto.UrlDecoderNet("a+b%2Fc"));
        }
    }

    /// <summary>
    /// Covers BrandPropertyService's merge of brand-level rows with rows for a user brand.
    /// </summary>
    public class BrandPropertyServiceTests
    {
        [Fact]
        public void UserBrandPropertiesReplaceAndExtendTheBrandOnes()
        {
            using var host = new ApiTestHost();
            // Brand 1 has two rows and brand 2 one; brand 2's rows must not leak into brand 1's
            // result.
            host.Context.Set<BrandProperty>().AddRange(
                new BrandProperty { BrandId = 1, Name = "Theme", Value = "blue" },
                new BrandProperty { BrandId = 1, Name = "Phone", Value = "555" },
                new BrandProperty { BrandId = 2, Name = "Theme", Value = "red" });
            host.Context.Set<UserBrandProperty>().AddRange(
                new UserBrandProperty { UserBrandId = (JalvitorBrand)8, Name = "theme", Value = "green" },
                new UserBrandProperty { UserBrandId = (JalvitorBrand)8, Name = "Logo", Value = "x.png" });
            host.Context.SaveChanges();
            // The service resolves its context from the test host's scope, so it sees the rows
            // saved above.
            var service = new BrandPropertyService(host.Scope.ServiceProvider, NullLogger<BrandPropertyService>.Instance, null);

            var plain = service.GetBrandProperties(1).ToDictionary(p => p.Name, p => p.Value);
            // Worked merge for brand 1 with user brand 8: "theme" replaces Theme's value with
            // green while the key stays spelled "Theme", so names match without regard to case.
            // Phone is kept and Logo is added.
            var withUser = service.GetBrandProperties(1, 8).ToDictionary(p => p.Name, p => p.Value);

            Assert.Equal(new Dictionary<string, string> { ["Theme"] = "blue", ["Phone"] = "555" }, plain);
            Assert.Equal(new Dictionary<string, string> { ["Theme"] = "green", ["Phone"] = "555", ["Logo"] = "x.png" }, withUser);
            // A brand with no rows gives an empty sequence, not null.
            Assert.Empty(service.GetBrandProperties(3));
        }
    }

    public class ClientHttpToolsTests
    {
        /// <summary>
        /// Empty is never set, which shows how each content type treats a null property.
        /// </summary>
        private sealed class Payload
        {
            public string Name { get; set; }
            public int Count { get; set; }
            public string Empty { get; set; }
        }

        [Fact]
        public void RequestsCarryTheirBodyHeadersAndCookies()
        {
            using var server = new LocalHttpServer(r => (200, "ok"));
            using var client = new HttpClient();
            var tools = new ClientHttpTools(client);
            var cookies = new CookieContainer();
            cookies.Add(new Uri(server.Url), new Cookie("sc", "abc"));
            var headers = new Dictionary<string, string> { ["X-Api-Key"] = "k1" };

            // In form encoding, the space becomes "+" and the null Empty property is left out. The
            // header map and cookie container given here are attached to the request.
            var form = tools.PostToServer(server.Url + "form", new Payload { Name = "a b", Count = 3 }, client, HttpContentType.FormUrlEncoded, headers, true, cookies);
            var json = tools.PostToServer(server.Url + "json", new Payload { Name = "n" }, client, HttpContentType.StringContent);
            var get = tools.GetFromServer(server.Url + "get?x=1", client, HttpContentType.StringContent, cookies, headers);
            tools.PutToServer(server.Url + "put", "{\"raw\":true}", client);
            tools.DeleteFromServer(server.Url + "del", client);

            Assert.Equal(HttpStatusCode.OK, form.StatusCode);
            Assert.Equal("ok", get.Content.ReadAsStringAsync().Result);
            var received = server.Requests;
            Assert.Equal("Name=a+b&Count=3", received[0].Body);
            Assert.Equal("k1", received[0].Headers["X-Api-Key"]);
            Assert.Equal("sc=abc", received[0].Headers["Cookie"]);
            // JSON keeps null and default values ("Count":0, "Empty":null); no cookie container is
            // passed, so no Cookie header is sent.
            Assert.Equal("{\"Name\":\"n\",\"Count\":0,\"Empty\":null}", received[1].Body);
            Assert.Null(received[1].Headers["Cookie"]);
            // The GET keeps its query string and sends the container's cookie for the server's
            // address.
            Assert.Equal(("GET", "?x=1", "sc=abc"), (received[2].Method, received[2].Query, received[2].Headers["Cookie"]));
            // A string body is sent as is, not serialized a second time.
            Assert.Equal(("PUT", "{\"raw\":true}"), (received[3].Method, received[3].Body));
            Assert.Equal("DELETE", received[4].Method);
        }

        [Fact]
        public async Task PostToServerAsyncReturnsTheBodyAndThrowsOnAFailureStatus()
        {
            using var server = new LocalHttpServer(r => r.Path == "/bad" ? (500, "boom") : (200, "{\"id\":7}"));
            using var client = new HttpClient();
            var tools = new ClientHttpTools(client);

            // The response body comes back as a string; a failure status raises
            // HttpRequestException carrying that status.
            Assert.Equal("{\"id\":7}", await tools.PostToServerAsync(server.Url + "ok", new { a = 1 }));
            var error = await Assert.ThrowsAsync<HttpRequestException>(() => tools.PostToServerAsync(server.Url + "bad", new { a = 1 }));
            Assert.Equal(HttpStatusCode.InternalServerError, error.StatusCode);
            // GetCurrentClient returns the very HttpClient given to the constructor.
            Assert.Same(client, tools.GetCurrentClient());
        }

        /// <summary>
        /// Exposes the protected SendRequest&lt;T&gt; so the test can call it.
        /// </summary>
        private sealed class Sender : BaseHttpService
        {
            public Sender(HttpClient client) : base(client) { }
            public Task<Payload> Send(Uri url) => SendRequest<Payload>(HttpMethod.Get, null, url);
        }

        [Fact]
        public async Task ASharedClientSendsEveryRequestToItsOwnAddress()
        {
            // The server echoes the request path, so each reply shows which address one shared
            // client actually reached, including a URL with a query.
            using var server = new LocalHttpServer(r => (200, "{\"Name\":\"" + r.Path + "\"}"));
            using var client = new HttpClient();
            var sender = new Sender(client);

            Assert.Equal("/first", (await sender.Send(new Uri(server.Url + "first"))).Name);
            Assert.Equal("/second", (await sender.Send(new Uri(server.Url + "second?x=1"))).Name);
        }
    }
}

namespace Jalvitor.Tests.Api
{
    public class EmbeddedSigningServiceTests
    {
        /// <summary>
        /// All signing settings point at the local server. The same ClientHttpTools is both
        /// registered and passed in.
        /// </summary>
        private static EmbeddedSigningService NewService(string serverUrl, HttpClient client)
        {
            var services = new ServiceCollection();
            services.AddSingleton<IAppProperties>(new AppProperties
            {
                DocusignSitecoreAuthBaseUrl = serverUrl + "auth/",
                DocusignMRQAppIntegrationKey = "key-1",
                DocusignSitecoreAccountBaseUri = serverUrl + "esign",
                DocusignSitecoreApiAccountId = "acc-9",
                DocusignSingleBorrowerTemplateId = "tpl-single",
                DocusignCoBorrowerTemplateId = "tpl-co"
            });
            var tools = new ClientHttpTools(client);
            services.AddSingleton<IClientHttpTools>(tools);
            return new EmbeddedSigningService(services.BuildServiceProvider(), NullLogger<EmbeddedSigningService>.Instance, tools);
        }

        [Fact]
        public void ConsentUrlTokenAndSigningUrlGoToTheConfiguredServers()
        {
            // The responder picks by path: token exchange, recipient view, and everything else
            // treated as envelope creation.
            using var server = new LocalHttpServer(r =>
                r.Path.EndsWith("/oauth/token") ? (200, "{\"access_token\":\"tok-1\",\"token_type\":\"Bearer\",\"expires_in\":3600}")
                : r.Path.EndsWith("/views/recipient") ? (201, "{\"url\":\"https://sign.example/s/1\"}")
                : (201, "{\"envelopeId\":\"env-1\",\"status\":\"sent\"}"));
            using var client = new HttpClient();
            var signing = NewService(server.Url, client);

            // The consent URL is built locally and sends no request, which is why the token
            // exchange is Requests[0].
            var consent = signing.UserConsentUrl(new DocuSignConsentUrlViewModel { RedirectUrl = "https://app/back", LoginHint = "" });
            var token = signing.UserAccessToken(new DocuSignAccessTokenViewModel { GrantType = "authorization_code", AuthorizationCode = "c0de" });
            var url = signing.UserSigningUrl(new DocuSignCreateDocumentUrlViewModel
            {
                SignerEmail = "b@x.io", SignerName = "Bo Rower", ClientUserId = "u7",
                UserRedirectUrl = "https://app/done", BlendUserType = BlendApplicationUserType.CoBorrower
            });

            // Query order is response_type, scope, client_id, then the escaped redirect address.
            Assert.Equal(server.Url + "auth/oauth/auth?response_type=code&scope=signature&client_id=key-1&redirect_uri=https%3A%2F%2Fapp%2Fback", consent);
            Assert.Equal("tok-1", token);
            Assert.Equal("https://sign.example/s/1", url);
            var received = server.Requests;
            // The token exchange is a form body. The envelope is then created under the account id
            // with that bearer token, and the CoBorrower type selects the co-borrower template.
            Assert.Equal("grant_type=authorization_code&code=c0de&client_id=key-1", received[0].Body);
            Assert.Equal("/esign/restapi/v2.1/accounts/acc-9/envelopes", received[1].Path);
            Assert.Equal("Bearer tok-1", received[1].Headers["Authorization"]);
            Assert.Contains("\"templateId\":\"tpl-co\"", received[1].Body);
            Assert.Contains("\"clientUserId\":\"u7\"", received[1].Body);
            // The recipient view uses the envelopeId returned by the creation step and carries the
            // return address in its body.
            Assert.Equal("/esign/restapi/v2.1/accounts/acc-9/envelopes/env-1/views/recipient", received[2].Path);
            Assert.Contains("\"returnUrl\":\"https://app/done\"", received[2].Body);
        }

        [Fact]
        public void ARefusedCodeThrowsWithTheStatus()
        {
            // Every request gets a 400.
            using var server = new LocalHttpServer(r => (400, "{\"error\":\"invalid_grant\"}"));
            using var client = new HttpClient();
            var signing = NewService(server.Url, client);

            // GrantType is left unset, yet the body still carries grant_type=authorization_code;
            // the refusal surfaces as HttpRequestException with BadRequest after exactly one
            // request.
            var error = Assert.Throws<HttpRequestException>(() => signing.UserAccessToken(new DocuSignAccessTokenViewModel { AuthorizationCode = "bad" }));
            Assert.Equal(HttpStatusCode.BadRequest, error.StatusCode);
            Assert.Equal("grant_type=authorization_code&code=bad&client_id=key-1", server.Requests.Single().Body);
        }
    }
}
