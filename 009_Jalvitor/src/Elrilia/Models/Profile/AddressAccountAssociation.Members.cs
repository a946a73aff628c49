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
