using System.Linq;
using Jalvitor.Udb.Mobile.Core.Models.Plan;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed partial class FilterAccountsViewModel
    {
        /// <summary>
        /// Counts the ticked entries again once one is ticked (the count the screen's tool box shows).
        /// </summary>
        private void AttachCountValueForToolBox(AccountInfo account)
            => allAccountsCount = AccountsCollection?.SelectMany(group => group).SelectMany(item => item.AccountInfo).Count(info => info.IsSelect) ?? (account.IsSelect ? 1 : 0);

        /// <summary>
        /// Keeps the ticked entries as the accounts filter (every one ticked is no filter, as the page leaves it),
        /// which the spending page shows as it appears again.
        /// </summary>
        private void ApplyFilter()
        {
            _appContainer.FilterManager.ClearAccountsFilter();
            _appContainer.FilterManager.filterAccounts.AddRange(AccountsCollection.SelectMany(group => group).SelectMany(item => item.AccountInfo).Where(info => info.IsSelect));
            SpendingViewModel.IsApplyFilters = true;
        }
    }
}
