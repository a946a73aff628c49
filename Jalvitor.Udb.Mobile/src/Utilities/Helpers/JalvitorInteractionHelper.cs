using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Utilities.Helpers {
    /// <summary>
    /// Helper class to interact between static manager and viewmodels
    /// </summary>
    public sealed class JalvitorInteractionHelper : Jalvitor.Udb.Mobile.Core.Helpers.BaseHelper, IJalvitorInteractionHelper {

        /// <summary>
        /// Shows the credit card wrapper pop up.
        /// </summary>
        public async Task ShowCCWrapperPopup(string alertType) {
            // The popup is pushed only when the alert type is the credit card wrapper route constant;
            // any other value, null included, does not show it.
            if(alertType!=Core.Utilities.Constants.Navigation.ALERTS_CC_WRAPPER)
            {
                return;
            }
            // The second argument turns on the popup's animation.
            await this.PopupNavigation.PushAsync(
                new Jalvitor.Udb.Mobile.UI.Views.CustomViews.Popups.CreditCardWrapperPopup(),
                true);
        }

        /// <summary>
        /// The popup navigation the helper shows its popups through.
        /// </summary>
        private Rg.Plugins.Popup.Contracts.IPopupNavigation PopupNavigation => Rg.Plugins.Popup.Services.PopupNavigation.Instance;

        private readonly Jalvitor.Udb.Mobile.Core.Interfaces.General.IPreferencesService _preferencesService;

        public JalvitorInteractionHelper(Jalvitor.Udb.Mobile.Core.Interfaces.General.IErrorService errorService,
            Jalvitor.Udb.Mobile.Core.Interfaces.General.IPreferencesService preferencesService) : base(errorService)
        {
            _preferencesService = preferencesService;
        }

        /// <summary>
        /// When the device no longer offers Face ID or a fingerprint, the biometric sign-in of
        /// every stored session is turned off.
        /// </summary>
        public Task TestFaceIDPermission()
        {
            var fingerprint = DependencyService.Get<Calnezo.Integration.Fingerprint.Abstractions.IFingerprint>();
            if (fingerprint == null || fingerprint.HasFaceIdAvailable || fingerprint.IsFingerprintAvailable)
                return Task.CompletedTask;
            foreach (var session in Jalvitor.Udb.Mobile.Core.Interfaces.General.PreferencesServiceExtensions.GetSessionCode(_preferencesService))
                _preferencesService.Set("BiometricStatus_" + session.Key, false);
            return Task.CompletedTask;
        }

        public Task TestFaceIDPermissionTappingTabBar() => TestFaceIDPermission();

        /// <summary>
        /// The signed-out login flow is native here; there is no web form to switch to.
        /// </summary>
        public Task ConvertToWebView() => Task.CompletedTask;

        public void SaveLoanStudioFlag() => _preferencesService.Set(Jalvitor.Udb.Mobile.Core.ViewModels.BaseViewModel.Constants.LoanStudioFlag, true);
    }
}
