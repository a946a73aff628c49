namespace Jalvitor.Udb.Models.Payees
{
    public sealed class BillerSite
    {
        public long SiteId { get; set; }
        public string Value { get; set; }
        /// <summary>The site's name as the customer knows it (Value is its address).</summary>
        public string Name { get; set; }
    }
}
