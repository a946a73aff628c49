namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers
{
    public interface IJalvitorInteractionHelper
    {
        /// <summary>
        /// Checks the device still lets the app use Face ID, and turns biometric sign-in off when
        /// it does not.
        /// </summary>
        System.Threading.Tasks.Task TestFaceIDPermission();

        /// <summary>
        /// The same check when the user taps the tab bar.
        /// </summary>
        System.Threading.Tasks.Task TestFaceIDPermissionTappingTabBar();

        /// <summary>
        /// Puts the signed-out login flow in its web form when the app goes to the background.
        /// </summary>
        System.Threading.Tasks.Task ConvertToWebView();

        /// <summary>
        /// Marks that the customer went on to a loan application from an offer.
        /// </summary>
        void SaveLoanStudioFlag();

        /// <summary>
        /// Records that the customer manages the settings screen (from its tutorial).
        /// </summary>
        System.Threading.Tasks.Task UpdateInteractionStudioOnManagingSettingsScreenAsync() =>
            Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<Api.IInteractionStudioApiHandler>().AddInteractionEventAsync(nameof(UpdateInteractionStudioOnManagingSettingsScreenAsync));
    
        /// <summary>The id the helper identifies the user by in the interaction studio; none until one is kept.</summary>
        string InitialId => null;

        /// <summary>The interaction studio's address the interactions are posted to (on the back end's address).</summary>
        string BaseApiUrl => (System.Environment.GetEnvironmentVariable(Jalvitor.Udb.Mobile.Core.Services.General.EnvironmentsService.BackendAddressSetting)
            ?? Jalvitor.Udb.Mobile.Core.Services.General.EnvironmentsService.DefaultBackendAddress).TrimEnd('/') + "/interactive-studio/v1/cin/interaction";

        /// <summary>An interaction's post (JSON): the user's id, the action (Clicked, Displayed) and the experience.</summary>
        string FormatPostData(string initialId, string action, string experienceId)
            => Newtonsoft.Json.JsonConvert.SerializeObject(new { userId = initialId, action, experienceId });

        /// <summary>An interaction's post for the helper's own id.</summary>
        string FormatPostData(string action, string experienceId) => FormatPostData(InitialId, action, experienceId);

        /// <summary>
        /// The helpers the products screens run their calls, banners, navigation and analytics through.
        /// </summary>
        Jalvitor.Udb.Mobile.ApiExecutionHelper ApiExecutionHelper => new Jalvitor.Udb.Mobile.ApiExecutionHelper();
        Jalvitor.Udb.Mobile.ApiHandlerHelper ApiHandlerHelper => new Jalvitor.Udb.Mobile.ApiHandlerHelper();
        Jalvitor.Udb.Mobile.ProductBannerHelper BannerHelper => new Jalvitor.Udb.Mobile.ProductBannerHelper();
        Jalvitor.Udb.Mobile.ProductNavigationHelper NavigationHelper => new Jalvitor.Udb.Mobile.ProductNavigationHelper();
        Jalvitor.Udb.Mobile.AnalyticsHandlerHelper AnalyticsHandlerHelper => new Jalvitor.Udb.Mobile.AnalyticsHandlerHelper();

        /// <summary>The selection sheet's click recorded in the interaction studio, with the spinner shown meanwhile.</summary>
        async System.Threading.Tasks.Task AppendSelectionSheetClickInteractionAsync(System.Action showSpinner, System.Action hideSpinner)
        {
            showSpinner();
            await Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<Api.IInteractionStudioApiHandler>().AddInteractionEventAsync(nameof(AppendSelectionSheetClickInteractionAsync));
            hideSpinner();
        }
    }
}
