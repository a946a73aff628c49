/*
 * Holds a wire's form state. The lower-case properties are serialized by Json.NET under the
 * camelCase names in their JsonProperty. The capitalized recipient fields have no attribute, so
 * Json.NET uses their own property names. Bank details nest a WireTransferBankDetails, which
 * brings its own key names.
 */
using Jalvitor.Udb.Models.Accounts;
using Newtonsoft.Json;

namespace Jalvitor.Udb.Models.Transfers
{
    public sealed class WireTransferDetails
    {
        [JsonProperty(PropertyName = "selectedFromAccount")]
        public Account selectedFromAccount { get; set; }
        [JsonProperty(PropertyName = "recipientDetails")]
        public WireTransferRecipientDetails recipientDetails { get; set; }
        /// <summary>
        /// The nested object serializes with WireTransferBankDetails' lower-case keys and omits its
        /// JsonIgnore aliases.
        /// </summary>
        [JsonProperty(PropertyName = "bankDetails")]
        public WireTransferBankDetails bankDetails { get; set; }
        [JsonProperty(PropertyName = "amount")]
        public decimal amount { get; set; }
        /// <summary>
        /// wireFee is a decimal, separate from amount. Nothing here adds the two together.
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

        /// <summary>The recipient's name, joint account holders, account type and address, as the wire's recipient form fills them.</summary>
        public string Description { get; set; }
        public string JointTransferAccounts { get; set; }
        public string RecipientAccountType { get; set; }
        public string AddressGlobal { get; set; }
        public string AddressZipCode { get; set; }
        public string AddressCity { get; set; }
        public string AddressCountry { get; set; }
        public string AddressProvinceState { get; set; }
        public string AddressRegion { get; set; }
        /// <summary>
        /// AddressPostalCode and AddressZipCode are separate properties with no link between them,
        /// so each must be set on its own.
        /// </summary>
        public string AddressPostalCode { get; set; }
    }
}
