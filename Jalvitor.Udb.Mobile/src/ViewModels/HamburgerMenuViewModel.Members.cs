using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.DependencyInjection;
using Jalvitor.Udb.Mobile.Utilities.Commands;
using Jalvitor.Udb.Mobile.Utilities.Enumerations;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// The menu's own members that its commands call: its state flags, the reset before each row's
    /// action, the applications and enrollment look-ups, and the router its rows go through.
    /// </summary>
    public sealed partial class HamburgerMenuViewModel
    {
        private bool _isRefreshButtonEnabled;
        private bool _isDataAvailableAndDisplayed;

        public bool IsRefreshButtonEnabled { get => _isRefreshButtonEnabled; set { _isRefreshButtonEnabled = value; OnPropertyChanged(); } }
        public bool IsDataAvailableAndDisplayed { get => _isDataAvailableAndDisplayed; set { _isDataAvailableAndDisplayed = value; OnPropertyChanged(); } }

        private IRouter _router => ViewModelLocator.Resolve<IRouter>();

        /// <summary>
        /// Before a row's action: no error view, and the workflow back at its default.
        /// </summary>
        private void SetDefault()
        {
            IsErrorViewEnabled = false;
            _workflowEnum = default;
        }

        /// <summary>
        /// The menu's lists go (after a sign-out nothing of the session stays bound), and the next
        /// appearance builds them again.
        /// </summary>
        private void ClearMenuObservables()
        {
            ProfileItems?.Clear();
            ForYouItems?.Clear();
            CommunicationItems?.Clear();
            ResourcesItems?.Clear();
            applicationId = null;
        }

        /// <summary>
        /// The user's applications: whether there are any, and the latest one's id; false when the
        /// look-up fails.
        /// </summary>
        private async Task<bool> FetchAllApplicationList()
        {
            try
            {
                var applications = await _yourApplicationApiHandler.GetAllApplicationsByUserId(int.TryParse(_applicationProperties.UdbUserId, out var userId) ? userId : 0);
                if (applications == null)
                    return false;
                _applicationProperties.HasApplications = applications.Count > 0;
                _applicationProperties.UserApplicationId = applications.OrderByDescending(a => a.CreatedDate).FirstOrDefault()?.ApplicationId;
                return true;
            }
            catch (Exception ex)
            {
                Logger.LogError(ex.Message, ex);
                return false;
            }
        }

        /// <summary>
        /// An application that has a workflow goes on in the standard flow.
        /// </summary>
        private async Task FetchEnrollingProcessEligibility(Guid? applicationId)
        {
            try
            {
                var workflow = await _enrollApiHandler.GetWorkflowByApplicationId(applicationId.Value, CancellationToken.None, "primary")();
                _workflowEnum = workflow == null ? default : WorkflowEnum.Standard;
            }
            catch (Exception ex)
            {
                Logger.LogError(ex.Message, ex);
            }
        }

        /// <summary>
        /// Asks the user to go on with the enrollment in the chosen workflow.
        /// </summary>
        private void ShowPopUpConfiramtion(bool isStandardWorkflow)
            => _ = _alertService.ShowPopup(null, isStandardWorkflow ? SDTOptions.StandardWorkFlow.ToString() : SDTOptions.ManagedWorkflow.ToString());

        private Task EnrollmentAsync()
        {
            EnrollmentCommand.Execute(null);
            return Task.CompletedTask;
        }

        /// <summary>
        /// Back to the menu: the pages opened above it close.
        /// </summary>
        private async Task TryBrowsingBackToMainMenu()
        {
            try
            {
                await _navigationService.PopToRootAsync(false);
            }
            catch (Exception ex)
            {
                Logger.LogError(ex.Message, ex);
            }
        }
    }
}
