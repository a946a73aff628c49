namespace Jalvitor.Financial.Portal.Api.Core.Interfaces
{
    /// <summary>
    /// Brand ids of each brand family, read once from the app properties, and the check that a
    /// user's brand is one the portal serves.
    /// </summary>
    public interface IBrandHelper
    {
        int[] JalvitorBrands { get; }
        int[] NationwideBrands { get; }
        int[] ElvatroBrands { get; }
        int[] BrandWhiteList { get; }

        bool IsBrandValid(string brand);
    }
}
