/*
 * Forwards application product, identity, bundling, lookup and occupation calls to the enroll user
 * service, each without a cancellation token. One call also derives an enrollment type from the
 * product.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Models;
using Jalvitor.Udb.Models.Enrollment.Bundling;
using Jalvitor.Udb.Models.Enrollment.Identity;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api
{
    public sealed partial class EnrollUserApiHandler
    {
        /// <summary>
        /// Only the request's ApplicationId is sent.
        /// </summary>
        public Task<ApplicationProduct> GetApplicationProductAsync(ApplicationProductRequest request)
            => _enrollUserService.GetApplicationProduct(request.ApplicationId, CancellationToken.None);

        /// <summary>
        /// UpdateSsnDob hands back a function, and invoking it at once starts the update now and
        /// returns its task.
        /// </summary>
        public Task<UdbUpdateSsnDobResponse> UpdateSsnDobAsync(UdbUpdateSsnDobRequest request)
            => UpdateSsnDob(request)();

        public Task<ApplicationProductUpdateResponse> UpdateApplicationProductAsync(ApplicationProduct request)
            => _enrollUserService.UpdateApplicationProduct(request, CancellationToken.None);

        public Task<IdentityUserInfo> GetIdentityUserInfoAsync(string userName, Guid applicationId)
            => _enrollUserService.GetIdentityUserInfo(userName, applicationId, CancellationToken.None);

        public Task<BundleProductResponse> BundleSavings(BundleApplication bundleApplication)
            => _enrollUserService.BundleSavings(bundleApplication, CancellationToken.None);

        public async Task<(EnrollmentTypeResult, ApplicationProduct)> GetEnrollmentTypeAsync(EnrollPageInitializer pageInitializer)
        {
            var product = await _enrollUserService.GetApplicationProduct(pageInitializer.ApplicationId, CancellationToken.None);
            // A CA product gives IsEnrollment_CA true, while any other type or a null product
            // gives false. The product is returned with the flag, so the caller need not read it
            // again.
            return (new EnrollmentTypeResult { IsEnrollment_CA = product?.ProductType == ApplicationProductType.CA }, product);
        }

        /// <summary>
        /// The page initializer's ListName picks the list, and T is passed through to the service
        /// as the item type.
        /// </summary>
        public Task<IEnumerable<T>> GetLookupListAsync<T>(EnrollPageInitializer pageInitializer)
            => _enrollUserService.GetLookupList<T>(pageInitializer.ListName, CancellationToken.None);

        public Task UpdateApplicationOccupation(Guid applicationId, string occupation)
            => _enrollUserService.UpdateApplicationOccupation(applicationId, occupation, CancellationToken.None);
    }
}
