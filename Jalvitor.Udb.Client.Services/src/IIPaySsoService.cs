/*
 * Declares two cancellable requests for a single sign-on result, one keyed by an int account id
 * and one by an int business id.
 */
using Jalvitor.Udb.Models.IPay;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Client.Services
{
    public interface IIPaySsoService
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IPaySSOResult> GetSsoUrlByAccountId(int accountId, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IPaySSOResult> GetSsoUrlByBusinessId(int businessId, CancellationToken cancellationToken);
    }
}
