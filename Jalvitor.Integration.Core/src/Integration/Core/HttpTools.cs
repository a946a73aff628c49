/*
 * Creates an HttpClient bound to one base URL, with pre-authenticated credentials built from
 * environment variables, and disposes that client together with its owner.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Formatting;

namespace Jalvitor.Integration.Core
{
    public sealed class HttpTools : IDisposable
    {
        public readonly HttpClient Client;

        public HttpTools(string url)
        {
            // The password joins the Base64 form of the token GUID's bytes, after AXOSAUTH is
            // removed, with a dash and the integration environment variable. An unset or non-GUID
            // token makes this constructor throw.
            var handler = new HttpClientHandler()
            {
                Credentials = new NetworkCredential(Environment.GetEnvironmentVariable("") ?? System.Diagnostics.Process.GetCurrentProcess().ProcessName, Convert.ToBase64String(new Guid((Environment.GetEnvironmentVariable("AXOSCORE_INTEGRATION_USER_TOKEN_ID")).Replace("AXOSAUTH", "")).ToByteArray()) + "-" + Environment.GetEnvironmentVariable("AXOSCORE_INTEGRATION_ENVIRONMENT")),
                PreAuthenticate = true
            };

            this.Client = new HttpClient(handler);
            this.Client.BaseAddress = new Uri(url);
        }

        public void Dispose()
        {
            if (null != this.Client)
            {
                this.Client.Dispose();
            }
        }
    }
}
