namespace Jalvitor.Elrilia.Models.Profile
{
    /// <summary>
    /// The associated address's lines and postal code, as the personal information screen shows a
    /// mailing address; the association stands for its address where one is wanted.
    /// </summary>
    public sealed partial class AddressAccountAssociation
    {
        public string AddressLine1 => Address?.StreetAddress1 ?? Address?.Street;
        public string AddressLine2 => Address?.StreetAddress2 ?? Address?.ApartmentOrSuite;
        public string MaileCode => Address?.PostalCode;

        public static implicit operator Address(AddressAccountAssociation association) => association?.Address;
    }

    public sealed partial class Address
    {
        /// <summary>
        /// The address was found valid as entered (the screen links an address that was not).
        /// </summary>
        public bool ValidatedWithoutCorrection { get; set; }
    }
}

namespace Jalvitor.Elrilia.Models.Profile
{
    /// <summary>
    /// The address change screen's shape of an association and its address: the kind of address
    /// (primary, mailing), the base id it is kept under, the lines and the ZIP code with its
    /// extension.
    /// </summary>
    public sealed partial class AddressAccountAssociation
    {
        public string AddressType { get; set; }
        public string AddressBaseId { get; set; }
    }

    public sealed partial class Address
    {
        [Newtonsoft.Json.JsonIgnore]
        public string AddressLine1 { get => StreetAddress1 ?? Street; set => StreetAddress1 = Street = value; }
        [Newtonsoft.Json.JsonIgnore]
        public string AddressLine2 { get => StreetAddress2 ?? ApartmentOrSuite; set => StreetAddress2 = ApartmentOrSuite = value; }
        [Newtonsoft.Json.JsonIgnore]
        public string ZipCode { get => PostalCode; set => PostalCode = value; }
        public string ZipCodeExtension { get; set; }
    }

    /// <summary>
    /// The customer's details as the address change screen sends them: the customer, its base and
    /// the addresses with their associations.
    /// </summary>
    public sealed class CustomerDetailsRequest
    {
        public CustomerName Customer { get; set; }
        public CustomerBase CustomerBase { get; set; }
        public System.Collections.Generic.List<AddressAccountAssociation> CustomerAddressAccountAssociations { get; set; }
    }
}
