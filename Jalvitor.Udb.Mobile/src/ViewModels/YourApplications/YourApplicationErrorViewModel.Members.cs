using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Models.Enrollment;
using Jalvitor.Udb.Mobile.Utilities;
using Newtonsoft.Json;

namespace Jalvitor.Udb.Mobile.ViewModels.YourApplications
{
    /// <summary>
    /// The status screen's own member: the view-application action.
    /// </summary>
    public sealed partial class YourApplicationErrorViewModel
    {
        /// <summary>
        /// The application's details screen, by its route, with the application chosen on the list
        /// (by its account type): its status, confirmation number, viewed flag, decision, date and the
        /// workflow it follows, as the back end gives them.
        /// </summary>
        private async Task RequestViewApplication()
        {
            var applications = await ServiceLocator.Get<IYourApplicationApiHandler>().GetAllApplicationsByUserId(int.TryParse(_applicationProperties.UdbUserId, out var userId) ? userId : 0);
            var application = applications?.FirstOrDefault(a => a.AccountType == YourApplicationLandingViewModel.SelectedAccountType);
            if (application == null)
                return;
            var workflow = await _enrollApiHandler.GetWorkflowByApplicationId(application.ApplicationId, default, "primary")();
            var decision = new DecisionStatusModel
            {
                ApplicationStatus = application.ApplicationState,
                ConfirmationNumber = application.ConfirmationNumber,
                AppViewdStatus = application.StateHasBeenViewed,
                DecisionDescription = application.DecisionReason,
                CreatedDate = application.CreatedDate,
                WorkflowData = JsonConvert.SerializeObject(workflow)
            };
            await _navigationService.NavigateToAsync(PagePaths.YOUR_APPLICATION_DETAIL_PAGE_PATH, new Dictionary<string, string> { ["YourApplicationDetailView"] = JsonConvert.SerializeObject(decision) });
        }
    }
}
