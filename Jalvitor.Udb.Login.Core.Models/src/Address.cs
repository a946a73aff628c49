/*
 * Holds one postal address: its AddressType, two street lines, city, state name and code, and
 * postal code.
 */
using Jalvitor.Identity.Client.Enums;
using Jalvitor.Udb.Models.Enums;

namespace Jalvitor.Udb.Login.Core.Models
{
    public sealed class Address
    {
        /// <summary>
        /// Every property here has a public setter and a private getter, so other classes can
        /// assign values but not read them.
        /// </summary>
        public string Id { private get; set; }
        public AddressType AddressType { private get; set; }
        public string City { private get; set; }
        public string PostalCode { private get; set; }
        public string StreetAddress1 { private get; set; }
        public string StreetAddress2 { private get; set; }
        public string State { private get; set; }
        public string StateCode { private get; set; }
    }
}
