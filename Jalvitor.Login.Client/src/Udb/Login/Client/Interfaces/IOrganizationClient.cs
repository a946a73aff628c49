using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Login.Core.Models.Organization.Response;

namespace Jalvitor.Udb.Login.Client.Interfaces
{
    /// <summary>
    /// The organization lookups as OrganizationClient names them; the Elrilia IOrganizationClient
    /// names the same two lookups GetOrganization.
    /// </summary>
    public interface IOrganizationClient : Jalvitor.Elrilia.Login.Client.Interfaces.IOrganizationClient
    {
        Task<GetOrganizationResponse> GetOrganizationById(int organizationId, bool settings, CancellationToken cancellationToken);

        Task<GetOrganizationResponse> GetOrganizationByName(string organizationName, bool settings, CancellationToken cancellationToken);
    }
}
