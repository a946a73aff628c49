/*
 * Fetches brand properties by building GET request paths with query strings and passing each to
 * the inherited SentAsync with no body. SentAsync is typed to return either one property or a
 * sequence of them. The wrapper methods at the end forward to GetPropertyAsync or to the
 * brandId-only GetProperties overload, so they send identical requests.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Services.Base;
using Jalvitor.Udb.Models.BrandProperty;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Client.Services.Implementation
{
    /// <summary>
    /// Keeps no state of its own; the manager service only goes to the base constructor.
    /// </summary>
    public sealed class UdbBrandPropertyService : UdbServiceBase, IUdbBrandPropertyService
    {
        public UdbBrandPropertyService(IUdbManagerService udbManagerService) : base(udbManagerService)
        {
        }

        /// <summary>
        /// Trailing slash makes each request path "api/brand/?..." with the query right after the
        /// slash.
        /// </summary>
        private const string BaseOlbUrl = "api/brand/";
        /// <summary>
        /// With brandId 5 and propertyName "x", the request path is
        /// "api/brand/?brandId=5&amp;propertyName=x".
        /// </summary>
        public async Task<BrandProperty> GetPropertyAsync(int brandId, string propertyName, CancellationToken cancellationToken = default)
        {
            // propertyName is put into the query without URL encoding, so '&', '=' or spaces in it
            // change the query.
            return await SentAsync<BrandProperty>($"{BaseOlbUrl}?brandId={brandId}&propertyName={propertyName}", System.Net.Http.HttpMethod.Get, null, cancellationToken);
        }

        /// <summary>
        /// The query carries only brandId, so results aren't filtered by business flag.
        /// </summary>
        public async Task<IEnumerable<BrandProperty>> GetProperties(int brandId, CancellationToken cancellationToken = default)
        {
            return await SentAsync<IEnumerable<BrandProperty>>($"{BaseOlbUrl}?brandId={brandId}", System.Net.Http.HttpMethod.Get, null, cancellationToken);
        }

        /// <summary>
        /// The bool is written through ToString, giving "True" or "False", e.g.
        /// "api/brand/?brandId=5&amp;isBusiness=False".
        /// </summary>
        public async Task<IEnumerable<BrandProperty>> GetProperties(int brandId,bool isBusiness, CancellationToken cancellationToken = default)
        {
            return await SentAsync<IEnumerable<BrandProperty>>($"{BaseOlbUrl}?brandId={brandId}&isBusiness={isBusiness}", System.Net.Http.HttpMethod.Get, null, cancellationToken);
        }
    

        /// <summary>
        /// Here cancellationToken has no default, so callers must pass one; the inner task is
        /// returned without a second await.
        /// </summary>
        public Task<BrandProperty> GetJalvitorInvestPropertyByName(int brandId, string propertyName, CancellationToken cancellationToken)
        {
            return GetPropertyAsync(brandId, propertyName, cancellationToken);
        }

        /// <summary>
        /// Sends the same request as GetProperties(brandId), with no isBusiness filter.
        /// </summary>
        public Task<IEnumerable<BrandProperty>> GetOrbisProperties(int brandId, CancellationToken cancellationToken)
        {
            return GetProperties(brandId, cancellationToken);
        }

        /// <summary>
        /// Identical in effect to GetOrbisProperties; both forward to the same overload.
        /// </summary>
        public Task<IEnumerable<BrandProperty>> GetPropertiesByBrand(int brandId, CancellationToken cancellationToken)
        {
            return GetProperties(brandId, cancellationToken);
        }
    }
}
