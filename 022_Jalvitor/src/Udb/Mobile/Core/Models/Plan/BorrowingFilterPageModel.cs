namespace Jalvitor.Udb.Mobile.Core.Models.Plan
{
    /// <summary>
    /// The borrowing transactions' filter screen, which the transactions' filter button opens with the accounts
    /// listed. Its screen's view model (BorrowingFilterViewModel) stays out of the build (see README), so no
    /// page is mapped to it: the navigation's failure is recorded.
    /// </summary>
    public sealed class BorrowingFilterPageModel
    {
    }
}
