using Jalvitor.Udb.Models.Accounts;
using Newtonsoft.Json;

namespace Jalvitor.Udb.Models.Transfers
{
    /// <summary>
    /// Wire request as deserialized from JSON with camel-case keys.
    /// </summary>
    public sealed class WireTransferDetails
    {
        [JsonProperty(PropertyName = "selectedFromAccount")]
        public Account selectedFromAccount { get; set; }
        [JsonProperty(PropertyName = "recipientDetails")]
        public WireTransferRecipientDetails recipientDetails { get; set; }
        [JsonProperty(PropertyName = "bankDetails")]
        public WireTransferBankDetails bankDetails { get; set; }
        [JsonProperty(PropertyName = "amount")]
        public decimal amount { get; set; }
        /// <summary>
        /// Stored apart from amount; this model does not add them together.
        /// </summary>
        [JsonProperty(PropertyName = "wireFee")]
        public decimal wireFee { get; set; }
        [JsonProperty(PropertyName = "purpose")]
        public string purpose { get; set; }
        [JsonProperty(PropertyName = "amountCheck")]
        public bool amountCheck { get; set; }
        [JsonProperty(PropertyName = "destination")]
        public string destination { get; set; }
        [JsonProperty(PropertyName = "closeAccount")]
        public bool closeAccount { get; set; }
    }
}
