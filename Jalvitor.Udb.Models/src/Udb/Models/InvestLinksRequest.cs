namespace Jalvitor.Udb.Models
{
    /// <summary>
    /// A link to the investing site signed on for the member: the member's chasse id, the site's address
    /// and the kind of page it opens.
    /// </summary>
    public sealed class InvestLinksRequest
    {
        public string ChasseId { get; set; }
        public string InvestUrl { get; set; }
        public UrlType Status { get; set; }
    }

    /// <summary>The investing site's pages a signed-on link opens.</summary>
    public enum UrlType
    {
        Login
    }
}
