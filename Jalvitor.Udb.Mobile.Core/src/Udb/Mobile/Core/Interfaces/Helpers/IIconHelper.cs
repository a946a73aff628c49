namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers
{
    public interface IIconHelper
    {
        /// <summary>The icon of an account's row: a loan's (the coin) or a deposit account's (the bank).</summary>
        string GetIconForBankAccount(Jalvitor.Udb.Models.Accounts.BankAccount account)
            => account?.IsBorrowAccount == true ? Utilities.Constants.IconConstants.CoinDollarSign : Utilities.Constants.IconConstants.Bank;

        /// <summary>An account's kind as its row names it: the account's type as the back end gives it, else its product's name.</summary>
        string GetAccountTypeAccountDescription(Jalvitor.Udb.Models.Accounts.BankAccount account)
            => string.IsNullOrEmpty(account?.AccountType) ? account?.Product?.ProductName : account.AccountType;

        /// <summary>The invest tile's rows while it loads: one loading row a product (managed portfolio, self-directed).</summary>
        System.Collections.Generic.IEnumerable<Models.Observable.UberTileItemObservableModel> CreateUberTileTileModelForAllProductsShimmer()
            => new[] { new Models.Observable.UberTileItemObservableModel { ViewState = Models.Observable.CurrentViewState.Loading }, new Models.Observable.UberTileItemObservableModel { ViewState = Models.Observable.CurrentViewState.Loading } };

        /// <summary>The invest tile's default rows (the products offered, each with its icon), for a member and for a guest.</summary>
        Models.Observable.HomeUbertileIAWithoutPlusEnroll CreateDefaultUberTileTileModelForAllProducts()
            => new Models.Observable.HomeUbertileIAWithoutPlusEnroll { ManagedPortfolio = new Models.Observable.UberTileItem { Icon = "ManagedPortfolio" }, SelfDirectedInvesting = new Models.Observable.UberTileItem { Icon = "SelfDirectedInvesting" } };
        Models.Observable.UberTileItem CreateDefaultUberTileTileModel() => CreateDefaultUberTileTileModelForAllProducts().ManagedPortfolio;
        Models.Observable.HomeUbertileIAWithoutPlusEnroll CreateDefaultUberTileTileModelForAllProductsForGuestUsers() => CreateDefaultUberTileTileModelForAllProducts();
        Models.Observable.UberTileItem CreateDefaultUberTileTileModelForGuestUsers() => CreateDefaultUberTileTileModel();
    }
}
