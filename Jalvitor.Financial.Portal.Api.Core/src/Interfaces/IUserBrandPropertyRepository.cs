using Jalvitor.Financial.Portal.Api.Core.Domain;
using System.Collections.Generic;

namespace Jalvitor.Financial.Portal.Api.Core.Interfaces
{
    /// <summary>
    /// Repository for UserBrandProperty entities
    /// </summary>
    public interface IUserBrandPropertyRepository
    {
        /// <summary>
        /// Get UserBrandProperties by BrandId
        /// </summary>
        IEnumerable<UserBrandProperty> GetUserBrandProperties(JalvitorBrand brandId);
    }
}
