namespace Jalvitor.Elrilia.Models.Addresses
{
    /// <summary>
    /// The address as the employment screen reads it: its two lines, its ZIP code, and the second
    /// line followed by the city.
    /// </summary>
    public sealed partial class AddressDetails
    {
        public string AddressLine1 => StreetAddress1 ?? Street;
        public string AddressLine2 => StreetAddress2 ?? ApartmentOrSuite;
        public string Zip => Zip5 ?? PostalCode;
        public string AlternateAddressLine => string.Concat(AddressLine2, City);
    }
}
