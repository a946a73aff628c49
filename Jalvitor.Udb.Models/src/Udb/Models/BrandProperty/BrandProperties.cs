namespace Jalvitor.Udb.Models.BrandProperty
{
    /// <summary>
    /// The brand's properties the app keeps: the investing site's address.
    /// </summary>
    public sealed class BrandProperties
    {
        public string InvestUrl { get; set; }
    }
}
