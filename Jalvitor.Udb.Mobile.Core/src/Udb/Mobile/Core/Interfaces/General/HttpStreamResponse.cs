using System;
using System.IO;
using System.Net;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    /// <summary>
    /// A download's status and body; disposing it disposes the body.
    /// </summary>
    public sealed record HttpStreamResponse(HttpStatusCode StatusCode, Stream Stream) : IAsyncDisposable
    {
        public ValueTask DisposeAsync()
        {
            return Stream is null ? default : Stream.DisposeAsync();
        }
    }
}
