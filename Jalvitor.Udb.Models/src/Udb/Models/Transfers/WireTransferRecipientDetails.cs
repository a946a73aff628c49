/*
 * Holds a wire transfer recipient's names, address parts and further instructions as strings, each
 * serialized by Newtonsoft.Json under a fixed key.
 */
namespace Jalvitor.Udb.Models.Transfers
{
    using Newtonsoft.Json;
    public sealed class WireTransferRecipientDetails
    {
        /// <summary>
        /// The JsonProperty names pin the JSON keys, so renaming a property here leaves the
        /// serialized format unchanged.
        /// </summary>
        [JsonProperty(PropertyName = "name")]
        public string name { get; set; }

        [JsonProperty(PropertyName = "joinName")]
        public string joinName { get; set; }

        [JsonProperty(PropertyName = "address")]
        public string address { get; set; }

        /// <summary>
        /// A second address field beside address, written under its own key.
        /// </summary>
        [JsonProperty(PropertyName = "address1")]
        public string address1 { get; set; }

        [JsonProperty(PropertyName = "country")]
        public string country { get; set; }

        [JsonProperty(PropertyName = "city")]
        public string city { get; set; }

        /// <summary>
        /// This key is all lower case, unlike the camel-case joinName and furtherInstructions keys.
        /// </summary>
        [JsonProperty(PropertyName = "postalcode")]
        public string postalcode { get; set; }

        [JsonProperty(PropertyName = "state")]
        public string state { get; set; }

        [JsonProperty(PropertyName = "furtherInstructions")]
        public string furtherInstructions { get; set; }
    }
}
