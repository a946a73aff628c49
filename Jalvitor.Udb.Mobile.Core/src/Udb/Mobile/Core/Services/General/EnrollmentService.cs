/*
 * Loads the trading investment profile for the application whose id is held in the shared
 * application properties, and maps the outcome to a result code. The id is read on each call, not
 * when the service is built. The caller gets a response for a missing profile or a failed request,
 * but must catch the parser exception itself.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Models.Enrollment.Trading;

namespace Jalvitor.Udb.Mobile.Core.Services.General
{
    /// <summary>
    /// Reads the application's trading profile through the enroll handler (api/application/{id}/trading/investment-profile):
    /// found, not found (no profile), failed (the call failed); an answer that can't be read throws
    /// <see cref="TradingInvestmentResultParserException"/>.
    /// </summary>
    public sealed class EnrollmentService : IEnrollmentService
    {
        private readonly IEnrollApiHandler _enrollApiHandler;
        private readonly IApplicationProperties _applicationProperties;

        public EnrollmentService(IEnrollApiHandler enrollApiHandler, IApplicationProperties applicationProperties)
        {
            _enrollApiHandler = enrollApiHandler;
            _applicationProperties = applicationProperties;
        }

        public async Task<TradingInvestmentProfileResponse> FetchTradingProfile()
        {
            TradingInvestmentProfile profile;
            try
            {
                // GetInvestmentProfile returns a callable, which the trailing parentheses invoke
                // at once, so both the lookup and the call sit inside the try.
                profile = await _enrollApiHandler.GetInvestmentProfile(_applicationProperties.ApplicationId)();
            }
            catch (Newtonsoft.Json.JsonException ex)
            {
                // Only JSON and HTTP request failures are caught here; other exception types, such
                // as cancellation, pass through unwrapped.
                throw new TradingInvestmentResultParserException(ex);
            }
            catch (HttpRequestException)
            {
                return new TradingInvestmentProfileResponse { Result = TradingInvestmentProfileResult.Failed };
            }

            if (profile == null)
                return new TradingInvestmentProfileResponse { Result = TradingInvestmentProfileResult.NotFound };

            // Experience counts as existing when the overall experience is set or the trading list
            // has at least one item, and a null list counts as empty. For example, no overall
            // experience with an empty list gives false.
            return new TradingInvestmentProfileResponse
            {
                Result = TradingInvestmentProfileResult.Success,
                InvestmentProfile = profile,
                InvestmentExperienceExists = profile.OverallInvestmentExperience != null || (profile.TradingExperiences?.Any() ?? false)
            };
        }
    }
}
