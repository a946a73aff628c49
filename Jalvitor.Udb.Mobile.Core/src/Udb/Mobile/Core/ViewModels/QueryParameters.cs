using System;
using System.Collections.Generic;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;

namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    /// <summary>
    /// Splits a page's query into the objects handed on with the navigation (the navigation
    /// service's NavigationParameters under the query's keys) and the plain texts of the query.
    /// </summary>
    public static class QueryParameters
    {
        /// <summary>The names of the values a transfer form is handed: the amount, the payment due, the account.</summary>
        public const string ValueAmount = nameof(ValueAmount);
        public const string PaymentDue = nameof(PaymentDue);
        public const string Account = nameof(Account);
        /// <summary>The name of the item a detail screen is opened on (the transfer FAQ's purpose).</summary>
        public const string LOADED_ITEM = nameof(LOADED_ITEM);

        public static Tuple<IDictionary<string, object>, IDictionary<string, string>> SeparateParameters(IDictionary<string, string> query)
        {
            var objects = new Dictionary<string, object>();
            var texts = new Dictionary<string, string>();
            var handedOn = AppContainer.Instance?.Resolve<INavigationService>()?.NavigationParameters;
            foreach (var parameter in query ?? new Dictionary<string, string>())
            {
                if (handedOn != null && handedOn.TryGetValue(parameter.Key, out var value))
                    objects[parameter.Key] = value;
                else
                    texts[parameter.Key] = parameter.Value;
            }
            return Tuple.Create<IDictionary<string, object>, IDictionary<string, string>>(objects, texts);
        }
    }
}
