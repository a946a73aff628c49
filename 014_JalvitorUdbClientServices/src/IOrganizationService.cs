using Jalvitor.Udb.Models.Organization;
using Calnezo.Olb.Api.Models.ViewModels.Organizations;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Client.Services
{
    /// <summary>
    /// Client contract for firm lookup.
    /// </summary>
    public interface IOrganizationService
    {
        /// <summary>
        /// The request type comes from a separate namespace, not from the Jalvitor models.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<Organization> GetFirm(OrganizationRequest organizationRequest, CancellationToken cancellationToken);
    }
}
