namespace Jalvitor.Identity.Client.Contracts
{
    /// <summary>
    /// The brand a request faces, as the identity client sends it in the facing-brand header;
    /// BrandId stays null until a brand is chosen.
    /// </summary>
    public sealed class FacingBrand
    {
        public int? BrandId { get; set; }
    }
}
