using System.Collections.Generic;

namespace Jalvitor.Udb.Models.Payees
{
    public sealed class BillerAccountValidation
    {
        public BillerAccountValidationResult Result { get; set; }
        public IEnumerable<Address> Addresses { get; set; }
        public string DisplayName { get; set; }
        public long BillerId { get; set; }

        /// <summary>
        /// What the validation tells the customer (why no address matched, for one).
        /// </summary>
        public string Message { get; set; }
    }
}
