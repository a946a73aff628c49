/*
 * Times each HTTP request the client sends and reads the request and response bodies as strings.
 * It passes them with the stopwatch to LogHelper.Log, then returns the response it received.
 */
using System;
using System.Diagnostics;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Reactive;

namespace Jalvitor.Udb.Mobile
{
	public sealed class JalvitorHttpLoggingHttpClientHandler : HttpClientHandler
	{
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected async override System.Threading.Tasks.Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, System.Threading.CancellationToken cancellationToken)
        {
            var stopwatch = Stopwatch.StartNew();

            var requestContent = default(string);
            // A request without a body leaves requestContent null, so the log gets null rather
            // than an empty string.
            if (request.Content != null)
                requestContent = await request.Content.ReadAsStringAsync();

            // The stopwatch also counts both body reads as well as the send.
            var response = await base.SendAsync(request, cancellationToken);

            var responseContent = default(string);
            if (response.Content  != null)
                responseContent = await response.Content.ReadAsStringAsync();

            LogHelper.Log(stopwatch, request, requestContent, response, responseContent);
            return response;
        }
    }
}
