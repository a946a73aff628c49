/*
 * Batches several by-name branding requests, each with its own include-settings choice.
 */
namespace Jalvitor.Udb.Models.IXDEZO
{
    public sealed class GetBrandingsByNamesRequest
    {
        public System.Collections.Generic.IEnumerable<Jalvitor.Udb.Models.IXDEZO.BrandingByOrganizationNameRequest> BrandingByOrganizationNames { get; set; }
    }
}
