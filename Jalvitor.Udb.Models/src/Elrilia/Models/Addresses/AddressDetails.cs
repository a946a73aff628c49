/*
 * Holds an address as ten string properties. Only City, State and ApartmentOrSuite can be read
 * back from outside; the other seven have private getters and can only be set. Nothing here checks
 * their format or consistency.
 */
using System.Diagnostics.CodeAnalysis;

namespace Jalvitor.Elrilia.Models.Addresses
{
    [SuppressMessage("ReSharper", "UnusedAutoPropertyAccessor.Global")]
    public sealed partial class AddressDetails
    {
        public string Id { private get; set; }
        public string StreetAddress1 { private get; set; }
        public string StreetAddress2 { private get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip5 { private get; set; }
        public string Zip4 { private get; set; }
        public string Street { private get; set; }
        public string ApartmentOrSuite { get; set; }
        public string PostalCode { private get; set; }
    }
}
