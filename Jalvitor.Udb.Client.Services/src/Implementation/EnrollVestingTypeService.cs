/*
 * Queries vesting-type endpoints with GET requests over the HttpClient from EnrollServiceBase,
 * putting every filter in the query string and deserializing each reply body into a sequence of
 * VestingType or VestingTypeResponse. Replies are read without checking the status code, and the
 * body read is not given the cancellation token. The last four methods only forward to the four
 * request methods, reordering arguments where their signatures differ.
 */
using Jalvitor.Udb.Client.Services.Base;
using Jalvitor.Udb.Models.Enrollment.EnrollVestingType;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Threading;
using System.Threading.Tasks;
using System;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Client.Services.Implementation
{
    public sealed class EnrollVestingTypeService : EnrollServiceBase, IEnrollVestingTypeService
    {
        public EnrollVestingTypeService(IEnrollManagerService enrollManagerService) : base(enrollManagerService)
        {
        }

        private const string BaseAuth = "api/";

        /// <summary>
        /// Despite its name this sends a GET, with the request's fields as query parameters. A null
        /// ApplicationType or BranchName interpolates to an empty string, so Uri.EscapeDataString
        /// never receives null here.
        /// </summary>
        public async Task<IEnumerable<VestingTypeResponse>> Post(VestingTypeRequest request, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The application type and branch name are escaped before being concatenated.
            // IsBundling is written as "True" or "False".
            using (var response = await HttpClient.GetAsync("/api/VestingType/" + $"?organizationId={request.OrganizationId}" +
                $"&ApplicationTypeName={Uri.EscapeDataString($"{request.ApplicationType}")}" +
                $"&BranchName={Uri.EscapeDataString($"{request.BranchName}")}" + 
                $"&IsBundling={request.IsBundling}",
                cancellationToken))
            {

                return await response.Content.ReadAsAsync<IEnumerable<VestingTypeResponse>>();
            }
        }

        /// <summary>
        /// branchName must not be null, because Uri.EscapeDataString throws ArgumentNullException
        /// on null; a null applicationTypeName is sent as an empty value instead. For example, a
        /// branchName of "North &amp; South" goes out as North%20%26%20South, so the ampersand does
        /// not split the query.
        /// </summary>
        public async Task<IEnumerable<VestingType>> Get(int organizationId, string branchName, string applicationTypeName,bool isBundling, CancellationToken cancellationToken = default(CancellationToken))
        {
            // branchName and applicationTypeName are escaped here. organizationId and the bool
            // ("True"/"False") go in as they are.
            using (var response = await HttpClient.GetAsync($"api/VestingTypeList/?organizationId={organizationId}&branchName={Uri.EscapeDataString(branchName)}&applicationTypeName={Uri.EscapeDataString(applicationTypeName ?? "")}&isBundling={isBundling}", cancellationToken))
            {
                return await response.Content.ReadAsAsync<IEnumerable<VestingType>>();
            }
        }

        public async Task<IEnumerable<VestingType>> Get(CancellationToken cancellationToken = default(CancellationToken))
        {
            // Sends no filters at all and returns whatever list the endpoint gives.
            using (var response = await HttpClient.GetAsync($"api/VestingTypes/", cancellationToken))
            {
                return await response.Content.ReadAsAsync<IEnumerable<VestingType>>();
            }
        }


        public async Task<IEnumerable<VestingType>> GetVestingType(Guid applicationId, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The Guid is written in its default hyphenated 36-character form, which contains only
            // hex digits and hyphens and so needs no escaping.
            using (var response = await HttpClient.GetAsync($"api/VestingType/Variable?applicationId={applicationId.ToString()}", cancellationToken))
            {
                return await response.Content.ReadAsAsync<IEnumerable<VestingType>>();
            }
        }
    

        public Task<IEnumerable<VestingTypeResponse>> AddVestingType(VestingTypeRequest request, CancellationToken cancellationToken)
        {
            return Post(request, cancellationToken);
        }

        /// <summary>
        /// The caller passes cancellationToken before isBundling; this swaps them into the order
        /// Get expects.
        /// </summary>
        public Task<IEnumerable<VestingType>> GetAll(int organizationId, string branchName, string applicationTypeName, CancellationToken cancellationToken, bool isBundling)
        {
            return Get(organizationId, branchName, applicationTypeName, isBundling, cancellationToken);
        }

        /// <summary>
        /// No application id is taken or sent; the result is the unfiltered list from
        /// api/VestingTypes/.
        /// </summary>
        public Task<IEnumerable<VestingType>> GetAllByApplicationId(CancellationToken cancellationToken)
        {
            return Get(cancellationToken);
        }

        public Task<IEnumerable<VestingType>> GetByApplicationId(Guid applicationId, CancellationToken cancellationToken)
        {
            return GetVestingType(applicationId, cancellationToken);
        }
    }
}
