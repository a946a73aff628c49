using Jalvitor.Udb.Mobile.Core.Helpers;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers
{
    public interface IPlanBorrowingApiHandler
    {
        /// <summary>The borrowing tab: its accounts, their balances' history and their transactions.</summary>
        System.Threading.Tasks.Task<Models.Plan.BorrowingResponse> GetBorrowingTab(System.Threading.CancellationToken cancellationToken);

        /// <summary>The accounts of the tab shown (asked with and without reporting a failure), and those of every tab.</summary>
        System.Threading.Tasks.Task<(Jalvitor.Udb.Models.Accounts.BorrowAccountResponse borrowResponse, Models.Plan.Enums.BorrowingTabOption borrowingTabOption)> GetBorrowingDetailsAsync(System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<(Jalvitor.Udb.Models.Accounts.BorrowAccountResponse borrowResponse, Models.Plan.Enums.BorrowingTabOption borrowingTabOption)> GetBorrowingDetails(System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<(System.Collections.Generic.List<Jalvitor.Udb.Models.Accounts.BorrowAccount> active,
            System.Collections.Generic.List<Jalvitor.Udb.Models.Accounts.BorrowAccount> hidden,
            System.Collections.Generic.List<Jalvitor.Udb.Models.Accounts.BorrowAccount> pending,
            Jalvitor.Udb.Models.Accounts.BorrowAccountResponse reserveResponse,
            Jalvitor.Udb.Models.Accounts.BorrowAccountResponse DLRResponse)> GetAllBorrowingDetailsAsync(System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// The borrowing list read again after a bank linking: the user's loans and cards kept as the borrowing
        /// data (the linking navigation's refresh), answered with it; a failure when none can be read.
        /// </summary>
        async System.Threading.Tasks.Task<Models.Plan.BorrowingListResponse> UpdateBorrowingListResponseAsync(Jalvitor.Elrilia.Mobile.Core.Models.Cache.BorrowingResponseDataModel borrowingResponse)
        {
            await Utilities.Helpers.AppContainer.Instance.Resolve<Interfaces.General.IFastLinkNavigationService>().RefreshDataFromExternalCache();
            var kept = await Utilities.Helpers.AppContainer.Instance.Resolve<ILocalCacheHelper>().GetBorrowingResponseDataModelAsync();
            return new Models.Plan.BorrowingListResponse
            {
                ResponseStatus = kept.Model != null ? Models.Plan.Enums.RequestResponse.Success : Models.Plan.Enums.RequestResponse.Failure,
                Response = kept
            };
        }
    }
}
