using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.WebServices.DataAccess.APIClient;

namespace Jalvitor.Udb.Mobile.ViewModels.General
{
    /// <summary>
    /// The refer-a-friend page's close and share: the share sends the bank's referral page
    /// (<see cref="ReferAFriendUrl"/>) through the device's share sheet.
    /// </summary>
    public sealed partial class ReferAFriendViewModel
    {
        /// <summary>
        /// The bank's referral page: the back end's address and the setting's name.
        /// </summary>
        public static string ReferAFriendUrl => APIClient.BaseURL + "BankSiteUrl/" + nameof(ReferAFriendUrl);

        /// <summary>
        /// The referral programme's disclosures the page's link opens: the back end's address and
        /// the setting's name.
        /// </summary>
        public static string ReferAFriendDisclosuresUrl => APIClient.BaseURL + "BankSiteUrl/" + nameof(ReferAFriendDisclosuresUrl);

        /// <summary>
        /// The page's name in the analytics events.
        /// </summary>
        private string PageName => nameof(Pages.General.ReferAFriendPage);

        /// <summary>
        /// The page opens as a modal one over the menu: closing it pops it.
        /// </summary>
        private async void ClosePageCommandExecute() => await _navigationService.PopModalAsync();

        /// <summary>
        /// Reads whether the member is a customer, then shares the referral page under the
        /// refer-a-friend title.
        /// </summary>
        private async Task RefreshShareContent()
        {
            try
            {
                HasCIF = await _cifService.IsCustomer();
                await _shareService.Share(string.Empty, Jalvitor.Udb.Mobile.Resources.TextResources.ReferAFriendLabel ?? string.Empty, ReferAFriendUrl);
            }
            catch (System.Exception ex)
            {
                _errorService.ShowMobileError(ex.Message);
            }
        }
    }
}
