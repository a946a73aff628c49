using System.Collections.ObjectModel;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Models.JalvitorClearing;

namespace Jalvitor.Udb.Mobile.ViewModels.Invest
{
    public sealed partial class InvestOrdersViewModel
    {
        /// <summary>
        /// Loads the account's orders (of the symbol, when one is set) and shows them through the
        /// current search.
        /// </summary>
        private async Task GetOrders()
        {
            var orders = await _orbisServiceApiHandler.GetOrdersList(_account?.AccountNumber, _symbol, null, CancellationToken.None);
            _orders = new ObservableCollection<Order>(orders);
            SearchAction();
        }
    }
}
