namespace Jalvitor.Udb.Models.Payees
{
    public sealed class Address
    {
        public long BillerAddressId { get; set; }
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string City { get; set; }
        public string StateCode { get; set; }
        /// <summary>
        /// Kept as a string so that leading zeros survive.
        /// </summary>
        public string ZipCode { get; set; }
        public string Country { get; set; }
        public string CountryCode { get; set; }

        /// <summary>
        /// Where the address came from (typed, picked on the map, the biller service's answer).
        /// </summary>
        public short Status { get; set; }

        /// <summary>
        /// The same address under the names the add-payee steps use.
        /// </summary>
        public string AddressLine3 { get; set; }
        public string State { get => StateCode; set => StateCode = value; }
        public string PostalCode { get => ZipCode; set => ZipCode = value; }
        public string AddressID => BillerAddressId.ToString();
        [Newtonsoft.Json.JsonIgnore] public string Address1 { get => AddressLine1; set => AddressLine1 = value; }
        [Newtonsoft.Json.JsonIgnore] public string Address2 { get => AddressLine2; set => AddressLine2 = value; }
        /// <summary>Whether the biller's service found the address.</summary>
        public bool IsAddressValid { get; set; }
    }
}
