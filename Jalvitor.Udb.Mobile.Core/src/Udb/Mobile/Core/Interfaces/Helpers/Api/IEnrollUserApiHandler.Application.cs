using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Models;
using Jalvitor.Udb.Models.Enrollment.Bundling;
using Jalvitor.Udb.Models.Enrollment.Identity;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    /// <summary>
    /// The SSN and date of birth step's calls: the application's products, the SSN and date of birth,
    /// the identity of the user, the savings bundle, the enrollment's kind, the lookup lists and the
    /// applicant's occupation.
    /// </summary>
    public partial interface IEnrollUserApiHandler
    {
        Task<ApplicationProduct> GetApplicationProductAsync(ApplicationProductRequest request);
        Task<UdbUpdateSsnDobResponse> UpdateSsnDobAsync(UdbUpdateSsnDobRequest request);
        Task<ApplicationProductUpdateResponse> UpdateApplicationProductAsync(ApplicationProduct request);
        Task<IdentityUserInfo> GetIdentityUserInfoAsync(string userName, Guid applicationId);
        Task<BundleProductResponse> BundleSavings(BundleApplication bundleApplication);
        Task<(EnrollmentTypeResult, ApplicationProduct)> GetEnrollmentTypeAsync(EnrollPageInitializer pageInitializer);
        Task<IEnumerable<T>> GetLookupListAsync<T>(EnrollPageInitializer pageInitializer);
        Task UpdateApplicationOccupation(Guid applicationId, string occupation);
    }
}

namespace Jalvitor.Udb.Mobile.Core.Models
{
    /// <summary>The application a step loads for, and the lookup list it reads.</summary>
    public sealed class EnrollPageInitializer
    {
        public const string Occupations = "occupations";

        public Guid ApplicationId { get; set; }
        public string ListName { get; set; }
    }

    /// <summary>The kind of an application's enrollment: the CA one, else the Select one.</summary>
    public sealed class EnrollmentTypeResult
    {
        public bool IsEnrollment_CA { get; set; }
    }
}

namespace Jalvitor.Udb.Mobile.Models
{
    /// <summary>The application whose products are asked for.</summary>
    public sealed class ApplicationProductRequest
    {
        public ApplicationProductRequest(Guid applicationId) => ApplicationId = applicationId;

        public Guid ApplicationId { get; }
    }

    /// <summary>The product types of an application (ApplicationProduct.ProductType).</summary>
    public static class ApplicationProductType
    {
        public const string CA = nameof(CA);
        public const string BundlesProducts = nameof(BundlesProducts);
    }

    /// <summary>The answer to an application's products saved: whether they were, and their ids.</summary>
    public sealed class ApplicationProductUpdateResponse
    {
        public bool IsSuccessful { get; set; }
        public List<int> Ids { get; set; }
    }
}
