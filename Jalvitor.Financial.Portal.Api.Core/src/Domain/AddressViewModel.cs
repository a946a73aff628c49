/*
 * Holds one address as a type plus city, postal code, two street lines, state and state code, each
 * property reading and writing its own private field with no checks.
 */
using Jalvitor.Udb.Models.Enums;
using Jalvitor.Identity.Client.Enums;

namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    public sealed class AddressViewModel
    {
        private string id;
        private AddressType addressType;
        private string city;
        private string postalCode;
        private string streetAddress1;
        private string streetAddress2;
        /// <summary>
        /// State and StateCode are stored independently, and nothing keeps the name and the code in
        /// agreement, so callers set both.
        /// </summary>
        private string state;
        private string stateCode;
        public string Id { get => id; set { id = value; } }
        public AddressType AddressType { get => addressType; set { addressType = value; } }
        public string City { get => city; set { city = value; } }
        public string PostalCode { get => postalCode; set { postalCode = value; } }
        public string StreetAddress1 { get => streetAddress1; set { streetAddress1 = value; } }
        public string StreetAddress2 { get => streetAddress2; set { streetAddress2 = value; } }
        public string State { get => state; set { state = value; } }
        public string StateCode { get => stateCode; set { stateCode = value; } }
    }
}
