/*
 * Returns the brandings found for a batch by-name request.
 */
namespace Jalvitor.Udb.Models.IXDEZO
{
    public sealed class GetBrandingsByNamesResponse
    {
        public System.Collections.Generic.IEnumerable<Jalvitor.Udb.Models.IXDEZO.BrandingResponse> Brandings { get; set; }
    }
}
