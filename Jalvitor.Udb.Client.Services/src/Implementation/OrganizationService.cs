/*
 * Calls organization endpoints: a feature lookup posted to a sales-promotion manager route, plus
 * title, promo-code and data-sync calls under the api/Organization/ prefix. The promo-code, title
 * and sync members are one-line delegations to the private GetAsync and PostAsync helpers. Those
 * helpers prepend the prefix and deserialize the body into the requested type. Only
 * GetOrganizationFeatures checks the status code, and only it accepts a cancellation token.
 */
using System;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Services.Base;
using Calnezo.Olb.Api.Models.ViewModels.Organizations;
using Jalvitor.Udb.Models.Organization;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Client.Services.Implementation
{
    public sealed class OrganizationService : UdbServiceBase, IOrganizationService
    {
        public OrganizationService(IUdbManagerService udbManagerService) : base(udbManagerService)
        {
        }

        private const string BaseAuth = "api/";

        public async Task<Organization> GetOrganizationFeatures(OrganizationRequest organizationRequest, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The request is serialized with its runtime type. A null request throws here before
            // any call is made.
            var jsonOrganizationRequest = new ObjectContent(organizationRequest.GetType(), organizationRequest, JsonMediaType);
            // This route is fixed and is not built from either prefix constant.
            using (var response = await HttpClient.PostAsync("api/SalesPromotion/Manager/GetFeature", jsonOrganizationRequest, cancellationToken))
            {
                // The status code is checked before the body is deserialized as Organization.
                response.EnsureSuccessStatusCode();
                return await response.Content.ReadAsAsync<Organization>(cancellationToken);
            }
        }
    

        /// <summary>
        /// An interface-facing name that forwards to GetOrganizationFeatures without change.
        /// </summary>
        public Task<Organization> GetFirm(OrganizationRequest organizationRequest, CancellationToken cancellationToken)
        {
            return GetOrganizationFeatures(organizationRequest, cancellationToken);
        }

        /// <summary>
        /// The trailing slash lets the helpers take relative paths, so "5/titles" becomes
        /// api/Organization/5/titles.
        /// </summary>
        private const string PromoCodes = "api/Organization/";

        private async Task<T> GetAsync<T>(string path)
        {
            // There is no status check and no token. The response is disposed once the body has
            // been read as T.
            using (var response = await HttpClient.GetAsync(PromoCodes + path))
                return await response.Content.ReadAsAsync<T>();
        }

        private async Task<T> PostAsync<T>(string path, object body)
        {
            // The body is declared as object, whatever the caller passes.
            using (var response = await HttpClient.PostAsync(PromoCodes + path, new ObjectContent(typeof(object), body, JsonMediaType)))
                return await response.Content.ReadAsAsync<T>();
        }

        /// <summary>
        /// For example, organizationId 12 sends GET api/Organization/12/titles.
        /// </summary>
        public Task<Jalvitor.Udb.Models.Enrollment.Organization.OrganizationResult<System.Collections.Generic.List<Jalvitor.Udb.Models.Enrollment.Organization.OrganizationTitle>>> GetMergedGetTitlesByOrgId(int organizationId)
            => GetAsync<Jalvitor.Udb.Models.Enrollment.Organization.OrganizationResult<System.Collections.Generic.List<Jalvitor.Udb.Models.Enrollment.Organization.OrganizationTitle>>>($"{organizationId}/titles");

        public Task<Jalvitor.Udb.Models.Enrollment.Organization.OrganizationResult<Jalvitor.Udb.Models.Enrollment.PromoCode.AddPromoCode>> PromoCodeCreateOrSave(Jalvitor.Udb.Models.Enrollment.PromoCode.AddPromoCode promoCode)
            => PostAsync<Jalvitor.Udb.Models.Enrollment.Organization.OrganizationResult<Jalvitor.Udb.Models.Enrollment.PromoCode.AddPromoCode>>("promoCode", promoCode);

        /// <summary>
        /// The code is escaped, so "A B/1" becomes "A%20B%2F1" and the slash stays inside one path
        /// segment. A null code throws in EscapeDataString before any request is made.
        /// </summary>
        public Task<Jalvitor.Udb.Models.Enrollment.Organization.OrganizationResult<Jalvitor.Udb.Models.Enrollment.Organization.Organization>> GetOrganizationDetailsByPromoCode(string promoCode)
            => GetAsync<Jalvitor.Udb.Models.Enrollment.Organization.OrganizationResult<Jalvitor.Udb.Models.Enrollment.Organization.Organization>>($"promoCode/{Uri.EscapeDataString(promoCode)}");

        /// <summary>
        /// The merged route returns a bare Organization, not one wrapped in OrganizationResult.
        /// </summary>
        public Task<Jalvitor.Udb.Models.Enrollment.Organization.Organization> GetMergedOrganizationDetailsByPromoCode(string promoCode)
            => GetAsync<Jalvitor.Udb.Models.Enrollment.Organization.Organization>($"promoCode/{Uri.EscapeDataString(promoCode)}/merged");

        public Task<Jalvitor.Udb.Models.Enrollment.Organization.OrganizationResult<Jalvitor.Udb.Models.Enrollment.Organization.Organization>> GetPromoCodeUsageStatus(string promoCode)
            => GetAsync<Jalvitor.Udb.Models.Enrollment.Organization.OrganizationResult<Jalvitor.Udb.Models.Enrollment.Organization.Organization>>($"promoCode/{Uri.EscapeDataString(promoCode)}/usage");

        /// <summary>
        /// The sync calls pass a new object(), which has no properties, because the reply is what
        /// matters.
        /// </summary>
        public Task<Jalvitor.Udb.Models.Enrollment.Organization.OrganizationResult<bool>> RequestDataSyncAsync()
            => PostAsync<Jalvitor.Udb.Models.Enrollment.Organization.OrganizationResult<bool>>("dataSync", new object());

        /// <summary>
        /// This is the same as RequestDataSyncAsync, with the organization id added as a path
        /// segment.
        /// </summary>
        public Task<Jalvitor.Udb.Models.Enrollment.Organization.OrganizationResult<bool>> RequestDataSyncByOrgIdAsync(int organizationId)
            => PostAsync<Jalvitor.Udb.Models.Enrollment.Organization.OrganizationResult<bool>>($"dataSync/{organizationId}", new object());
    }
}
