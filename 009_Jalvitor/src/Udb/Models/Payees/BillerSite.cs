namespace Jalvitor.Udb.Models.Payees
{
    public sealed class BillerSite
    {
        public long SiteId { get; set; }
        public string Value { get; set; }
    }
}
