/*
 * Application, identity, bundle and lookup calls on the user service, each one Send to a route
 * under BaseAuth. GET calls pass null, and POST calls pass the model or an anonymous object as the
 * body.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Models;
using Jalvitor.Udb.Models.Enrollment.Bundling;
using Jalvitor.Udb.Models.Enrollment.Identity;

namespace Jalvitor.Udb.Client.Services.Implementation
{
    public sealed partial class EnrollUserService
    {
        public Task<ApplicationProduct> GetApplicationProduct(Guid applicationId, CancellationToken cancellationToken)
            => Send<ApplicationProduct>($"{BaseAuth}Application/{applicationId}/product", HttpMethod.Get, null, cancellationToken);

        public Task<ApplicationProductUpdateResponse> UpdateApplicationProduct(ApplicationProduct product, CancellationToken cancellationToken)
            => Send<ApplicationProductUpdateResponse>($"{BaseAuth}Application/product", HttpMethod.Post, product, cancellationToken);

        /// <summary>
        /// The user name is escaped for the path and null becomes empty. "a b" gives a%20b, and
        /// null gives identity/users//application/{id}.
        /// </summary>
        public Task<IdentityUserInfo> GetIdentityUserInfo(string userName, Guid applicationId, CancellationToken cancellationToken)
            => Send<IdentityUserInfo>($"{BaseAuth}identity/users/{Uri.EscapeDataString(userName ?? string.Empty)}/application/{applicationId}", HttpMethod.Get, null, cancellationToken);

        public Task<BundleProductResponse> BundleSavings(BundleApplication bundleApplication, CancellationToken cancellationToken)
            => Send<BundleProductResponse>($"{BaseAuth}Bundle/savings", HttpMethod.Post, bundleApplication, cancellationToken);

        /// <summary>
        /// The await is needed because Task&lt;List&lt;T&gt;&gt; does not convert to
        /// Task&lt;IEnumerable&lt;T&gt;&gt;. The awaited List is returned as the sequence.
        /// </summary>
        public async Task<IEnumerable<T>> GetLookupList<T>(string listName, CancellationToken cancellationToken)
            => await Send<List<T>>($"{BaseAuth}lookup/{listName}", HttpMethod.Get, null, cancellationToken).ConfigureAwait(false);

        /// <summary>
        /// The body is an anonymous object with a single Occupation property. The reply is read as
        /// object, and because the method returns a plain Task, the reply is not exposed to the
        /// caller.
        /// </summary>
        public Task UpdateApplicationOccupation(Guid applicationId, string occupation, CancellationToken cancellationToken)
            => Send<object>($"{BaseAuth}Application/{applicationId}/occupation", HttpMethod.Post, new { Occupation = occupation }, cancellationToken);
    }
}
