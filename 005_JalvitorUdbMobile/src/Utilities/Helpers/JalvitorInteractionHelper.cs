using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Custom.Events.Args;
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
            // No popup is pushed when the alert type is the credit card wrapper route constant;
            // any other value, null included, shows it.
            if(alertType==Core.Utilities.Constants.Navigation.ALERTS_CC_WRAPPER)
            {
                return;
            }
            // The second argument turns on the popup's animation.
            await this.PopupNavigation.PushAsync(
                new Jalvitor.Udb.Mobile.UI.Views.CustomViews.Popups.CreditCardWrapperPopup(),
                true);
        }

    }
}
