/*
 * Pairs a biller's display name and id with the addresses found for it; AddPayeeResponse keeps an
 * array of these.
 */
using System.Collections.Generic;

namespace Jalvitor.Udb.Models.Payees
{
    public sealed class AddressValidationResult
    {
        public string DisplayName { get; set; }
        public string BillerId { get; set; }
        public IEnumerable<Address> Addresses { get; set; }
    }
}
