using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Utilities.Constants;
using Jalvitor.Udb.Mobile.Utilities.Enumerations;
using Jalvitor.Udb.Models.Enrollment.EnrollWorkflow;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Services.General
{
    /// <summary>
    /// The enrollment's workflow route (<see cref="Constant.EnrollmentWorkflowUri"/>): it opens the screen of the
    /// application's step. Handed an application (its workflow, as the application's details continue it), the step it
    /// was left at; else, from a step's screen, the next step of the workflow, in the order of its steps
    /// (<see cref="WorkflowStepEnum"/>). A step no screen shows opens the enrollment's error screen.
    /// </summary>
    public sealed partial class NavigationService
    {
        /// <summary>The workflow's steps that have a screen, each with its view model, in the workflow's order.</summary>
        static readonly (WorkflowStepEnum Step, Type ViewModel)[] WorkflowScreens =
        {
            (WorkflowStepEnum.AddressInformation, typeof(ViewModels.HomeAddressViewModel)),
            (WorkflowStepEnum.AdditionalOwnerInformation, typeof(ViewModels.AdditionalPersonalInfoViewModel)),
            (WorkflowStepEnum.FinancialInformation, typeof(ViewModels.FinancialInformationViewModel)),
            (WorkflowStepEnum.InvestmentProfile, typeof(ViewModels.ApplicationDetailsPreferencesViewModel)),
            (WorkflowStepEnum.InvestmentExperience, typeof(ViewModels.ApplicationDetailsVerifyViewModel)),
            (WorkflowStepEnum.InvestmentObjective, typeof(ViewModels.ApplicationDetailsObjectiveViewModel)),
            (WorkflowStepEnum.RecommendedPortfolio, typeof(ViewModels.RecommendedPortfolioViewModel)),
            (WorkflowStepEnum.VerifyIdentity, typeof(ViewModels.Enrollment.Mitek.VerifyIdentityViewModel)),
            (WorkflowStepEnum.ReviewAndSubmit, typeof(ViewModels.ReviewViewModel)),
        };

        WorkflowStepEnum? _workflowStep;
        WorkflowApplication _workflowApplication;

        void RegisterWorkflowRoute()
        {
            Routing.UnRegisterRoute(Constant.EnrollmentWorkflowUri);
            Routing.RegisterRoute(Constant.EnrollmentWorkflowUri, new WorkflowRouteFactory(this));
        }

        Page CreateWorkflowStepPage()
        {
            if (_navigationParameters.TryGetValue(Constant.EnrollmentWorkflowUri, out var handed) && handed is WorkflowApplication application)
            {
                _navigationParameters.Remove(Constant.EnrollmentWorkflowUri);
                _workflowApplication = application;
                _workflowStep = Enum.GetValues(typeof(WorkflowStepEnum)).Cast<WorkflowStepEnum>()
                    .Select(step => (WorkflowStepEnum?)step)
                    .FirstOrDefault(step => string.Equals(Describe(step.Value), application.WorkflowStep, StringComparison.OrdinalIgnoreCase));
            }
            else if (_workflowStep != null && mappings.TryGetValue(ScreenOf(_workflowStep.Value) ?? typeof(object), out var shown)
                && Shell.Current?.CurrentPage?.GetType() == shown)
            {
                var next = WorkflowScreens.Where(screen => screen.Step > _workflowStep.Value).Select(screen => (WorkflowStepEnum?)screen.Step).FirstOrDefault();
                _workflowStep = next;
            }
            var viewModel = _workflowStep == null ? null : ScreenOf(_workflowStep.Value);
            if (viewModel == null || !mappings.TryGetValue(viewModel, out var view))
                return CreatePage(typeof(ViewModels.EnrollmentErrorViewModel));
            // Each step's screen reads the application by its query; the investment experience's loads the application's
            // investment profile by it.
            var page = (Page)Activator.CreateInstance(view);
            var applicationId = Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.IApplicationProperties>().ApplicationId.ToString();
            var query = new System.Collections.Generic.Dictionary<string, string> { ["ApplicationId"] = applicationId };
            if (_workflowStep == WorkflowStepEnum.InvestmentExperience)
            {
                query[Jalvitor.Udb.Mobile.Core.Constants.QueryParamContants.ProfileId] = applicationId;
                query[Jalvitor.Udb.Mobile.Core.Constants.QueryParamContants.Entity] = Jalvitor.Udb.Mobile.Core.Constants.QueryParamContants.Entities.InvestementProfile;
            }
            // The financial information's Next goes on to the tax ID step for a brokerage (self-directed trading) application.
            if (_workflowStep == WorkflowStepEnum.FinancialInformation)
                query["IsBrokerageEnrollment"] = (Enum.TryParse(_workflowApplication?.AppType, true, out Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Enrollment.ProductType type)
                    && type == Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Enrollment.ProductType.SDT).ToString();
            BindViewModel(page, query);
            return page;
        }

        /// <summary>
        /// The screens the results' route pages stand for, else null: the dashboard is the signed-in home; the log-in view
        /// is the login page, reached through the menu's sign-out (its steps, without the confirmation); the navigator's
        /// "bundling" resumes the bundling application kept (the one the review submitted) at its workflow's step.
        /// </summary>
        Task OpenRoutePage(Type page, object parameter)
        {
            if (page == typeof(Views.DashboardView))
                return GoToAsync("//Home");
            if (page == typeof(Views.LogInView))
                return Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<ViewModels.HamburgerMenuViewModel>().NavigateToLoginPage();
            if (page == typeof(Views.Navigator) && parameter is System.Collections.Generic.IDictionary<string, string> values
                && values.TryGetValue(Jalvitor.Udb.Mobile.Core.Models.Enrollment.Shared.CommonNavigationParams.Navigation, out var navigation) && navigation == "bundling")
                return ResumeBundlingAsync();
            return null;
        }

        async Task ResumeBundlingAsync()
        {
            var container = Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance;
            var bundling = await container.Resolve<Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.ILocalStorageManager>()
                .GetObject<Jalvitor.Udb.Models.Enrollment.Bundling.CurrentBundlingApplication>(Jalvitor.Udb.Mobile.Core.Models.Enrollment.Shared.KnownKeys.CurrentBundlingApplicationKey);
            if (bundling?.ApplicationPublicId is Guid applicationId)
                container.Resolve<Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.IApplicationProperties>().ApplicationId = applicationId;
            var workflow = bundling?.ApplicationPublicId == null ? null : await container.Resolve<Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api.IEnrollApiHandler>()
                .GetWorkflowByApplicationId(bundling.ApplicationPublicId.Value, default, "primary")();
            await NavigateAsync(Constant.EnrollmentWorkflowUri, (object)workflow?.FirstWorkflow);
        }

        static Type ScreenOf(WorkflowStepEnum step) => WorkflowScreens.FirstOrDefault(screen => screen.Step == step).ViewModel;

        static string Describe(WorkflowStepEnum step)
            => typeof(WorkflowStepEnum).GetField(step.ToString())?.GetCustomAttribute<DescriptionAttribute>()?.Description ?? step.ToString();

        sealed class WorkflowRouteFactory : RouteFactory
        {
            readonly NavigationService _navigationService;

            public WorkflowRouteFactory(NavigationService navigationService) => _navigationService = navigationService;

            public override Element GetOrCreate() => _navigationService.CreateWorkflowStepPage();
        }
    }
}
