/*
 * Fetches an organization from the api/organizations endpoint, either by numeric id or by name,
 * with a settings flag passed in the query string. The reply is converted to
 * GetOrganizationResponse through the base class's generic GET helper. The two GetOrganization
 * overloads hold no logic and only forward to the id and name methods.
 */
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Login.Client.Interfaces;
using Jalvitor.Udb.Login.Core.Models.Organization.Response;

namespace Jalvitor.Udb.Login.Client.Services
{
    public sealed class OrganizationClient : LoginServiceBase, IOrganizationClient
    {
        /// <summary>
        /// Kept without a leading or trailing slash, because each method adds the slash before the
        /// id or name itself.
        /// </summary>
        private const string BaseUrl = "api/organizations";

        public OrganizationClient(ILoginManagerService loginManagerService) : base(loginManagerService)
        {
        }

        public async Task<GetOrganizationResponse> GetOrganizationById(int organizationId, bool settings, CancellationToken cancellationToken)
        {
            // For id 42 and settings true this yields api/organizations/42?settings=True, since a
            // bool interpolates as True or False.
            string url = $"{BaseUrl}/{organizationId}?settings={settings}";

            return await GetAsync<GetOrganizationResponse>(url, cancellationToken);
        }

        public async Task<GetOrganizationResponse> GetOrganizationByName(string organizationName, bool settings, CancellationToken cancellationToken)
        {
            // The name is escaped as a single path segment before it is placed into the path.
            string url = $"{BaseUrl}/{Uri.EscapeDataString(organizationName)}?settings={settings}";

            return await GetAsync<GetOrganizationResponse>(url, cancellationToken);
        }

        public Task<GetOrganizationResponse> GetOrganization(string organizationName, bool settings, CancellationToken cancellationToken)
        {
            return GetOrganizationByName(organizationName, settings, cancellationToken);
        }

        /// <summary>
        /// Overload resolution picks this version for an int and the other for a string.
        /// </summary>
        public Task<GetOrganizationResponse> GetOrganization(int organizationId, bool settings, CancellationToken cancellationToken)
        {
            return GetOrganizationById(organizationId, settings, cancellationToken);
        }
    }
}
