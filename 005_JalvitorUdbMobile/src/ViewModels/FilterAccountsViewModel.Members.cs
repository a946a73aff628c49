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
    }
}
