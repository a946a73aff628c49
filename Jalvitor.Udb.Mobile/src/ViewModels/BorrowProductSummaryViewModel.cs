using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Models.Accounts;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// The loan as its account holds it (name and balance), shown when none of its details could be had.
    /// </summary>
    public sealed class BorrowProductSummaryViewModel : BaseViewModel
    {
        public BorrowAccount Account { get; private set; }

        public override void OnNavigating<TParam>(TParam parameter) => Account = parameter as BorrowAccount;
    }
}
