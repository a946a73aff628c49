/*
 * Holds one address: its type, an Id, city, state name and code, postal code, and the street given
 * both as two lines and as street plus apartment or suite.
 */
using Jalvitor.Elrilia.Models.Enums;
using Jalvitor.Udb.Models.Enums;

namespace Jalvitor.Elrilia.Models.Profile
{
    public sealed partial class Address
    {
        public AddressType AddressType { get; set; }

        public string City { get; set; }

        public string PostalCode { get; set; }

        public string StreetAddress1 { get; set; }

        public string StreetAddress2 { get; set; }

        public string State { get; set; }

        public string StateCode { get; set; }

        public string Id { get; set; }

        public string Street { get; set; }

        public string ApartmentOrSuite { get; set; }
    }
}
