/*
 * Fetches brand properties through the brand property service and returns either the full list for
 * a brand or the one property whose name matches. Both methods log any exception and return null,
 * so callers see null rather than an exception.
 */
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Models.BrandProperty;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api
{
    public sealed class BrandPropertyApiHandler : IBrandPropertyApiHandler
    {
        private readonly IAnalyticService _analyticService;
        private readonly IUdbBrandPropertyService _udbBrandPropertyService;

        public BrandPropertyApiHandler(IAnalyticService analyticService, IUdbBrandPropertyService udbBrandPropertyService)
        {
            _analyticService = analyticService;
            _udbBrandPropertyService = udbBrandPropertyService;
        }
        public async Task<List<BrandProperty>> GetBranPropertyByBrandIdAsync(int brandId, CancellationToken cancellationToken = default)
        {

            try
            {
                var branPropertyList = await _udbBrandPropertyService.GetPropertiesByBrand(brandId, cancellationToken);
                // A null service result stays null; otherwise the sequence is copied into a new
                // list.
                return branPropertyList?.ToList();
            }
            catch (Exception ex) {
                await _analyticService.LogExceptionAsync(ex);
                // Here default is null, the same value that comes back when the service itself
                // returns nothing.
                return default;
            }
            
        }

        public async Task<BrandProperty> GetBranPropertyByBrandIdAndPropertyNameAsync(int branId, string propertyName, CancellationToken cancellationToken = default)
        {
            try
            {
				// A null, empty or whitespace name returns null without calling the service.
				if (string.IsNullOrWhiteSpace(propertyName))
					return default;
                var branPropertyList = await _udbBrandPropertyService.GetPropertiesByBrand(branId, cancellationToken);
                if(branPropertyList == null|| branPropertyList.Count() == 0)
                    return default;
                // String.Equals compares ordinally and case-sensitively, and x?.Name skips null
                // entries. When names repeat, the first match in service order is returned.
                return branPropertyList
                    .Where(x => String.Equals(x?.Name,propertyName)).FirstOrDefault();

            }
            catch (Exception ex)
            {
                await _analyticService.LogExceptionAsync(ex);
                return default;
            }

        }
    }

}
