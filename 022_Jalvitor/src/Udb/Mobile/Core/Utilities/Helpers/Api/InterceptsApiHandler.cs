using System;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Client.Services.IXDEZO;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.ViewModels;

using Jalvitor.Udb.Models.Funding;

using InvestorCheckingAccountResponse = Jalvitor.Udb.Models.IXDEZO.InvestorCheckingAccountResponse;
using AllInterceptsResponse = Jalvitor.Udb.Models.Intercept.AllInterceptsResponse;
using FundingDynamicInfoResponse = Jalvitor.Udb.Models.Intercept.FundingDynamicInfoResponse;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api
{
    public sealed class InterceptsApiHandler : Jalvitor.Udb.Mobile.Core.Helpers.BaseHelper, IInterceptsApiHandler
    {
        private readonly IAnalyticService _analyticService;
        private readonly IUdbInterceptService _udbInterceptService;
        private readonly IAccountService _accountService;

        /// <summary>
        /// Get all intercepts
        /// </summary>
        public async Task<AllInterceptsResponse> GetAllInterceptsFromApiAsync(CancellationToken cancellationToken)
        {
            try
            {
                // RequestHandler wraps the call; any exception it lets out is also reported here
                // and rethrown unchanged.
                return await RequestHandler(cancellationToken, async () =>
                {
                    var rawAllSiteCoreCardItems = await this._udbInterceptService
                                                 .GetAllInterceptsAsync(cancellationToken);

                    return rawAllSiteCoreCardItems;
                });
            }
            catch (Exception ex)
            {
                await HandlerErrorAsync(ex);
                throw;
            }
        }

        public async Task<FundingWireCheckStaticInfoResponse> GetFundingStaticInfoFromApiAsync(CancellationToken cancellationToken)
        {
            try
            {
                // Unlike the intercepts call, this one is not wrapped in RequestHandler; failures
                // are reported and rethrown.
                var rawFundingWireStaticInfo = await this._udbInterceptService
                                             .GetFundingStaticInfoAsync(cancellationToken);

                return rawFundingWireStaticInfo;
            }
            catch (Exception ex)
            {
                await HandlerErrorAsync(ex);
                throw;
            }
        }

        public async Task<InvestorCheckingAccountResponse> GetInvestorFromApiAsync(CancellationToken cancellationToken)
        {
            try
            {
                // The CIF numbers from the sign-on lookup are passed on to fetch the customer's
                // investor checking accounts; a null response throws here and goes to the error
                // handler.
                var customerCifResponse = await this._udbInterceptService
                                             .GetCifsAndMnaFromSign(cancellationToken);
                var cifWithSameStatusAccounts = await  _accountService.GetCifWithAccounts(cancellationToken, customerCifResponse.CifNumbers);
                return cifWithSameStatusAccounts;
            }
            catch (Exception ex)
            {
                await HandlerErrorAsync(ex);
                throw;
            }
        }

        public async Task<FundingDynamicInfoResponse> GetFundingDynamicInfoFromApiAsync(CancellationToken cancellationToken)
        {
            try
            {
                // Calls the dynamic funding endpoint despite the variable name; the error path is
                // the same report-and-rethrow.
                var rawFundingWireStaticInfo = await this._udbInterceptService
                                             .GetFundingDynamicInfoAsync(cancellationToken);

                return rawFundingWireStaticInfo;
            }
            catch (Exception ex)
            {
                await HandlerErrorAsync(ex);
                throw;
            }
        }
    }
}
