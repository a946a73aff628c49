using System.Linq;
namespace Jalvitor.Udb.Models.Profile
{
    public sealed class Address
    {
        public string City { get; set; }
        public string ZipCode { get; set; }
        public string StateCode { get; set; }
        public string State { get; set; }

        /// <summary>The address on one line: city, state and ZIP code.</summary>
        public string FullAddressFormatted => string.Join(", ", new[] { City, State ?? StateCode, ZipCode }.Where(part => !string.IsNullOrWhiteSpace(part)));
    }
}
