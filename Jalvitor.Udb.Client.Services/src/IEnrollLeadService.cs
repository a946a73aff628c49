/*
 * Declares lead registration, whose input and result are both typed as EnrollLeadResponse.
 */
using Jalvitor.Udb.Models.Enrollment.EnrollLead;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Client.Services
{
    public interface IEnrollLeadService
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<EnrollLeadResponse> Register(EnrollLeadResponse data, CancellationToken cancellationToken);
    }
}
