using System.Collections.Generic;

namespace Jalvitor.Udb.Models.Payees
{
    public sealed class BillerGroup : BillerGroupName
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

    /// <summary>
    /// The name a biller group is known by ("TopPopular" for the most used billers).
    /// </summary>
    public abstract class BillerGroupName
    {
        public string BillerGroup => (this as BillerGroup)?.DisplayName;
    }
}
