using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Models.BrandProperty;

namespace Jalvitor.Udb.Client.Services
{
    /// <summary>
    /// Defines the contract for a service that retrieves brand properties for the Orbis product within the UDB client.
    /// </summary>
    public interface IUdbBrandPropertyService
    {
        /// <summary>
        /// Retrieves the Orbis brand properties for the specified brand.
        /// </summary>
        /// <param name="brandId">
        /// The identifier of the brand for which to retrieve Orbis properties.
        /// </param>
        /// <param name="cancellationToken">
        /// A cancellation token used to cancel the asynchronous operation.
        /// </param>
        /// <returns>
        /// A task that represents the asynchronous operation. The task result contains a collection of <see cref="BrandProperty"/> objects
        /// representing the available Orbis properties; otherwise, an empty collection if none are found.
        /// </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IEnumerable<BrandProperty>> GetOrbisProperties(int brandId, CancellationToken cancellationToken);

        /// <summary>
        /// Gets the jalvitor invest property by its name.
        /// </summary>
        /// <param name="brandId">The brand identifier.</param>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>The brand property containing the property value and property name.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<BrandProperty> GetJalvitorInvestPropertyByName(int brandId, string propertyName, CancellationToken cancellationToken);

        /// <summary>
        /// Gets the collection of Jalvitor invest property.
        /// </summary>
        /// <param name="brandId">The brand identifier.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>The collection of brand property containing the property value and property name.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IEnumerable<BrandProperty>> GetPropertiesByBrand(int brandId, CancellationToken cancellationToken);
    }
}
