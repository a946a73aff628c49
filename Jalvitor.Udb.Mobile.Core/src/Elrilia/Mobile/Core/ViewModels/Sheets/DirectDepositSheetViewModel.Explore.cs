using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;

namespace Jalvitor.Elrilia.Mobile.Core.ViewModels.Sheets
{
    /// <summary>
    /// The part of the direct deposit sheet its command names: the sheet is made with the
    /// navigation service, and exploring accounts closes it and opens the products and services
    /// screen (the accounts the bank offers).
    /// </summary>
    public sealed partial class DirectDepositSheetViewModel
    {
        public DirectDepositSheetViewModel(INavigationService navigationService) : base(navigationService)
        {
            _navigationService = navigationService;
        }

        async Task OnExploreAccountsCommand()
        {
            await CloseAsync();
            await _navigationService.PushAsync(typeof(Jalvitor.Udb.Mobile.ViewModels.ProductsAndServices.ProductsAndServicesViewModel));
        }
    }
}
