using System;
using System.Threading.Tasks;
using Jalvitor.Integration.Core.DTOs;

namespace Jalvitor.Properties.Services
{
    /// <summary>
    /// Interface for the configuration value services
    /// </summary>
    public interface IPropertyBagService
    {
        string GetPropertyBag(Guid id);

        /// <summary>
        /// Returns the identifier that is later passed to GetPropertyBag or DeletePropertyBag.
        /// </summary>
        Guid StorePropertyBag(string propertyBag, int secondsToKeep);

        void DeletePropertyBag(Guid Id);

        /// <summary>
        /// The asynchronous form reports the outcome as an HttpServiceResult instead of returning
        /// nothing.
        /// </summary>
        Task<HttpServiceResult> DeletePropertyBagAsync(Guid Id);

        /// <summary>
        /// The property of the alias, type and creating user; null when the service holds none.
        /// </summary>
        Task<PropertyBagServiceResult> FetchProperties(PropertyBagAliasSearch search);
    }
}
