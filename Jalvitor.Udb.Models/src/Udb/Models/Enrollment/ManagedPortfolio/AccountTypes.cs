/*
 * Holds one account type as three strings, each read and written through its own private field and
 * bound by the JsonProperty attributes to the lowercase keys type, description and slug.
 */
using Newtonsoft.Json;

namespace Jalvitor.Udb.Models.Enrollment.ManagedPortfolio
{
    public sealed class AccountTypes
    {
        private string typeValue;
        private string descriptionValue;
        private string slugValue;

        [JsonProperty("type")]
        public string Type { get { return typeValue; } set { typeValue = value; } }
        [JsonProperty("description")]
        public string Description { get { return descriptionValue; } set { descriptionValue = value; } }
        [JsonProperty("slug")]
        public string Slug { get { return slugValue; } set { slugValue = value; } }
    }
}
