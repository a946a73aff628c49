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
    }
}
