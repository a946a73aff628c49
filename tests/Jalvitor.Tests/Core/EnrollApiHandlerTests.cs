/*
 * Runs the enrollment handler's address validation and account lookup against a local listener.
 * Each test gives the handler only the client service it needs and null for every other
 * dependency. Requests reach the listener through a manager whose selected environment maps to the
 * listener's URL, and each test then inspects the JSON bodies or paths the listener recorded.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Elrilia.Models.Addresses;
using Jalvitor.Tests.Jxchange;
using Jalvitor.Udb.Client.Enums;
using Jalvitor.Udb.Client.Services.Implementation;
using Jalvitor.Udb.Client.Services.Settings;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Jalvitor.Tests.Core
{
    /// <summary>
    /// The enrollment handler over the address service (014), against a listener on 127.0.0.1.
    /// </summary>
    [Collection("UdbEnvironment")]
    public sealed class EnrollApiHandlerTests
    {
        [Fact]
        public async Task AnAddressNotFoundByStreetIsSearchedByStateAndAShorterNumberThenKeptOncePerZipInItsState()
        {
            // Three candidates: the first two share zip 90001 in the same state, with the state
            // code in different case, and the third is in another state.
            const string found = "[{\"StateProvinceCodeUSPS\":\"ca\",\"ZipInfo\":{\"Zip5\":\"90001\"}},{\"StateProvinceCodeUSPS\":\"CA\",\"ZipInfo\":{\"Zip5\":\"90001\"}},{\"StateProvinceCodeUSPS\":\"NV\",\"ZipInfo\":{\"Zip5\":\"89001\"}}]";
            // Only a request whose StreetNumber is 123 gets the candidates; every other request
            // gets an empty array, which pushes the handler on to its next search.
            using var server = new LocalHttpServer(r => (200, (string)JObject.Parse(r.Body)["StreetNumber"] == "123" ? found : "[]"));
            var settings = new UdbClientSettings();
            settings.EnvironmentUrls[UdbClientEnvironment.Local] = server.Url;
            var manager = new UdbManagerService(settings);
            manager.SetEnvironment(UdbClientEnvironment.Local);
            var handler = new EnrollApiHandler(null, null, null, null, null, null, new UdbAddressService(manager), null, null, null, null, null, null, null, null, null,
                null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
            var address = new AddressDetails { StreetName = "Main", StreetNumber = "1234", CitymName = "Los Angeles", StateProvinceCodeUSPS = "CA" };

            // ValidateAddress returns a function, and invoking it runs the searches.
            var results = (await handler.ValidateAddress(address, CancellationToken.None)()).ToList();

            var bodies = server.Requests.Select(r => JObject.Parse(r.Body)).ToList();
            Assert.Equal(new[] { "/udb/address/validate" }, server.Requests.Select(r => r.Path).Distinct());
            Assert.Equal("Main", (string)bodies[0]["StreetName"]);
            Assert.Equal(("1234", "CA"), ((string)bodies[1]["StreetNumber"], (string)bodies[1]["StateProvinceCodeUSPS"]));
            Assert.Equal("Los Angeles", (string)bodies[2]["CitymName"]);
            // Four requests, in order: by street name, by number and state, by city, and finally
            // with the number shortened from 1234 to 123, the first one that finds matches.
            Assert.Equal(4, bodies.Count);
            Assert.Equal("123", (string)bodies[3]["StreetNumber"]);
            // Of the three candidates one remains: the two 90001 entries in CA, case aside,
            // collapse to one, and the NV entry outside the address's state is dropped.
            Assert.Equal("90001", Assert.Single(results).ZipInfo.Zip5);
            // The handler writes the shortened number back onto the caller's address object.
            Assert.Equal("123", address.StreetNumber);
        }

        [Fact]
        public async Task Accounts_of_an_applicant_are_asked_for_under_the_applicants_id()
        {
            var applicant = System.Guid.NewGuid();
            using var server = new LocalHttpServer(r => (200, "[{}]"));
            var settings = new EnrollClientSettings();
            settings.EnvironmentUrls[EnrollClientEnvironment.Sandbox] = server.Url;
            var manager = new EnrollManagerService(settings);
            manager.SetEnvironment(EnrollClientEnvironment.Sandbox);
            var handler = new EnrollApiHandler(null, null, null, null, null, null, null, null, null, null, new EnrollAccountService(manager), null, null, null, null, null,
                null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);

            // GetAccounts also returns a function; the request is sent only when it is invoked.
            var accounts = await handler.GetAccounts(default, applicant, CancellationToken.None)();

            Assert.Single(accounts);
            Assert.EndsWith($"/api/Account/{applicant}/accounts", server.Requests.Single().Path);
        }
    }
}
