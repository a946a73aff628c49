using Jalvitor.Udb.Models.IXDEZO;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Client.Services.IXDEZO
{
    /// <summary>
    /// Opens a new investor checking application. cta is an optional campaign slug and is left out
    /// when null.
    /// </summary>
    public interface IInvestorCheckingService
    {
        /// <summary>
        /// Retrieves an account number to be used for JALVITOR API access
        /// </summary>
        /// <param name="request">The person associated to the new account, including account nickname</param>
        /// <param name="cta">Marketing campaign slug (optional))</param>
        /// <param name="cancellationToken">cancellation token</param>
        /// <returns>The new account details</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<InvestorCheckingNewApplicationResponse> NewApplication(InvestorCheckingNewApplicationRequest request, CancellationToken cancellationToken, string cta = null);
    }
}
