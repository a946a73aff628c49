using Jalvitor.Udb.Mobile.Core.Helpers;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers
{
    public interface IPlanBorrowingApiHandler
    {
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
