/*
 * Declares two overloads that fetch an organization by name or by integer id. Each takes a
 * settings flag and, per its nullable return type, may yield null.
 */
using Jalvitor.Udb.Login.Core.Models.Organization.Response;
using System.Threading;
using System.Threading.Tasks;

namespace Jalvitor.Elrilia.Login.Client.Interfaces
{
    public interface IOrganizationClient
    {
        /// <param name="organizationName">organization name</param>
        /// <param name="settings">boolean</param>
        Task<GetOrganizationResponse?> GetOrganization(string organizationName, bool settings, CancellationToken cancellationToken);

        /// <param name="organizationId">organization id</param>
        /// <param name="settings">boolean</param>
        Task<GetOrganizationResponse?> GetOrganization(int organizationId, bool settings, CancellationToken cancellationToken);
    }
}
