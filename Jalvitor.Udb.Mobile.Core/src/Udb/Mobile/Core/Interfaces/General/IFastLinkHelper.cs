namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    public interface IFastLinkHelper
    {
        /// <summary>
        /// Opens the financial activity of the saving and investing accounts (the planning tile's
        /// saving and investing page, PageUrlConstants.SavingAndInvestingPage); the retry operation
        /// reads the accounts again first when the page is opened anew.
        /// </summary>
        System.Func<System.Threading.Tasks.Task> GotoFinancialActivityPageWrapper(System.Func<System.Threading.Tasks.Task<bool>> retryOperation) =>
            () => Utilities.Helpers.AppContainer.Instance.Resolve<INavigationService>().NavigateToAsync(PageUrlConstants.SavingAndInvestingPage);

        /// <summary>Opens the customer's page of a flow (debit-card onboarding, find an ATM) on the bank's site.</summary>
        System.Threading.Tasks.Task OpenPersonnalUrlAsync(Jalvitor.Elrilia.Models.AccountAggregation.Enums.FastlinkFlow flow);

        /// <summary>
        /// A loan's details page opened (its name and masked number): an other bank's loan is the one whose
        /// connection the page's restore button renews; no flow of this app keeps it yet.
        /// </summary>
        System.Threading.Tasks.Task OnBorrowOtherBankSelected(string name, string maskedNumber) => System.Threading.Tasks.Task.CompletedTask;

        /// <summary>Links the flow's accounts again (the linking failure screen's try-again button).</summary>
        System.Threading.Tasks.Task UpdateAccounts(Jalvitor.Udb.Mobile.Models.FastLink.FastLinkData fastLinkData);

        // The configuration selector's steps (ConfigurationSelectorViewModel): the bank kept and the selector's
        // configurations filled, its cards built, single or double, the customer's identification (CIP) and the
        // card it preselects, the cards as the screen shows them, and the double configuration's CIP states.
        System.Threading.Tasks.Task Preload(Jalvitor.Elrilia.Models.AccountAggregation.ElriliaBankInstitution bank, Jalvitor.Udb.Mobile.Models.FastLink.LocalStorageKeys localStorageKeys, Jalvitor.Udb.Mobile.Models.FastLink.Selector selector);
        void LoadSelectorCards(Jalvitor.Udb.Mobile.Models.FastLink.Selector selector);
        void SingleOrDoubleSelectionAccount(Jalvitor.Udb.Mobile.Models.FastLink.Selector selector);
        System.Threading.Tasks.Task<bool> HasCip();
        /// <summary>Refreshes the aggregated accounts of the ids; the aggregator's refresh has no route here.</summary>
        System.Threading.Tasks.Task<bool> UpdateExternalTransactionAccountsAsync(long[] accountIds) => throw new System.NotSupportedException(nameof(UpdateExternalTransactionAccountsAsync));
        string GetSelectorCip(Jalvitor.Udb.Mobile.Models.FastLink.Selector selector, bool isCip);
        System.Collections.Generic.IEnumerable<Jalvitor.Elrilia.Mobile.Core.Models.Observable.SelectorCardObservableModel> SetListOfSelectorCards(System.Collections.Generic.List<Jalvitor.Udb.Mobile.Models.FastLink.AccountSelectorItem> cardItems);
        void UpdateDoubleSelectorCipStatus(Jalvitor.Udb.Mobile.Models.FastLink.CipStatus status, bool value);
        void UpdateDoubleSelectorCipTwoStatus(Jalvitor.Udb.Mobile.Models.FastLink.CipStatus status, bool value);
        /// <summary>
        /// The borrowing tile's restore button: the borrowing list read again, then the bank linking page
        /// (FastLinkPageViewModel) opened.
        /// </summary>
        async System.Threading.Tasks.Task RetrieveBorrowingListAndLoadFastLinkPageAsync()
        {
            await Utilities.Helpers.AppContainer.Instance.Resolve<IFastLinkNavigationService>().RefreshDataFromExternalCache();
            await Utilities.Helpers.AppContainer.Instance.Resolve<INavigationService>().NavigateToAsync<Jalvitor.Udb.Mobile.ViewModels.FastLink.FastLinkPageViewModel>();
        }
        /// <summary>
        /// The kept borrowing data after a linking's return: the return carries only the tile it came back to,
        /// so the kept data is handed on as it is (the borrowing handler reads the accounts again).
        /// </summary>
        System.Threading.Tasks.Task<Jalvitor.Elrilia.Mobile.Core.Models.Cache.BorrowingResponseDataModel> UpdateBorrowingResponseFromFastLinkData(Jalvitor.Elrilia.Mobile.Core.Models.Cache.BorrowingResponseDataModel savedBorrowingResponse, Models.Plan.FastLinkReturnData fastLinkReturnData)
            => System.Threading.Tasks.Task.FromResult(savedBorrowingResponse);
        /// <summary>Connects a bank through the linking service; no linking service can be had here, so nothing is linked (false).</summary>
        System.Threading.Tasks.Task<bool> LaunchConnectToBankAsync(object bank, object flow, object parameters) => System.Threading.Tasks.Task.FromResult(false);
    }
}
