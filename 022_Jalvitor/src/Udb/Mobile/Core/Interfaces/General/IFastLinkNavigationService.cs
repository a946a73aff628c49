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
        /// account's details page through the app's navigation service.
        /// </summary>
        System.Threading.Tasks.Task OpenAccountDetailsAsync(Jalvitor.Udb.Models.Accounts.BankAccount account, Xamarin.Forms.Page page, Utilities.Enumerations.TileCategory category)
            => Utilities.Helpers.AppContainer.Instance.Resolve<INavigationService>().NavigateToAsync("BankProductDetailPage", (object)account);
        System.Threading.Tasks.Task OpenCreditCardDetailsAsync(Jalvitor.Udb.Models.Accounts.BankAccount account, Xamarin.Forms.Page page, Utilities.Enumerations.TileCategory category)
            => OpenAccountDetailsAsync(account, page, category);
    }
}
