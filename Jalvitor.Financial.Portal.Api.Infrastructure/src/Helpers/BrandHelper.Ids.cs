using System;
using System.Linq;

namespace Jalvitor.Financial.Portal.Api.Infrastructure.Helpers
{
    public sealed partial class BrandHelper
    {
        /// <summary>
        /// Fills each brand family from its comma-separated setting; the white list is their union.
        /// </summary>
        private void GetBrandIds()
        {
            JalvitorBrands = ParseIds(_appProperties?.JalvitorBrands);
            NationwideBrands = ParseIds(_appProperties?.NationwideBrands);
            ElvatroBrands = ParseIds(_appProperties?.ElvatroBrands);
            BrandWhiteList = JalvitorBrands.Concat(NationwideBrands).Concat(ElvatroBrands).Distinct().ToArray();
        }

        /// <summary>
        /// A brand is valid when it is a number found in the white list.
        /// </summary>
        public bool IsBrandValid(string brand)
        {
            return int.TryParse(brand?.Trim(), out var id) && BrandWhiteList.Contains(id);
        }

        private static int[] ParseIds(string ids)
        {
            return (ids ?? string.Empty)
                .Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(x => int.TryParse(x.Trim(), out var id) ? (int?)id : null)
                .Where(x => x.HasValue)
                .Select(x => x.Value)
                .ToArray();
        }
    }
}
