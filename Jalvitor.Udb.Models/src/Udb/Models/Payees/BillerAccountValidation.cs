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

        /// <summary>
        /// The biller the account was validated with, its routing number, whether its bills may come as
        /// e-bills, and the web site they are read from.
        /// </summary>
        public Biller Biller { get; set; }
        public string RoutingNumber { get; set; }
        public BillerAllowsEBillStatus BillerAllowsEBillStatus { get; set; }
        public BillerWebSite WebSite { get; set; }
    }

    /// <summary>Whether a biller's bills may come as e-bills.</summary>
    public enum BillerAllowsEBillStatus
    {
        DoesNotAllow,
        Allows,
        OnlyEBillPlus
    }

    /// <summary>The web site a biller's e-bills are read from.</summary>
    public sealed class BillerWebSite
    {
        public string Name { get; set; }
        public string Url { get; set; }
        public string Icon { get; set; }
    }
}
