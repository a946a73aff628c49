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
    }
}
