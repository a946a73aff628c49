namespace Jalvitor.Udb.Models.Payees
{
    public sealed class Credential
    {
        public string Label { get; set; }
        public int ListingOrder { get; set; }
        /// <summary>
        /// Zero is a valid order, so this flag marks whether ListingOrder was actually set.
        /// </summary>
        public bool ListingOrderSpecified { get; set; }
        public string Value { get; set; }
    }
}
