using System.Collections.Generic;
using Jalvitor.Udb.Models.Accounts;
using Newtonsoft.Json;

namespace Jalvitor.Udb.Mobile.ViewModels.SelfDirectedTrading
{
    /// <summary>
    /// The navigation values the self-directed trading screens take from Shell's query.
    /// </summary>
    public static class BaseShellViewModel
    {
        /// <summary>
        /// The values of the query; the account arrives as JSON under its own name and is null when
        /// the query has none.
        /// </summary>
        public static BaseShellParameters GetBaseShellParameters(IDictionary<string, string> query)
        {
            var parameters = new BaseShellParameters();
            if (query != null && query.TryGetValue(nameof(BaseShellParameters.SelfDirectedTradingAccount), out var account) && !string.IsNullOrEmpty(account))
                parameters.SelfDirectedTradingAccount = JsonConvert.DeserializeObject<SelfDirectedTradingAccount>(account);
            return parameters;
        }
    }

    public sealed class BaseShellParameters
    {
        public SelfDirectedTradingAccount SelfDirectedTradingAccount { get; set; }
    }
}
