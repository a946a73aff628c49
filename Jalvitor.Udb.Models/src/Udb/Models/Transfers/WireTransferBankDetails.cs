/*
 * Holds a wire's bank details, serialized by Json.NET under the lower-case names given in each
 * JsonProperty. The capitalized properties at the end are JsonIgnore aliases that read and write
 * the same lower-case properties. Form code and JSON therefore share one value, and the aliases
 * never appear in the JSON.
 */
using Newtonsoft.Json;

namespace Jalvitor.Udb.Models.Transfers
{
    public sealed class WireTransferBankDetails
    {
        [JsonProperty(PropertyName = "abaNumber")]
        public string abaNumber { get; set; }
        [JsonProperty(PropertyName = "accountNumber")]
        public string accountNumber { get; set; }
        [JsonProperty(PropertyName = "bank")]
        public string bank { get; set; }
        [JsonProperty(PropertyName = "swiftCode")]
        public string swiftCode { get; set; }
        [JsonProperty(PropertyName = "address")]
        public string address { get; set; }
        [JsonProperty(PropertyName = "address1")]
        public string address1 { get; set; }
        [JsonProperty(PropertyName = "country")]
        public string country { get; set; }
        [JsonProperty(PropertyName = "city")]
        public string city { get; set; }
        [JsonProperty(PropertyName = "postalcode")]
        public string postalcode { get; set; }
        [JsonProperty(PropertyName = "state")]
        public string state { get; set; }
        /// <summary>
        /// The JSON key "intermediary" maps to useIntermediary, so the C# name and the wire name
        /// differ here.
        /// </summary>
        [JsonProperty(PropertyName = "intermediary")]
        public bool useIntermediary { get; set; }
        [JsonProperty(PropertyName = "interBankName")]
        public string interBankName { get; set; }
        [JsonProperty(PropertyName = "interBankAccount")]
        public string interBankAccount { get; set; }

        /// <summary>The bank's values under the names the wire's recipient bank form gives them.</summary>
        [JsonIgnore] public string InstitutionName { get => bank; set => bank = value; }
        /// <summary>
        /// RoutingCode reads and writes abaNumber, so it appears in JSON as "abaNumber".
        /// </summary>
        [JsonIgnore] public string RoutingCode { get => abaNumber; set => abaNumber = value; }
        [JsonIgnore] public string RecipientBankAccountNumber { get => accountNumber; set => accountNumber = value; }
        /// <summary>
        /// This property and RecipientBankAccountNumber both read and write accountNumber. A write
        /// through either one is seen by both and sent as "accountNumber", and interBankAccount is
        /// left unchanged.
        /// </summary>
        [JsonIgnore] public string IntermediaryBankAccountNumber { get => accountNumber; set => accountNumber = value; }
        /// <summary>
        /// Address maps only to address. address1 has no alias.
        /// </summary>
        [JsonIgnore] public string Address { get => address; set => address = value; }
        [JsonIgnore] public string Country { get => country; set => country = value; }
        [JsonIgnore] public string City { get => city; set => city = value; }
        [JsonIgnore] public string State { get => state; set => state = value; }
        /// <summary>
        /// ZipCode maps to postalcode, so it is serialized as "postalcode".
        /// </summary>
        [JsonIgnore] public string ZipCode { get => postalcode; set => postalcode = value; }
    }
}
