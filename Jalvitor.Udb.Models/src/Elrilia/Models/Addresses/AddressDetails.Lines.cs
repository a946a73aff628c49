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

        /// <summary>The street, ZIP and state's code under the names the address check's suggestions are read by.</summary>
        public string StreetAddress => AddressLine1;
        public string ZipCode => Zip;
        public string StateCode => State ?? StateProvinceCodeUSPS;
        /// <summary>The apartment or suite line, under the name the home address step reads.</summary>
        public string SecondaryLine => AddressLine2;
    }
}
