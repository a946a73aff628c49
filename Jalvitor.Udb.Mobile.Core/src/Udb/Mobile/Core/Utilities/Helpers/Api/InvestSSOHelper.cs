/*
 * Builds a single-sign-on login link for the Invest site and opens it in the browser, or shows a
 * maintenance page instead. OpenInvestUrlWithSsoAccessAsync checks the connection state first and
 * only then calls GetInvestUrlWithSsoAccessAsync. That method loads the cached brand property and
 * the saved ChasseId side by side and passes both to the Invest API handler to get the final URL.
 * Each public method reports any exception through the inherited TrackError and then rethrows it.
 */
using System;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Models.BrandProperty;
using Jalvitor.Udb.Models;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api
{
    public sealed class InvestSSOHelper : BaseHelper, IInvestSSOHelper
    {
        private readonly IInvestApiHandler _investApiHandler;
        private readonly IBrowserURLHelper _browserURLHelper;
        private readonly IBrandPropertyApiHandler _brandPropertyApiHandler;
        private readonly IXamarinEssentialsService _xamarinEssentialsService;

        public InvestSSOHelper(IErrorService errorService, IInvestApiHandler investApiHandler, IBrowserURLHelper browserURLHelper, IBrandPropertyApiHandler brandPropertyApiHandler, IXamarinEssentialsService xamarinEssentialsService)
            : base(errorService)
        {
            _investApiHandler = investApiHandler;
            _browserURLHelper = browserURLHelper;
            _brandPropertyApiHandler = brandPropertyApiHandler;
            _xamarinEssentialsService = xamarinEssentialsService;
        }

        /// <summary>
        /// Assemble and open the Invest URL with SSO access
        /// </summary>
        public async Task OpenInvestUrlWithSsoAccessAsync()
        {
            try
            {
                // When IsNeedToShowMaintenancePage returns true, no URL is requested at all;
                // pageType, filled in by that call, is the page navigated to instead.
                if (!_xamarinEssentialsService.IsConnected.IsNeedToShowMaintenancePage(out Type pageType))
                {
                    var investUrl = await GetInvestUrlWithSsoAccessAsync();
                    await _browserURLHelper.OpenUrl(investUrl);
                }
                else
                {
                    NavigateToPage(pageType);
                }
            }
            catch (Exception ex)
            {
                // A failure from GetInvestUrlWithSsoAccessAsync has already been tracked inside
                // that method, so it is tracked a second time here before being rethrown.
                TrackError(ex);
                throw;
            }
        }

        /// <summary>
        /// Assemble the Invest Url with SSO access
        /// </summary>
        /// <returns>url</returns>
        public async Task<string> GetInvestUrlWithSsoAccessAsync()
        {
            try
            {
                // collect all data need in parallel task
                var taskBrandProperty = _brandPropertyApiHandler.GetBrandPropertyFromCache();
                // Both tasks start before either is awaited, so the two lookups overlap. After
                // WhenAll, reading Result does not block, and a failure in either task surfaces
                // from the await into the catch below.
                var taskChasseId = GetSavedChasseId();
                await Task.WhenAll(taskBrandProperty, taskChasseId);

                // get data 
                var brandProperty = taskBrandProperty.Result;
                var chasseId = taskChasseId.Result;

                // request
                var investLinksRequest = new InvestLinksRequest()
                {
                    ChasseId = chasseId,
                    InvestUrl = brandProperty.InvestUrl,
                    Status = UrlType.Login
                };
                // The status is always UrlType.Login, and the string from the Invest API handler
                // is returned as is.
                return await _investApiHandler.GetUrl(investLinksRequest);
            }
            catch (Exception ex)
            {
                TrackError(ex);
                throw;
            }
        }
    }
}
