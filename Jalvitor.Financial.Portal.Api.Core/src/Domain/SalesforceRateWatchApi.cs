/*
 * A rate-watch request that pairs a contact with its settings, plus the result returned for it.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.ComponentModel.DataAnnotations;

namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    /// <summary>
    /// Newtonsoft.Json leaves null members out when it writes this object, so an unset part is
    /// omitted rather than sent as null.
    /// </summary>
    [JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
    public sealed class SalesforceRateWatchApi
    {
        #region Props

        public SitecoreContact SitecoreContact { get; set; }

        public RateWatchSettings RateWatchSettings { get; set; }

        #endregion
    }

    public sealed class SalesforceRateWatchResult
    {
        #region Props

        public string SitecoreContactId { get; set; }
        public string RateWatchId { get; set; }
        public string Message { get; set; }
        /// <summary>
        /// JToken keeps the quotes as raw JSON without binding them to a type.
        /// </summary>
        public JToken RateQuotesResult { get; set; }

        #endregion
    }

}
