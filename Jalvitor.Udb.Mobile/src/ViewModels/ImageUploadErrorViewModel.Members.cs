using System;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Interfaces.ViewModels;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Enrollment;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Models.Enrollment.EnrollWorkflow;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// The names the image upload error calls of the enrollment's workflow frame, over this app's services: the
    /// application's workflow and the kind of its current step (its <see cref="WorkflowApplication.WorkflowStep"/>), the
    /// application's ids, its workflow read again, the US states, and the manual entry screens it opens.
    /// </summary>
    public sealed partial class ImageUploadErrorViewModel
    {
    }

    /// <summary>The workflow codes the enrollment's screens compare with.</summary>
    internal static class EnrollWorkflowConstants
    {
        public const string SuspectedFraudWorkflowCode = "SuspectedFraud";
    }

    /// <summary>An application's workflow as the manual entry reads it: its code and the kind of its current step.</summary>
    public sealed class EnrollmentWorkFlowResponse
    {
        public string ProductWorkflowCode { get; set; }
        public EnrollmentWorkFlowStep Workflow { get; set; } = new EnrollmentWorkFlowStep();
    }

    public sealed class EnrollmentWorkFlowStep
    {
        public WorkflowStepTypes? StepTypeEnum { get; set; }
    }

    /// <summary>The enrollment's application and the signed-in user's application ids.</summary>
    public sealed class EnrollmentApplicationId
    {
        public Guid Id { get; set; }
        public Guid UdbId { get; set; }
    }

    internal static class EnrollmentWorkflowFrameExtensions
    {
        extension(IApplicationProperties properties)
        {
            /// <summary>The profile's application being enrolled.</summary>
            public Guid UdbProfileId => properties.ApplicationId;
        }

        /// <summary>The loading shown with no text.</summary>
        public static void ShowLoading(this IDialogService dialogService) => dialogService.ShowLoading(null);

        /// <summary>An iOS device has no hardware back button to show while loading.</summary>
        public static void ShowHardwareBackButton(this IProgressDialogService progressDialogService)
        {
        }

        /// <summary>The application's workflow (the applicant's, by type), with the kind of the step it is at.</summary>
        public static async Task<EnrollmentWorkFlowResponse> GetEnrollmentWorkFlow(this IEnrollWorkflowService enrollWorkflowService, Guid applicationId, ApplicantType applicantType)
        {
            var workflow = await enrollWorkflowService.GetByApplicationId(applicationId, default, applicantType == ApplicantType.Primary ? "primary" : "secondary");
            if (workflow?.FirstWorkflow == null)
                return null;
            return new EnrollmentWorkFlowResponse
            {
                ProductWorkflowCode = workflow.FirstWorkflow.AppType,
                Workflow = new EnrollmentWorkFlowStep { StepTypeEnum = Enum.TryParse(workflow.FirstWorkflow.WorkflowStep, true, out WorkflowStepTypes step) ? step : (WorkflowStepTypes?)null }
            };
        }

        public static Task<EnrollmentApplicationId> GetEnrollmentApplicationIdAsync(this IEnrollApiHandler enrollApiHandler)
        {
            var properties = AppContainer.Instance.Resolve<IApplicationProperties>();
            return Task.FromResult(new EnrollmentApplicationId { Id = properties.ApplicationId, UdbId = properties.UserApplicationId ?? Guid.Empty });
        }

        /// <summary>The application's workflow, as it stands.</summary>
        public static Task<EnrollWorkflow> GetcurrentEnrollmentApplication(this IEnrollApiHandler enrollApiHandler, Guid udbId, Guid applicationId)
            => enrollApiHandler.GetWorkflowByApplicationId(applicationId, default, "primary")();

        /// <summary>The application's workflow read again, to resume it.</summary>
        public static Task<EnrollWorkflow> GetRestoreEnrollmentApplications(this IEnrollApiHandler enrollApiHandler, Guid udbId, Guid applicationId)
            => enrollApiHandler.GetWorkflowByApplicationId(applicationId, default, "primary")();

        /// <summary>The US states an address is picked from.</summary>
        public static Task<System.Collections.Generic.IEnumerable<Jalvitor.Udb.Mobile.Core.Models.State>> GetCylinderStateAsync(this IEnrollApiHandler enrollApiHandler)
            => enrollApiHandler.GetUSStates()();

        /// <summary>Opens the view model's page in place of the current one.</summary>
        public static async Task<bool> SetNavigationPage(this INavigationService navigationService, IViewModel viewModel)
        {
            await navigationService.NavigateToAsync(viewModel);
            return true;
        }

        /// <summary>Opens the view model's page as a modal, its view model initialised with the values.</summary>
        public static Task<Xamarin.Forms.Page> PushCylinderModalAsync<TViewModel>(this INavigationService navigationService, object parameter)
            => navigationService.PushModal<TViewModel>(parameter as object[] ?? new[] { parameter });
    }

    /// <summary>
    /// The manual SSN entry a failed image upload falls back to, which no file holds: the states, the application and
    /// its workflow it is opened with.
    /// </summary>
    public sealed class SsnViewModel : BaseViewModel
    {
        public SsnViewModel(object previous, object parameters, System.Collections.Generic.IEnumerable<Jalvitor.Udb.Mobile.Core.Models.State> states, EnrollWorkflow application, EnrollmentWorkFlowResponse workflow)
        {
            States = states;
            Application = application;
            Workflow = workflow;
        }

        public System.Collections.Generic.IEnumerable<Jalvitor.Udb.Mobile.Core.Models.State> States { get; }
        public EnrollWorkflow Application { get; }
        public EnrollmentWorkFlowResponse Workflow { get; }
        public string ConfirmationNumber => Application?.FirstWorkflow?.ConfirmationNumber;
    }

    /// <summary>The know-your-customer entry a failed image upload falls back to, which no file holds: the workflow it is opened with.</summary>
    public sealed class KycViewModel : BaseViewModel
    {
        public EnrollmentWorkFlowResponse Workflow { get; private set; }

        public override Task InitializeAsync(params object[] parameter)
        {
            Workflow = parameter.Length > 0 ? parameter[0] as EnrollmentWorkFlowResponse : null;
            return Task.CompletedTask;
        }
    }

    /// <summary>The electronic identity check a failed image upload falls back to, which no file holds: the workflow it is opened with.</summary>
    public sealed class EKycViewModel : BaseViewModel
    {
        public EnrollmentWorkFlowResponse Workflow { get; private set; }

        public override Task InitializeAsync(params object[] parameter)
        {
            Workflow = parameter.Length > 0 ? parameter[0] as EnrollmentWorkFlowResponse : null;
            return Task.CompletedTask;
        }
    }
}
