using System.Collections.Generic;

namespace Jalvitor.Udb.Models.Payees
{
    public sealed class BillerGroup
    {
        public long BillerGroupId { get; set; }
        public string DisplayName { get; set; }
        public string PaymentAccountHint { get; set; }
        public bool AddressMatchRequired { get; set; }
        /// <summary>
        /// This flag pairs with AddressMatchRequired the same way as on Biller.
        /// </summary>
        public bool AddressMatchRequiredSpecified { get; set; }
        public IEnumerable<Biller> Billers { get; set; }
    }
}
