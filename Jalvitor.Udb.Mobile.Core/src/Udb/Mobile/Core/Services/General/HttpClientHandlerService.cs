/*
 * Builds an HttpClientHandler that hands redirect responses back to the caller instead of
 * following them, and keeps received cookies in its own container for later requests.
 */
using System.Net;
using System.Net.Http;
using System.Runtime.CompilerServices;
using DryIoc;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;

namespace Jalvitor.Udb.Mobile.Core.Services.General;

public sealed class HttpClientHandlerService : HttpClientHandler
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public HttpClientHandlerService()
    {
        AllowAutoRedirect = false;
        
        CookieContainer = new CookieContainer();
    }
}
