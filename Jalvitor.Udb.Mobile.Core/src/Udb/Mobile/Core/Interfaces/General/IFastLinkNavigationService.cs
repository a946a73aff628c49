namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    public interface IFastLinkNavigationService
    {
        /// <summary>Whether the accounts filter was reached through the filter's banner (the linking flow's return).</summary>
        bool IsFilterAccountViaFilterBanner { get; set; }

        /// <summary>Pushes the page the wrapper opens (GotoFinancialActivityPageWrapper).</summary>
        System.Threading.Tasks.Task PushWrapper(System.Func<System.Threading.Tasks.Task> push) => push();

        /// <summary>
        /// Opens the details of an account (or a credit card) held elsewhere over the page given: the
        /// account's details page through the app's navigation service, with the query the page reads
        /// (the account as JSON and its resource id).
        /// </summary>
        System.Threading.Tasks.Task OpenAccountDetailsAsync(Jalvitor.Udb.Models.Accounts.BankAccount account, Xamarin.Forms.Page page, Utilities.Enumerations.TileCategory category)
            => Utilities.Helpers.AppContainer.Instance.Resolve<INavigationService>().NavigateToAsync<Jalvitor.Udb.Mobile.ViewModels.BankProductDetailViewModel>(new System.Collections.Generic.Dictionary<string, object>
            {
                ["currentAccount"] = System.Text.Json.JsonSerializer.Serialize(account),
                ["AccountId"] = System.Text.Json.JsonSerializer.Serialize(account.ResourceId)
            });
        System.Threading.Tasks.Task OpenCreditCardDetailsAsync(Jalvitor.Udb.Models.Accounts.BankAccount account, Xamarin.Forms.Page page, Utilities.Enumerations.TileCategory category)
            => OpenAccountDetailsAsync(account, page, category);
        /// <summary>The bank linking's return kept on the device under the key; null when none is.</summary>
        System.Threading.Tasks.Task<Models.Plan.FastLinkReturnData> ProcessReturnedFastLink(string key)
            => System.Threading.Tasks.Task.FromResult(Utilities.Helpers.AppContainer.Instance.Resolve<Interfaces.Helpers.ILocalCacheHelper>().Get<Models.Plan.FastLinkReturnData>(key));
        /// <summary>
        /// Reads the user's loans and credit cards again (the account service's borrow accounts: the loans held
        /// here and elsewhere, the cards) and keeps them as the borrowing data the borrowing tile and filter list.
        /// </summary>
        async System.Threading.Tasks.Task RefreshDataFromExternalCache()
        {
            var accounts = (await Utilities.Helpers.AppContainer.Instance.Resolve<Jalvitor.Udb.Client.Services.IUdbAccountService>()
                .GetAllAccounts(new Jalvitor.Udb.Models.Accounts.AllAccountRequest { IncludeBorrow = true, IncludeCreditCard = true }, default))?.BorrowAccounts;
            if (accounts == null)
                return;
            await Utilities.Helpers.AppContainer.Instance.Resolve<Interfaces.Helpers.ILocalCacheHelper>().AppendOrUpdateBorrowingResponseDataModelAsync(new Jalvitor.Elrilia.Mobile.Core.Models.Cache.BorrowingResponseDataModel
            {
                Model = new Models.Plan.BorrowingResponse
                {
                    LoanAccounts = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Concat(accounts.Internal ?? System.Linq.Enumerable.Empty<Jalvitor.Udb.Models.Accounts.BorrowAccount>(), accounts.External ?? System.Linq.Enumerable.Empty<Jalvitor.Udb.Models.Accounts.BorrowAccount>())),
                    CreditAccounts = System.Linq.Enumerable.ToList(accounts.CreditCard ?? System.Linq.Enumerable.Empty<Jalvitor.Udb.Models.Accounts.BorrowAccount>())
                }
            });
        }
    }
}
