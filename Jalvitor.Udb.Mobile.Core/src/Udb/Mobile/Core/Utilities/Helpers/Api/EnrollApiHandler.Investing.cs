/*
 * Adds the portfolio calls to the enroll handler's interface and implements them over the
 * managed-portfolio service, with no cancellation token. Both calls turn any exception into a
 * result, so callers check the result's fields instead of catching.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Models.Enrollment.JalvitorResult;
using Jalvitor.Udb.Models.Enrollment.ManagedPortfolio;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    public partial interface IEnrollApiHandler
    {
        /// <summary>The recommended allocation's portfolio type, from the weights chosen; a failed call reads ErrorOccured.</summary>
        Task<SuggestedPercentageResult> CalculateSuggestedPercentage(AssetAllocationCollection allocation);

        /// <summary>Saves the portfolio's investing details on the application in progress; a failed call reads ErrorOccured.</summary>
        Task<JalvitorResult> SaveInvestingDetails(ApplicationPortfolio portfolio);
    }
}

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api
{
    public sealed partial class EnrollApiHandler
    {
        public async Task<SuggestedPercentageResult> CalculateSuggestedPercentage(AssetAllocationCollection allocation)
        {
            try
            {
                var result = await _enrollManagePortfolioService.CalculateSuggestedPercentageAsync(allocation, CancellationToken.None);
                // Marks a result that came back from the service. A null result throws on this
                // assignment, so it also ends as ErrorOccured.
                result.RequestProcessedStatus = true;
                return result;
            }
            catch (Exception)
            {
                // The exception itself is dropped, and only the flag tells the caller that the
                // call failed.
                return new SuggestedPercentageResult { ErrorOccured = true };
            }
        }

        public async Task<JalvitorResult> SaveInvestingDetails(ApplicationPortfolio portfolio)
        {
            try
            {
                // The application id is read from the container on each call, inside the try, so a
                // failed resolution also comes back as an error result.
                var applicationId = AppContainer.Instance.Resolve<Interfaces.Helpers.IApplicationProperties>().ApplicationId;
                return await _enrollManagePortfolioService.SaveInvestingDetailsAsync(applicationId, portfolio, CancellationToken.None);
            }
            catch (Exception exception)
            {
                return new JalvitorResult { ErrorMessage = exception.Message };
            }
        }
    }
}
