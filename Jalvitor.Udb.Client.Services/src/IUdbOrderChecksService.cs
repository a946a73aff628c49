using System.Runtime.CompilerServices;
using System.Net.Http;
using System.Threading.Tasks;
using System.Threading;

namespace Jalvitor.Udb.Client.Services
{
    /// <summary>
    /// Contract for the check-ordering calls. OrderChecks returns the raw HttpResponseMessage, so
    /// the caller must read the status itself and dispose the response. Every member is marked
    /// NoInlining, as in the other service contracts here.
    /// </summary>
    public interface IUdbOrderChecksService
    {
        /// <summary>Whether the check order flow is under way.</summary>
        bool IsOrderChecksFlow { get; set; }

        /// <summary>  
        /// Returns the OrderChecks HC URL  
        /// </summary>  
        /// <param name="accountId"></param>  
        /// <param name="cancellationToken"></param>  
        /// <returns></returns>  
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<string> GetHarlandClarkeUrl(int accountId, CancellationToken cancellationToken);

        /// <summary>  
        /// Orders checks  
        /// </summary>  
        /// <param name="redirected"></param>  
        /// <param name="cancellationToken"></param>  
        /// <returns></returns>  
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<HttpResponseMessage> OrderChecks(bool redirected, CancellationToken cancellationToken);
    }
}
