using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Models.JalvitorClearing;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    /// <summary>
    /// The app's synchronous web client: its services answer while the caller waits.
    /// </summary>
    public static class WebClientFactory
    {
        public static WebClient Client { get; } = new WebClient();
    }

    public sealed class WebClient
    {
        public OrbisWebService OrbisService { get; } = new OrbisWebService();
    }

    /// <summary>
    /// The brokerage's orders, read through the app's brokerage handler; each order comes whole, so
    /// the related records an include names are already there.
    /// </summary>
    public sealed class OrbisWebService
    {
        public IEnumerable<Order> GetOrdersById(string orderId, Func<dynamic, object> include)
            => Orders().Where(order => order.Reference == orderId).ToList();

        /// <summary>The order of that id while it is still open.</summary>
        public IEnumerable<Order> PendingOrderByOrderGuid(string orderGuid, Func<dynamic, object> include)
            => GetOrdersById(orderGuid, include).Where(order => order.Status?.Code == "Open").ToList();

        private static IEnumerable<Order> Orders()
            => Task.Run(() => Utilities.Helpers.AppContainer.Instance.Resolve<IOrbisServiceApiHandler>().GetAllOrdersAsync()).GetAwaiter().GetResult()
                ?? Enumerable.Empty<Order>();
    }
}
