/*
 * Declares the legacy consumer enrollment calls. One creates an application from a
 * ConsumerLegacyRequest, and the other reads legacy user details looked up by a brand id string.
 */
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Elrilia.Models.EnrollmentLegacy;

namespace Jalvitor.Udb.Client.Services
{
    public partial interface IEnrollConsumerLegacyService
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<ConsumerLegacyResponse> CreateApplication(ConsumerLegacyRequest consumerLegacyRequest, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<CDLegacyUserDetails> GetCDLegacyUserDetails(string brandId, CancellationToken cancellationToken);
    }
}
