using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models.MoveMoney;

namespace Jalvitor.Elrilia.Mobile.Core.ViewModels
{
    /// <summary>
    /// The account sheet's footer and selection: adding an account (the bank's tabs, as the add
    /// account sheet opens them), linking an external account (the connection page), and the
    /// account of the row picked.
    /// </summary>
    public sealed partial class SelectAccountSheetViewModel
    {
        private async void AddAccount()
        {
            await Navigation.PopModalAsync();
            await NavigationService.NavigateAsync(Jalvitor.Udb.Mobile.Core.Helpers.PageRegistration.NavigationTargets.AccountCreditUnionTab);
        }

        private async void AddExternalAccount()
        {
            await Navigation.PopModalAsync();
            await _xamarinEssentialsService.Browser.OpenAsync(Jalvitor.Udb.Mobile.Core.ViewModels.BaseViewModel.Constants.Routes.ConnectExternalAccounts);
        }

        [Xamarin.Forms.Internals.Preserve]
        private void SelectedItemsChanged()
            => bankAccountSelected = SelectedItems?.FirstOrDefault()?.Tag as BankAccountExtended ?? bankAccountSelected;
    }
}
