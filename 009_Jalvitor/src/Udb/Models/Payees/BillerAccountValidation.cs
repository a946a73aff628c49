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

        /// <summary>
        /// The address the payee is added with, what the validation tells of it, the biller address
        /// picked (none: the address typed) and the search's values.
        /// </summary>
        public Address Address { get; set; } = new Address();
        public AddressSelectionInformation SelectionInformation { get; set; }
        public string SelectionOption { get; set; }
        public Newtonsoft.Json.Linq.JObject SearchData { get; set; } = new Newtonsoft.Json.Linq.JObject();
    }
}
