/*
 * Tests that AccountApiHandler.GetBankAccountsAsync reads bank accounts through UdbAccountService
 * against a LocalHttpServer. The handler receives only the account service, with null for its
 * other dependencies. The test checks the path and include flags of the posted request, and the
 * balance read back from the response.
 */
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Tests.Jxchange;
using Jalvitor.Udb.Client.Enums;
using Jalvitor.Udb.Client.Services.Implementation;
using Jalvitor.Udb.Client.Services.Settings;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api;
using Xunit;

namespace Jalvitor.Tests.Core
{
    /// <summary>
    /// The accounts job: AccountApiHandler over the account service (014), against a listener on 127.0.0.1.
    /// </summary>
    [Collection("UdbEnvironment")]
    public sealed class AccountApiHandlerTests
    {
        [Fact]
        public async Task BankAccountsAreAskedForByTheIncludeFlagTheServiceSendsAndComeBackFromItsResponse()
        {
            using var server = new LocalHttpServer(r => (200, "{\"BankAccounts\":{\"TotalAvailableBalance\":12.5}}"));
            var settings = new UdbClientSettings();
            settings.EnvironmentUrls[UdbClientEnvironment.Local] = server.Url;
            var manager = new UdbManagerService(settings);
            manager.SetEnvironment(UdbClientEnvironment.Local);
            var handler = new AccountApiHandler(null, null, new UdbAccountService(manager), null, null, null);

            var accounts = await handler.GetBankAccountsAsync(CancellationToken.None, null);

            Assert.Equal(12.5m, accounts.TotalAvailableBalance);
            // The request goes to a path ending in GetAllAccountSecuredAsync, with IncludeBank
            // true and IncludeBorrow false in its body.
            Assert.EndsWith("GetAllAccountSecuredAsync", server.Requests[0].Path);
            Assert.Contains("\"IncludeBank\":true", server.Requests[0].Body);
            Assert.Contains("\"IncludeBorrow\":false", server.Requests[0].Body);
        }
    }
}
