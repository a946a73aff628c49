using System.Collections.Generic;

namespace Jalvitor.Udb.Models.Payees
{
    /// <summary>
    /// What a biller account's validation tells of its address: the outcome (102: the account is
    /// accepted for the biller, the address typed may be used) and the biller's addresses to pick from.
    /// </summary>
    public sealed class AddressSelectionInformation
    {
        public int Details { get; set; }
        public IEnumerable<Address> Addresses { get; set; }
    }
}
