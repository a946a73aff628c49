using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Models;
using Jalvitor.Udb.Models.Enrollment.Bundling;
using Jalvitor.Udb.Models.Enrollment.Identity;

namespace Jalvitor.Udb.Client.Services
{
    /// <summary>
    /// The enrollment's application products, the user's identity for an application, the savings
    /// bundle, the lookup lists and the applicant's occupation (the SSN and date of birth step).
    /// </summary>
    public partial interface IEnrollUserService
    {
        Task<ApplicationProduct> GetApplicationProduct(Guid applicationId, CancellationToken cancellationToken);
        Task<ApplicationProductUpdateResponse> UpdateApplicationProduct(ApplicationProduct product, CancellationToken cancellationToken);
        Task<IdentityUserInfo> GetIdentityUserInfo(string userName, Guid applicationId, CancellationToken cancellationToken);
        Task<BundleProductResponse> BundleSavings(BundleApplication bundleApplication, CancellationToken cancellationToken);
        Task<IEnumerable<T>> GetLookupList<T>(string listName, CancellationToken cancellationToken);
        Task UpdateApplicationOccupation(Guid applicationId, string occupation, CancellationToken cancellationToken);
    }
}
