using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Models.Accounts;
using TileCategory = Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.TileCategory;

namespace Jalvitor.Elrilia.Mobile.Core.ViewModels.Tiles
{
    /// <summary>
    /// A group's account tapped (AccountTappedCommand) opens its details, as the spending tile's
    /// accounts open theirs through the FastLink navigation service: a bank account its details page,
    /// a loan or card the loan's details page (as Home's rows do); the tile's other accounts
    /// (investments, managed portfolios) name no details page.
    /// </summary>
    public sealed partial class NetworthAccountUberTileViewModel
    {
        private Task OpenAccountDetailsAsync(object row) => row switch
        {
            BorrowAccount loan => AppContainer.Instance.Resolve<INavigationService>().NavigateToAsync<Jalvitor.Udb.Mobile.ViewModels.BorrowProductDetailViewModel>(Jalvitor.Udb.Mobile.ViewModels.BorrowViewModel.DetailQuery(loan)),
            BankAccount account => _fastLinkNavigationService.OpenAccountDetailsAsync(account, Xamarin.Forms.Application.Current.MainPage, account.ProductType?.StartsWith("Sav", System.StringComparison.OrdinalIgnoreCase) == true ? TileCategory.ESAVINGS : TileCategory.ECHECKING),
            _ => Task.CompletedTask
        };
    }
}
