/*
 * Fetches and saves organizations through two back end clients. Lookups by name or id go to the
 * organization client. Saving and the signed-out lookup go to the organization service's GetFirm.
 * Every call except GetNonLoggedInAsync runs inside BaseHelper's ExceptionHandler, which also
 * receives an ExceptionResponse describing the failure. GetOrganizationAsync reuses GetByIdAsync,
 * so both share one error path.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Login.Client.Interfaces;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models.Response;
using Jalvitor.Udb.Models.Organization;
using Jalvitor.Udb.Utilities.Constants;
using Calnezo.Olb.Api.Models.ViewModels.Organizations;
using Jalvitor.Udb.Login.Core.Models.Organization.Response;
using Jalvitor.Udb.Mobile.Core.Helpers;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api
{
    public sealed class OrganizationServiceApiHandler : BaseHelper, IOrganizationServiceApiHandler
    {
        private readonly IAnalyticService _analyticService;
        private readonly IOrganizationClient _organizationClient;
        private readonly IOrganizationService _organizationService;

        public OrganizationServiceApiHandler(IErrorService errorService, IAnalyticService analyticService, IOrganizationClient organizationClient, IOrganizationService organizationService)
            : base(errorService)
        {
            _analyticService = analyticService;
            _organizationClient = organizationClient;
            _organizationService = organizationService;
        }

        /// <summary>
        /// The request is passed to GetFirm unchanged, and the ExceptionResponse given to
        /// ExceptionHandler has no Message set, unlike the lookups below.
        /// </summary>
        public async Task<Organization> SaveAsync(OrganizationRequest organizationRequest, CancellationToken cancellationToken)
        {
            return await ExceptionHandler(async () =>
            {
                return await _organizationService.GetFirm(organizationRequest, cancellationToken);
            }, new ExceptionResponse());
        }

        public async Task<GetOrganizationResponse> GetByNameAsync(string organizationName, CancellationToken cancellationToken)
        {
            // The failure message is built by placing the name into the OrganizationEmpty format,
            // so the text can say which name failed.
            return await ExceptionHandler(async () => await _organizationClient.GetOrganizationByName(organizationName, false, cancellationToken),
          new ExceptionResponse() { Message = string.Format(ExceptionConstants.OrganizationEmpty, organizationName) });
        }

        public async Task<GetOrganizationResponse> GetByIdAsync(int organizationId, CancellationToken cancellationToken)
        {
            // The id is formatted into the OrganizationId message in the same way, so each failure
            // names the id that was asked for.
            return await ExceptionHandler(async () => await _organizationClient.GetOrganizationById(organizationId, false, cancellationToken),
           new ExceptionResponse() { Message = string.Format(ExceptionConstants.OrganizationId, organizationId) });
        }

        /// <summary>
        /// Looks up the organization the request names by its id.
        /// </summary>
        public async Task<T> GetNonLoggedInAsync<T>(OrganizationRequest request)
            => (T)(object)await _organizationService.GetFirm(request, CancellationToken.None);

        /// <summary>
        /// Only OrganizationID is read from the request, and any other fields are ignored. Its
        /// result and its failure message are the same as those of GetByIdAsync.
        /// </summary>
        public Task<GetOrganizationResponse> GetOrganizationAsync(Jalvitor.Udb.Login.Core.Models.Organization.Request.GetOrganizationRequest request, CancellationToken cancellationToken)
            => GetByIdAsync(request.OrganizationID, cancellationToken);
    }
}
