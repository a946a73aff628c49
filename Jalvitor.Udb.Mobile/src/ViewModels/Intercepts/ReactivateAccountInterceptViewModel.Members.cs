using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Platform;
using Jalvitor.Udb.Mobile.DependencyInjection;

namespace Jalvitor.Udb.Mobile.ViewModels.Intercepts
{
    /// <summary>
    /// The intercept's services (the screen reader's, the layout's, from the container), the key of
    /// its notice, and its layout: the intercept shown over the vertical (Home) until it closes.
    /// </summary>
    public sealed partial class ReactivateAccountInterceptViewModel
    {
        private IAccessibilityService _accessibilityService => ViewModelLocator.Resolve<IAccessibilityService>();

        public ILayoutManagerDetails LayoutManager => ViewModelLocator.Resolve<ILayoutManagerDetails>();

        private static class Keys
        {
            public const string Pages_Accounts_Account_Activity_DetailsReactivateAccounts = Jalvitor.Udb.Mobile.Core.Constants.ResourceKeys.Keys.Pages_Accounts_Account_Activity_DetailsReactivateAccounts;
        }

        /// <summary>Closes the intercept shown over the vertical.</summary>
        private async void ToggleMainPopUp() => await _navigationService.PopModalAsync();

        /// <summary>
        /// The values handed on to the stacked page are dropped as it is left.
        /// </summary>
        private static class LayoutProvider
        {
            public static void BuildDisposableLayoutForStackPage(ILayoutManagerDetails layoutManager) => layoutManager.Parameters?.Clear();
        }
    }
}
