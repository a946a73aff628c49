using System.Linq;
namespace Jalvitor.Udb.Models.Profile
{
    /// <summary>A state of the states picker (its code).</summary>
    public sealed class AddressState
    {
        public string State { get; set; }
    }

    public sealed class Address
    {
        public string City { get; set; }
        public string ZipCode { get; set; }
        public string StateCode { get; set; }
        public string State { get; set; }
        /// <summary>The address as the card's delivery address form reads it: its street line, city, state and ZIP code.</summary>
        public string AddrAdr1 { get; set; }
        [Newtonsoft.Json.JsonIgnore] public string AddrCity => City;
        [Newtonsoft.Json.JsonIgnore] public string AddrState => State ?? StateCode;
        [Newtonsoft.Json.JsonIgnore] public string AddrZip => ZipCode;
        /// <summary>The address as the card's report reads it: its street line (also its details), ZIP code and country.</summary>
        [Newtonsoft.Json.JsonIgnore] public string StreetAddress => AddrAdr1;
        [Newtonsoft.Json.JsonIgnore] public string AddressDetails => AddrAdr1;
        [Newtonsoft.Json.JsonIgnore] public string PostalCode => ZipCode;
        public string Country { get; set; }

        /// <summary>The address on one line: city, state and ZIP code.</summary>
        public string FullAddressFormatted => string.Join(", ", new[] { City, State ?? StateCode, ZipCode }.Where(part => !string.IsNullOrWhiteSpace(part)));
    }
}
