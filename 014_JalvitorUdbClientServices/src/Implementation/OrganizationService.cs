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
            using (var response = await HttpClient.PostAsync("api/SalesPromotion/Manager/GetFeature", jsonOrganizationRequest, cancellationToken))
            {
                // The body is deserialized as Organization without checking the status code.
                var dataResult = await response.Content.ReadAsAsync<Organization>(cancellationToken);
                return dataResult;
            }
        }
    

        public Task<Organization> GetFirm(OrganizationRequest organizationRequest, CancellationToken cancellationToken)
        {
            return GetOrganizationFeatures(organizationRequest, cancellationToken);
        }
    }
}
