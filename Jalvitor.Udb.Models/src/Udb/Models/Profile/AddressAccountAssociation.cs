namespace Jalvitor.Udb.Models.Profile
{
    /// <summary>
    /// One of the customer's addresses as the profile service's address change sends it: its kind
    /// (primary, mailing), lines, city, state and ZIP code with its extension.
    /// </summary>
    public sealed class AddressAccountAssociation
    {
        public string AddressType { get; set; }
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string ZipCode { get; set; }
        public string ZipCodeExtension { get; set; }
        /// <summary>The account's name and the id of its address (the enrollment's accounts).</summary>
        public string AccountName { get; set; }
        public System.Guid AddressId { get; set; }
    }
}
