/*
 * Handles the manual-entry button on an image upload error screen. It re-reads the primary
 * applicant's enrollment workflow and opens the page for the current step. Routing happens only
 * when a workflow comes back and the applicant is either not an existing member or on the
 * suspected-fraud workflow code. Otherwise nothing opens, and the same holds for step types other
 * than SSN, KYC and EKYC. Loading is hidden in a finally block, and exceptions are logged rather
 * than shown.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Models.Enrollment.EnrollWorkflow;
using Newtonsoft.Json;
using Xamarin.Forms;
using ApplicantType = Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Enrollment.ApplicantType;
using WorkflowStepTypes = Jalvitor.Udb.Models.Enrollment.EnrollWorkflow.WorkflowStepTypes;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed partial class ImageUploadErrorViewModel : BaseViewModel
    {
		#region Fields

        private readonly IDialogService _dialogService;
        private readonly INavigationService _navigationService;
        private readonly IErrorService _errorService;
		private readonly IProgressDialogService _progressDialogService;
		private readonly IEnrollWorkflowService _enrollWorkflowService;
		private readonly IApplicationProperties _applicationProperties;
		private readonly IEnrollApiHandler _enrollApiHandler;
		#endregion

		#region Bindable Commands

		public ICommand AddManuallyCommand { private get; set; }

		#endregion

		#region Commands attributes
		#endregion

		#region Constructor

		public ImageUploadErrorViewModel(IDialogService dialogService,INavigationService navigationService, IErrorService errorService,IProgressDialogService progressDialogService,
			IEnrollWorkflowService enrollWorkflowService,IApplicationProperties applicationProperties, IEnrollApiHandler enrollApiHandler)
		{
            _dialogService = dialogService;
            _navigationService = navigationService;
            _errorService = errorService;
			_progressDialogService = progressDialogService;
			_enrollWorkflowService = enrollWorkflowService;
			_applicationProperties = applicationProperties;
			_enrollApiHandler = enrollApiHandler;

        }
		#endregion

		#region Lifecycle Overrides

		public sealed override void InitializeCommands()
		{
			AddManuallyCommand = new Command(async () => await AddDataManually());
		}


		#endregion

		#region UI Command Handler Methods

		private async Task AddDataManually()
        {
            try
            {
                _dialogService.ShowLoading();
                _progressDialogService.ShowHardwareBackButton();
                var response = await _enrollWorkflowService.GetEnrollmentWorkFlow(_applicationProperties.UdbProfileId, ApplicantType.Primary);
                // New members always route, while existing members route only on the
                // suspected-fraud workflow code.
                if (response != null && (!_applicationProperties.UdbExistingMember || response.ProductWorkflowCode == EnrollWorkflowConstants.SuspectedFraudWorkflowCode))
                {
                    if (response.Workflow.StepTypeEnum == WorkflowStepTypes.Ssn)
                    {
                        // The SSN page needs the application id pair, the restored application and
                        // the cylinder state, fetched in that order before the navigation page is
                        // replaced.
                        var enrollApplicationId = await _enrollApiHandler.GetEnrollmentApplicationIdAsync();
                        var id = await Task.Run(() => enrollApplicationId.Id);
                        var udbId = await Task.Run(() => enrollApplicationId.UdbId);
                        var enrollmentApplication = await _enrollApiHandler.GetcurrentEnrollmentApplication(udbId, id);
                        enrollmentApplication = await _enrollApiHandler.GetRestoreEnrollmentApplications(udbId, id);
                        var state = await _enrollApiHandler.GetCylinderStateAsync();
                        _ = await _navigationService.SetNavigationPage(new SsnViewModel(null, null, state, enrollmentApplication, response));
                    }
                    else if (response.Workflow.StepTypeEnum == WorkflowStepTypes.Kyc)
                    {
                        // KYC and EKYC steps open as cylinder modals that carry the workflow
                        // response.
                        await _navigationService.PushCylinderModalAsync<KycViewModel>(new object[] { response, true, false, false });
                    }
                    else if (response.Workflow.StepTypeEnum == WorkflowStepTypes.Ekyc)
                    {
                        await _navigationService.PushCylinderModalAsync<EKycViewModel>(response);
                    }
                }
            }
            catch (Exception exception)
            {
                // Logs the innermost exception. The user sees no error, only the loading overlay
                // going away.
                var logger = GetType().GetLogger();
                logger.Error(exception.GetBaseException());
            }
            finally
            {
                _dialogService.HideLoading();
            }
        }

		#endregion
	}
}
