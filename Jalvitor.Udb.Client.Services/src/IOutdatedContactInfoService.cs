/*
 * Declares one cancellable call, InfoIsUpdated, which returns the raw HTTP response and leaves
 * status checks to the caller.
 */
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Client.Services
{
    public interface IOutdatedContactInfoService
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<HttpResponseMessage> InfoIsUpdated(CancellationToken cancellationToken);
    }
}
