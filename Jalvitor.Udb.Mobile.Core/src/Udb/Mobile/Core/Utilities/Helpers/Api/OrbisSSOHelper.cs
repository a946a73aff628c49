/*
 * Opens the brokerage's site in the device browser, signed on with a single sign-on token.
 * GoToOrbis first awaits a token from the invest API handler, then picks the back end address, and
 * last hands the finished URL to the browser helper. The token request runs with no cancellation,
 * so only the handler itself can end it early.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Xamarin.Forms;
using Jalvitor.Udb.Models.BrandProperty;
using Xamarin.Essentials;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api
{
    public sealed class OrbisSSOHelper : IOrbisSSOHelper
    {
        private readonly IInvestApiHandler _investApiHandler;
        private readonly IBrowserURLHelper _browserURLHelper;
        private readonly IBrandPropertyApiHandler _brandPropertyApiHandler;

        public OrbisSSOHelper(
            IInvestApiHandler investApiHandler,
            IBrowserURLHelper browserURLHelper,
            IBrandPropertyApiHandler brandPropertyApiHandler)
        {
            _investApiHandler = investApiHandler;
            _browserURLHelper = browserURLHelper;
            _brandPropertyApiHandler = brandPropertyApiHandler;
        }

        /// <summary>
        /// Opens the brokerage's page of the route, signed on with the user's SSO token; the
        /// brokerage is served under the back end's address ("orbis/").
        /// </summary>
        public async void GoToOrbis(string route)
        {
            var token = await _investApiHandler.GetSSOToken(System.Threading.CancellationToken.None);
            // An address set in the environment wins over the default, and it is joined to
            // "orbis/" with no separator, so it must end with a slash; for example, an address
            // ending in "/" with route "x" gives "{address}orbis/x?token=...".
            var address = System.Environment.GetEnvironmentVariable(Jalvitor.Udb.Mobile.Core.Services.General.EnvironmentsService.BackendAddressSetting)
                ?? Jalvitor.Udb.Mobile.Core.Services.General.EnvironmentsService.DefaultBackendAddress;
            // A null token becomes an empty token= value, and the token is escaped so characters
            // such as "&" or "+" cannot break the query string, while the route is inserted
            // exactly as given.
            await _browserURLHelper.OpenURL($"{address}orbis/{route}?token={System.Uri.EscapeDataString(token ?? string.Empty)}");
        }
    }
}
