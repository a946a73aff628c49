/*
 * Checks that UdbUserIdentityService.UserMatch finds a user through the identity client's user
 * search and then compares the request's tax id with the found profile's Last4Tin. NewService
 * builds the service on an IdentityClientDouble whose Answers table supplies the search reply, so
 * the test can change what the search returns between calls. A match sets the register and
 * identity-match flags. A wrong tax id throws ServiceException with AppProperties' match-failed
 * code, and an empty search throws with its identity-not-found code.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain;
using Jalvitor.Financial.Portal.Api.Core.Domain;
using Jalvitor.Financial.Portal.Api.Infrastructure;
using Jalvitor.Financial.Portal.Api.Infrastructure.Areas.Udb.Services;
using Jalvitor.Financial.Portal.Api.Infrastructure.Http;
using Jalvitor.Identity.Client.Models;
using Microsoft.Extensions.Logging.Abstractions;
using Xunit;
using IIdentityClient = Jalvitor.Identity.Client.Contracts.IIdentityService;

namespace Jalvitor.Tests.Api
{
    public class UdbUserIdentityServiceTests
    {
        /// <summary>
        /// The service gets only the logger, the HTTP tools, the identity client and AppProperties.
        /// Every other constructor argument is null, so these tests run UserMatch with just those
        /// dependencies set.
        /// </summary>
        private static (UdbUserIdentityService Service, IdentityClientDouble<IIdentityClient> Identity) NewService()
        {
            var (client, identity) = IdentityClientDouble<IIdentityClient>.Create();
            var service = new UdbUserIdentityService(null, NullLogger<UdbUserIdentityService>.Instance, null, new ClientHttpTools(new HttpClient()),
                null, client, null, null, null, null, null, new AppProperties());
            return (service, identity);
        }

        [Fact]
        public async Task User_match_finds_the_identity_by_udb_id_and_matches_the_tax_id_or_refuses()
        {
            var (service, identity) = NewService();
            UserSearchRequest searched = null;
            var found = new List<User> { new User { UserName = "1001", UdbUser = new UdbUserProfile { Last4Tin = "6789" } } };
            // The answer keeps the last request it receives and returns the same found list each
            // time, so clearing that list later empties the next search result.
            identity.Answers["UserSearch"] = a => { searched = (UserSearchRequest)a[0]; return Task.FromResult(new IdentityResponse<List<User>> { Data = found, IsSuccess = true }); };

            var matched = await service.UserMatch(new UdbUserMatchRequest { UdbUserId = 55, TaxId = "6789" });
            var wrongTaxId = await Assert.ThrowsAsync<ServiceException>(() => service.UserMatch(new UdbUserMatchRequest { UdbUserId = 55, TaxId = "0000" }));
            // Emptying the shared list makes the third search return no users, which drives the
            // not-found outcome rather than the tax id comparison.
            found.Clear();
            var missing = await Assert.ThrowsAsync<ServiceException>(() => service.UserMatch(new UdbUserMatchRequest { UdbUserId = 55, CurrentAccountNumber = "1001" }));

            // All three calls send UdbUserId 55, and the search request carries it as the text
            // "55".
            Assert.Equal("55", searched.UdbUserId);
            Assert.True(matched.IsRegister);
            Assert.True(matched.IsUserIdentityMatch);
            // A fresh AppProperties gives the same codes as the one passed to the service, so its
            // defaults decide the expected values.
            Assert.Equal(new AppProperties().MatchFailedCode, wrongTaxId.StatusCode);
            Assert.Equal(new AppProperties().IdentityNotFoundCode, missing.StatusCode);
        }
    }
}
