using Jalvitor.Udb.Models.JalvitorClearing;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    /// <summary>
    /// Read-only access to the investment accounts held through the clearing service.
    /// </summary>
    public interface IClearingServiceApiHandler
    {
        /// <summary>
        /// The token is required here and has no default, so every caller must decide how
        /// cancellation works.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<InvestmentAccountsResponse> GetInvestmentAccountsAsync(CancellationToken cancellationToken);
    }
}
