/*
 * Declares one call, InfoIsUpdated, which hands back the raw HTTP response so the caller can read
 * its status and content.
 */
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    public interface IContactInfoApiHandler
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<HttpResponseMessage> InfoIsUpdated(CancellationToken cancellationToken = default);
    }
}
