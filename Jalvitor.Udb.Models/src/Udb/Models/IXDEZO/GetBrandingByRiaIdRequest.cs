/*
 * Asks for branding by integer RiaId, optionally with its settings.
 */
namespace Jalvitor.Udb.Models.IXDEZO
{
    public sealed class GetBrandingByRiaIdRequest
    {
        public int RiaId { get; set; }

        public bool IncludeSettings { get; set; }
    }
}
