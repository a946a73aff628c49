/*
 * Hands out plain HttpClientHandler-based handlers and writes log messages to Trace. Each handler
 * getter builds a new instance on every call, and SendBrowserStackLogAsync finishes synchronously.
 */
using System.Net.Http;
using System.Runtime.CompilerServices;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;

namespace Jalvitor.Udb.Mobile.Core.Services.General
{
    /// <summary>
    /// Holds no state, and its constructor does nothing.
    /// </summary>
    public sealed class BrowserStackService : IBrowserStackService
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public BrowserStackService()
        {
        }


        /// <summary>
        /// The wrapper adds no behavior of its own, so requests pass straight through to the inner
        /// HttpClientHandler.
        /// </summary>
        public DelegatingHandler GetHttpClientHandler() => new PassThroughHandler(new HttpClientHandler());

        public HttpClientHandler GetHttpClientHandlerBRIVODOR() => new HttpClientHandler();

        public System.Threading.Tasks.Task SendBrowserStackLogAsync(string message, string level)
        {
            System.Diagnostics.Trace.WriteLine(message, level);
            // The level is passed as the Trace category. The write happens before the method
            // returns, so the task it returns is already complete.
            return System.Threading.Tasks.Task.CompletedTask;
        }

        sealed class PassThroughHandler : DelegatingHandler
        {
            public PassThroughHandler(HttpMessageHandler innerHandler) : base(innerHandler)
            {
            }
        }
    }
}
