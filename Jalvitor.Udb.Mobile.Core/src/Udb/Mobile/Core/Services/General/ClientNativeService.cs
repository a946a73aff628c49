/*
 * Implements IClientHandlerNativeService, which ApiService resolves, using portable handlers.
 * Every handler getter returns a new HttpClientHandler from GetSelfSignedtHttpMessageHandler, with
 * its proxy taken from GetWebProxy. GetResponseDataStream uses such a handler to fetch a URI and
 * return the response body as a stream.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;

namespace Jalvitor.Udb.Mobile.Core.Services.General;

/// <summary>
/// The portable handlers: self-signed certificates accepted, the proxy from the settings.
/// </summary>
public sealed class ClientNativeService : IClientHandlerNativeService
{
    public HttpClientHandler GetSelfSignedtHttpMessageHandler() => new HttpClientHandler
    {
        ServerCertificateCustomValidationCallback = HttpClientHandler.DangerousAcceptAnyServerCertificateValidator,
        Proxy = GetWebProxy()
    };

    /// <summary>
    /// The proxy named by the HTTPS_PROXY setting, none when it is unset.
    /// </summary>
    public WebProxy GetWebProxy()
    {
        var address = System.Environment.GetEnvironmentVariable("HTTPS_PROXY");
        return string.IsNullOrEmpty(address) ? null : new WebProxy(address);
    }

    public HttpClientHandler GetSelfSignedtHttpMessageHandlerWithLogging() => GetSelfSignedtHttpMessageHandler();

    /// <summary>
    /// A new handler is built on every call, so each time ApiService resolves one during Init it
    /// gets a fresh instance.
    /// </summary>
    public HttpMessageHandler GetClient(string certificateName) => GetSelfSignedtHttpMessageHandler();

    public async Task<Stream> GetResponseDataStream(string apiUri)
    {
        var httpClient = new HttpClient(GetSelfSignedtHttpMessageHandler());
        var response = await httpClient.GetAsync(apiUri).ConfigureAwait(false);
        // A non-success status throws HttpRequestException here, so no error body is ever returned
        // as a stream.
        response.EnsureSuccessStatusCode();
        return await response.Content.ReadAsStreamAsync().ConfigureAwait(false);
    }
}
