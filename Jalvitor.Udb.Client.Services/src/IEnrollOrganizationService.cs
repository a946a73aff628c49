/*
 * Declares one call that reads an Organization by its name. The settings and configState flags
 * both default to false.
 */
using Jalvitor.Udb.Models.Enrollment.Organization;
using System.Threading;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;


namespace Jalvitor.Udb.Client.Services
{
    public interface IEnrollOrganizationService
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<Organization> GetSettings(string organizationName, CancellationToken cancellationToken, bool settings = false, bool configState = false);
    }
}
