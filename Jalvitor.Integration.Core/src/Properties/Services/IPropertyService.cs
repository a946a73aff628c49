using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Jalvitor.Integration.Core.DTOs;

namespace Jalvitor.Properties.Services
{
    /// <summary>
    /// Interface for the Property services
    /// </summary>
    public interface IPropertyService
    {
        /// <summary>
        /// includeDeleted defaults to false, so soft-deleted entries are excluded unless it is
        /// requested.
        /// </summary>
        IList<string> GetPackages(bool includeDeleted = false);

        Task<IList<Property>> GetProperties(string package, bool includeDeleted = false);

        /// <summary>
        /// Returns all properties sorted by created date desc
        /// </summary>
        IList<Property> GetAllProperties(bool includeDeleted = false);

        /// <summary>
        /// Returns the properties sorted by created date desc
        /// </summary>
        IList<Property> GetPropertiesForPackage(string package, bool includeDeleted = false);

        /// <summary>
        /// Returns the specified single property
        /// </summary>
        Property GetProperty(string package, string propertyName);

        /// <summary>
        /// The caller uses the returned instance, which may differ from the argument passed in.
        /// </summary>
        Property AddProperty(Property property);

        Property UpdateProperty(Property property);

        /// <summary>
        /// A soft delete that records the user; GetPackages and the GetAllProperties calls can
        /// still include the entry when includeDeleted is true.
        /// </summary>
        void DeleteProperty(Guid Id, string deletedByUser);

        Task<HttpServiceResult> DeletePropertyAsync(Guid id, string deletedByUser);

        /// <summary>
        /// The hard delete takes no user, unlike the soft delete.
        /// </summary>
        void HardDeleteProperty(Guid Id);

        Task<HttpServiceResult> HardDeletePropertyAsync(Guid id);
    }
}
