/*
 * Maps campaign-tracking keys to properties. Each JsonProperty attribute fixes the JSON key, so
 * renaming a C# property does not change the name on the wire.
 */
using Newtonsoft.Json;

namespace Jalvitor.Udb.Mobile.Core.Models.Marketing
{
    /// <summary>
    /// Not sealed: a derived type adds its own fields and inherits these key mappings.
    /// </summary>
    public class UTMCode
    {
        [Newtonsoft.Json.JsonProperty("utm_source")]
        public string UTMSource { get; set; }

        [Newtonsoft.Json.JsonProperty("utm_medium")]
        public string UTMMedium { get; set; }

        [Newtonsoft.Json.JsonProperty("utm_campaign")]
        public string UTMCampaign { get; set; }

        [Newtonsoft.Json.JsonProperty("utm_content")]
        public string UTMContent { get; set; }

        [Newtonsoft.Json.JsonProperty("utm_term")]
        public string UTMTerm { get; set; }

        [Newtonsoft.Json.JsonProperty("utm_promocode")]
        public string UTMPromocode { get; set; }

        /// <summary>
        /// Serialized under the short key hem, and stored as a plain string as received.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("hem")]
        public string Hem { get; set; }

        [Newtonsoft.Json.JsonProperty("experience_id")]
        public string Experience_id { get; set; }

        [Newtonsoft.Json.JsonProperty("identity")]
        public string Identity { get; set; }

        /// <summary>
        /// This click-identifier key and the two below it pass through as plain strings with their
        /// own lowercase keys.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("gclid")]
        public string Gclid { get; set; }

        [Newtonsoft.Json.JsonProperty("fbclid")]
        public string Fbclid { get; set; }

        [Newtonsoft.Json.JsonProperty("msclkid")]
        public string Msclkid { get; set; }
    }
}
