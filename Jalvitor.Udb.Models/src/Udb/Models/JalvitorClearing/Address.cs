/*
 * Postal address with an optional, nullable list of street lines plus city, state, zip and
 * country.
 */
namespace Jalvitor.Udb.Models.JalvitorClearing
{
    public sealed class Address
    {
        public string?[]? Streets { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string ZipCode { get; set; }
        public string Country { get; set; }
    }
}
